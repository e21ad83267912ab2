using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Collections;
using static PrireNex.Data;
using System.Data.Common;
using System.Linq;



namespace PrireNex.AddIns.Sankey
{
    /// <summary>
    /// Collection of Common Funktions for accessing the Database
    /// </summary>
    public static class DataBaseHelper
    {
        #region Variables
        /// <summary>
        /// Process-wide caches shared by every caller. They are filled on first use and stay until
        /// cleared, so changes made on the server after loading do not show.
        /// </summary>
        private static TB_EINHEITDataTable unitTable;
        private static TB_ZYKLUSZEITDataTable cycleTable;

		private static DataAccessWorks.ISessionAccess _TMPSessionAccess;
        private static PrireNex.Gui.Basis.ICore _Core;


        /// <summary>
        /// Clears the unit and cycle caches and the session.
        /// </summary>
        public static void Release()
        {
            unitTable = null;
            cycleTable = null;
            _TMPSessionAccess = null;
            _Core = null;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes all Values
        /// </summary>
        /// <param name="_core"></param>
        public static void SetCore(PrireNex.Gui.Basis.ICore _core)
        {
            // The first core wins; later calls cannot replace the session or the core. The other
            // SetCore overload always replaces the session.
            if(_TMPSessionAccess == null )
                _TMPSessionAccess = _core.DataAccess;

            if (_Core == null)
            {
                _Core = _core;
            }
        }
		
		/// <summary>
		/// Every access below casts the session to IPortal. If no session has been set, the cast
		/// gives null and the following call throws.
		/// </summary>
		public static TB_EINHEITDataTable GetUnitTable()
		{						
            if (unitTable == null)
			{
				DataAccessWorks.IPortal portal = (DataAccessWorks.IPortal) _TMPSessionAccess;
				
				unitTable = portal.Common.SelectUnits(null);
			}			
			return unitTable;
		}

        private static TB_ZYKLUSZEITDataTable GetCycleTable()
        {
            if (cycleTable == null)
            {
                DataAccessWorks.IPortal portal = (DataAccessWorks.IPortal)_TMPSessionAccess;

                cycleTable = portal.Common.GetCycleTimeValues();
            }
            return cycleTable;
        }
		
		/// <summary>
        /// Initializes all Values
        /// </summary>
        /// <param name="_session"></param>
		public static void SetCore( DataAccessWorks.ISessionAccess _session )
		{
		    _TMPSessionAccess = _session;
		}
		
		public static PrireNex.Gui.Basis.ICore GetCore()
        {
            return _Core;
        }

		
		public static DataAccessWorks.ISessionAccess GetSessionAccess()
        {
            return _TMPSessionAccess;
        }
        #endregion


        #region Methoden

        /// <summary>
        /// Returns the complete Timestamp with Values for a given DPID and DateTime
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static TB_MESZJOURNALDataTable SelectMeszjournalStreamed(PrireNex.Processing.Dashboard.MeasurementValuesSelectData data)
        {
            DataAccessWorks.IPortal portal = (DataAccessWorks.IPortal)_TMPSessionAccess;

            return portal.DataConnection.SelectAllValues(data);
        }

        /// <summary>
        /// Returns the complete Timestamp with Values for a given DPID and DateTime
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static TB_MESZJOURNALDataTable SelectAllConnectedDatapoints(PrireNex.Processing.Dashboard.MeasurementValuesSelectData data)
        {
            DataAccessWorks.IPortal portal = (DataAccessWorks.IPortal)_TMPSessionAccess;

            return portal.Dashboard.ExecuteMeszjournalSelect(data);
        }

        /// <summary>
        /// Fetches only datapoint connected to this nodeId
        /// </summary>
        /// <param name="NodeID"></param>
        /// <returns></returns>
        public static DataTable GetAllDatapoints(long NodeID)
        {
            // Searches child nodes, keeping only the datatype/server with ID 109.
            return SelectAllConnectedDatapoints(TreeWorks.Direction.Childs, NodeID, new List<int>() { 109});
        }

        /// <summary>
        /// Default Cycle Time for DPs
        /// </summary>
        /// <returns></returns>
        public static TB_ZYKLUSZEITDataTable SelectAllCycleTimes()
        {
            DataAccessWorks.IPortal portal = (DataAccessWorks.IPortal)_TMPSessionAccess;

            return portal.Common.GetCycleTimeValues();
        }

        /// <summary>
        /// Fetches all plausibility difference definitions
        /// </summary>
        /// <returns></returns>
        public static TB_MESS_PLAUSI_DIFF_DEFDataTable SelectPlausibilityDiffDefinitions()
        {
            DataAccessWorks.IPortal portal = (DataAccessWorks.IPortal)_TMPSessionAccess;
            
            return portal.Alarming.GetPlausibilityDiffDefinitions(DataAccessWorks.ReplaceClientLanguageTranslations.Yes);
        }
        
        /// <summary>
        /// Fetches all datapoint information from all datatypes connected the first nodeID
        /// which serverId fits to the <see paramref="serverIdsFilter"/>
        /// </summary>
        /// <param name="direction">direction to start searching for connected datapoints. Either from the base node to all childs, or from all childs to the base node</param>
        /// <param name="nodeId">base node to start with</param>
        /// <param name="serverIdsFilter">list of allowed (datatype/server) ids for the first matching node connected to base node</param>
        public static TB_MESSUNGDataTable SelectAllConnectedDatapoints(PrireNex.TreeWorks.Direction direction, long nodeId, ICollection<int> serverIdsFilter)
        {
            DataAccessWorks.IPortal portal = (DataAccessWorks.IPortal)_TMPSessionAccess;
            var nodes = portal.GetDataAccess<DataAccessWorks.ITree>().SelectChildNodes(direction, nodeId, serverIdsFilter);
            return portal.Dashboard.SelectAllDatapoints(nodes);
        }

        /// <summary>
        /// Alle Dashboard-Panel unterhalb des Startknotens holen
        /// </summary>
        /// <param name="direction"></param>
        /// <param name="nodeId"></param>
        /// <param name="serverIdsFilter"></param>
        /// <returns></returns>
        public static TB_NODESDataTable GetAllDashboardPanel(PrireNex.TreeWorks.Direction direction, long nodeId, ICollection<int> serverIdsFilter)
        {
            DataAccessWorks.IPortal portal = (DataAccessWorks.IPortal)_TMPSessionAccess;
            return portal.GetDataAccess<DataAccessWorks.ITree>().SelectChildNodes(direction, nodeId, serverIdsFilter);
        }

        /// <summary>
        /// Alle verfügbaren Panels holen
        /// </summary>
        /// <returns></returns>
        public static TB_NODESDataTable GetAllDashboardPanels()
        {
            DataAccessWorks.IPortal portal = (DataAccessWorks.IPortal)_TMPSessionAccess;
            return portal.GetDataAccess<DataAccessWorks.IDashboard>().SelectAllVisualizationsNodes();
        }

        /// <summary>
        /// Tests if the current session user has at least read permissions on the specified node id
        /// </summary>
        /// <param name="nodeID"></param>
        /// <returns></returns>
        public static bool IsNodeAllowd(long nodeID)
        {
            DataAccessWorks.IPortal _dataAccess = (DataAccessWorks.IPortal)_TMPSessionAccess;

            if (_dataAccess.Tree.SelectPermittedNode(nodeID).Count > 0)
                return true;

            return false;
        }

        #region PrireNexAccess Commons with caching logic
        /// <summary>
        /// The optional argument is ignored, and the call always goes to the service; nothing here
        /// caches the result.
        /// </summary>
        public static decimal GetDatapointInfo(long dpID, object _tmpISankeyDataAccess = null)
        {
            DataAccessWorks.IPortal _dataAccess = (DataAccessWorks.IPortal)_TMPSessionAccess;

            return _dataAccess.Dashboard.GetDatapointInfo(dpID);
        }
        

        /// <summary>
        /// A cycle ID that is not in the cached table is asked of the service.
        /// </summary>
        public static decimal GetCycleInfo(long cycleID, object _tmpISankeyDataAccess = null)
        {
            TB_ZYKLUSZEITRow cycleRow = GetCycleTable().FindByZYKL_ID(cycleID);
            if (cycleRow == null)
                return ((DataAccessWorks.IPortal)_TMPSessionAccess).Dashboard.GetCycleInfo(cycleID);
            return cycleRow.ZYKL_WERT;
        }
        #endregion PrireNexAccess Commons with caching logic

        #region Datapoint stuff
        /// <summary>
        /// Returns the Datarow for a given DPID
        /// </summary>
        /// <param name="dpID"></param>
        /// <returns></returns>
        public static TB_MESSUNGDataTable GetTBMessungObjectInTable(decimal dpID, object _tmpISankeyDataAccess = null)
        {
            DataAccessWorks.IPortal _dataAccess = (DataAccessWorks.IPortal)_TMPSessionAccess;
            
            return _dataAccess.Dashboard.SelectMessung( (long)dpID);
        }

        /// <summary>
        /// Returns the Datarowcollection for a given DPID
        /// </summary>
        /// <param name="dpID"></param>
        /// <returns></returns>
        public static TB_MESS_PLAUSI_LIMITDataTable GetTBMessungPlausiLimits(decimal dpID)
        {
            DataAccessWorks.IPortal _dataAccess = (DataAccessWorks.IPortal)_TMPSessionAccess;

            return _dataAccess.Dashboard.SelectPlausiLimits( (long)dpID);
        }
        #endregion
        #region Meszjournal

        /// <summary>
        /// Returns all Values with their Mzp-Ids fitting to the given datetime timepart and the current versioning Information.
        /// </summary>
        /// <param name="MessID"></param>
        /// <param name="dtFrom"></param>
        /// <returns></returns>
        public static VW_MESZJOURNAL_VERSIONEDDataTable SelectMeszjournalVersioned(long MessID, DateTime dtFrom, object _tmpISankeyDataAccess = null)
        {
            DataAccessWorks.IPortal _dataAccess = (DataAccessWorks.IPortal)_TMPSessionAccess;

            return _dataAccess.Dashboard.SelectMeszjournalVersioned(MessID, dtFrom);
        }

        /// <summary>
        /// Returns the complete Timestamp and Version Information for the given DPID
        /// </summary>
        /// <param name="MessID"></param>
        /// <param name="dtFrom"></param>
        /// <param name="dtTo"></param>
        /// <returns></returns>
        public static VW_MESZJOURNAL_VERSIONEDDataTable SelectMeszjournalVersionedRange(long MessID, DateTime dtFrom, DateTime dtTo, object _tmpISankeyDataAccess = null)
        {
            DataAccessWorks.IPortal _dataAccess = (DataAccessWorks.IPortal)_TMPSessionAccess;

            return _dataAccess.Dashboard.SelectMeszjournalVersionedRange(MessID, dtFrom, dtTo);
        }

        /// <summary>
        /// Returns the complete Timestamp and Version Information for the given DPID
        /// </summary>
        /// <param name="MessID"></param>
        /// <param name="dtFrom"></param>
        /// <param name="dtTo"></param>
        /// <param name="srcInfo"></param>
        /// <returns></returns>
        public static VW_MESZJOURNAL_VERSIONEDDataTable SelectMeszjournalVersionedRangeWithTimezone(long MessID, DateTime dtFrom, DateTime dtTo, TimeZoneInfo srcInfo)
        {
            DataAccessWorks.IPortal _dataAccess = (DataAccessWorks.IPortal)_TMPSessionAccess;

            return _dataAccess.Dashboard.SelectMeszjournalVersionedRangeWithTimezone(MessID, dtFrom, dtTo, srcInfo);
        }

        /// <summary>
        /// Returns the complete Timestamp and Version Information for the given DPID
        /// </summary>
        /// <param name="MessID"></param>
        /// <param name="dtFrom"></param>
        /// <param name="dtTo"></param>
        /// <param name="srcInfo"></param>
        /// <returns></returns>
        public static VW_MESZJOURNAL_VERSIONEDDataTable SelectMeszjournalStreamedVersionedRange(long MessID, DateTime dtFrom, DateTime dtTo, TimeZoneInfo srcInfo)
        {
            DataAccessWorks.IPortal _dataAccess = (DataAccessWorks.IPortal)_TMPSessionAccess;
            var returnValue = new VW_MESZJOURNAL_VERSIONEDDataTable();
            // Rows are pulled from the reader 5000 at a time and copied into a detached table, so
            // the result stays usable after the reader is closed.
            using (var reader = _dataAccess.Dashboard.SelectMeszjournalStreamedVersionedRange(MessID, dtFrom, dtTo, srcInfo))
            {
                foreach (var row in reader.CreateReaderSideEnumerable(5000).Cast<VW_MESZJOURNAL_VERSIONEDRow>())
                {
                    returnValue.ImportRow(row);
                }
            }
            return returnValue;
        }
        #endregion

        #region Flows
        public static void InsertNewFlow(string Name, string Description, string ColorName, decimal UnitID)
        {
            DataAccessWorks.IPortal _dataAccess = (DataAccessWorks.IPortal)_TMPSessionAccess;
            
            _dataAccess.Dashboard.InsertNewFlow(Name, Description, ColorName, UnitID);
        }

        public static void UpdateFlow(decimal SCONN_ID, string Name, string Description, string ColorName, decimal UnitID)
        {
            DataAccessWorks.IPortal _dataAccess = (DataAccessWorks.IPortal)_TMPSessionAccess;
            
            _dataAccess.Dashboard.UpdateFlow(SCONN_ID, Name, Description, ColorName, UnitID);
        }

        public static void DeleteFlow(decimal SCONN_ID)
        {
            DataAccessWorks.IPortal _dataAccess = (DataAccessWorks.IPortal)_TMPSessionAccess;
            _dataAccess.Dashboard.DeleteFlow(SCONN_ID);
        }

        public static DataTable GetAllFlows()
        {
            DataAccessWorks.IPortal _dataAccess = (DataAccessWorks.IPortal)_TMPSessionAccess;

            return _dataAccess.Dashboard.SelectAllFlows();
        }

        public static DataTable GetAllUnits()
        {
            DataAccessWorks.IPortal _dataAccess = (DataAccessWorks.IPortal)_TMPSessionAccess;

            return _dataAccess.Dashboard.SelectAllUnits();
        }
        #endregion

        #endregion
    }
}
