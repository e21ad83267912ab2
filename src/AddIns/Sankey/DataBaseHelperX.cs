/*
 * Wraps a session access object and sends Sankey data requests to its dashboard, tree, common and
 * alarming services. The constructor loads the unit and cycle time tables once and creates an
 * empty cache of measurement configurations. GetCycleInfo, GetUnitInfo and SelectAllCycleTimes
 * read those cached tables. The measurement-config getters share one private lookup that fills the
 * cache on demand. Most other methods pass their arguments straight to the session and return its
 * result, while the streamed journal select copies rows from a reader into a new table.
 */
using System;
using System.Collections.Generic;
using PrireNex.TreeWorks;
using System.Data;
using System.Collections;
using PrireNex.DataAccessWorks;
using PrireNex.DbBasis.Streaming;

namespace PrireNex.AddIns.Sankey
{
    public class DataBaseHelperX
    {
        /// <summary>
        /// Session used by the query and flow methods; it is stored as given, even when null.
        /// </summary>
        ISessionAccess _TMPSessionAccess;
        public Data.TB_EINHEITDataTable unitTable;
        public Data.TB_ZYKLUSZEITDataTable cycleTable;
        /// <summary>
        /// Cache of measurement configurations keyed by the boxed decimal datapoint ID, filled only
        /// by GetMeasurementConfigObject.
        /// </summary>
        public Hashtable measurementList;

        public DataBaseHelperX(ISessionAccess _session)
        {
            _TMPSessionAccess = _session;
            // With a null session all three cached fields stay null, so methods that read them
            // need an instance built with a session.
            if (_TMPSessionAccess != null)
            {
                unitTable = _TMPSessionAccess.Common.SelectUnits(null);
                cycleTable = _TMPSessionAccess.Common.GetCycleTimeValues();
                measurementList = new Hashtable();
            }
        }
        public ISessionAccess GetSessionAccess()
        {
            return _TMPSessionAccess;
        }   
        public Data.TB_MESZJOURNALDataTable SelectMeszjournalStreamed(PrireNex.Processing.Dashboard.MeasurementValuesSelectData data)
        {
            return _TMPSessionAccess.DataConnection.SelectAllValues(data);
        }
        public Data.TB_MESZJOURNALDataTable SelectAllConnectedDatapoints(PrireNex.Processing.Dashboard.MeasurementValuesSelectData data)
        {
            return _TMPSessionAccess.Dashboard.ExecuteMeszjournalSelect(data);
        }
        public DataTable GetAllDatapoints(long NodeID)
        {
            // Uses the static DataBaseHelper rather than this instance's session, walking all
            // child nodes of NodeID with a one-element server-ID filter.
            return DataBaseHelper.SelectAllConnectedDatapoints(
                Direction.AllChildNodes, 
                NodeID, 
                new List<int> { 
                    109 
                }
            );
        }
        /// <summary>
        /// Returns the table loaded in the constructor without reloading it, so its rows reflect
        /// the state at construction time.
        /// </summary>
        public Data.TB_ZYKLUSZEITDataTable SelectAllCycleTimes()
        {
            return cycleTable;
        }
        public Data.TB_MESS_PLAUSI_DIFF_DEFDataTable SelectPlausibilityDiffDefinitions()
        {
            return _TMPSessionAccess.Alarming.GetPlausibilityDiffDefinitions(ReplaceClientLanguageTranslations.False);
        }
        public Data.TB_MESSUNGDataTable SelectAllConnectedDatapoints(Direction direction, 
            long nodeId, System.Collections.Generic.ICollection<int> serverIdsFilter)
        {
            // Two steps: first the child nodes under nodeId in the given direction, filtered by
            // server ID, are fetched, then the dashboard service resolves those nodes to their
            // datapoints.
            Data.TB_NODESDataTable nodesTable =
                _TMPSessionAccess.GetDataAccess<ITree>().SelectChildNodes(
                  direction, nodeId, serverIdsFilter);
            return _TMPSessionAccess.Dashboard.SelectAllDatapoints(nodesTable);
        }
        public Data.TB_NODESDataTable GetAllDashboardPanel(Direction direction, long nodeId, System.Collections.Generic.ICollection<int> serverIdsFilter)
        {
            return _TMPSessionAccess.GetDataAccess<ITree>().SelectChildNodes(
                  direction, nodeId, serverIdsFilter);
        }
        public Data.TB_NODESDataTable GetAllDashboardPanels()
        {
            return _TMPSessionAccess.GetDataAccess<IDashboard>().SelectAllVisualizationsNodes();
        }
        public bool IsNodeAllowd(long nodeID)
        {
            // The node counts as allowed when the permitted-node query returns at least one row,
            // and as not allowed when it returns none.
            if (this._TMPSessionAccess.Tree.SelectPermittedNode(nodeID).Count > 0) { return true; }
            return false;
        }
        public decimal GetDatapointInfo(long dpID, object _tmpISankeyDataAccess = null)
        {
            return _TMPSessionAccess.Dashboard.GetDatapointInfo(dpID);
        }
        public decimal GetCycleInfo(long cycleID, object _tmpISankeyDataAccess = null)
        {
            // The session is asked when there is no cached table or the table lacks the cycle.
            Data.TB_ZYKLUSZEITRow cycleRow = cycleTable?.FindByZYKL_ID(cycleID);
            // The null-conditional lookup above yields null both when cycleTable is null and when
            // the ID is absent, so both cases take the session path.
            if (cycleRow != null)
                return cycleRow.ZYKL_WERT;
            else
                return _TMPSessionAccess.Dashboard.GetCycleInfo(cycleID);
        }
        public string GetUnitInfo(long unitID)
        {
            // The unit is looked up in the cached unit table.
            Data.TB_EINHEITRow unitRow = unitTable.FindByEINH_ID(unitID);
            // A unit ID that is not in the cached table yields an empty string rather than null.
            if (unitRow != null) return unitRow.EINH_KTEXT;
            return "";
        }

