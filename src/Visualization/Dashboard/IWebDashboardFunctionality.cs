namespace PrireNex.Visualization.Dashboard
{
    public interface IWebDashboardFunctionality
    {

        /// <summary>
        /// Builds the client payload from the journal rows already read.
        /// </summary>
        object GetWebDashboardinformation(Data.TB_MESZJOURNALDataTable dataTable);
        /// <summary>
        /// Initially provides every selected datapoint with its reading information --> interface for the client!
        /// </summary>
        /// <returns></returns>
        PrireNex.Processing.Dashboard.MeasurementValuesSelectData GetWebReadOutInformationStruct();
        /// <summary>
        /// Receives the select data back from the web client.
        /// </summary>
        void SetWebReadOutInformationStruct(Processing.Dashboard.MeasurementValuesSelectData selData);

        
    }
}
