/*
 * Extends the Sankey configuration contract with lookups of all datapoints, dashboard panels and
 * units, and the used flow type for an item. It also supplies the current node id and the global
 * configuration object.
 */
using System.Data;
using PrireNex.Visualization.Common.Sankey;
using PrireNex.Visualization.Dashboard.Common;
using PrireNex.Visualization.Common.Sankey.Interfaces;

namespace PrireNex.Visualization.Common
{
    public interface IConfigurationSupply : ISankeyConfiguration
    {
        System.Data.DataTable GetAllDatapoints();
        System.Data.DataTable GetAllDashboardPanel();
        Data.TB_EINHEITDataTable GetAllUnits();
        GListBoxItems FindUsedFlowType(GListBoxItems item) ;        

        long GetActualNodeId();
        GlobalObjectConfig GetGlobalConfiguration();
    }
}
