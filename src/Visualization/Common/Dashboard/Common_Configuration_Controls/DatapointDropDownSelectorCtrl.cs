/*
 * Lets the user pick a measurement row from a TB_MESSUNG table. The row's ID, unit and cycle time
 * are shown in bold labels, and ev_DatapointChanged is raised with the row. FillBindings sets the
 * data, picks the first selection and refreshes the labels. Only after that does it hook
 * SelectedValueChanged, so later changes refresh through the handler.
 */
using PrireNex.Translations.DotNetResources;
using PrireNex.Visualization.Dashboard.Common;
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    public partial class DatapointDropDownSelectorCtrl : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        public delegate void DatapointSelected_delegate(Data.TB_MESSUNGRow row);
        public event DatapointSelected_delegate ev_DatapointChanged;
        public DatapointDropDownSelectorCtrl()
        {
            InitializeComponent();
            // All three bold fonts are built from the unit label's font.
            this.lbl_id_value.Font = new Font(this.lbl_unit_value.Font, FontStyle.Bold);
            this.lbl_unit_value.Font = new Font(this.lbl_unit_value.Font, FontStyle.Bold);
            this.lbl_cycle_value.Font = new Font(this.lbl_unit_value.Font, FontStyle.Bold);             
        }

        public void FillBindings(object para, string NameDPProperty, DataTable messTable)
        {
            // Fails with a cast exception unless messTable is a TB_MESSUNGDataTable.
            this.combox_datapointselector.DataTableSource = (Data.TB_MESSUNGDataTable)messTable;
            combox_datapointselector.DisplayMember = "MESS_KTEXT";
            combox_datapointselector.ValueMember = "MESS_ID";
            // Any other para leaves the combo box's own default selection.
            if (para is DatapointBindingParameter)  combox_datapointselector.SelectedValue = ((DatapointBindingParameter)para).ID;
            this.RefreshInfos();
            // Each call adds one more handler, so repeated calls refresh more than once per
            // change.
            this.combox_datapointselector.SelectedValueChanged += new EventHandler(combox_datapointselector_SelectedValueChanged);   
        }

        void combox_datapointselector_SelectedValueChanged(object sender, EventArgs e)
        {
            this.RefreshInfos(); 
        }

        private void RefreshInfos()
        {
            // With no selection, the labels keep their old text and no event is raised.
            if(combox_datapointselector.SelectedValue != null)
            {
                // The cast assumes each item is a DataRowView over a TB_MESSUNG row.
                Data.TB_MESSUNGRow row = (Data.TB_MESSUNGRow)((DataRowView) combox_datapointselector.SelectedItem).Row;
                this.lbl_id_value.Text = row.MESS_ID.ToString();
                // The ID comes straight from the row, while unit and cycle time come from
                // MeasurementInformation.
                var mi = new MeasurementInformation();
                mi.FromTB_MESSUNGRow(row);
                this.lbl_unit_value.Text = mi.MESS_UNIT;
                this.lbl_cycle_value.Text = mi.CYCLE_TIME.ToString();

                // This also fires during the refresh in FillBindings, if handlers are already
                // attached.
                if (ev_DatapointChanged != null) ev_DatapointChanged(row);
            }
        }

    }
}
