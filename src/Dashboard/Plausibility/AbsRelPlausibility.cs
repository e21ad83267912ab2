/*
 * Checks a current value against a comparison value loaded from the database: the same range a
 * month earlier, a year earlier, or the same range on another datapoint. The base class's
 * CheckPlausibility calls CheckInnerPlausibility. That method first builds the comparison window
 * into dtArr and then queries IDtoCompare over it. It stores the comparison record in DiffValue
 * and sets the state through CheckLimit. AbsLimit.IsActive alone selects absolute or relative
 * mode. Only the upper limits are persisted, and the lower limits are recreated empty on load.
 */
using System;

using System.Data;

using System.ComponentModel;
using System.Runtime.Serialization;

namespace PrireNex.Dashboard.Plausibility
{
    /// <summary>
    /// Description for AbsRelPlausibility Check
    /// </summary>
    [Serializable()]
    public class AbsRelPlausibility : PlausibilityBase, ICloneable, ISerializable
    {
        /// <summary>
        /// Absolute Limit
        /// </summary>
        [Description("Konfiguration des Absoluten Grenz- bzw. Warnwertes")]
        [Category("Absolute Grenze")]
        [DisplayName("Absolut")]
        [TypeConverter(typeof(PrireNex.Visualization.Common.Dashboard.ExpandableObjectConverter))]
        [PrireNex.Visualization.Common.Dashboard.ExpandableObject()]
        [Editor("PrireNex.Visualization.Common.PropertyEditors.PlausibilityConfigurationEditor,VisualizationBase", typeof(System.Drawing.Design.UITypeEditor))]
        public PlausibilityConfiguration.LimitCls AbsLimit { get; set; }

        /// <summary>
        /// Absolute Lower Limit (Not Configurable)
        /// </summary>
        [Description("Konfiguration des Absoluten Grenz- bzw. Warnwertes")]
        [Category("Absolute Grenze")]
        [DisplayName("Obergrenze")]
        [TypeConverter(typeof(PrireNex.Visualization.Common.Dashboard.ExpandableObjectConverter))]
        [PrireNex.Visualization.Common.Dashboard.ExpandableObject()]
        [Editor("PrireNex.Visualization.Common.PropertyEditors.PlausibilityConfigurationEditor,VisualizationBase", typeof(System.Drawing.Design.UITypeEditor))]
        public PlausibilityConfiguration.LimitCls AbsLowerLimit { get; set; }

        /// <summary>
        /// Relative Limit in %
        /// </summary>
        [Description("Konfiguration des Relativen Grenz- bzw. Warnwertes in %")]
        [Category("Relative Grenze")]
        [DisplayName("Relativ (in %)")]
        [TypeConverter(typeof(PrireNex.Visualization.Common.Dashboard.ExpandableObjectConverter))]
        [PrireNex.Visualization.Common.Dashboard.ExpandableObject()]
        [Editor("PrireNex.Visualization.Common.PropertyEditors.PlausibilityConfigurationEditor,VisualizationBase", typeof(System.Drawing.Design.UITypeEditor))]
        public PlausibilityConfiguration.LimitCls RelLimit { get; set; }

        /// <summary>
        /// Relative Lower Limit in % (Not Configurable)
        /// </summary>
        [Description("Konfiguration des Relativen Grenz- bzw. Warnwertes in %")]
        [Category("Relative Grenze")]
        [DisplayName("Untergrenze")]
        [TypeConverter(typeof(PrireNex.Visualization.Common.Dashboard.ExpandableObjectConverter))]
        [PrireNex.Visualization.Common.Dashboard.ExpandableObject()]
        [Editor("PrireNex.Visualization.Common.PropertyEditors.PlausibilityConfigurationEditor,VisualizationBase", typeof(System.Drawing.Design.UITypeEditor))]
        public PlausibilityConfiguration.LimitCls RelLowerLimit { get; set; }

        /// <summary>
        /// Type of Plausi
        /// </summary>
        private AbsRelPlausibilityTypes PlausiType;

        /// <summary>
        /// date Array
        /// </summary>
        protected DateTime[] dtArr;

        public decimal CycleCount { get; set; }

        /// <summary>
        /// Describes the possible ways of calculating diff value
        /// </summary>
        [Serializable()]
        public enum AbsRelPlausibilityTypes { DiffToLastPeriod, DiffToLastYear, DiffToDP }

