using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using Syncfusion.Windows.Forms.Diagram;
using PrireNex.AddIns.Sankey;
using PrireNex.Visualization.Dashboard.Common;
using PrireNex.Visualization.DataCollector;

namespace PrireNex.Visualization.Common
{
    /// <summary>
    /// Base of the diagram symbols that show the values of one datapoint. It is the configuration
    /// supply of its own settings dialogs: datapoints, units, panels and flow types come from the
    /// session through DataBaseHelper.
    /// </summary>
    [Serializable]
    public class PrireNexValueRangeSymbol : Node, IConfigurationSupply
    {
        private GListBoxItems _Flow;

        [NonSerialized]
        private GlobalObjectConfig _GlobalConfig = new GlobalObjectConfig();

        public NameToID Datapoint { get; private set; }

        /// <summary>Dashboard panel node the symbol lies on; its datapoints are offered for selection.</summary>
        public long ActualNodeId { get; set; }

        public PrireNexValueRangeSymbol()
        {
            Datapoint = new NameToID(this);
            Datapoint.evRefreshValues += Datapoint_evRefreshValues;
        }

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
                Datapoint = dh.NameExists("Datapoint") ? (NameToID)info.GetValue("Datapoint", typeof(NameToID)) : new NameToID(this);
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
            info.AddValue("Datapoint", Datapoint);
            info.AddValue("ActualNodeId", ActualNodeId);
            info.AddValue("Flow", _Flow);
        }

        void Datapoint_evRefreshValues()
        {
            ReadConfigurationForDP(new DataBaseHelperX(DataBaseHelper.GetSessionAccess()), true);
        }

        public virtual PrireNexBaseDataCollector.DataSourceType GetDatapointSource()
        {
            return PrireNexBaseDataCollector.DataSourceType.Database;
        }

        /// <summary>
        /// Reads the cycle time of the chosen datapoint; subclasses read their further settings.
        /// </summary>
        protected virtual void ReadConfigurationForDP(DataBaseHelperX dbhelper, bool readExtentend)
        {
            if (Datapoint.DatapointID > 0)
                Datapoint.CycleTime = (int)DataBaseHelper.GetDatapointInfo(Datapoint.DatapointID);
        }

        #region IConfigurationSupply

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
            return GetAllUserFlows().FirstOrDefault(f => f.ID == item.ID);
        }

        public GListBoxItems GetFlow() { return _Flow; }
        public void SetFlow(GListBoxItems item) { _Flow = item; }

        public void SetAlteredFlow(GListBoxItems item)
        {
            if (_Flow != null && _Flow.ID == item.ID)
                _Flow = item;
        }

        /// <summary>Takes the flow's colour and texts anew from the database.</summary>
        public void RePaintFlow()
        {
            DashboardData.TB_SANKEY_CONNECTION_TYPESRow row = _Flow == null ? null : ((DashboardData.TB_SANKEY_CONNECTION_TYPESDataTable)GetAllFlows()).FindBySCONN_ID(_Flow.ID);
            if (row != null)
                _Flow = new GListBoxItems(row, _Flow.Unit);
        }

        #endregion
    }
}
