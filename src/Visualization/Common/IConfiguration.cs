/*
 * Contract for objects that read their configuration through a database helper for a given open
 * state.
 */
using PrireNex.AddIns.Sankey;
using PrireNex.Visualization.Dashboard;

namespace PrireNex.Visualization.Common
{
    public interface IConfiguration
    {
        void ReadConfiguration(DataBaseHelperX dbHelper, ControlOpenState openstate);
    }
}
