/*
 * Three limit kinds; FailueLimit is listed first, so it is the default value.
 */
namespace PrireNex.Visualization.Common
{
    #region Using directives


    #endregion //Using directives

    public enum LimitTypes
    {
        FailueLimit,
        EndLimit,
        OkLimit
    };
}