        private PrireNex.DataBlock.Measurement GetMeasurementConfigObject(decimal dpID)
        {
            // The Hashtable indexer returns null for an absent key, which sends the lookup on to
            // the session.
            PrireNex.DataBlock.Measurement _measurementObj = (PrireNex.DataBlock.Measurement)this.measurementList[dpID];

            if (_measurementObj == null)
            {
                _measurementObj = _TMPSessionAccess.Common.SelectMeasurementForDashboard((long)dpID);
                // Null results are not cached, so an unknown ID queries the session again on every
                // call.
                if (_measurementObj == null)
                {
                    return null;
                }
                // Only configurations that were found are stored, under the same decimal key that
                // the lookup above uses.
                measurementList.Add(dpID, _measurementObj);
            }
            return _measurementObj;
        }
        public decimal GetMeasurementCycleInSeconds(decimal dpID)
        {
            var cfg = GetMeasurementConfigObject(dpID);
            // Example: an ID with no configuration, or a configuration whose cycle row is null,
            // gives 900; otherwise the cycle row's ZYKL_WERT is returned.
            if (cfg == null || cfg.MeasurementCycle.Row == null)
                return 900;
            else
                return cfg.MeasurementCycle.Row.ZYKL_WERT;
        }
        public Data.TB_MESSUNGRow GetTBMessungObject(decimal dpID, object _tmpISankeyDataAccess = null)
        {
            var cfg = GetMeasurementConfigObject(dpID);
            if (cfg == null || cfg.MeasurementCycle == null)
                return null;
            else
                return cfg.MeasurementRow.Row;
        }

        public PrireNex.DataBlock.Measurement GetAllConfigFromMeasurement(decimal dpID)
        {
            return GetMeasurementConfigObject(dpID);
        }