        /// <summary>
        /// New instances start in relative mode, because the check reads only AbsLimit.IsActive to
        /// pick the mode. The IsActive flags on the other limits are set but not consulted by the
        /// check.
        /// </summary>
        public AbsRelPlausibility(AbsRelPlausibilityTypes type)
        {
            this.PlausiType = type;
            this.PlausiName = type.ToString();
            this.AbsLimit = new PlausibilityConfiguration.LimitCls();
            this.RelLimit = new PlausibilityConfiguration.LimitCls();
            this.AbsLowerLimit = new PlausibilityConfiguration.LimitCls();
            this.RelLowerLimit = new PlausibilityConfiguration.LimitCls();

            this.AbsLimit.IsActive = false;
            this.RelLimit.IsActive = true;
            this.AbsLowerLimit.IsActive = false;
            this.RelLowerLimit.IsActive = true;
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="basic"></param>
        public AbsRelPlausibility(AbsRelPlausibility basic) : base(basic)
        {
            // Each limit goes through its own Clone call instead of being assigned the same
            // reference as in the source.
            this.PlausiType = basic.PlausiType;
            this.PlausiName = basic.PlausiName;
            this.AbsLimit = (PlausibilityConfiguration.LimitCls)basic.AbsLimit.Clone();
            this.RelLimit = (PlausibilityConfiguration.LimitCls)basic.RelLimit.Clone();
            this.AbsLowerLimit = (PlausibilityConfiguration.LimitCls)basic.AbsLowerLimit.Clone();
            this.RelLowerLimit = (PlausibilityConfiguration.LimitCls)basic.RelLowerLimit.Clone();
        }

        /// <summary>
        /// Constructor for Serialization
        /// </summary>
        /// <param name="info">SerializationInfo for Serialization</param>
        /// <param name="context">StreamingContext for Serialization</param>
        public AbsRelPlausibility(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // The base does not store PlausiName, so the name is rebuilt from the restored type.
            // The lower limits are not in the stream and come back as new LimitCls objects, not
            // the saved settings.
            this.PlausiType = (AbsRelPlausibilityTypes)info.GetValue("PlausiType", typeof(AbsRelPlausibilityTypes));
            this.PlausiName = this.PlausiType.ToString();
            this.AbsLimit = (PlausibilityConfiguration.LimitCls)info.GetValue("AbsLimit", typeof(PlausibilityConfiguration.LimitCls));
            this.RelLimit = (PlausibilityConfiguration.LimitCls)info.GetValue("RelLimit", typeof(PlausibilityConfiguration.LimitCls));
            this.AbsLowerLimit = new PlausibilityConfiguration.LimitCls();
            this.RelLowerLimit = new PlausibilityConfiguration.LimitCls();
        }

        /// <summary>
        /// Check if plausi is Diff Plausibility
        /// </summary>
        /// <returns></returns>
        public override bool IsDiffPlausibility()
        {
            // Overrides the base answer of false, which marks this check as one that compares
            // against a second data series.
            return true;
        }

        protected override void CheckInnerPlausibility()
        {
            // The order matters: the query reads dtArr, so the window must be computed first.
            this.PrepareTimeArray();
            this.SelectCompareDataFromDB_V7();
        }

        public void PrepareTimeArray()
        {
            // The enum value is passed as an int: DiffToLastPeriod 0 shifts the range back one
            // month, DiffToLastYear 1 shifts it back one year, and DiffToDP 2 keeps it unchanged.
            // For example, a range from 1 Mar 00:00 to 2 Mar 00:00 with DiffToLastYear becomes the
            // same dates one year earlier.
            this.dtArr = PlausibilityHelper.CalculationDiffValue((int)this.PlausiType, (long)this.IDCycleTime, this.SourceData_DateTimeRange);
        }

        /// <summary>
        /// Select Compare Data in Database
        /// </summary>
        public void SelectCompareDataFromDB_V7()
        {
            // The selection is built for the comparison datapoint only, not the datapoint that
            // produced ActValue.
            PrireNex.Processing.Dashboard.MeasurementValuesSelectData v = new PrireNex.Processing.Dashboard.MeasurementValuesSelectData();
            v.AddMessID((long)this.IDtoCompare);

            Data.TB_MESZJOURNALDataTable dataTable = null;


            // The range overload of CalculationDiffValue always returns two dates, so this branch
            // runs. A one-element array would leave dataTable null and end in the NULL state
            // below.
            if (dtArr.Length != 1)
            {
                v.FromStart = dtArr[0];
                v.FromEnd = dtArr[1];
                v.TimezoneOfCall = SourceData_DateTimeRange.TimezoneOfCall;
                v.CompLevelID = PrireNex.Objects.MasterNodeIds.COMP_LEVEL_NORMAL;
                dataTable = PrireNex.AddIns.Sankey.DataBaseHelper.SelectMeszjournalStreamed(v);
            }

            // if calculation data found!!!
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                // The state starts at OK, and CheckLimit can only raise it to WARNING or ALARM, so
                // a difference inside both thresholds stays OK.
                ActPlausiState = PlausibilityStates.OK;

                // When ActValue came from a single row, only the newest comparison row is used;
                // otherwise all rows in the window are summed.
                PlausibilitySourceData csd = PlausibilitySourceData.CalculateDataFromMeasurementTable(dataTable, ActValue.IsSingleValue);
                DiffValue = csd.Single_DatabaseDataRecord;
                if (this.AbsLimit.IsActive)
                {
                    // The difference is the current value minus the comparison value, as in the
                    // relative mode. A negative result, a fall, is tested against the lower limit.
                    decimal diff = (decimal)(ActValue.SUM - csd.SUM);
                    // Example: current 90 and comparison 100 give a diff of -10, which is tested
                    // as 10 against AbsLowerLimit.
                    if (diff < 0)
                    {
                        // Check low limit
                        CheckLimit(Math.Abs(diff), AbsLowerLimit);
                    }
                    else
                    {
                        // Check top limit
                        CheckLimit(Math.Abs(diff), AbsLimit);
                    }
                }
                else
                {   // relative mode
                    // Percent change relative to the comparison sum. Example: current 110,
                    // comparison 100 gives +10 %. A comparison sum of 0 counts as an unlimited
                    // change unless the current sum is 0 too.
                    decimal diff = csd.SUM == 0 ? (ActValue.SUM == 0 ? 0 : decimal.MaxValue) : (decimal)((Math.Abs(ActValue.SUM) - csd.SUM) / Math.Abs(csd.SUM)) * 100;
                    // Example: current 95 and comparison 100 give -5 %, which is tested as 5
                    // against RelLowerLimit. decimal.MaxValue from the zero-comparison case
                    // exceeds any ordinary limit and so ends in ALARM.
                    if (diff < 0)
                    {
                        // Check low limit
                        CheckLimit(Math.Abs(diff), RelLowerLimit);
                    }
                    else
                    {
                        // Check top limit
                        CheckLimit(Math.Abs(diff), RelLimit);
                    }
                }
            }
            else
            {
                // When there is no comparison data, the previous DiffValue is cleared and the
                // state reports NULL instead of OK.
                DiffValue = null;
                ActPlausiState = PlausibilityStates.NULL;
            }
        }

