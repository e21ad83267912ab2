/*
 * Holds a dashboard data connection's query settings and turns them into a filter on COMP_LEVEL,
 * MSJO_INTERVALL, STKO_FLAG and an MSJO_DATUM time window. The filter comes either as SQL WHERE
 * text or by filling a MeasurementValuesSelectData passed by ref. The plain variants use the
 * stored FromTimestamp/ToTimestamp; the OverCycle variants ignore them and end the window at the
 * current local time. The class is serializable and cloneable, and CheckSettings rejects a
 * QueryTypeID of -1.
 */
using System;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Reflection.Emit;

using PrireNex.Processing.Dashboard;
using PrireNex.Interfaces.Basis.DataAccessWorks;


namespace PrireNex.Visualization.Dashboard.Common_Controls
{
    [Serializable()]
    public class DataConnectionInfos : ICloneable
    {
        /// <summary>
        /// Both timestamps start at the same instant, so the stored window is empty until a caller
        /// sets them. QueryTypeID 1002 lets CheckSettings pass.
        /// </summary>
        public DataConnectionInfos()
        {
            FromTimestamp = DateTime.Now;
            ToTimestamp = DateTime.Now;
            QueryTypeID = 1002;
            // A value of -1 leaves the MSJO_INTERVALL filter out, as long as CycleTimeEnabled is
            // also false; CorrStateID below works the same way for STKO_FLAG.
            CycleTimeID = -1;
            CompLevelID = (int)ComputerLevel.BoardsAndPorts_2100;
            CorrStateID = -1;

            IsTimeConfigOffset = true;
            // DefaultValue attributes do not assign anything, so this constructor is what gives
            // Refresh_Cycle 900 and IsTimeConfigOffset true.
            Refresh_Cycle = 900;
            Refresh_Timeshift = 0;
        }

        public DateTime FromTimestamp { get; set; }
        public DateTime ToTimestamp { get; set; }
        public decimal QueryTypeID { get; set; }
        public decimal CycleTimeID { get; set; }
        public decimal CompLevelID { get; set; }
        public decimal CorrStateID { get; set; }
        public bool CycleTimeEnabled { get; set; }
        public bool CorrStateEnabled { get; set; }
        [DefaultValue(0)]
        public Guid DateTimePickerGUID {get; set; }
        public string DateTimePickerGUIDasString 
        {
            get { return this.DateTimePickerGUID.ToString(); }
            // new Guid throws on null or on text that is not a GUID, so the string setter can fail
            // where the Guid property cannot.
            set { this.DateTimePickerGUID = new Guid(value); }
        }
        [DefaultValue(false)]
        public bool IsTimeConfigPicker { get; set; }

        [DefaultValue(false)]
        public bool IsTimeConfigCurrent { get; set; }
        [DefaultValue(false)]
        public bool IsTimeConfigLast { get; set; }
        [DefaultValue(false)]
        public bool IsTimeConfigOffset { get; set; }
        [DefaultValue(true)]
        public bool IsTimeConfigFix { get; set; }
        [DefaultValue(false)]
        public bool IsTimeConfigFixDateTimePicker { get; set; }
        [DefaultValue(0)]
        public decimal OffsetValue { get; set; }
        [DefaultValue(0)]
        public Int64 Offset_UnitID { get; set; }
        [DefaultValue(5)]
        public Int64 Refresh_Cycle {get; set; }
        [DefaultValue(0)]
        public Int64 Refresh_Timeshift { get; set; }

        /// <summary>
        /// Builds the fragment by appending one clause after another; it starts with " where", so
        /// callers append it straight after their table expression.
        /// </summary>
        public string GetPartialSelectString()
        {
            
            //partSelect
            string partSelect = "";
            partSelect += String.Format(" where");

            partSelect += string.Format(" COMP_LEVEL = {0} ", this.CompLevelID);
            // The clause is added if the flag is set or the ID is not -1. A set flag with ID -1
            // still yields "MSJO_INTERVALL = -1".
            if (CycleTimeEnabled || CycleTimeID != -1)
                partSelect += string.Format("and MSJO_INTERVALL = {0} ", CycleTimeID);
            if (CorrStateEnabled || CorrStateID != -1)
                partSelect += string.Format("and STKO_FLAG = {0} ", CorrStateID);
            // The lower bound is exclusive and the upper inclusive, so adjacent windows sharing a
            // boundary do not count a row twice.
            partSelect += String.Format("and MSJO_DATUM > {0} and MSJO_DATUM <= {1}", PrireNex.Gui.Main.DocLiberCore.univClass.FormatTimeAsOracleDate(this.FromTimestamp), PrireNex.Gui.Main.DocLiberCore.univClass.FormatTimeAsOracleDate(this.ToTimestamp));

            return partSelect;
        }

        /// <summary>
        /// Fills selData instead of building text. Flags are only set here, never cleared, so a
        /// reused selData keeps filters it already had.
        /// </summary>
        public void GetPartialSelectString(ref MeasurementValuesSelectData selData)
        {
            // The explicit decimal-to-long cast drops any fraction and throws OverflowException if
            // the value is outside the long range.
            selData.CompLevelID = (long)CompLevelID;
            if (CycleTimeEnabled || CycleTimeID != -1)
            {
                selData.CycleTimeEnabled = true;
                selData.CycleTimeID = (long)CycleTimeID;
            }
            if (CorrStateEnabled || CorrStateID != -1)
            {
                selData.CorrStateEnabled = true;
                selData.CorrStateID = (long)CorrStateID;
            }
            // FromEnd takes ToTimestamp and FromStart takes FromTimestamp, so FromStart/FromEnd
            // hold the window's start and end.
            selData.FromEnd = ToTimestamp;
            selData.FromStart = FromTimestamp;
        }

