/*
 * Holds integer constants shared across the visualization code. Because they are const, their
 * values are compiled into each caller, so changing one means rebuilding every assembly that uses
 * it.
 */
namespace PrireNex.Visualization.Common
{
    #region Using directives

    using PrireNex.AddIns.Sankey;
    #endregion //Using directives

    public static class GlobalDefinitions
    {

        #region Constants
        public const int MIN_REFRESH_CYCLE_SAKNEY_OBJECTS = 900;
        public const int INITAL_TIMESHIFT = 0;
        public const int CURREN_DASHBOARD_VERSION = 2;
        #endregion //Constants


    }
}