        /// <summary>
        /// Select Compare Data in Database
        /// </summary>
        public void SelectCompareDataFromDB()
        {
            // This variant reads the versioned view and is not called by CheckInnerPlausibility.
            // One date selects a single versioned value, and two dates select a streamed range.
            Data.VW_MESZJOURNAL_VERSIONEDDataTable dataTable = null;

            // if Actual time is found
            if (dtArr.Length == 1)
            {
                dataTable = PrireNex.AddIns.Sankey.DataBaseHelper.SelectMeszjournalVersioned((long)this.IDtoCompare, dtArr[0], null);
            }
            else
            {
                dataTable = PrireNex.AddIns.Sankey.DataBaseHelper.SelectMeszjournalStreamedVersionedRange((long)this.IDtoCompare, dtArr[0], dtArr[1], this.SourceData_DateTimeRange.TimezoneOfCall);
            }

            // if calculation data found!!!
            if (dataTable.Rows.Count > 0)
            {
                ActPlausiState = PlausibilityStates.OK;

                PlausibilitySourceData csd = PlausibilitySourceData.CalculateDataFromMeasurementTable(dataTable, ActValue.IsSingleValue);
                DiffValue = csd.Single_DatabaseDataRecord;
                if (this.AbsLimit.IsActive)
                {
                    // Here the difference is the comparison minus the current value, and only its
                    // size is tested against the upper limit, so falls and rises are treated
                    // alike.
                    decimal diff = (decimal)(csd.SUM - ActValue.SUM);
                    // Check top limit
                    CheckLimit(Math.Abs(diff), AbsLimit);
                }
                else
                {   // relative mode
                    // Example: comparison 200 and current 150 give 100 - (0.5 * 150) = 25, tested
                    // as 25 against RelLimit.
                    decimal diff = (decimal)(100 - ((100 / csd.SUM) * Math.Abs(ActValue.SUM)));
                    // Check top limit
                    CheckLimit(Math.Abs(diff), RelLimit);
                }
            }
            else
            {
                DiffValue = null;
                ActPlausiState = PlausibilityStates.NULL;
            }
        }


        /// <summary>
        /// Raises ALARM when value exceeds |Limit|. Otherwise it raises WARNING when warnings are
        /// on and value exceeds |Limit| * WarningValue / 100. For example, Limit 20 with
        /// WarningValue 80 warns above 16 and alarms above 20. It never lowers the state, so
        /// callers reset it first.
        /// </summary>
        private void CheckLimit(decimal value, PlausibilityConfiguration.LimitCls actlimit)
        { 
            if (value > (decimal)Math.Abs(actlimit.Limit))
            {
                this.ActPlausiState = PlausibilityStates.ALARM;
            }
            else if (this.IsWarningActive && value > (decimal)(Math.Abs(actlimit.Limit) * (this.WarningValue / 100)))
            {
                this.ActPlausiState = PlausibilityStates.WARNING;
            }
        }

        /// <summary>
        /// Goes through the copy constructor, so the limits are cloned as described there.
        /// </summary>
        public object Clone()
        {
            return new AbsRelPlausibility(this);
        }

        /// <summary>
        /// Writes the type and the two upper limits after the base entries. The lower limits are
        /// left out, which matches the constructor that recreates them empty.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("PlausiType", this.PlausiType);
            info.AddValue("AbsLimit", this.AbsLimit);
            info.AddValue("RelLimit", this.RelLimit);
        }
    }
}