        public Data.TB_MESSUNGDataTable GetTBMessungObjectInTable(decimal dpID, object _tmpISankeyDataAccess = null)
        {
            return _TMPSessionAccess.Dashboard.SelectMessung((long)dpID);
        }        

        public Data.TB_MESS_PLAUSI_LIMITDataTable GetTBMessungPlausiLimits(decimal dpID)
        {
            return _TMPSessionAccess.Dashboard.SelectPlausiLimits((long)dpID);
        }
        public Data.TB_MESSUNG_PLAUSIRow GetTBMessungPlausiObject(decimal dpID, object _tmpISankeyDataAccess = null)
        {
            var cfg = GetMeasurementConfigObject(dpID);
            // Gives null when no configuration is found; otherwise it returns the row behind the
            // configuration's PlausiRow.
            if (cfg == null)
                return null;
            else
                return cfg.PlausiRow.Row;
        }
        public Data.VW_MESZJOURNAL_VERSIONEDDataTable SelectMeszjournalVersioned(long MessID, DateTime dtFrom, object _tmpISankeyDataAccess = null)
        {
            return _TMPSessionAccess.Dashboard.SelectMeszjournalVersioned(MessID, dtFrom);
        }
        public Data.VW_MESZJOURNAL_VERSIONEDDataTable SelectMeszjournalVersionedRange(long MessID, DateTime dtFrom, DateTime dtTo, object _tmpISankeyDataAccess = null)
        {
            return _TMPSessionAccess.Dashboard.SelectMeszjournalVersionedRange(MessID, dtFrom, dtTo);
        }
        public Data.VW_MESZJOURNAL_VERSIONEDDataTable SelectMeszjournalVersionedRangeWithTimezone(long MessID, DateTime dtFrom, DateTime dtTo, TimeZoneInfo srcInfo)
        {
            return _TMPSessionAccess.Dashboard.SelectMeszjournalVersionedRangeWithTimezone(MessID, dtFrom, dtTo, srcInfo);
        }
        public Data.VW_MESZJOURNAL_VERSIONEDDataTable SelectMeszjournalStreamedVersionedRange(long MessID, DateTime dtFrom, DateTime dtTo, TimeZoneInfo srcInfo)
        {
            // Rows are collected into a new table so the result stays usable after the reader is
            // disposed at the end of the using block.
            Data.VW_MESZJOURNAL_VERSIONEDDataTable rtnTbl = new Data.VW_MESZJOURNAL_VERSIONEDDataTable();

            using (RemoteOleDbDataReaderV1 reader = _TMPSessionAccess.Dashboard.SelectMeszjournalStreamedVersionedRange(MessID, dtFrom, dtTo, srcInfo))
            {
                // The reader is enumerated with the arguments 5000 and null, and each row it
                // yields is copied in with ImportRow, which keeps the row's values and state.
                foreach (Data.VW_MESZJOURNAL_VERSIONEDRow row in reader.CreateReaderSideEnumerable(5000, null))
                { rtnTbl.ImportRow(row); }
            }

            return rtnTbl;
        }      
        public void InsertNewFlow(string Name, string Description, string ColorName, decimal UnitID)
        {
            // Flow inserts, updates and deletes are passed straight to the dashboard service with
            // no checks in this class.
            _TMPSessionAccess.Dashboard.InsertNewFlow(Name, Description, ColorName, UnitID);
        }
        public void UpdateFlow(decimal SCONN_ID, string Name, string Description, string ColorName, decimal UnitID)
        {
            _TMPSessionAccess.Dashboard.UpdateFlow(SCONN_ID, Name, Description, ColorName, UnitID);
        }
        public void DeleteFlow(decimal SCONN_ID)
        {
            _TMPSessionAccess.Dashboard.DeleteFlow(SCONN_ID);
        }
        public DataTable GetAllFlows()
        {
            return _TMPSessionAccess.Dashboard.SelectAllFlows();
        }
        public DataTable GetAllUnits()
        {
            return _TMPSessionAccess.Dashboard.SelectAllUnits();
        }
    }
}
