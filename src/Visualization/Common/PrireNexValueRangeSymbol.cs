/*
 * Symbol state is split between serialized configuration (datapoint, panel node id, flow type) and
 * runtime data kept out of the stream (global config, receivers, invoke control, last refresh time
 * and Guid). Settings dialogs get their lists through the static DataBaseHelper, and a refresh of
 * the datapoint rereads the cycle time through ReadConfigurationForDP, which subclasses extend. At
 * run time the collector calls IsToRefresh, which gates on the configured refresh cycle, and then
 * pushes values through SupplyValue. SupplyValue moves to the invoke control's thread, stores the
 * value and passes it to the receivers. The flow type is one GListBoxItems that can be replaced,
 * swapped by matching id or reloaded from the flow table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Diagram;
using PrireNex.AddIns.Sankey;
using PrireNex.Visualization.Dashboard.Common;
using PrireNex.Visualization.DataCollector;

namespace PrireNex.Visualization.Common
{
    /// <summary>
    /// Base of the diagram symbols that show the values of one datapoint. It is the configuration
    /// supply of its own settings dialogs: datapoints, units, panels and flow types come from the
    /// session through DataBaseHelper. As a data collector element it keeps the last value it is
    /// handed and forwards it to its registered receivers.
    /// </summary>
    [Serializable]
    public class PrireNexValueRangeSymbol : Node, IConfigurationSupply, IDataCollectorSupplyValue
    {
        /// <summary>
        /// This is null when no flow type is chosen; GetFlowType then returns -1 and GetFlowColor
        /// returns Color.Empty.
        /// </summary>
        private GListBoxItems _Flow;

        /// <summary>
        /// This supplies the refresh cycle and timeshift. The deserialization constructor sets a
        /// fresh one, and SetGlobalConfiguration replaces it.
        /// </summary>
        [NonSerialized]
        private GlobalObjectConfig _GlobalConfig = new GlobalObjectConfig();

        /// <summary>
        /// Every value passed to SupplyValue is forwarded to each entry, with the symbol as the
        /// sending node.
        /// </summary>
        [NonSerialized]
        private List<ISupplyValue> _Receivers = new List<ISupplyValue>();

        /// <summary>
        /// When this is set, SupplyValue runs on this control's thread.
        /// </summary>
        [NonSerialized]
        private Control _InvokeObject;

        /// <summary>
        /// This holds the time of the last refresh that IsToRefresh accepted and starts as
        /// DateTime.MinValue.
        /// </summary>
        [NonSerialized]
        private DateTime _LastRefresh;

        /// <summary>
        /// Copies made with the copy constructor get their own Guid, because the field initializer
        /// runs there too.
        /// </summary>
        [NonSerialized]
        private Guid _Guid = Guid.NewGuid();

        /// <summary>The last value handed to the symbol; null when there was none.</summary>
        [Browsable(false)]
        public DatabaseDataRecord LastValue { get; private set; }

        public NameToID Datapoint { get; private set; }

        /// <summary>Dashboard panel node the symbol lies on; its datapoints are offered for selection.</summary>
        public long ActualNodeId { get; set; }

        public PrireNexValueRangeSymbol()
        {
            Datapoint = new NameToID(this);
            // Each refresh signalled by the datapoint rereads the configuration from the session.
            Datapoint.evRefreshValues += Datapoint_evRefreshValues;
        }

        /// <summary>
        /// The datapoint is copied into a new NameToID, while the flow object itself is shared with
        /// the source. Receivers, the invoke control and the last value are not taken over.
        /// </summary>
        public PrireNexValueRangeSymbol(PrireNexValueRangeSymbol src)
            : base(src)
        {
            Datapoint = new NameToID(this, src.Datapoint);
            Datapoint.evRefreshValues += Datapoint_evRefreshValues;
            ActualNodeId = src.ActualNodeId;
            _Flow = src._Flow;
        }

        protected PrireNexValueRangeSymbol(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            using (PrireNex.Visualization.Common.Dashboard.Deserialization_helper dh = new PrireNex.Visualization.Common.Dashboard.Deserialization_helper(info))
            {
                // Each name is checked before it is read, so a stream without a field still loads:
                // Datapoint becomes a fresh NameToID, ActualNodeId stays 0 and the flow stays
                // null.
                Datapoint = dh.NameExists("Datapoint") ? new NameToID(this, (NameToID)info.GetValue("Datapoint", typeof(NameToID))) : new NameToID(this);
                if (dh.NameExists("ActualNodeId"))
                    ActualNodeId = info.GetInt64("ActualNodeId");
                if (dh.NameExists("Flow"))
                    _Flow = (GListBoxItems)info.GetValue("Flow", typeof(GListBoxItems));
            }
            Datapoint.evRefreshValues += Datapoint_evRefreshValues;
            _GlobalConfig = new GlobalObjectConfig();
        }

        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // These names must match the ones read back in the deserialization constructor.
            info.AddValue("Datapoint", Datapoint);
            info.AddValue("ActualNodeId", ActualNodeId);
            info.AddValue("Flow", _Flow);
        }

        void Datapoint_evRefreshValues()
        {
            // A new helper over the session access is used, with extended reading on.
            ReadConfigurationForDP(new DataBaseHelperX(DataBaseHelper.GetSessionAccess()), true);
        }

        public virtual PrireNexBaseDataCollector.DataSourceType GetDatapointSource()
        {
            return PrireNexBaseDataCollector.DataSourceType.Database;
        }

        #region IDataCollectorSupplyValue

        /// <summary>
        /// The last refresh time moves forward only when a refresh is due, so the next check
        /// measures the cycle from this time.
        /// </summary>
        public bool IsToRefresh(DateTime actTime, bool FirstRefresh = false)
        {
            if (!CommonDataAcquisitionFunctions.IsToRefresh(actTime, _LastRefresh, (int)GetObjectRefreshCycle(), FirstRefresh))
                return false;
            _LastRefresh = actTime;
            return true;
        }

        public void RebuildValueInterpretation() { }
        public void SetInvokeObject(Control InvokeForm) { _InvokeObject = InvokeForm; }
        public long GetObjectRefreshCycle() { return _GlobalConfig.SankeyDatabaseRefreshCycle; }
        public long GetObjectRefreshTimeshift() { return _GlobalConfig.SankeyDatabaseRefreshTimeshift; }
        public string GetDatapointName() { return Datapoint.DatapointName; }
        public long GetDatapointID() { return Datapoint.DatapointID; }
        public long GetCycleTime() { return Datapoint.CycleTime; }
        public void SetToWebVersionMode() { }
        /// <summary>
        /// A config is set in both the constructor and the deserialization path, so this is true
        /// unless null was passed to SetGlobalConfiguration.
        /// </summary>
        public bool IsGlobalConfigured() { return _GlobalConfig != null; }
        public void SetGlobalConfiguration(GlobalObjectConfig config, bool IsInsertObjectToCollection = false) { _GlobalConfig = config; }
        public bool ShouldRefreshAfterConfiguration() { return true; }

        #endregion

        #region ISupplyValue

        public void RegisterAdditionalSupplyValue(ISupplyValue intf) { _Receivers.Add(intf); }
        public void UnRegisterAdditionalSupplyValue(ISupplyValue intf) { _Receivers.Remove(intf); }
        /// <summary>
        /// The decimal is converted to double and wrapped in a new record.
        /// </summary>
        public void SupplyValueFromNode(decimal value, object FromNode) { SupplyValue(new DatabaseDataRecord { dValue = (double)value }); }
        public void SupplyValueFromNode(DatabaseDataRecord value, object FromNode) { SupplyValue(value); }
        public void SupplyNull() { SupplyValue(null); }
        public void SupplyValueChangedwithObject(object obj) { }
        /// <summary>
        /// The value is stored without being forwarded to the receivers.
        /// </summary>
        public void SupplyValueDirect(DatabaseDataRecord value) { LastValue = value; }
        public void SupplyNullDirect() { SupplyValueDirect(null); }

        /// <summary>
        /// Keeps the value (null for none) and forwards it to the receivers, on the thread of the
        /// invoke object where one is set.
        /// </summary>
        public void SupplyValue(DatabaseDataRecord value)
        {
            // Invoke runs synchronously. The call re-enters SupplyValue on the control's thread,
            // where InvokeRequired is false, so storing and forwarding happen there.
            if (_InvokeObject != null && _InvokeObject.InvokeRequired)
            {
                _InvokeObject.Invoke((Action<DatabaseDataRecord>)SupplyValue, value);
                return;
            }
            SupplyValueDirect(value);
            foreach (ISupplyValue receiver in _Receivers)
                receiver.SupplyValueFromNode(value, this);
        }

        /// <summary>
        /// A missing value reads as 0; IsLastValueNull tells it apart from a real zero.
        /// </summary>
        public decimal GetLastValue() { return LastValue == null ? 0 : (decimal)LastValue.dValue; }
        public bool IsLastValueNull() { return LastValue == null; }
        public string GetName() { return Datapoint.DatapointName; }
        public long GetFlowType() { return _Flow == null ? -1 : _Flow.ID; }
        public bool IsFlowValid() { return _Flow != null; }
        public string GetFlowName() { return _Flow?.Name; }
        public string GetFlowUnit() { return _Flow?.Unit; }
        public Color GetFlowColor() { return _Flow == null ? Color.Empty : _Flow.Color; }
        public bool IsConnectionType() { return false; }
        public bool IsProcess() { return false; }
        /// <summary>
        /// This returns the same flow id as GetFlowType, -1 included, as a decimal.
        /// </summary>
        public decimal GetSCONN_ID() { return GetFlowType(); }
        public Guid GetGUID() { return _Guid; }

        /// <summary>The flow-type row of the symbol's flow, if any.</summary>
        public DataTable GetConnectedFlowTypes()
        {
            DashboardData.TB_SANKEY_CONNECTION_TYPESDataTable flows = (DashboardData.TB_SANKEY_CONNECTION_TYPESDataTable)GetAllFlows();
            // Clone copies only the schema, so the result is empty unless the flow's row is found
            // and imported.
            DataTable connected = flows.Clone();
            DataRow row = _Flow == null ? null : flows.FindBySCONN_ID(_Flow.ID);
            if (row != null)
                connected.ImportRow(row);
            return connected;
        }

        #endregion

        /// <summary>
        /// Reads the cycle time of the chosen datapoint; subclasses read their further settings.
        /// </summary>
        protected virtual void ReadConfigurationForDP(DataBaseHelperX dbhelper, bool readExtentend)
        {
            // Only a positive datapoint id is looked up; otherwise the cycle time stays as it is.
            if (Datapoint.DatapointID > 0)
                Datapoint.CycleTime = (int)DataBaseHelper.GetDatapointInfo(Datapoint.DatapointID);
        }

        #region IConfigurationSupply

        /// <summary>
        /// The datapoints offered are those of the panel node in ActualNodeId.
        /// </summary>
        public DataTable GetAllDatapoints() { return DataBaseHelper.GetAllDatapoints(GetActualNodeId()); }
        public DataTable GetAllDashboardPanel() { return DataBaseHelper.GetAllDashboardPanels(); }
        public Data.TB_EINHEITDataTable GetAllUnits() { return DataBaseHelper.GetUnitTable(); }
        public long GetActualNodeId() { return ActualNodeId; }
        public GlobalObjectConfig GetGlobalConfiguration() { return _GlobalConfig; }
        public DataTable GetAllFlows() { return DataBaseHelper.GetAllFlows(); }

        /// <summary>The flow types in use: the one this symbol shows, if any.</summary>
        public BindingList<GListBoxItems> GetAllUserFlows()
        {
            BindingList<GListBoxItems> list = new BindingList<GListBoxItems>();
            if (_Flow != null)
                list.Add(_Flow);
            return list;
        }

        public GListBoxItems FindUsedFlowType(GListBoxItems item)
        {
            // Entries are matched by ID; the result is null when the symbol's flow has a different
            // id or there is none.
            return GetAllUserFlows().FirstOrDefault(f => f.ID == item.ID);
        }

        public GListBoxItems GetFlow() { return _Flow; }
        public void SetFlow(GListBoxItems item) { _Flow = item; }

        public void SetAlteredFlow(GListBoxItems item)
        {
            // The item is taken only when it has the same ID as the current flow; with no flow or
            // another id, nothing changes.
            if (_Flow != null && _Flow.ID == item.ID)
                _Flow = item;
        }

        /// <summary>Takes the flow's colour and texts anew from the database.</summary>
        public void RePaintFlow()
        {
            // The unit text is carried over because the row holds only the unit id. If the row no
            // longer exists, the flow stays unchanged.
            DashboardData.TB_SANKEY_CONNECTION_TYPESRow row = _Flow == null ? null : ((DashboardData.TB_SANKEY_CONNECTION_TYPESDataTable)GetAllFlows()).FindBySCONN_ID(_Flow.ID);
            if (row != null)
                _Flow = new GListBoxItems(row, _Flow.Unit);
        }

        #endregion
    }
}
