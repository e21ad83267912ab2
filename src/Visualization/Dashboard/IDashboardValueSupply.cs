/*
 * Contract for dashboard objects that take part in timed value refreshes. It decides whether a
 * refresh is due, supplies read-out and connection information, receives journal table data, and
 * links the object to a date-time picker by GUID.
 */
namespace PrireNex.Visualization.Dashboard
{
    #region Using directives

    using System;
    using System.Windows.Forms;
    using PrireNex.AddIns.Sankey;
    using PrireNex.Visualization.Dashboard.Common_Controls;
    using PrireNex.Visualization.Common;
    using PrireNex.Visualization.Dashboard.Common;


    #endregion

    /// <summary>
    /// Interface for implementing a DashboardValuesuppylyClass
    /// 
    /// </summary>
    public interface IDashboardValueSupply
    {
        /// <summary>
        /// FirstRefresh defaults to false, so ordinary callers pass only the current time.
        /// </summary>
        bool IsToRefresh(DateTime actTime, bool FirstRefresh = false);

        long GetObjectRefreshCycle();
        bool SetExternelDataConnectionInfos(ref DataConnectionInfos extInfo);
        PrireNex.Processing.Dashboard.MeasurementValuesSelectData GetReadOutInformationStruct(bool ShouldRefreshFromTo = true);
        bool SetDatabaseDataInformation(Data.TB_MESZJOURNALDataTable dataTable);

        void SetToWebVersionMode();

        void RebuildValueInterpretation();
        void ManipulateNodeData(DataManipulationType DM_type);

        bool IsDateTimePickerClient();
        Guid GetDateTimePickerGUID();
    }
}
