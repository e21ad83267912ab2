using System;
using System.Linq;
using System.Windows.Forms;
using PrireNex.Visualization.Dashboard.Common;

namespace PrireNex.Visualization.DataCollector
{
    public interface IDataCollectorSupplyValue:ISupplyValue
    {
        /// <summary>
        /// Same contract as IDashboardValueSupply.IsToRefresh.
        /// </summary>
        bool IsToRefresh(DateTime actTime, bool FirstRefresh = false);        
        void RebuildValueInterpretation();
        /// <summary>
        /// Set delegate form which invokes the represesnted object
        /// </summary>
        /// <param name="InvokeForm"></param>
        void SetInvokeObject(Control InvokeForm);
        /// <summary>
        /// Provide the refreshtime (to avoid that more than 1 call for a datapoint occurs
        /// </summary>
        /// <returns></returns>
        long GetObjectRefreshCycle();
        /// <summary>
        /// Offset added to the cycle so that nodes sharing a cycle can be read at staggered times.
        /// </summary>
        long GetObjectRefreshTimeshift();
        string GetDatapointName();
        /// <summary>
        /// ID and name identify the datapoint read from the source.
        /// </summary>
        long GetDatapointID();
        /// <summary>
        /// get the refreshcycle from the full view datalogger
        /// </summary>
        /// <returns></returns>
        long GetCycleTime();
      
        void SetToWebVersionMode();

        /// <summary>
        /// Tells which data source the datapoint is read from.
        /// </summary>
        PrireNexBaseDataCollector.DataSourceType GetDatapointSource();

        /// <summary>
        /// Check if global configuration is configured
        /// </summary>
        /// <returns></returns>
        bool IsGlobalConfigured();
        /// <summary>
        /// Set global configuration to "offline" object or object that was not insert in worspace
        /// </summary>
        /// <param name="config"></param>
        /// <param name="IsInsertObjectToCollection"></param>
        void SetGlobalConfiguration(GlobalObjectConfig config, bool IsInsertObjectToCollection = false);

        /// <summary>
        /// True when a configuration change needs an immediate value read.
        /// </summary>
        bool ShouldRefreshAfterConfiguration();
    }

}
