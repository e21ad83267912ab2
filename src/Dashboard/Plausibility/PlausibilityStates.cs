/*
 * Four serializable plausibility states; NULL is listed first, so it is the default value.
 */
namespace PrireNex.Dashboard.Plausibility
{
    #region Using directives

    using System;

    #endregion

    [Serializable]
    public enum PlausibilityStates
    {
        NULL,
        OK,
        WARNING,
        ALARM
    };
}
