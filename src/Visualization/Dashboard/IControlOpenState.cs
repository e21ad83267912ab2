/*
 * Defines the four modes a control can be opened in: full client run, layout and test run, and web
 * client run. It also declares a contract for adjusting a control's appearance to one of those
 * modes, and IConfiguration.ReadConfiguration takes the same mode.
 */
namespace PrireNex.Visualization.Dashboard
{
    #region Using directives

    using System;
    using System.Windows.Forms;
    using PrireNex.AddIns.Sankey;
    using PrireNex.Visualization.Common;
    using PrireNex.Visualization.Dashboard.Common;

    #endregion

    #region enum

    [Serializable()]
    public enum ControlOpenState
    {
        FullClientRun,
        FullClientLayout,
        WebClientRun,
        FullClientTestRun
    };
    #endregion

    /// <summary>
    /// Interface for implementing Sankey controls
    /// 
    /// </summary>
    public interface IControlOpenState
    {
        void SetControlApppereanceToOpenState(ControlOpenState openstate);
    }
}
