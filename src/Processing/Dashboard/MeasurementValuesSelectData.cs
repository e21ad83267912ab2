using System;
using System.Collections.Generic;

namespace PrireNex.Processing.Dashboard
{
    /// <summary>
    /// Request for journal values: the datapoints, the time range and the optional filters on
    /// compression level, cycle time and correction state.
    /// </summary>
    [Serializable]
    public class MeasurementValuesSelectData
    {
        private readonly List<long> messIds = new List<long>();

        public IList<long> MessIDs => messIds;
        public DateTime FromStart { get; set; }
        public DateTime FromEnd { get; set; }
        public long CompLevelID { get; set; }
        public bool CycleTimeEnabled { get; set; }
        public long CycleTimeID { get; set; }
        public bool CorrStateEnabled { get; set; }
        public long CorrStateID { get; set; }
        /// <summary>Timestamps are to be shifted into the time zone of the caller.</summary>
        public bool HasToCorrectTimestamps { get; set; }
        public TimeZoneInfo TimezoneOfCall { get; set; }

        /// <summary>Adds a datapoint once; a repeated id is ignored.</summary>
        public void AddMessID(long messId)
        {
            if (!messIds.Contains(messId))
                messIds.Add(messId);
        }
    }
}
