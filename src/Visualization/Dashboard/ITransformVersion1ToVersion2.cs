/*
 * Contract for applying a refresh cycle and timeshift to version 1 nodes.
 */
namespace PrireNex.Visualization.Dashboard
{
    public interface ITransFormVersion1ToVersion2
    {
        void SetRefreshcycleForVersion1Nodes(decimal RefreshCycle, decimal Timeshift);
    
    }
}
