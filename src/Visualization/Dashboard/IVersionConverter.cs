/*
 * Contract for bringing an object up to the current version, with no return value.
 */
namespace PrireNex.Visualization.Dashboard
{
    public interface IVersionConverter
    {
        void ConvertToActualVersion();
    }
}
