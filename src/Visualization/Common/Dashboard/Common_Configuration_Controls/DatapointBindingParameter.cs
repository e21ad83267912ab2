/*
 * Holds the settings that bind a dashboard element to one data point: its source and source type,
 * numeric ID, name, unit display and timing values. Callers can subscribe to ID_Changed to learn
 * when the ID is reassigned. Copies are made through the copy constructor or Clone. The equality
 * operators treat two instances as equal when the identifying fields match, and ignore the unit
 * text and all timing values.
 */
using System;
using System.ComponentModel;
using PrireNex.Visualization.DataCollector;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    [Bindable(true)]
    public class DatapointBindingParameter : ICloneable, IComparable
    {
        public delegate void Notify();

        public string Source { get; set; }

        public PrireNexBaseDataCollector.DataSourceType SType { get; set; }

        private long _ID;
        private string _DPName = "";

        /// <summary>
        /// Raised after every assignment to ID, even when the new value equals the old one;
        /// handlers receive no arguments.
        /// </summary>
        public event Notify ID_Changed;

        public long ID
        {
            get { return _ID; }
            set
            {
                _ID = value;
                // The null check skips firing when nobody has subscribed. No handler can be
                // attached while a constructor runs, so setting ID there raises nothing.
                if (ID_Changed != null)
                    ID_Changed();
            }
        }

        public string DpName
        {
            get { return _DPName; }
            set
            {
                _DPName = value;
            }
        }
        public bool ShowUnit { get; set; }

        public string Unit { get; set; }

        public long Cycle { get; set; }
        public long ObjectRefreshCycle { get; set; }

        public long ObjectRefreshTimeShift { get; set; }

        public string CycleString
        {
            get { return Cycle.ToString(); }
            // Parses decimal text into Cycle, so "250" gives 250. Convert.ToInt64 turns null into
            // 0 and throws on non-numeric or out-of-range text.
            set { Cycle = Convert.ToInt64(value); }
        }

        public DatapointBindingParameter(long PrireNexID, string Datapointname, bool ShouldShowUnit, 
            string Datasource, PrireNexBaseDataCollector.DataSourceType SourceType,
            string UnitAsString, long CycleTime,
            long RefreshCycle,
            long Timeshift)
        {
            SType = SourceType;
            Source = Datasource;
            ID = PrireNexID;
            DpName = Datapointname;
            ShowUnit = ShouldShowUnit;
            Unit = UnitAsString;
            Cycle = CycleTime;
            ObjectRefreshCycle = RefreshCycle;
            ObjectRefreshTimeShift = Timeshift;
        }
        /// <summary>
        /// Copies each property through its setter. The strings are immutable, so sharing them is
        /// harmless, and handlers subscribed to obj's ID_Changed are not carried over.
        /// </summary>
        public DatapointBindingParameter(DatapointBindingParameter obj)
        {
            SType = obj.SType;
            Source = obj.Source;
            ID = obj.ID;
            DpName = obj.DpName;
            ShowUnit = obj.ShowUnit;
            Unit = obj.Unit;
            Cycle = obj.Cycle;
            ObjectRefreshCycle = obj.ObjectRefreshCycle;
            ObjectRefreshTimeShift = obj.ObjectRefreshTimeShift;
        }

        public object Clone()
        {
            return new DatapointBindingParameter(this);
        }

        /// <summary>
        /// The same reference, including two nulls, counts as equal, while one null side counts as
        /// unequal. Otherwise ID, DpName, ShowUnit, Source and SType are compared by value, so two
        /// bindings that differ only in Unit or Cycle are equal.
        /// </summary>
        public static bool operator ==(DatapointBindingParameter obj1, DatapointBindingParameter obj2)
        {
            if (ReferenceEquals(obj1, obj2))
                return true;
            if (ReferenceEquals(obj1, null) || ReferenceEquals(obj2, null))
                return false;
            if(    obj1.ID != obj2.ID
                || obj1.DpName != obj2.DpName
                || obj1.ShowUnit != obj2.ShowUnit
                || obj1.Source != obj2.Source
                || obj1.SType != obj2.SType)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Mirrors ==. Keep both field lists in step, or a pair could test both equal and unequal.
        /// </summary>
        public static bool operator !=(DatapointBindingParameter obj1, DatapointBindingParameter obj2)
        {
            if (ReferenceEquals(obj1, obj2))
                return false;
            if (ReferenceEquals(obj1, null) || ReferenceEquals(obj2, null))
                return true;
            if (    obj1.ID != obj2.ID
                 || obj1.DpName != obj2.DpName
                 || obj1.ShowUnit != obj2.ShowUnit
                 || obj1.Source != obj2.Source
                 || obj1.SType != obj2.SType)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

    public int CompareTo(object obj)
        {
            throw new NotSupportedException();
        }
    }
}
