namespace PrireNex.Visualization.Dashboard
{
    #region Using directives


    #endregion

    /// <summary>
    /// Layout interface extended by an activation state
    /// </summary>
    public interface IExtLayout : ILayout
    {
        /// <summary>
        /// Activation state on top of the layout contract.
        /// </summary>
        bool IsActivated();
        void SetActivation(bool activate = true);
    }
}
