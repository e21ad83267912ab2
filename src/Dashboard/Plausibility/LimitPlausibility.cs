/*
 * Tests the current value against one configured limit. The four threshold types check
 * ActValue.MAX or ActValue.MIN, and the two change types compare the single record of the previous
 * and current checks. WarningDBVersion serves here as an absolute warning threshold, not a
 * percentage. The serialization constructor falls back to defaults when the warning entries are
 * missing from older streams.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace PrireNex.Dashboard.Plausibility
{
    [Serializable()]
    public class LimitPlausibility : PlausibilityBase, ISerializable, ICloneable
    {
        /// <summary>
        /// Limit
        /// </summary>
        [Description("Limit to Check")]
        [Category("Limit")]
        [TypeConverter(typeof(PrireNex.Visualization.Common.Dashboard.ExpandableObjectConverter))]
        [Editor("PrireNex.Visualization.Common.PropertyEditors.PlausibilityConfigurationEditor,VisualizationBase", typeof(System.Drawing.Design.UITypeEditor))]
        public PlausibilityConfiguration.LimitCls Limit { get; set; }

        /// <summary>
        /// Enum to check several things
        /// </summary>
        [Serializable()]
        public enum LimitCheckTypes { Greater, GreaterEqual, LowerEqual, Lower, MaxRaise, MinRaise }

        /// <summary>
        /// Actual Plauibilitymode to check
        /// </summary>
        protected LimitCheckTypes LimitType { get; set; }

        /// <summary>
        /// Standard Constructor
        /// </summary>
        public LimitPlausibility()
        {
        }

        /// <summary>
        /// Constructor type definition
        /// </summary>
        /// <param name="type"></param>
        public LimitPlausibility(LimitCheckTypes type)
        {
            // Limit gets a fresh object here; the parameterless constructor leaves it unset and
            // LimitType at Greater, the first enum member.
            this.Limit = new PlausibilityConfiguration.LimitCls();
            this.LimitType = type;
         }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="src"></param>
        public LimitPlausibility(LimitPlausibility src)
        {
            // This does not chain to the base copy constructor, so only the warning settings are
            // copied from the base. PlausiName, IDs, IsActive and the state history keep the
            // parameterless base constructor's values.
            this.Limit = (PlausibilityConfiguration.LimitCls)src.Limit.Clone();
            this.LimitType = src.LimitType;
            this.WarningValue = src.WarningValue;
            this.IsWarningActive = src.IsWarningActive;
            this.WarningDBVersion = src.WarningDBVersion;
        }

        /// <summary>
        /// Constructor for Serialization
        /// </summary>
        /// <param name="info">SerializationInfo for Serialization</param>
        /// <param name="context">StreamingContext for Serialization</param>
        public LimitPlausibility(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.Limit = (PlausibilityConfiguration.LimitCls)info.GetValue("Limit", typeof(PlausibilityConfiguration.LimitCls));
            this.LimitType = (LimitCheckTypes)info.GetValue("LimitType", typeof(LimitCheckTypes));

            // The base constructor has already read these entries when present. This block only
            // adds the defaults for absent entries: warnings off, and a NaN threshold.
            PrireNex.Visualization.Common.Dashboard.Deserialization_helper h = new PrireNex.Visualization.Common.Dashboard.Deserialization_helper(info);

            if (h.NameExists("IsWarningActive"))
                this.IsWarningActive = (bool)info.GetValue("IsWarningActive", typeof(bool));
            else
                this.IsWarningActive = false;

            // A NaN threshold makes every comparison below false, so no WARNING can result from
            // it.
            if (h.NameExists("WarningDBVersion"))
                this.WarningDBVersion = (double)info.GetValue("WarningDBVersion", typeof(double));
            else
                this.WarningDBVersion = Double.NaN;
        }

        /// <summary>
        /// Implementation of the internal plausibility check
        /// </summary>
        protected override void CheckInnerPlausibility()
        {
            // The state starts at OK, and each case can only raise it.
            this.ActPlausiState = PlausibilityStates.OK;

            // A NaN limit disables the check entirely and leaves the state at OK.
            if (double.IsNaN(this.Limit.Limit) == true)
                return;

            switch (this.LimitType)
            {
                case LimitCheckTypes.Greater:
                    // Example: Limit 100, WarningDBVersion 90 and MAX 95 give WARNING, while MAX
                    // 101 gives ALARM.
                    if (this.ActValue.MAX > this.Limit.Limit)
                    {
                        this.ActPlausiState = PlausibilityStates.ALARM;
                    }
                    else if (this.IsWarningActive && this.ActValue.MAX > this.WarningDBVersion)
                    {
                        this.ActPlausiState = PlausibilityStates.WARNING;
                    }
                    break;
                case LimitCheckTypes.GreaterEqual:
                    if (this.ActValue.MAX >= this.Limit.Limit)
                    {
                        this.ActPlausiState = PlausibilityStates.ALARM;
                    }
                    else if (this.IsWarningActive && this.ActValue.MAX >= this.WarningDBVersion)
                    {
                        this.ActPlausiState = PlausibilityStates.WARNING;
                    }
                    break;
                case LimitCheckTypes.LowerEqual:
                    // The lower-bound types test MIN, so one row below the limit is enough to
                    // alarm.
                    if (this.ActValue.MIN <= this.Limit.Limit)
                    {
                        this.ActPlausiState = PlausibilityStates.ALARM;
                    }
                    else if (this.IsWarningActive && this.ActValue.MIN <= this.WarningDBVersion)
                    {
                        this.ActPlausiState = PlausibilityStates.WARNING;
                    }
                    break;
                case LimitCheckTypes.Lower:
                    if (this.ActValue.MIN < this.Limit.Limit)
                    {
                        this.ActPlausiState = PlausibilityStates.ALARM;
                    }
                    else if (this.IsWarningActive && this.ActValue.MIN < this.WarningDBVersion)
                    {
                        this.ActPlausiState = PlausibilityStates.WARNING;
                    }
                    break;
                case LimitCheckTypes.MaxRaise:
                    // LastValue is null until a check with a new timestamp has rotated a previous
                    // value in, so the first check stays OK.
                    if (this.LastValue != null)
                    {
                        // dValue holds the SUM when the data comes from
                        // CalculateDataFromMeasurementTable. Example: last 10, actual 25 and Limit
                        // 10 give a jump of 15, which is greater than 10 and so ALARM.
                        if (Math.Abs(this.LastValue.Single_DatabaseDataRecord.dValue - this.ActValue.Single_DatabaseDataRecord.dValue) > Math.Abs(this.Limit.Limit))
                        {
                            this.ActPlausiState = PlausibilityStates.ALARM;
                        }
                        else if (this.IsWarningActive && Math.Abs(this.LastValue.Single_DatabaseDataRecord.dValue - this.ActValue.Single_DatabaseDataRecord.dValue) > Math.Abs(this.WarningDBVersion))
                        {
                            this.ActPlausiState = PlausibilityStates.WARNING;
                        }
                    }
                    break;
                case LimitCheckTypes.MinRaise:
                    if (this.LastValue != null)
                    {
                        // This is the inverse test: a change smaller than the limit alarms.
                        // Example: last 10, actual 10.5 and Limit 1 give 0.5, which is less than 1
                        // and so ALARM.
                        if (Math.Abs(this.LastValue.Single_DatabaseDataRecord.dValue - this.ActValue.Single_DatabaseDataRecord.dValue) < Math.Abs(this.Limit.Limit))
                        {
                            this.ActPlausiState = PlausibilityStates.ALARM;
                        }
                        else if (this.IsWarningActive && Math.Abs(this.LastValue.Single_DatabaseDataRecord.dValue - this.ActValue.Single_DatabaseDataRecord.dValue) < Math.Abs(this.WarningDBVersion))
                        {
                            this.ActPlausiState = PlausibilityStates.WARNING;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// The warning fields are already written by the base, so only the limit and its type are
        /// added here.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Limit", this.Limit);
            info.AddValue("LimitType", this.LimitType);
        }

        /// <summary>
        /// Goes through the copy constructor, so only the fields it copies carry over.
        /// </summary>
        public object Clone()
        {
            return new LimitPlausibility(this);
        }
    }
}
