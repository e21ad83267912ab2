// Stands in for the application server: one logged-in session (IPortal) whose accessors query
// in-memory copies of the server tables, read from an XML data file (SampleData.xml beside it).
// Results are fresh client tables; flow types are inserted, updated and deleted in memory only.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using PrireNex;
using PrireNex.DataAccessWorks;
using PrireNex.DataBlock;
using PrireNex.DbBasis.Streaming;
using PrireNex.Objects;
using PrireNex.Processing.Dashboard;
using PrireNex.TreeWorks;
using static PrireNex.Data;

namespace ApplicationServer
{
    /// <summary>
    /// The session and all its accessors in one. The stand-in knows one language, so translation
    /// requests leave the texts as stored, and its user may read every node.
    /// </summary>
    public class ServerSession : IPortal, ICommon, IReport, IDashboard, IAlarming, IDataConnection, ITree
    {
        /// <summary>Datatype (server) id of the dashboard panel nodes.</summary>
        private const int PanelServerId = 150;

        public static string SampleDataFile => Path.Combine(Path.GetDirectoryName(typeof(ServerSession).Assembly.Location), "SampleData.xml");

        private readonly Data data = new Data();
        private readonly DashboardData dashboard = new DashboardData();

        public ServerSession(string dataFile)
        {
            // Server columns that the client tables do not carry.
            data.TB_NODES.Columns.Add("SERV_ID", typeof(int));
            data.TB_NODES.Columns.Add("MESS_ID", typeof(long));
            data.TB_ABFRAGE_ART.Columns.Add("ABAR_PERIOD", typeof(string));
            Flag(data.TB_EINHEIT, "EINH_HIDDEN");
            Flag(data.TB_ABFRAGE_ART, "ABAR_HIDDEN");
            Flag(data.TB_ABFRAGE_ART, "ABAR_PICKER");
            Flag(data.TB_MESSUNG, "MESS_CHARGE");
            data.TB_MESZJOURNAL.Columns.Add("ZEIT_ID", typeof(decimal)).DefaultValue = 1m;
            data.TB_MESZJOURNAL.Columns["STER_FLAG"].DefaultValue = 0m;
            data.TB_MESZJOURNAL.Columns["STKO_FLAG"].DefaultValue = 0m;
            data.TB_MESZJOURNAL.Columns["COMP_LEVEL"].DefaultValue = (decimal)MasterNodeIds.COMP_LEVEL_NORMAL;
            foreach (DataSet set in new DataSet[] { data, dashboard })
            {
                foreach (DataTable table in set.Tables)
                    foreach (DataColumn column in table.Columns)
                        column.ColumnMapping = MappingType.Attribute;
                set.ReadXml(dataFile, XmlReadMode.IgnoreSchema);
                // An attribute left out takes the column's default (Mono's ReadXml leaves it null).
                foreach (DataTable table in set.Tables)
                    foreach (DataColumn column in table.Columns)
                        foreach (DataRow row in table.Rows)
                            if (row.IsNull(column) && column.DefaultValue != DBNull.Value)
                                row[column] = column.DefaultValue;
                set.AcceptChanges();
            }
        }

        private static void Flag(DataTable table, string column)
        {
            table.Columns.Add(column, typeof(bool)).DefaultValue = false;
        }

        private static T Copy<T>(IEnumerable<DataRow> rows) where T : DataTable, new()
        {
            T table = new T();
            foreach (DataRow row in rows)
                table.ImportRow(row);
            table.AcceptChanges();
            return table;
        }

        #region ISessionAccess

        public ICommon Common => this;
        public IReport Report => this;
        public IDashboard Dashboard => this;
        public IAlarming Alarming => this;
        public IDataConnection DataConnection => this;
        public ITree Tree => this;
        public T GetDataAccess<T>() where T : class => this as T;

        #endregion

        #region ICommon

        public TB_EINHEITDataTable SelectUnits(ICollection<decimal> unitIds)
        {
            return Copy<TB_EINHEITDataTable>(data.TB_EINHEIT.Where(u => unitIds == null || unitIds.Contains(u.EINH_ID)).OrderBy(u => u.EINH_ID));
        }

