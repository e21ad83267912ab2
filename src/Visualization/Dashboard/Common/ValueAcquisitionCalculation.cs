/*
 * Works out the time window of a dashboard data connection, its FromTimestamp and ToTimestamp,
 * from its time configuration. RebuildValueInterpretation picks one path per call. Each path asks
 * the session's query-type object from Report.SelectQueryType2 either for the window containing a
 * moment (Calculate) or for a window moved by a number of periods (CalculateDirection). The
 * instance keeps FirstCall, so Calculate receives false during the first CalculateFromTo and true
 * afterwards. After Dispose the session access is null, and any further calculation throws
 * NullReferenceException.
 */
using System;
using PrireNex.DataAccessWorks;
using System.Collections.Generic;
using PrireNex.Visualization.Common;

namespace PrireNex.Visualization.Dashboard.Common
{
    public class ValueAcquisitionCalculation : IDisposable
    {
        #region Member Fields
        public bool FirstCall { get; set; }

        /// <summary>
        /// The list is filled and cleared here but not read by any member.
        /// </summary>
        private readonly List<decimal> s_RecalculationIDs;

        private ISessionAccess m_tmpDataAccess;

        private DateTime m_dtPreviousStop;

        #endregion
        #region Constructors
        public ValueAcquisitionCalculation(ISessionAccess tmpAccess)
        {
            FirstCall = true;
            m_tmpDataAccess = tmpAccess;

            s_RecalculationIDs = new List<decimal>()
            {
                1006,
                1007,
                1008,
                1009,
                1010,
                1015,
                1016,
                1017,
                1023,
                1031,
                1034,
                1035,
                1039,
                1040,
                1041,
                1048,
                1049,
                1050,
                1051,
                1052,
                1059,
                1060,
                1061,
            };
        }
        #endregion
        #region Methods

        public void RebuildValueInterpretation(Common_Controls.DataConnectionInfos dataConnectionInfos, int intervalOffset = 0)
        {
            // Any exception ends the call silently, leaving whatever fields were already written
            // and skipping the final clamp.
            try
            {
                // Branch order sets priority. A picker or a fixed date-time picker returns at
                // once, leaving both timestamps unchanged and skipping the clamp, and a nonzero
                // intervalOffset wins over the offset configuration.
                if (dataConnectionInfos.IsTimeConfigPicker)
                {
                    return;
                }
                else if (dataConnectionInfos.IsTimeConfigFixDateTimePicker)
                {
                    return;
                }
                else if (dataConnectionInfos.IsTimeConfigFix)
                {
                    // CalculateStartTimewithFixParameter has an empty body, so this path changes
                    // nothing until the clamp below.
                    this.CalculateStartTimewithFixParameter(ref dataConnectionInfos);
                }
                else if (intervalOffset != 0)
                {
                    this.CalculateStartTimewithOffsetParameter(ref dataConnectionInfos, intervalOffset);
                }
                else if (dataConnectionInfos.IsTimeConfigOffset)
                {
                    // The window around the current time is found first and is then moved by the
                    // configured OffsetValue periods.
                    this.CalculateFromTo(ref dataConnectionInfos, DateTime.Now);
                    this.CalculateStartTimewithOffsetParameter(ref dataConnectionInfos, dataConnectionInfos.OffsetValue);
                }
                else
                {
                    this.CalculateFromTo(ref dataConnectionInfos, dataConnectionInfos.FromTimestamp);

                    DateTime endDate = dataConnectionInfos.FromTimestamp;

                    // For these query types the end is replaced by the end of the window
                    // containing one second before the new start. For 1053, the window containing
                    // the current time is used instead.
                    if (dataConnectionInfos.QueryTypeID == 1015 || dataConnectionInfos.QueryTypeID == 1016 ||
                        dataConnectionInfos.QueryTypeID == 1017 || dataConnectionInfos.QueryTypeID == 1053)
                    {
                        endDate = endDate.Subtract(new TimeSpan(0, 0, 1));

                        if (dataConnectionInfos.QueryTypeID == 1053)
                        {
                            endDate = DateTime.Now;
                        }

                        dataConnectionInfos.ToTimestamp = this.ComputeCorrectedDate(endDate, 1, m_dtPreviousStop, dataConnectionInfos.QueryTypeID);
                    }
                }

                // Keeps the window from running backwards: if From is at or after To, both become
                // the same instant.
                if (dataConnectionInfos.FromTimestamp >= dataConnectionInfos.ToTimestamp)
                {
                    dataConnectionInfos.ToTimestamp = dataConnectionInfos.FromTimestamp;
                }
            }
            catch (Exception ex)
            {
            }

        }

        public void CalculateFromTo(ref Common_Controls.DataConnectionInfos dataConnectionInfos, DateTime from)
        {
            // Calculate gets from plus one second, for example 10:00:00 becomes 10:00:01, so a
            // from lying exactly on a boundary is looked up just after it.
            DateTime available_from = from.AddSeconds(1);
            DateTime available_to = DateTime.MinValue;
            m_tmpDataAccess.Report.SelectQueryType2((long)dataConnectionInfos.QueryTypeID).Calculate(available_from, out available_from, out available_to, !FirstCall);
            dataConnectionInfos.FromTimestamp = available_from;
            dataConnectionInfos.ToTimestamp = available_to;
            FirstCall = false;
        }

        public void CalculateStartTimewithOffsetParameter(ref Common_Controls.DataConnectionInfos connInfos, decimal offsetValue)
        {
            // A zero offset and query type 1053 leave the window unchanged; the decimal offset is
            // cast to int, which cuts 2.7 to 2.
            if (offsetValue == 0 || connInfos.QueryTypeID == 1053)
                return;

            DateTime lFrom, lTo;
            m_tmpDataAccess.Report.SelectQueryType2((long)connInfos.QueryTypeID).CalculateDirection(connInfos.FromTimestamp, (int)offsetValue, out lFrom, out lTo);
            connInfos.FromTimestamp = lFrom;
            connInfos.ToTimestamp = lTo;
        }

        public void CalculateStartTimewithFixParameter(ref Common_Controls.DataConnectionInfos connInfos)
        {
        }

        public DateTime ComputeCorrectedDate(DateTime containedDate, int mode, DateTime previousStop, decimal queryId)
        {
            DateTime startDate;
            DateTime endDate;
            m_tmpDataAccess.Report.SelectQueryType2((long)queryId).Calculate(containedDate, out startDate, out endDate, !FirstCall);
            // Mode 0 returns the window start, mode 1 its end, and any other value throws
            // ArgumentException.
            switch (mode)
            {
                case 0:
                    // from
                    return startDate;
                case 1:
                    // to
                    return endDate;
            }

            throw new ArgumentException("mode");
        }

        public void Dispose()
        {
            s_RecalculationIDs.Clear();

            m_tmpDataAccess = null;
        }

        #endregion
    }
}
