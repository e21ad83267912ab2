/*
 * Lets the user pick a measurement row from a combo box and mirrors it into a
 * DatapointBindingParameter: the selection handler writes ID, DpName, Unit and Cycle into the
 * parameter and shows ID, unit and cycle time in bold labels. The data source control is hidden
 * but still bound. A refresh-cycle editor below a separator is shown only when IsTimeframe is
 * false.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PrireNex.Visualization.Dashboard.Common;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    public partial class DatapointFormSelectorCtrl : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {

        /// <summary>
        /// Set by FillBindings and written by the selection handler, which needs it to be non-null.
        /// </summary>
        DatapointBindingParameter locpara = null;

        public DatapointFormSelectorCtrl()
        {
            InitializeComponent();
            ctrl_datasource.Visible = false ;
            lbl_datasource.Visible = false ;
        }

        public void FillBindings(object para, 
            string PropertyName_ID, 
            string PropertyName_Name,
            string PropertyName_Source, 
            string PropertyName_SourceType, 
            string PropertyName_Unit,
            string PropertyName_Cycle, string PropertyName_RefreshCycle, 
            
            DataTable messTable
            , bool IsReadOnly = false
            )
        {
            // 'as' yields null for any other type, and reading locpara.ID below would then throw,
            // so para must be a DatapointBindingParameter.
            locpara = para as DatapointBindingParameter; 
            // Each value label gets a bold copy of its current font.
            lbl_unit_value.Font = new Font(lbl_unit_value.Font, FontStyle.Bold);
            lbl_cycle_value.Font = new Font(lbl_cycle_value.Font, FontStyle.Bold);
            lbl_id_value.Font = new Font(lbl_id_value.Font, FontStyle.Bold);

            // The explicit cast throws if messTable is not a TB_MESSUNGDataTable; items show
            // MESS_KTEXT and carry MESS_ID as their value.
            combox_datapointselector.DataTableSource = (Data.TB_MESSUNGDataTable) messTable;
            combox_datapointselector.DisplayMember = "MESS_KTEXT";
            combox_datapointselector.ValueMember = "MESS_ID";
            
            ctrl_datasource.FillBindings(para, PropertyName_SourceType);

            // The selection is cleared before the handler is subscribed, so the reset does not
            // reach it. Setting SelectedValue to the stored ID afterwards fills the labels and
            // parameter through the handler when that ID is in the table.
            combox_datapointselector.SelectedIndex = -1;

            combox_datapointselector.SelectedValueChanged += combox_datapointselector_SelectedValueChanged;
            combox_datapointselector.SelectedValue = locpara.ID;

            ctrl_refreshcycle.FillBindings(para, IsReadOnly );

        }

        /// <summary>
        /// With the default IsTimeframe true, rows 3 and 4 (separator and refresh-cycle editor)
        /// collapse to zero height and are hidden, leaving the source, datapoint and info rows.
        /// </summary>
        public void FillBindings(object para, DataTable messTable , bool IsTimeframe = true , bool IsReadOnly = false)
        {
            FillBindings(para,"ID", "DpName", "Source", "SType", "Unit", "CycleString","DatapointRefreshCycle", messTable, IsReadOnly);
            if (IsTimeframe)
            {
                standardTablePanel1.RowStyles[3].Height = 0f;
                separatorLine1.Visible = false ;
                standardTablePanel1.RowStyles[4].Height = 0f;
                ctrl_refreshcycle.Visible = false ; 
                standardTablePanel1.Refresh() ; 
            }
        }

        void combox_datapointselector_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedValue is null while no item is selected, so no row is read then.
            if (combox_datapointselector.SelectedValue != null)
            {
                // Items are DataRowViews over the table, so the typed row is recovered through
                // Row.
                Data.TB_MESSUNGRow row = (Data.TB_MESSUNGRow)((DataRowView)combox_datapointselector.SelectedItem).Row;
                lbl_id_value.Text = row.MESS_ID.ToString();
                locpara.ID = row.MESS_ID;
                locpara.DpName = row.MESS_KTEXT;

                if (combox_datapointselector.SelectedItem != null)
                {
                    // MeasurementInformation pulls the unit and cycle time from the row, and both
                    // the labels and the parameter use them.
                    MeasurementInformation info = new MeasurementInformation();
                    info.FromTB_MESSUNGRow(row);
                    lbl_unit_value.Text = info.MESS_UNIT;
                    lbl_cycle_value.Text = info.CYCLE_TIME.ToString();

                    locpara.Unit = info.MESS_UNIT ;
                    locpara.Cycle = (long)info.CYCLE_TIME;

                }                
            }
        }


        private void lbl_id_value_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void standardTablePanel2_Paint(object sender, PaintEventArgs e)
        {

        }


    }
}