        /// <summary>Units by text; the empty entry has EINH_ID -1.</summary>
        public TB_EINHEITDataTable GetAllValuesForUnit(bool withHidden, bool withEmptyEntry)
        {
            TB_EINHEITDataTable units = Copy<TB_EINHEITDataTable>(data.TB_EINHEIT.Where(u => withHidden || !(bool)u["EINH_HIDDEN"]).OrderBy(u => u.EINH_KTEXT));
            if (withEmptyEntry)
            {
                TB_EINHEITRow empty = (TB_EINHEITRow)units.NewRow();
                empty.EINH_ID = -1;
                empty.EINH_KTEXT = "";
                units.Rows.InsertAt(empty, 0);
            }
            return units;
        }

        public TB_ZYKLUSZEITDataTable GetCycleTimeValues()
        {
            return Copy<TB_ZYKLUSZEITDataTable>(data.TB_ZYKLUSZEIT.OrderBy(c => c.ZYKL_WERT));
        }

        public TB_COMP_LEVELDataTable GetAllValuesForCompLevel()
        {
            return Copy<TB_COMP_LEVELDataTable>(data.TB_COMP_LEVEL.OrderBy(c => c.COMP_LEVEL));
        }

        public TB_STATUS_KORDataTable SelectCorrStatus()
        {
            return Copy<TB_STATUS_KORDataTable>(data.TB_STATUS_KOR.OrderBy(s => s.STKO_FLAG));
        }

        public TB_MESSUNGDataTable SelectChargeValuesForMatrix()
        {
            return Copy<TB_MESSUNGDataTable>(data.TB_MESSUNG.Where(m => (bool)m["MESS_CHARGE"]).OrderBy(m => m.MESS_KTEXT));
        }

        public Measurement SelectMeasurementForDashboard(long messId)
        {
            TB_MESSUNGRow row = data.TB_MESSUNG.FindByMESS_ID(messId);
            if (row == null)
                return null;
            Measurement m = new Measurement();
            m.MeasurementRow.Row = SelectMessung(messId)[0];
            m.MeasurementCycle.Row = Copy<TB_ZYKLUSZEITDataTable>(data.TB_ZYKLUSZEIT.Where(c => c.ZYKL_ID == row.ZYKL_ID)).FirstOrDefault();
            m.PlausiRow.Row = Copy<TB_MESSUNG_PLAUSIDataTable>(data.TB_MESSUNG_PLAUSI.Where(p => p.MESS_ID == messId)).FirstOrDefault();
            m.MeasurementUnits = SelectUnits(new[] { row.EINH_ID });
            m.PlausiDiffTable = Copy<TB_MESS_PLAUSI_DIFFDataTable>(data.TB_MESS_PLAUSI_DIFF.Where(d => d.MESS_ID == messId));
            m.PlausiLimitTable = SelectPlausiLimits(messId);
            return m;
        }

        #endregion

        #region IReport

        public TB_ABFRAGE_ARTDataTable SelectAllQueryTypes(bool withHidden = false, ReplaceClientLanguageTranslations translations = ReplaceClientLanguageTranslations.None)
        {
            return QueryTypes(q => withHidden || !(bool)q["ABAR_HIDDEN"]);
        }

        public TB_XTEXT_ARTDataTable SelectReportTextTypes()
        {
            return Copy<TB_XTEXT_ARTDataTable>(data.TB_XTEXT_ART);
        }

        public IQueryType SelectQueryType2(long queryTypeId)
        {
            DataRow row = data.TB_ABFRAGE_ART.Rows.Find((decimal)queryTypeId) ?? throw new ArgumentException("Unknown query type " + queryTypeId);
            return new QueryType((string)row["ABAR_PERIOD"]);
        }

        private TB_ABFRAGE_ARTDataTable QueryTypes(Func<TB_ABFRAGE_ARTRow, bool> filter)
        {
            return Copy<TB_ABFRAGE_ARTDataTable>(data.TB_ABFRAGE_ART.Where(filter).OrderBy(q => q["ABAR_ID"]));
        }

        #endregion

        #region IDashboard

        public TB_NODESDataTable SelectAllVisualizationsNodes()
        {
            return Copy<TB_NODESDataTable>(data.TB_NODES.Where(n => (int)n["SERV_ID"] == PanelServerId).OrderBy(n => n["NODE_KTEXT"]));
        }

        /// <summary>The datapoints the given (datapoint) nodes stand for.</summary>
        public TB_MESSUNGDataTable SelectAllDatapoints(TB_NODESDataTable nodes)
        {
            List<long> ids = nodes.Select(n => data.TB_NODES.Rows.Find(n["NODE_ID"])).Where(n => n != null && !n.IsNull("MESS_ID")).Select(n => (long)n["MESS_ID"]).ToList();
            return Copy<TB_MESSUNGDataTable>(data.TB_MESSUNG.Where(m => ids.Contains(m.MESS_ID)).OrderBy(m => m.MESS_KTEXT));
        }

