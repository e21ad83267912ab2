/*
 * Fills the flow combo box with one item per row of the flows table that a supply object returns.
 * Each item is labelled with the short text of its unit, looked up in a units table taken from the
 * same supply. SelectItem then picks the entry whose ID matches a given item. It only searches the
 * items already present, so FillBindings must run first.
 */
using System.Data;
using System.Windows.Forms;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    public partial class FlowConnectorSelectionConfigurationCtrl : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        public FlowConnectorSelectionConfigurationCtrl()
        {
            InitializeComponent();
            // Items show their Name and carry their ID as value; these are set after
            // InitializeComponent, which creates ctrl_flowtype.
            ctrl_flowtype.DisplayMember = "Name";
            ctrl_flowtype.ValueMember = "ID";
        }

        public void FillBindings(object para)
        {
            // Clearing first makes a repeated call replace the list instead of appending to it.
            ctrl_flowtype.Items.Clear();
            // para must implement IConfigurationSupply; otherwise supply is null and GetAllFlows
            // throws.
            IConfigurationSupply supply = para as IConfigurationSupply;
            System.Data.DataTable table =  supply.GetAllFlows();
            Data.TB_EINHEITDataTable unit_table = supply.GetAllUnits();            
            if (table != null && table.Rows.Count > 0)
            {
                // The explicit cast throws if GetAllFlows returns a table of any other type. A
                // null or empty table leaves the combo box empty.
                foreach (DashboardData.TB_SANKEY_CONNECTION_TYPESRow row in (DashboardData.TB_SANKEY_CONNECTION_TYPESDataTable)table)
                {
                    // The unit text stays empty when the supply has no units table or no unit
                    // matches the row's EINH_ID.
                    string unit_text = "";
                    if (unit_table != null)
                    {
                        Data.TB_EINHEITRow unit = unit_table.FindByEINH_ID(row.EINH_ID);
                        if (unit != null)
                            unit_text = unit.EINH_KTEXT;
                    }
                    ctrl_flowtype.Items.Add(new GListBoxItems(row, unit_text));
                }
            }
        }

        public void SelectItem(GListBoxItems item)
        {
            if (item == null)
                return;
            for (int i = 0; i < ctrl_flowtype.Items.Count; i++)
            {
                // Matching goes by ID, not by reference, so an item from an earlier fill still
                // finds its entry. With no match, the selection stays as it was.
                if (((GListBoxItems)ctrl_flowtype.Items[i]).ID == item.ID)
                {
                    ctrl_flowtype.SelectedIndex = i;
                    return;
                }
            }
        }
    }

}
