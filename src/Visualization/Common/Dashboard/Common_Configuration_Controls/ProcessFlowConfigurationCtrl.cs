/*
 * Fills the flow combo box with one item per row of the flows table that a supply object returns.
 * The unit text for each item comes from the UnitTable property, not from the supply, so the
 * caller sets UnitTable before calling FillBindings. SelectItem then selects the entry whose ID
 * equals the given item's ID, searching only the items already loaded.
 */
using System.Data;
using System.Windows.Forms;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    public partial class ProcessFlowConfigurationCtrl : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {

        public ProcessFlowConfigurationCtrl()
        {
            InitializeComponent();
            ctrl_flowtype.DisplayMember = "Name";
            ctrl_flowtype.ValueMember = "ID";
        }

        /// <summary>
        /// Looked up by EINH_ID for each flow row; while it is null, every item gets an empty unit
        /// text.
        /// </summary>
        public Data.TB_EINHEITDataTable UnitTable
        {
            get;
            set;
        }
        public void FillBindings(object para)
        {
            // para must implement IConfigurationSupply; otherwise supply is null and GetAllFlows
            // throws.
            IConfigurationSupply supply = para as IConfigurationSupply;
            // Old items are removed so a repeated call replaces the list.
            if (ctrl_flowtype.Items.Count > 0)
                ctrl_flowtype.Items.Clear();

            // A null or empty table leaves the combo box empty; any other table type makes the
            // cast below throw.
            System.Data.DataTable table = supply.GetAllFlows();
            if (table != null && table.Rows.Count > 0)
            {
                foreach (DashboardData.TB_SANKEY_CONNECTION_TYPESRow row in (DashboardData.TB_SANKEY_CONNECTION_TYPESDataTable)table)
                {
                    // Stays empty if no unit matches the row's EINH_ID.
                    string unit_text = "";
                    if (UnitTable != null)
                    {
                        Data.TB_EINHEITRow unit = UnitTable.FindByEINH_ID(row.EINH_ID);
                        if(unit!=null)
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
            // Comparing IDs lets an item object from another fill still find its entry; with no
            // match, nothing changes.
            for (int i = 0; i < ctrl_flowtype.Items.Count;i++ )
            {
                if (((GListBoxItems)ctrl_flowtype.Items[i]).ID == item.ID)
                {
                    ctrl_flowtype.SelectedIndex = i;
                    return;
                }
            }
        }
    }



}
