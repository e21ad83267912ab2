/*
 * Holds one internal string array field and has no behaviour of its own.
 */
namespace PrireNex.AddIns.Visualization
{
    internal class HE_GlobalVars
    {
        internal string[] _ListofRules;
    }
}
