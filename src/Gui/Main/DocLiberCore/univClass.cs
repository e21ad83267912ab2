using System;
using System.Globalization;

namespace PrireNex.Gui.Main.DocLiberCore
{
    public static class univClass
    {
        /// <summary>An Oracle date literal of the time, e.g. TO_DATE('2024-03-01 10:00:00','YYYY-MM-DD HH24:MI:SS').</summary>
        public static string FormatTimeAsOracleDate(DateTime value) =>
            "TO_DATE('" + value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "','YYYY-MM-DD HH24:MI:SS')";
    }
}
