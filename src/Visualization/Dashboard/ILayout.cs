using PrireNex.Visualization.Dashboard.Common;
namespace PrireNex.Visualization.Dashboard
{
    #region Using directives

    using System.Windows.Forms;
    using PrireNex.AddIns.Sankey;
    #endregion

    /// <summary>
    /// Interface for accessing properties of a GridElement
    /// 
    /// </summary>
    public interface ILayout
    {        
        /// <summary>
        /// Lets the designer tell Sankey nodes from other grid elements.
        /// </summary>
        bool IsSankeyObject();
        void ShowPropertyDialog(object sender);
        string GetObjectName();
        /// <summary>
        /// Check if global configuration is configured
        /// </summary>
        /// <returns></returns>
        bool IsGlobalConfigured();
        /// <summary>
        /// Set global configuration to "offline" object or object that was not insert in worspace
        /// </summary>
        /// <param name="config"></param>
        /// <param name="IsInsertObjectToCollection"></param>
        void SetGlobalConfiguration(GlobalObjectConfig config,bool IsInsertObjectToCollection = false);
    }
}
