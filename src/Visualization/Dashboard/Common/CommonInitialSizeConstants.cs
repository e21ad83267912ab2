/*
 * Declares the delete-or-recover data manipulation kind and the initial width and height constants
 * for four dashboard object shapes.
 */
using PrireNex.Visualization.Common;
using PrireNex.Visualization.Dashboard.Common_Controls;
namespace PrireNex.Visualization.Dashboard.Common
{
    #region Using directives

    using PrireNex.Visualization.Common;

    #endregion

    #region enum
    /// <summary>
    /// IDashboardValueSupply.ManipulateNodeData takes this value to choose between deleting and
    /// recovering node data.
    /// </summary>
    public enum DataManipulationType
    {
        Delete,
        Recover
    }
    #endregion //enum

    public static class CommonInitialSizeConstants
    {

        public const int INITIAL_ELLIPSE_OBJ_WIDTH = 115;
        public const int INITIAL_ELLIPSE_OBJ_HEIGHT = 115;

        public const int INITIAL_ROUNDRECT_OBJ_WIDTH = 115;
        public const int INITIAL_ROUNDRECT_OBJ_HEIGHT = 115;

        public const int INITIAL_PANELSWITCH_OBJ_WIDTH = 115;
        /// <summary>
        /// The panel switch starts wider than tall, at 115 by 30, while the other shapes start
        /// square.
        /// </summary>
        public const int INITIAL_PANELSWITCH_OBJ_HEIGHT = 30;

        public const int INITIAL_SANKEYPROCESS_OBJ_WIDTH = 120;
        public const int INITIAL_SANKEYPROCESS_OBJ_HEIGHT = 120;
        

    }
}
