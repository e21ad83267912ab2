/*
 * Fills a flow-type combo box from an IConfigurationSupply and lets the user edit the connection
 * types in a modal form. FillBindings adds one GListBoxItems per connection-type row, paired with
 * the short text of that row's unit, and keeps the supply in tmpSupply. The edit button reuses
 * tmpSupply, rebuilds the list afterwards and restores the earlier selection by ID through
 * SelectItem. FillBindings must therefore run before the button is used, or the refill gets a null
 * supply and throws.
 */
using System;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Diagram;
using PrireNex.AddIns.Sankey;
using PrireNex.Translations.DotNetResources;
using PrireNex.Visualization.Common.Dashboard.Common_Controls;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    public partial class FlowTypeConfigurationCtrl : 
        PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        /// <summary>
        /// Supply from the most recent FillBindings call; only the edit button reads it.
        /// </summary>
        private IConfigurationSupply tmpSupply;

        public FlowTypeConfigurationCtrl()
        {
            InitializeComponent();
            // The combo takes each item's shown text from its Name property and its value from its
            // ID property.
            this.ctrl_flowtype.DisplayMember = "Name";
            this.ctrl_flowtype.ValueMember = "ID";
        }

        /// <summary>
        /// para must be an IConfigurationSupply, or the as-cast gives null and the next call
        /// throws.
        /// </summary>
        public void FillBindings(object para)
        {
            // Clearing first makes a repeated call replace the list rather than append to it,
            // which the refill after editing relies on.
            this.ctrl_flowtype.Items.Clear();
            var supply = para as IConfigurationSupply;
            tmpSupply = supply;
            var list = supply.GetAllFlows();
            var Units = supply.GetAllUnits();

            // A null or empty flow table leaves the combo empty.
            if (list != null && list.Rows.Count > 0)
            {
                foreach (DashboardData.TB_SANKEY_CONNECTION_TYPESRow row in (DashboardData.TB_SANKEY_CONNECTION_TYPESDataTable)list)
                {
                    // Stays empty when there is no unit table or it has no row for row.EINH_ID.
                    string tmpUnitString = "";
                    if (Units != null)
                    {
                        var tmpUnit = Units.FindByEINH_ID(row.EINH_ID);
                        if (tmpUnit != null) tmpUnitString = tmpUnit.EINH_KTEXT;
                    }
                    this.ctrl_flowtype.Items.Add(new GListBoxItems(row, tmpUnitString));
                }
            }
        }

        private void ctrl_flowtype_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void ctrl_flowtype_SelectedValueChanged(object sender, EventArgs e)
        {
           
        }

        public void SelectItem(GListBoxItems item)
        {
            // A null item, as when nothing was selected before editing, changes nothing.
            if (item == null) return;
            for (int i = 0; i < ctrl_flowtype.Items.Count; i++)
            {
                // Items are matched by ID, not by reference, because a refill creates new item
                // objects. The first match wins; with no match the selection is left unchanged.
                if (((GListBoxItems)ctrl_flowtype.Items[i]).ID == item.ID)
                {
                    ctrl_flowtype.SelectedIndex = i;
                    return;
                }
            }
        }

        private void bt_editflows_Click(object sender, EventArgs e)
        {
            // Modal, and it uses the supply from the last FillBindings. The list is refilled from
            // that supply afterwards, keeping the selection.
            var selected = ctrl_flowtype.SelectedItem as GListBoxItems;
            var frm = new PrireNex.AddIns.Sankey.ConnectionTypePanelForm(tmpSupply);
            frm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            frm.Dispose();
            FillBindings(tmpSupply);
            SelectItem(selected);
        }
    }
}