        public TB_MESSUNGDataTable SelectMessung(long messId)
        {
            return Copy<TB_MESSUNGDataTable>(data.TB_MESSUNG.Where(m => m.MESS_ID == messId));
        }

        public TB_MESS_PLAUSI_LIMITDataTable SelectPlausiLimits(long messId)
        {
            return Copy<TB_MESS_PLAUSI_LIMITDataTable>(data.TB_MESS_PLAUSI_LIMIT.Where(l => (long)l["MESS_ID"] == messId));
        }

        /// <summary>Cycle time id of the datapoint; 0 for an unknown one.</summary>
        public decimal GetDatapointInfo(long messId)
        {
            return data.TB_MESSUNG.FindByMESS_ID(messId)?.ZYKL_ID ?? 0;
        }

        /// <summary>Cycle length in seconds; 0 for an unknown cycle.</summary>
        public decimal GetCycleInfo(long cycleId)
        {
            return data.TB_ZYKLUSZEIT.FindByZYKL_ID(cycleId)?.ZYKL_WERT ?? 0;
        }

        public TB_MESZJOURNALDataTable ExecuteMeszjournalSelect(MeasurementValuesSelectData request)
        {
            return SelectAllValues(request);
        }

        /// <summary>The newest value at or before the given time.</summary>
        public VW_MESZJOURNAL_VERSIONEDDataTable SelectMeszjournalVersioned(long messId, DateTime at)
        {
            return Copy<VW_MESZJOURNAL_VERSIONEDDataTable>(Versioned(messId, DateTime.MinValue, at, null).Rows.Cast<DataRow>().Reverse().Take(1));
        }

        public VW_MESZJOURNAL_VERSIONEDDataTable SelectMeszjournalVersionedRange(long messId, DateTime from, DateTime to)
        {
            return Versioned(messId, from, to, null);
        }

        public VW_MESZJOURNAL_VERSIONEDDataTable SelectMeszjournalVersionedRangeWithTimezone(long messId, DateTime from, DateTime to, TimeZoneInfo timezone)
        {
            return Versioned(messId, from, to, timezone);
        }

        public RemoteOleDbDataReaderV1 SelectMeszjournalStreamedVersionedRange(long messId, DateTime from, DateTime to, TimeZoneInfo timezone)
        {
            return new RemoteOleDbDataReaderV1(Versioned(messId, from, to, timezone).CreateDataReader(), new VW_MESZJOURNAL_VERSIONEDDataTable());
        }

        public TB_ABFRAGE_ARTDataTable SelectDateTimePickerQueryTypes()
        {
            return QueryTypes(q => (bool)q["ABAR_PICKER"]);
        }

        public DataTable SelectAllFlows()
        {
            return Copy<DashboardData.TB_SANKEY_CONNECTION_TYPESDataTable>(dashboard.TB_SANKEY_CONNECTION_TYPES.OrderBy(f => f.SCONN_ID));
        }

        public DataTable SelectAllUnits()
        {
            return SelectUnits(null);
        }

        public void InsertNewFlow(string name, string description, string colorName, decimal unitId)
        {
            DashboardData.TB_SANKEY_CONNECTION_TYPESDataTable flows = dashboard.TB_SANKEY_CONNECTION_TYPES;
            flows.Rows.Add(flows.Select(f => f.SCONN_ID).DefaultIfEmpty().Max() + 1, name, description, colorName, unitId);
        }

        public void UpdateFlow(decimal sconnId, string name, string description, string colorName, decimal unitId)
        {
            DashboardData.TB_SANKEY_CONNECTION_TYPESRow row = dashboard.TB_SANKEY_CONNECTION_TYPES.FindBySCONN_ID(sconnId);
            if (row != null)
                row.ItemArray = new object[] { sconnId, name, description, colorName, unitId };
        }

        public void DeleteFlow(decimal sconnId)
        {
            DashboardData.TB_SANKEY_CONNECTION_TYPESRow row = dashboard.TB_SANKEY_CONNECTION_TYPES.FindBySCONN_ID(sconnId);
            if (row != null)
                dashboard.TB_SANKEY_CONNECTION_TYPES.Rows.Remove(row);
        }

        #endregion

        #region IAlarming, IDataConnection

