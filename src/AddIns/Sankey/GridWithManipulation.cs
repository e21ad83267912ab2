/*
 * A user control that lists connection types in a grid beside new, edit and delete buttons. Button
 * clicks are passed on as ToolBarPressed events carrying a GridMenuitem, so the host carries out
 * the action. Before each row paints, the PaintedColor and UNIT cells, which have no data
 * property, are filled from the row's SCONN_COLOR name and EINH_ID.
 */
using System;
using System.Windows.Forms;
using PrireNex.Visualization.Common;

namespace PrireNex.AddIns.Sankey
{
    public partial class GridWithManipulation : Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        public enum GridMenuitem
        {
            Add = 0,
            Edit = 1,
            Delete = 2,
        }

        public delegate void ToolBarPressed_EventHandler(GridMenuitem mitem);

        public event ToolBarPressed_EventHandler ToolBarPressed;

        /// <summary>
        /// The unit lookup table must be set before rows paint, because RowPrePaint reads it for
        /// any row whose EINH_ID is a decimal.
        /// </summary>
        public Data.TB_EINHEITDataTable AllUnits { get; set; }

        public GridWithManipulation()
        {
            InitializeComponent();
        }

        private void dataGridView1_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // A value that is not a string, such as DBNull, gives null, so the colour cell is left
            // unchanged.
            string colorName = dataGridView1["SCONN_COLOR", e.RowIndex].Value as string;
            if (colorName != null)
            {
                dataGridView1["PaintedColor", e.RowIndex].Style.BackColor = CFCN.TranslateNameToColor(colorName);
            }
            if (dataGridView1["EINH_ID", e.RowIndex].Value is decimal)
            {
                decimal unitId = (decimal)dataGridView1["EINH_ID", e.RowIndex].Value;
                Data.TB_EINHEITRow unitRow = AllUnits.FindByEINH_ID(unitId);
                if (unitRow != null)
                {
                    dataGridView1["UNIT", e.RowIndex].Value = unitRow.EINH_KTEXT;
                }
            }
        }

        private void bt_New_Edit_Delete1_DELETE_button_clicked(object sender, EventArgs e)
        {
            // Only a Yes answer raises Delete; edit and add are raised without asking.
            if (MessageBox.Show(PrireNexBaseResource.ConnectionTypeDelete, "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                ToolBarPressed(GridMenuitem.Delete);
            }
        }

        private void bt_New_Edit_Delete1_EDIT_button_clicked(object sender, EventArgs e)
        {
            ToolBarPressed(GridMenuitem.Edit);
        }

        private void bt_New_Edit_Delete1_NEW_button_clicked(object sender, EventArgs e)
        {
            ToolBarPressed(GridMenuitem.Add);
        }
    }
}
