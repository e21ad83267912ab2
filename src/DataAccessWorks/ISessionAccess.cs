using System;
using System.Collections.Generic;
using System.Data;
using PrireNex.DbBasis.Streaming;
using PrireNex.Processing.Dashboard;
using PrireNex.TreeWorks;
using static PrireNex.Data;

namespace PrireNex.DataAccessWorks
{
    /// <summary>
    /// Whether texts of the result are replaced by those of the client's language.
    /// </summary>
    public enum ReplaceClientLanguageTranslations
    {
        None,
        Yes,
        False,
        /// <summary>Replaced only where the client shows the texts read-only.</summary>
        FromClientWhereOnlyReadonlyView
    }

    /// <summary>
    /// A logged-in server session. Each accessor groups the calls of one area; GetDataAccess
    /// returns the accessor of the asked interface type.
    /// </summary>
    public interface ISessionAccess
    {
        ICommon Common { get; }
        IReport Report { get; }
        IDashboard Dashboard { get; }
        IAlarming Alarming { get; }
        IDataConnection DataConnection { get; }
        ITree Tree { get; }
        T GetDataAccess<T>() where T : class;
    }

    /// <summary>The session as seen by the dashboard add-ins.</summary>
    public interface IPortal : ISessionAccess
    {
    }

    public interface ICommon
    {
        /// <summary>Units with the given ids, all units for null.</summary>
        TB_EINHEITDataTable SelectUnits(ICollection<decimal> unitIds);
        TB_EINHEITDataTable GetAllValuesForUnit(bool withHidden, bool withEmptyEntry);
        TB_ZYKLUSZEITDataTable GetCycleTimeValues();
        TB_COMP_LEVELDataTable GetAllValuesForCompLevel();
        TB_STATUS_KORDataTable SelectCorrStatus();
        TB_MESSUNGDataTable SelectChargeValuesForMatrix();
        /// <summary>Measuring point with unit, cycle and plausibility settings; null if unknown.</summary>
        DataBlock.Measurement SelectMeasurementForDashboard(long messId);
    }

    public interface IReport
    {
        TB_ABFRAGE_ARTDataTable SelectAllQueryTypes(bool withHidden = false, ReplaceClientLanguageTranslations translations = ReplaceClientLanguageTranslations.None);
        TB_XTEXT_ARTDataTable SelectReportTextTypes();
        IQueryType SelectQueryType2(long queryTypeId);
    }

    /// <summary>
    /// Time range rule of a query type (e.g. "current month").
    /// </summary>
    public interface IQueryType
    {
        /// <summary>Range containing the given time; repeated tells a recalculation from the first one.</summary>
        void Calculate(DateTime contained, out DateTime from, out DateTime to, bool repeated);
        /// <summary>Range lying offset ranges before (negative) or after the range containing start.</summary>
        void CalculateDirection(DateTime start, int offset, out DateTime from, out DateTime to);
    }

    public interface IDashboard
    {
        TB_NODESDataTable SelectAllVisualizationsNodes();
        TB_MESSUNGDataTable SelectAllDatapoints(TB_NODESDataTable nodes);
        TB_MESSUNGDataTable SelectMessung(long messId);
        TB_MESS_PLAUSI_LIMITDataTable SelectPlausiLimits(long messId);
        /// <summary>Cycle time id of a datapoint.</summary>
        decimal GetDatapointInfo(long messId);
        /// <summary>Cycle length in seconds of a cycle time id.</summary>
        decimal GetCycleInfo(long cycleId);
        TB_MESZJOURNALDataTable ExecuteMeszjournalSelect(MeasurementValuesSelectData data);
        /// <summary>Newest value of the datapoint at or before the given time, in its current version.</summary>
        VW_MESZJOURNAL_VERSIONEDDataTable SelectMeszjournalVersioned(long messId, DateTime at);
        VW_MESZJOURNAL_VERSIONEDDataTable SelectMeszjournalVersionedRange(long messId, DateTime from, DateTime to);
        VW_MESZJOURNAL_VERSIONEDDataTable SelectMeszjournalVersionedRangeWithTimezone(long messId, DateTime from, DateTime to, TimeZoneInfo timezone);
        RemoteOleDbDataReaderV1 SelectMeszjournalStreamedVersionedRange(long messId, DateTime from, DateTime to, TimeZoneInfo timezone);
        TB_ABFRAGE_ARTDataTable SelectDateTimePickerQueryTypes();
        /// <summary>Flow types, as DashboardData.TB_SANKEY_CONNECTION_TYPESDataTable.</summary>
        DataTable SelectAllFlows();
        DataTable SelectAllUnits();
        void InsertNewFlow(string name, string description, string colorName, decimal unitId);
        void UpdateFlow(decimal sconnId, string name, string description, string colorName, decimal unitId);
        void DeleteFlow(decimal sconnId);
    }

    public interface IAlarming
    {
        TB_MESS_PLAUSI_DIFF_DEFDataTable GetPlausibilityDiffDefinitions(ReplaceClientLanguageTranslations translations);
    }

    public interface IDataConnection
    {
        /// <summary>Journal values of the asked datapoints, range and filters.</summary>
        TB_MESZJOURNALDataTable SelectAllValues(MeasurementValuesSelectData data);
    }

    public interface ITree
    {
        TB_NODESDataTable SelectChildNodes(Direction direction, long nodeId, ICollection<int> serverIdsFilter);
        /// <summary>The node if the session user may read it, otherwise an empty table.</summary>
        TB_NODESDataTable SelectPermittedNode(long nodeId);
    }
}