        public void GetPartialSelectStringOverCycle(decimal cycleTime, ref MeasurementValuesSelectData selData)
        {
            selData.CompLevelID = (long)CompLevelID;
            if (CycleTimeEnabled || CycleTimeID != -1)
            {
                selData.CycleTimeEnabled = true;
                selData.CycleTimeID = (long)CycleTimeID;
            }
            if (CorrStateEnabled || CorrStateID != -1)
            {
                selData.CorrStateEnabled = true;
                selData.CorrStateID = (long)CorrStateID;
            }
            // The window ends now and reaches back cycleTime plus Refresh_Timeshift seconds. With
            // cycleTime 900 and timeshift 60, FromStart is now minus 960 seconds.
            selData.FromEnd = DateTime.Now;
            selData.FromStart = selData.FromEnd.AddSeconds((double)((cycleTime+Refresh_Timeshift) * -1));
            selData.HasToCorrectTimestamps = true; // <------------ IMPORTANT: correct timestamps according to the timezone of the call/request to correctly identify the correct time window in the client (whose local time window is queried)
            selData.TimezoneOfCall = TimeZoneInfo.Local;
        }

        /// <summary>
        /// Unlike the ref overload, this one does not add Refresh_Timeshift, and its lower bound is
        /// inclusive (&gt;=).
        /// </summary>
        public string GetPartialSelectStringOverCycle(decimal cycleTime)
        {
            //partSelect
            string partSelect = "";
            partSelect += String.Format(" where");

            partSelect += string.Format(" COMP_LEVEL = {0} ", this.CompLevelID);
            if (CycleTimeEnabled || CycleTimeID != -1)
                partSelect += string.Format("and MSJO_INTERVALL = {0} ", CycleTimeID);
            if (CorrStateEnabled || CorrStateID != -1)
                partSelect += string.Format("and STKO_FLAG = {0} ", CorrStateID);

            // These locals shadow the properties of the same name, so the stored FromTimestamp and
            // ToTimestamp stay unchanged.
            DateTime ToTimestamp = DateTime.Now;
            // With cycleTime 900, the window runs from 15 minutes ago up to now.
            DateTime FromTimestamp = ToTimestamp.AddSeconds((double)(cycleTime*-1));
            partSelect += String.Format("and MSJO_DATUM >= {0} and MSJO_DATUM <= {1}", PrireNex.Gui.Main.DocLiberCore.univClass.FormatTimeAsOracleDate(FromTimestamp), PrireNex.Gui.Main.DocLiberCore.univClass.FormatTimeAsOracleDate(ToTimestamp));

            return partSelect;
        }

        /// <summary>
        /// Copy constructor used by Clone; all members are value types, so the copy shares no state
        /// with obj.
        /// </summary>
        public DataConnectionInfos(DataConnectionInfos obj)
        {
            this.FromTimestamp = obj.FromTimestamp;
            this.ToTimestamp = obj.ToTimestamp;
            this.QueryTypeID = obj.QueryTypeID;
            this.CycleTimeID = obj.CycleTimeID;
            this.CompLevelID = obj.CompLevelID;
            this.CorrStateID = obj.CorrStateID;
            this.CycleTimeEnabled = obj.CycleTimeEnabled;
            this.CorrStateEnabled = obj.CorrStateEnabled;

            this.IsTimeConfigOffset = obj.IsTimeConfigOffset;
            this.IsTimeConfigFix = obj.IsTimeConfigFix;
            this.IsTimeConfigLast = obj.IsTimeConfigLast;
            this.IsTimeConfigCurrent = obj.IsTimeConfigCurrent;
            this.OffsetValue = obj.OffsetValue;
            this.Offset_UnitID = obj.Offset_UnitID;
            this.Refresh_Cycle = obj.Refresh_Cycle;
            this.Refresh_Timeshift = obj.Refresh_Timeshift;
            this.IsTimeConfigPicker = obj.IsTimeConfigPicker;
            this.DateTimePickerGUID = obj.DateTimePickerGUID;
            this.IsTimeConfigFixDateTimePicker = obj.IsTimeConfigFixDateTimePicker;
        }

        /// <summary>
        /// Only five fields decide equality; refresh, offset-unit, time-config flags and the state
        /// filters are ignored.
        /// </summary>
        public bool IsEqual_ForDateTimepickerUsage(DataConnectionInfos src)
        {
            // Necessary exactly match for first version use in Trends:
            if (this.FromTimestamp == src.FromTimestamp &&
                this.ToTimestamp == src.ToTimestamp &&
                this.QueryTypeID == src.QueryTypeID &&
                this.CompLevelID == src.CompLevelID &&
                this.OffsetValue == src.OffsetValue)
                return true;
            else
                return false; 
        }

        public Object Clone()
        {
            // Delegates to the copy constructor, so a member added later is cloned only if that
            // constructor copies it too.
            return new DataConnectionInfos(this);
        }

        public void CheckSettings()
        {
            // -1 is treated as "no query type chosen"; the exception carries the localized
            // NoQueryTypeSelected text.
            if (QueryTypeID == -1)
                throw new Exception(PrireNex.Visualization.Common.PrireNexBaseResource.NoQueryTypeSelected);
        }

        
    }

}
