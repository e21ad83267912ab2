/*
 * Contract for objects that return a diagram Node for the newer object version. Node is the
 * Syncfusion diagram type imported here.
 */
namespace PrireNex.Visualization.Dashboard
{
    #region Using directives

    using PrireNex.Visualization.Common;
    using PrireNex.Visualization.Dashboard.Common;
    using Syncfusion.Windows.Forms.Diagram;
    using PrireNex.Visualization.Dashboard;
    using PrireNex.Visualization.Dashboard.Common_Controls;
    using DevComponents.DotNetBar;

    #endregion //Using directives


    /// <summary>
    /// Interface for implementing Sankey controls
    /// </summary>
    public interface IConvertObjectVersion
    {

        Node ConvertToNewObjectVersion();

    }
}
