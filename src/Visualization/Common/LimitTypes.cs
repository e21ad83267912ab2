namespace PrireNex.Visualization.Common
{
    #region Using directives

    using DevComponents.DotNetBar;

    #endregion //Using directives

    /// <summary>
    /// Kinds of limit a measured value is checked against.
    /// </summary>
    public enum LimitTypes
    {
        FailueLimit,
        EndLimit,
        OkLimit
    };
}