        public TB_MESS_PLAUSI_DIFF_DEFDataTable GetPlausibilityDiffDefinitions(ReplaceClientLanguageTranslations translations)
        {
            return Copy<TB_MESS_PLAUSI_DIFF_DEFDataTable>(data.TB_MESS_PLAUSI_DIFF_DEF);
        }

        public TB_MESZJOURNALDataTable SelectAllValues(MeasurementValuesSelectData request)
        {
            return Journal<TB_MESZJOURNALDataTable>(request.MessIDs.ToList(), request.FromStart, request.FromEnd,
                request.HasToCorrectTimestamps ? request.TimezoneOfCall : null,
                r => (request.CompLevelID <= 0 || (decimal)r["COMP_LEVEL"] == request.CompLevelID)
                    && (!request.CycleTimeEnabled || (decimal)r["MSJO_INTERVALL"] == request.CycleTimeID)
                    && (!request.CorrStateEnabled || r.STKO_FLAG == request.CorrStateID));
        }

        /// <summary>Versions of the normal (uncompressed) values.</summary>
        private VW_MESZJOURNAL_VERSIONEDDataTable Versioned(long messId, DateTime from, DateTime to, TimeZoneInfo timezone)
        {
            return Journal<VW_MESZJOURNAL_VERSIONEDDataTable>(new List<long> { messId }, from, to, timezone,
                r => (decimal)r["COMP_LEVEL"] == MasterNodeIds.COMP_LEVEL_NORMAL);
        }

        /// <summary>
        /// Current version (highest ZEIT_ID) of each journal value of the datapoints after from up to
        /// and including to (exactly at to when from equals to), by datapoint and time. The journal
        /// is kept in UTC; with a time zone, from, to and the result's timestamps are in that zone.
        /// </summary>
        private T Journal<T>(List<long> messIds, DateTime from, DateTime to, TimeZoneInfo timezone, Func<TB_MESZJOURNALRow, bool> filter)
            where T : DataTable, new()
        {
            if (timezone != null)
            {
                from = TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(from, DateTimeKind.Unspecified), timezone);
                to = TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(to, DateTimeKind.Unspecified), timezone);
            }
            T table = Copy<T>(data.TB_MESZJOURNAL
                .Where(r => messIds.Contains(r.MESS_ID) && (r.MSJO_DATUM > from || r.MSJO_DATUM == to) && r.MSJO_DATUM <= to && filter(r))
                .GroupBy(r => new { r.MESS_ID, r.MSJO_DATUM, Comp = r["COMP_LEVEL"] })
                .Select(g => g.OrderByDescending(r => r["ZEIT_ID"]).First())
                .OrderBy(r => r.MESS_ID).ThenBy(r => r.MSJO_DATUM));
            if (timezone != null)
            {
                foreach (DataRow row in table.Rows)
                    row["MSJO_DATUM"] = TimeZoneInfo.ConvertTimeFromUtc(DateTime.SpecifyKind((DateTime)row["MSJO_DATUM"], DateTimeKind.Utc), timezone);
                table.AcceptChanges();
            }
            return table;
        }

        #endregion

        #region ITree

        /// <summary>
        /// Children of the node (all nodes below it for AllChildNodes) whose datatype (server) id
        /// is in the filter, every one for an empty filter; by text.
        /// </summary>
        public TB_NODESDataTable SelectChildNodes(Direction direction, long nodeId, ICollection<int> serverIdsFilter)
        {
            List<DataRow> found = new List<DataRow>();
            Queue<long> parents = new Queue<long>(new[] { nodeId });
            while (parents.Count > 0)
            {
                long parent = parents.Dequeue();
                foreach (TB_NODESRow child in data.TB_NODES.Where(n => (long)n["NODE_PARENT_ID"] == parent))
                {
                    if (serverIdsFilter == null || serverIdsFilter.Count == 0 || serverIdsFilter.Contains((int)child["SERV_ID"]))
                        found.Add(child);
                    if (direction == Direction.AllChildNodes)
                        parents.Enqueue((long)child["NODE_ID"]);
                }
            }
            return Copy<TB_NODESDataTable>(found.OrderBy(n => n["NODE_KTEXT"]));
        }

        public TB_NODESDataTable SelectPermittedNode(long nodeId)
        {
            return Copy<TB_NODESDataTable>(data.TB_NODES.Where(n => (long)n["NODE_ID"] == nodeId));
        }

        #endregion
    }
}
