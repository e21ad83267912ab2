using System;

namespace PrireNex.Gui.ObjectWorkers.Visualization
{
    public static class VisualizationHelperFcns
    {
        /// <summary>Seconds since 1970-01-01 00:00 UTC (time_t); an unspecified Kind counts as local time.</summary>
        public static long ConvertDateTimeToTime_t(DateTime value) => new DateTimeOffset(value).ToUnixTimeSeconds();
    }
}
