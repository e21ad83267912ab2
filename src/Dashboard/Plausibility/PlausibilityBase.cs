/*
 * Holds the state shared by all plausibility checks and the single public entry point,
 * CheckPlausibility. That method moves the current value and state into the "last" slots when the
 * timestamp changes, stores the new value and its time range, and runs the virtual
 * CheckInnerPlausibility. It then returns whatever state the subclass set. PlausibilitySourceData
 * condenses measurement table rows into SUM, AVG, MIN, MAX and CNT plus one record.
 * PlausibilityHelper computes the comparison time windows that difference checks query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Runtime.Serialization;



namespace PrireNex.Dashboard.Plausibility
{
    /// <summary>
    /// ExportDefinition for Plausibilitys
    /// Contains the basic values to check Plausibility
    /// </summary>
    [Serializable()]
    public class PlausibilityBase : ISerializable
    {
        /// <summary>
        /// Name of the plausibility
        /// </summary>
        public string PlausiName { get; set; }
        /// <summary>
        /// Last Plausibility State
        /// </summary>
        protected PlausibilityStates LastPlausiState = PlausibilityStates.OK;
        /// <summary>
        /// Actual Plausibility State
        /// </summary>
        protected PlausibilityStates ActPlausiState = PlausibilityStates.OK;
        /// <summary>
        /// Last checked value
        /// </summary>
        protected PlausibilitySourceData LastValue;
        /// <summary>
        /// Actual checked value
        /// </summary>
        protected PlausibilitySourceData ActValue;

        /// <summary>
        /// Set by difference checks to the comparison record, and null when no comparison data was
        /// found.
        /// </summary>
        public PrireNex.Visualization.DataCollector.DatabaseDataRecord DiffValue;
        /// <summary>
        /// DP is also Plausibility 
        /// </summary>
        protected bool IsDPActive { get; set; }
        /// <summary>
        /// The datapoint whose history is queried for comparison, set through SetDPInformation and
        /// cast to long by the callers.
        /// </summary>
        public decimal IDtoCompare { get; set; }
        /// <summary>
        /// The cycle length in seconds: the DateTime overload of PlausibilityHelper knows 60, 3600,
        /// 86400 and 2638000.
        /// </summary>
        public decimal IDCycleTime { get; set; }

        /// <summary>
        /// Is Plausibility Active
        /// </summary>
        public bool IsActive { get; set; }
        /// <summary>
        /// Gates the warning branch in every subclass check: when false, only OK or ALARM can
        /// result.
        /// </summary>
        public bool IsWarningActive { get; set; }
        /// <summary>
        /// A percentage of the limit, used by AbsRelPlausibility.CheckLimit as Limit * WarningValue
        /// / 100.
        /// </summary>
        protected double WarningValue { get; set; }
        /// <summary>
        /// Absolute warning threshold used by LimitPlausibility. Older saved data lacks it.
        /// </summary>
        public double WarningDBVersion { get; set; }


        /// <summary>
        /// Standard Constructor
        /// </summary>
        public PlausibilityBase()
        {
            // IDs, flags and values are left at their defaults until SetDPInformation, SetWarning
            // or the setters fill them.
            this.PlausiName = "";
            this.IsDPActive = false;
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="basic"></param>
        public PlausibilityBase(PlausibilityBase basic)
        {
            this.PlausiName = basic.PlausiName;
            this.LastPlausiState = basic.LastPlausiState;
            this.ActPlausiState = basic.ActPlausiState;
            // LastValue and ActValue are class references, so the copy shares the same
            // PlausibilitySourceData objects as the source.
            this.LastValue = basic.LastValue;
            this.ActValue = basic.ActValue;
            this.IsDPActive = basic.IsDPActive;
            this.IDtoCompare = basic.IDtoCompare;
            this.IDCycleTime = basic.IDCycleTime;
            this.IsActive = basic.IsActive;
            this.IsWarningActive = basic.IsWarningActive;
            this.WarningValue = basic.WarningValue;
            this.WarningDBVersion = basic.WarningDBVersion;
        }

        /// <summary>
        /// Constructor for Serialization
        /// </summary>
        /// <param name="info">SerializationInfo for Serialization</param>
        /// <param name="context">StreamingContext for Serialization</param>
        public PlausibilityBase(SerializationInfo info, StreamingContext context)
        {
            // PlausiName is not read here and stays null unless a subclass sets it. ActValue and
            // LastValue are not in the stream either, so a restored object starts without history.
            LastPlausiState = (PlausibilityStates)info.GetValue("LastPlausiState", typeof(PlausibilityStates));
            ActPlausiState = (PlausibilityStates)info.GetValue("ActPlausiState", typeof(PlausibilityStates));
            
            IsDPActive = (bool)info.GetValue("IsDPActive", typeof(bool));
            IDtoCompare = (decimal)info.GetValue("IDtoCompare", typeof(decimal));
            IDCycleTime = (decimal)info.GetValue("IDCycleTime", typeof(decimal));
            IsActive = (bool)info.GetValue("IsActive", typeof(bool));
            WarningValue = (double)info.GetValue("WarningValue", typeof(double));

            // Settings saved before IsWarningActive or WarningDBVersion existed lack that entry.
            // The helper lets the constructor test for it instead of failing on GetValue.
            PrireNex.Visualization.Common.Dashboard.Deserialization_helper h = new PrireNex.Visualization.Common.Dashboard.Deserialization_helper(info);

            if (h.NameExists("IsWarningActive"))
                IsWarningActive = (bool)info.GetValue("IsWarningActive", typeof(bool));
            // When the entry is missing, WarningDBVersion stays at 0.0 here; LimitPlausibility
            // then replaces it with NaN.
            if (h.NameExists("WarningDBVersion"))
            {
                this.WarningDBVersion = (double)info.GetValue("WarningDBVersion", typeof(double));
            }
        }

        /// <summary>
        /// Switches the difference mode on and records which datapoint and cycle to compare
        /// against.
        /// </summary>
        public void SetDPInformation(long DPId,long Cycle)
        {
            this.IsDPActive = true;
            this.IDtoCompare = DPId;
            this.IDCycleTime = Cycle;
        }

        /// <summary>
        /// Replaced on every CheckPlausibility call and read by AbsRelPlausibility to build its
        /// comparison window.
        /// </summary>
        protected PrireNex.Processing.Dashboard.MeasurementValuesSelectData SourceData_DateTimeRange { get; set; }

        public PlausibilityStates CheckPlausibility(PlausibilitySourceData value, PrireNex.Processing.Dashboard.MeasurementValuesSelectData DateTimeRange)
        {

            // The history only moves on when the timestamp changes. Rechecking the 12:00 value
            // twice keeps the 11:00 value as LastValue, so the change checks do not compare a
            // value with itself.
            if (this.ActValue == null || this.ActValue.Single_DatabaseDataRecord.dtTimeStamp != value.Single_DatabaseDataRecord.dtTimeStamp)
            {
                this.LastPlausiState = this.ActPlausiState;
                this.LastValue = this.ActValue;
            }

            this.ActValue = value;
            this.SourceData_DateTimeRange = DateTimeRange;

            // The subclass writes ActPlausiState. In the base version nothing changes, so the
            // previous state is returned.
            CheckInnerPlausibility();

            return this.ActPlausiState;
        }


        /// <summary>
        /// WarningValue is protected, so this is the way for outside code to set it.
        /// </summary>
        public void SetWarning(bool active,double value)
        {
            IsWarningActive = active;
            WarningValue = value;
        }

        /// <summary>
        /// Does nothing, so a plain PlausibilityBase always reports its stored state.
        /// </summary>
        protected virtual void CheckInnerPlausibility()
        {
            return;
        }

        public virtual bool IsDiffPlausibility()
        {
            return false;
        }

        /// <summary>
        /// Serialization
        /// </summary>
        /// <param name="info">SerializationInfo for Serialization</param>
        /// <param name="context">StreamingContext for Serialization</param>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // PlausiName is not written here. Subclasses that need the name rebuild it on load.
            info.AddValue("LastPlausiState", this.LastPlausiState);
            info.AddValue("ActPlausiState", this.ActPlausiState);
            info.AddValue("IsDPActive", this.IsDPActive);
            info.AddValue("IDtoCompare", this.IDtoCompare);
            info.AddValue("IDCycleTime", this.IDCycleTime);
            info.AddValue("IsActive", this.IsActive);
            info.AddValue("IsWarningActive", this.IsWarningActive);
            info.AddValue("WarningValue", this.WarningValue);
            info.AddValue("WarningDBVersion", this.WarningDBVersion);
        }
    }

    /// <summary>
    /// Aggregate of a set of measurement rows, created only through the two static factory methods
    /// because the constructor is private.
    /// </summary>
    public class PlausibilitySourceData
    {
        public double SUM { get; set; }
        public double AVG { get; set; }
        public double MIN { get; set; }
        public double MAX { get; set; }
        public int CNT { get; set; }

        private PlausibilitySourceData()
        {
            // MIN and MAX start at the opposite extremes and are replaced by the first row through
            // the equality tests. With no rows, they stay at double.MinValue and double.MaxValue.
            this.MIN = Double.MinValue;
            this.MAX = Double.MaxValue;
            this.CNT = 0;
            this.SUM = 0;
            this.AVG = 0;
            this.IsSingleValue = false;

            this.Single_DatabaseDataRecord = new PrireNex.Visualization.DataCollector.DatabaseDataRecord();
            this.Single_DatabaseDataRecord.LastState = 0;
            this.Single_DatabaseDataRecord.LastCorState = 0;
        }

        public PrireNex.Visualization.DataCollector.DatabaseDataRecord Single_DatabaseDataRecord { get; set; }
        public bool IsSingleValue { get; set; }

        /// <summary>
        /// Sorts the versioned rows by date ascending, so with SingleValue only the earliest row is
        /// used. Example: rows 5, 7 and 3 without SingleValue give SUM 15, MIN 3, MAX 7, CNT 3, AVG
        /// 5 and dValue 15, with the earliest row's timestamp and flags.
        /// </summary>
        public static PlausibilitySourceData CalculateDataFromMeasurementTable(Data.VW_MESZJOURNAL_VERSIONEDDataTable dataTable, bool SingleValue)
        {
            PlausibilitySourceData csd = new PlausibilitySourceData();

            foreach (Data.VW_MESZJOURNAL_VERSIONEDRow dataRow in dataTable.Select("", "MSJO_DATUM ASC"))
            {
                double value = dataRow.MSJO_WERT;
                csd.SUM += value;
                if (csd.MIN > value || csd.MIN == Double.MinValue)
                    csd.MIN = value;
                if (csd.MAX < value || csd.MAX == Double.MaxValue)
                    csd.MAX = value;
                csd.CNT++;

                // Only the first row visited supplies the timestamp and the two state flags.
                if (csd.CNT == 1)
                {
                    csd.Single_DatabaseDataRecord.dtTimeStamp = dataRow.MSJO_DATUM;
                    csd.Single_DatabaseDataRecord.LastState = (long)dataRow.STER_FLAG;
                    csd.Single_DatabaseDataRecord.LastCorState = (long)dataRow.STKO_FLAG;
                }
                if (SingleValue)
                {
                    csd.IsSingleValue = SingleValue;
                    break;
                }
            }
            // The guard keeps AVG at 0 for an empty table instead of producing NaN from 0 / 0.
            if (csd.CNT > 0)
                csd.AVG = csd.SUM / csd.CNT;

            // dValue is always the SUM, which is the single row's value when SingleValue cut the
            // loop short.
            csd.Single_DatabaseDataRecord.dValue = csd.SUM;
            return csd;
        }

        /// <summary>
        /// Same aggregation as the overload above, but SingleValue sorts descending here, so the
        /// newest row is taken instead of the earliest.
        /// </summary>
        public static PlausibilitySourceData CalculateDataFromMeasurementTable(Data.TB_MESZJOURNALDataTable dataTable, bool SingleValue)
        {
            PlausibilitySourceData csd = new PlausibilitySourceData();

            Data.TB_MESZJOURNALRow[] PreselectedDataRow = null;

            if (SingleValue)
                PreselectedDataRow = (Data.TB_MESZJOURNALRow[])dataTable.Select("", "MSJO_DATUM DESC");
            else
                PreselectedDataRow = (Data.TB_MESZJOURNALRow[])dataTable.Select("", "MSJO_DATUM ASC");


            foreach (Data.TB_MESZJOURNALRow dataRow in PreselectedDataRow)
            {
                double value = dataRow.MSJO_WERT;
                csd.SUM += value;
                if (csd.MIN > value || csd.MIN == Double.MinValue)
                    csd.MIN = value;
                if (csd.MAX < value || csd.MAX == Double.MaxValue)
                    csd.MAX = value;
                csd.CNT++;

                if (csd.CNT == 1)
                {
                    csd.Single_DatabaseDataRecord.dtTimeStamp = dataRow.MSJO_DATUM;
                    csd.Single_DatabaseDataRecord.LastState = (long)dataRow.STER_FLAG;
                    csd.Single_DatabaseDataRecord.LastCorState = (long)dataRow.STKO_FLAG;
                }
                if (SingleValue)
                {
                    csd.IsSingleValue = SingleValue;
                    break;
                }
            }
            if (csd.CNT > 0)
                csd.AVG = csd.SUM / csd.CNT;

            csd.Single_DatabaseDataRecord.dValue = csd.SUM;
            return csd;
        }

    }

    /// <summary>
    /// Computes comparison windows as two-element arrays: start, and end. The start lies one second
    /// after the previous cycle boundary, so the window covers one full cycle.
    /// </summary>
    public class PlausibilityHelper
    {
        /// <summary>
        /// Type 2 returns only the actual time. Other types shift a one-cycle window back. Example
        /// for a 60-second cycle at 15 May 10:15:30 with type 0: the time is trimmed to 10:15:00
        /// and moved to 15 Apr, giving the window 15 Apr 10:14:01 to 15 Apr 10:15:00.
        /// </summary>
        public static DateTime[] CalculationDiffValue(int calculationType, long cycleTime, DateTime actualDateTime)
        {
            List<DateTime> dtArr = new List<DateTime>();
            DateTime dtstart;
            DateTime dtend;

            DateTime dtActual = actualDateTime;

            // check if caltype to value
            if (calculationType == 2)
            {
                dtArr.Add(dtActual);
                return dtArr.ToArray();
            }

            switch (cycleTime)
            {
                case 60: //cycle 1 minute
                    // without seconds (seconds == 0)
                    if (dtActual.Second == 0)
                    {
                        // 1 period ago
                        if (calculationType == 0) // cycle period
                            dtstart = dtActual.AddMonths(-1);
                        else                    // cycle year
                            dtstart = dtActual.AddYears(-1);

                        // delete fractions of second!
                        dtstart = dtstart.TrimFractionsOfSecond();
                    }
                    else
                    {
                        // 1 minute of last period
                        dtstart = dtActual.AddSeconds(-dtActual.Second);
                        dtstart = dtstart.TrimFractionsOfSecond();
                        if (calculationType != 0)
                            dtstart = dtActual.AddYears(-1);
                        else
                            dtstart = dtstart.AddMonths(-1);
                    }
                    dtend = dtstart;
                    dtstart = dtstart.AddMinutes(-1);
                    dtstart = dtstart.AddSeconds(1);
                    dtArr.Add(dtstart);
                    dtArr.Add(dtend);
                    break;
                case 3600: //cycle 1 hour
                    // without seconds (seconds == 0)
                    if ((dtActual.Minute * 60 + dtActual.Second) == 0)
                    {
                        // 1 period ago
                        if (calculationType == 0) // cycle period
                            dtstart = dtActual.AddMonths(-1);
                        else                    // cycle year
                            dtstart = dtActual.AddYears(-1);

                        // delete fractions of second!
                        dtstart = dtstart.TrimFractionsOfSecond();
                    }
                    else
                    {
                        // 1 hour of last period
                        dtstart = dtActual.AddMinutes(-dtActual.Minute);
                        dtstart = dtstart.AddSeconds(-dtstart.Second);
                        dtstart = dtstart.TrimFractionsOfSecond();

                        if (calculationType != 0)
                            dtstart = dtActual.AddYears(-1);
                        else
                            dtstart = dtstart.AddMonths(-1);
                    }
                    dtend = dtstart;
                    dtstart = dtstart.AddHours(-1);
                    dtstart = dtstart.AddSeconds(1);
                    dtArr.Add(dtstart);
                    dtArr.Add(dtend);
                    break;
                case 86400: //cycle 1 day
                    // without seconds (seconds == 0)
                    if ((dtActual.Hour * 60 * 60 + dtActual.Minute * 60 + dtActual.Second) == 0)
                    {
                        // 1 period ago
                        if (calculationType == 0) // cycle period
                            dtstart = dtActual.AddMonths(-1);
                        else if (calculationType == 1) // cycle year
                            dtstart = dtActual.AddYears(-1);
                        else
                            dtstart = dtActual;

                        // delete fractions of second!
                        dtstart = dtstart.TrimFractionsOfSecond();
                    }
                    else
                    {
                        // 1 day of last period
                        dtstart = dtActual.AddHours(-dtActual.Hour);
                        dtstart = dtstart.AddMinutes(-dtstart.Minute);
                        dtstart = dtstart.AddSeconds(-dtstart.Second);
                        dtstart = dtstart.TrimFractionsOfSecond();

                        if (calculationType != 0)
                            dtstart = dtActual.AddYears(-1);
                        else
                            dtstart = dtstart.AddMonths(-1);
                    }
                    dtend = dtstart;
                    dtstart = dtstart.AddDays(-1);
                    dtstart = dtstart.AddSeconds(1);
                    dtArr.Add(dtstart);
                    dtArr.Add(dtend);
                    break;
                // Example, type 0 at 15 May 10:00: the start is the first of the month at 00:00,
                // so the window is 1 Apr 00:00:01 to 1 May 00:00:00. Type 1 uses the first of the
                // next month one year back, giving 1 May 00:00:01 to 1 Jun 00:00:00 of the
                // previous year.
                case 2638000: //cycle 1 period - 1 month
                    // without seconds (seconds == 0)
                    if ((dtActual.Hour * 60 * 60 + dtActual.Minute * 60 + dtActual.Second) == 0)
                    {
                        // 1 period ago
                        if (calculationType == 0) // cycle period
                            dtstart = dtActual.AddMonths(-1);
                        else                    // cycle year
                            dtstart = dtActual.AddYears(-1);

                        // delete fractions of second!
                        dtstart = dtstart.TrimFractionsOfSecond();
                    }
                    else
                    {
                        // 1 month of last period
                        dtstart = dtActual.AddDays(-(dtActual.Day - 1));
                        dtstart = dtstart.AddHours(-dtstart.Hour);
                        dtstart = dtstart.AddMinutes(-dtstart.Minute);
                        dtstart = dtstart.AddSeconds(-dtstart.Second);
                        dtstart = dtstart.TrimFractionsOfSecond();

                        if (calculationType != 0)
                            dtstart = dtstart.AddMonths(1).AddYears(-1);
                    }
                    dtend = dtstart;
                    dtstart = dtstart.AddMonths(-1);
                    dtstart = dtstart.AddSeconds(1);
                    dtArr.Add(dtstart);
                    dtArr.Add(dtend);
                    break;
                // An unknown cycle length yields a single element, the actual time, instead of a
                // range.
                default:
                    dtArr.Add(dtActual);
                    break;
            }

            return dtArr.ToArray();
        }

        /// <summary>
        /// Calculate Diff Time
        /// </summary>
        /// <returns>Datetime list</returns>
        public static DateTime[] CalculationDiffValue(int calculationType, long cycleTime, Processing.Dashboard.MeasurementValuesSelectData DateTimeRange)
        {
            // Always returns two dates. Type 2 keeps the range, type 0 moves both ends back one
            // month, and every other type moves them back one year. AddMonths clamps the day, so
            // 31 Mar becomes the last day of February.
            List<DateTime> dtArr = new List<DateTime>();
            // check if caltype to value
            if (calculationType == 2)
            {
                dtArr.Add(DateTimeRange.FromStart);
                dtArr.Add(DateTimeRange.FromEnd);
            }
            else
            {
                if (calculationType == 0)
                {
                    dtArr.Add(DateTimeRange.FromStart.AddMonths(-1));
                    dtArr.Add(DateTimeRange.FromEnd.AddMonths(-1));
                }
                else
                {
                    dtArr.Add(DateTimeRange.FromStart.AddYears(-1));
                    dtArr.Add(DateTimeRange.FromEnd.AddYears(-1));
                }
            }
            return dtArr.ToArray();
        }


     
    }
}
