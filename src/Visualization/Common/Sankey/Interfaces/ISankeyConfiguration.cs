/*
 * Contract for reading flows as a table or a bindable user list, getting and setting the current
 * or altered flow, and repainting it.
 */
using System.Data;
using System.ComponentModel;

namespace PrireNex.Visualization.Common.Sankey.Interfaces
{
    public interface ISankeyConfiguration
    {
        DataTable GetAllFlows();
        BindingList<GListBoxItems> GetAllUserFlows();

        GListBoxItems GetFlow();               
        void SetFlow(GListBoxItems item);
        void SetAlteredFlow(GListBoxItems item);

        void RePaintFlow();

    }


    
}
