/*
 * Polls measurement values from the database on a background thread and hands them to dashboard
 * elements. InsertManager creates the BaseCollectorManager, which holds two kinds of subscribers.
 * DataCollectorItems receive the newest journal value of their measurement, and
 * IDashboardValueSupply controls receive a streamed result for their own query. StartCollector
 * starts a thread that asks the manager for one pass about once a second, and each subscriber
 * decides through IsToRefresh whether it is due. StopThread or Dispose end the loop with
 * Thread.Abort.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using PrireNex.Visualization.Dashboard;
using PrireNex.AddIns.Sankey;

namespace PrireNex.Visualization.DataCollector
{
    /// <summary>
    /// Value container passed to IDataCollectorSupplyValue.SupplyValue; members that a supply path
    /// does not set keep their defaults (0 or DateTime.MinValue).
    /// </summary>
    public class DatabaseDataRecord
    {
        public double dValue { get; set; }
        public DateTime dtTimeStamp { get; set; }
        public short dZeitID { get; set; }

        /// <summary>
        /// Filled from the journal's STER_FLAG and STKO_FLAG columns on the row-based supply path.
        /// </summary>
        public long LastState { get; set; }
        public long LastCorState { get; set; }

        public DatabaseDataRecord()
        {
        }
    }

    public class PrireNexBaseDataCollector
    {
        /// <summary>
        /// Null until InsertManager runs; ReadItemData and the polling loop dereference it without
        /// a check.
        /// </summary>
        public BaseCollectorManager VisuItemManager;

        private Thread ExecutionThread;

        /// <summary>
        /// Für die Selbstzündung beim erstmaligen Auffrischen der vordefinierten Daten in der Datenbank
        /// </summary>
        public bool FirstRefresh { get; set; }

        /// <summary>
        /// Never assigned or started, so DatabaseTimer_Tick is not wired up here.
        /// </summary>
        private System.Windows.Forms.Timer DatabaseTimer
        {
            get;
            set;
        }

        /// <summary>
        /// Guards the loop against starting a pass while one is marked as running; the loop thread
        /// sets it before each read and clears it after.
        /// </summary>
        public bool IsDataBaseReadRunning { get; set; }
        public WaitHandle[] locHandle { get; set; }

        public long TimeShift { get; set; }
        /// <summary>
        /// Gibt an wodurch die werte hauptsächlich geliefert werden. In der Datenbank, KernelClient ..
        /// </summary>
        DataSourceType DataSource { get; set; }



        public enum DataSourceType : int
        {
            Kernel,
            Database,
        }

        public PrireNexBaseDataCollector()
        {
        }

        /// <summary>
        /// Fixes the source to Database and creates the item manager with the given cycle and
        /// timeshift; StartDataCollection starts the collector at once.
        /// </summary>
        public virtual void InsertManager(decimal DatabaseCycle, decimal DatabaseTimeshift, bool StartDataCollection)
        {
            DataSource = DataSourceType.Database;
            // The timeshift goes to the manager's constructor and the cycle to WorkingCycle; the
            // polling loop itself waits a fixed second between passes whatever the cycle.
            VisuItemManager = new BaseCollectorManager(DatabaseTimeshift) { WorkingCycle = DatabaseCycle };
            if (StartDataCollection)
            {
                StartCollector(null);
            }
        }

        private void InsertManager(Int32 Kernelthigns)
        {
        }

        /// <summary>
        /// Each call starts another thread, but ExecutionThread keeps only the newest, so
        /// StopThread reaches just that one; call it once per collector.
        /// </summary>
        public void StartCollector(string Hostname)
        {
            // The event is never set in this class, so each wait simply runs until the
            // one-second timeout.
            this.locHandle = new WaitHandle[1];
            this.locHandle[0] = new ManualResetEvent(false);

            StartThread();
        }

        public void StopCollector()
        {
            StopThread();
        }

        /// <summary>
        /// Exceptions from StopThread reach the caller unchanged.
        /// </summary>
        public void Dispose()
        {
            try
            {
                StopThread();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        #region Private Events

        private void DatabaseTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (IsDataBaseReadRunning == false)
                {
                    IsDataBaseReadRunning = true;
                    IsDataBaseReadRunning = false;
                }
            }
            catch (Exception ex)
            {
                IsDataBaseReadRunning = false;
            }
        }

        #endregion

        public void StartThread()
        {
            // The collector passes itself as the thread argument, so param in ExecuteRequest is
            // this same instance.
            ExecutionThread = new Thread(new ParameterizedThreadStart(ExecuteRequest));
            ExecutionThread.IsBackground = true;
            ExecutionThread.Start(this);
        }

        public void StopThread()
        {
            // The null check lets StopThread run before any start; Abort ends the loop thread even
            // in the middle of a database read.
            if (ExecutionThread != null)
            {
                ExecutionThread.Abort();
            }
        }

        void ExecuteRequest(object in_data)
        {
            PrireNexBaseDataCollector param = (PrireNexBaseDataCollector)in_data;
            param.IsDataBaseReadRunning = false;
            // FirstRefresh is set here for the first read and cleared after it.
            param.FirstRefresh = true;

            // Endless loop, ended only by aborting the thread. VisuItemManager must be assigned
            // before the start (InsertManager does), or the first read throws and kills the thread.
            while (true)
            {
                DateTime now = DateTime.Now;

                if (param.IsDataBaseReadRunning == false)
                {
                    param.IsDataBaseReadRunning = true;
                    param.VisuItemManager.ReadDatabaseData(this, now);
                    param.FirstRefresh = false;

                    param.IsDataBaseReadRunning = false;
                }
                int timeout = 1000; // 1000 msecs
                // Passes therefore start about one second plus the read time apart; for example, a
                // 300 ms read gives about 1.3 s between starts.
                WaitHandle.WaitAny(locHandle, timeout, true);
            }
        }

        /// <summary>
        /// Refreshes one control at once on the calling thread, bypassing IsToRefresh and the
        /// running flag, so it can overlap a pass of the loop thread.
        /// </summary>
        public void ReadItemData(IDashboardValueSupply item)
        {
            VisuItemManager.RefreshIndividualItem(this, item);
        }

        #region Sub Class Manager

        /// <summary>
        /// Holds the registered items and controls and reads their values from the session.
        /// </summary>
        public class BaseCollectorManager
        {
            public decimal TimeShift { get; set; }
            public decimal WorkingCycle { get; set; }

            /// <summary>
            /// Keyed by GetDateTimePickerGUID; Hashtable.Add throws ArgumentException when a picker
            /// with the same GUID is already registered.
            /// </summary>
            public Hashtable DateTimePickerSupplyControls = new Hashtable();
            /// <summary>
            /// These lists are enumerated on the loop thread without a lock, so adding or removing
            /// while a pass runs makes its foreach throw InvalidOperationException.
            /// </summary>
            public List<IDashboardValueSupply> DashboardValueSupplyControls = new List<IDashboardValueSupply>();
            public List<DataCollectorItem> VisualizationItems = new List<DataCollectorItem>();

            public BaseCollectorManager(decimal timeShift)
            {
                this.TimeShift = timeShift;
            }

            /// <summary>
            /// Hinzufügen einer Zeitbasis zum Steuern
            /// </summary>
            /// <param name="item"></param>
            public void AddDateTimePickerControlItem(IDateTimePicker item)
            {
                this.DateTimePickerSupplyControls.Add(item.GetDateTimePickerGUID(), item);
            }

            /// <summary>
            /// Hinzufügen von einzelnen Controls die ihre Werte geliefert bekommen wollen
            /// </summary>
            /// <param name="item"></param>
            public void AddDashboardControlItem(IDashboardValueSupply item)
            {
                // Duplicates are allowed. A control added twice is refreshed twice per due pass
                // and needs two RemoveControlItem calls, since Remove takes the first match.
                this.DashboardValueSupplyControls.Add(item);
            }

            public void RemoveControlItem(IDashboardValueSupply item)
            {
                if (this.DashboardValueSupplyControls.Contains(item))
                {
                    this.DashboardValueSupplyControls.Remove(item);
                }
            }

            public void RemoveDateTimePickerItem(IDateTimePicker item)
            {
                // Removing a picker that is not registered does nothing.
                if (this.DateTimePickerSupplyControls.Contains(item.GetDateTimePickerGUID()))
                {
                    this.DateTimePickerSupplyControls.Remove(item.GetDateTimePickerGUID());
                }
            }

            /// <summary>
            /// Clears items, controls and pickers together; the loop keeps running and finds
            /// nothing to refresh.
            /// </summary>
            public void RemoveAllVisualizationItems()
            {
                this.VisualizationItems.Clear();
                this.DashboardValueSupplyControls.Clear();
                this.DateTimePickerSupplyControls.Clear();
            }

            public void AddItem(DataCollectorItem item)
            {
                this.VisualizationItems.Add(item);
            }

            /// <summary>
            /// Methode zur Abfrage der Daten aus der DB
            /// </summary>
            /// <param name="refreshTime"></param>
            public virtual void ReadDatabaseData(PrireNexBaseDataCollector collector, DateTime refreshTime)
            {
                foreach (DataCollectorItem item in this.VisualizationItems)
                {
                    if (item.IsToRefresh(refreshTime, collector.FirstRefresh))
                    {
                        // The newest value at the refresh time
                        Data.VW_MESZJOURNAL_VERSIONEDDataTable table = DataBaseHelper.SelectMeszjournalVersioned((long)item.MessID, refreshTime);
                        if (table.Count > 0)
                        {
                            // Only the last row is supplied, and an empty result calls SupplyNull
                            // instead.
                            item.SupplyValue(table[table.Count - 1]);
                        }
                        else
                        {
                            item.SupplyValueNull();
                        }
                    }
                }
                foreach (IDashboardValueSupply control in this.DashboardValueSupplyControls)
                {
                    if (control.IsToRefresh(refreshTime, collector.FirstRefresh))
                    {
                        RefreshIndividualItem(collector, control);
                    }
                }
            }

            public virtual void RefreshIndividualItem(PrireNexBaseDataCollector collector, IDashboardValueSupply item)
            {
                // The control builds its own query through GetReadOutInformationStruct and
                // receives the whole streamed result.
                item.SetDatabaseDataInformation(DataBaseHelper.SelectMeszjournalStreamed(item.GetReadOutInformationStruct()));
            }
        }

        public class DataCollectorItem
        {
            /// <summary>
            /// Target of every supply call. IsToRefresh and GetTimeshift allow it to be null, but
            /// the constructor and the SupplyValue overloads call it directly.
            /// </summary>
            public IDataCollectorSupplyValue mIntfSupplyValue;
            //Databasebewussste Parameter
            public decimal MessID { get; set; }

            private long LastState { get; set; }
            private long LastCorState { get; set; }
            private long LastTimeStamp { get; set; }
            private long Duration { get; set; }
            public decimal CycleTime { get; set; }

            //Visualization Parameter
            private Color NormalColor { get; set; }
            public string Format { get; set; }
            public DataSourceType CollectorSouce { get; set; }

            public DataCollectorItem(decimal cycletime, decimal messID, IDataCollectorSupplyValue intfSupplyValue)
            {
                this.CycleTime = cycletime;
                this.MessID = messID;
                this.mIntfSupplyValue = intfSupplyValue;
                // intfSupplyValue must not be null, because GetDatapointSource is called on it
                // here and would throw NullReferenceException.
                CollectorSouce = intfSupplyValue.GetDatapointSource();
            }

            /// <summary>
            /// Methode zur Abfrage ob der Wert überhaupt Aufgefrischt werden soll (ist zu oft notwendig)
            /// </summary>
            /// <param name="refreshTime">Zeitpunkt der Auffrischung</param>
            /// <param name="FirstRefresh">FalseInit nur einmal verwenden</param>
            /// <returns></returns>
            public bool IsToRefresh(DateTime refreshTime, bool FirstRefresh)
            {
                bool ret = false;
                // Without a supply interface the item is never due, so ReadDatabaseData skips it.
                if (this.mIntfSupplyValue != null)
                {
                    ret = this.mIntfSupplyValue.IsToRefresh(refreshTime, FirstRefresh);
                }
                return ret;
            }
            /// <summary>
            /// Methode zur Abfrage der Zeitverschiebung
            /// </summary>
            /// <returns></returns>
            public long GetTimeshift()
            {
                if (this.mIntfSupplyValue != null)
                {
                    return this.mIntfSupplyValue.GetObjectRefreshTimeshift();
                }
                return 0;
            }
            /// <summary>
            /// Setzen eines Wertes im Standardmodus (Kernel)
            /// </summary>
            /// <param name="value"></param>
            /// <param name="state"></param>
            /// <param name="corrstate"></param>
            /// <param name="lastTimestamp"></param>
            /// <param name="duration"></param>
            public void SupplyValue(double value, long state, long corrstate, long lastTimestamp, long duration)
            {
                try
                {
                    // Kernel mode keeps state, timestamp and duration on the item but forwards
                    // only the value; the record's time stamp, ZeitID and states stay at their
                    // defaults.
                    this.LastState = state;
                    this.LastCorState = corrstate;
                    this.LastTimeStamp = lastTimestamp;
                    this.Duration = duration;

                    this.CheckState();

                    DatabaseDataRecord dataRec = new DatabaseDataRecord();
                    dataRec.dValue = value;
                    this.mIntfSupplyValue.SupplyValue(dataRec);
                }
                catch (Exception ex)
                {
                    throw;
                }
            }
            /// <summary>
            /// Setzen eine Wertes im Datenbankmodus
            /// </summary>
            /// <param name="value"></param>
            /// <param name="datum"></param>
            /// <param name="ZeitID"></param>
            public void SupplyValue(double value, DateTime datum, Int16 ZeitID)
            {
                try
                {
                    // Database mode forwards value, time stamp and ZeitID, while both states stay
                    // 0.
                    DatabaseDataRecord dataRec = new DatabaseDataRecord();
                    dataRec.dValue = value;
                    dataRec.dZeitID = ZeitID;
                    dataRec.dtTimeStamp = datum;
                    this.mIntfSupplyValue.SupplyValue(dataRec);
                }
                catch (Exception ex)
                {
                    throw;
                }
            }

            /// <summary>
            /// Setzen von Nullwerten
            /// </summary>
            public void SupplyValueNull()
            {
                try
                {
                    this.mIntfSupplyValue.SupplyNull();
                }
                catch (Exception ex)
                {
                    throw;
                }
            }
            /// <summary>
            /// Setzen eines Wertes mit allen Eingaben
            /// </summary>
            /// <param name="row"></param>
            public void SupplyValue(Data.VW_MESZJOURNAL_VERSIONEDRow row)
            {
                // Unlike the other SupplyValue overloads, this one discards exceptions, so one
                // failing row leaves its element without an update and the pass goes on with the
                // next item.
                try
                {
                    // Sets LastTimeStamp, which CheckTimeStamp reads, but not Duration, so after
                    // this path alone the check window ends at LastTimeStamp itself.
                    LastTimeStamp = Gui.ObjectWorkers.Visualization.VisualizationHelperFcns.ConvertDateTimeToTime_t(row.MSJO_DATUM);

                    DatabaseDataRecord dataRec = new DatabaseDataRecord();
                    dataRec.dValue = (double)row.MSJO_WERT;
                    dataRec.dZeitID = (short)row.ZEIT_ID;
                    dataRec.dtTimeStamp = row.MSJO_DATUM;
                    dataRec.LastState = (long)row.STER_FLAG;
                    dataRec.LastCorState = (long)row.STKO_FLAG;
                    this.mIntfSupplyValue.SupplyValue(dataRec);
                }
                catch (Exception ex)
                {
                }
            }

            /// <summary>
            /// Diese Methode setzt den Wert auf gesperrt.
            /// </summary>
            public void SetValueNull()
            {
            }

            void CheckState()
            {
            }
            /// <summary>
            /// True while TimeToCheckFor is no later than LastTimeStamp plus twice Duration; for
            /// example, LastTimeStamp 1000 and Duration 60 give true up to 1120 and false from
            /// 1121. With no timestamp yet (0 or less) the result is false.
            /// </summary>
            public bool CheckTimeStamp(long TimeToCheckFor)
            {
                bool ret = false;
                if (LastTimeStamp > 0)
                {
                    if (LastTimeStamp + (Duration * 2) < TimeToCheckFor)
                    {
                        ret = false;
                    }
                    else
                    {
                        ret = true;
                    }
                }
                return ret;
            }
        }

        #endregion
    }
}
