/*
 * Three grid menu actions, add, edit and delete, numbered zero to two.
 */
namespace PrireNex.Visualization.Common
{
    #region Using directives


    #endregion //Using directives
    public enum GridMenuitem
    {
        Add,
        Edit,
        Delete

    };
}
