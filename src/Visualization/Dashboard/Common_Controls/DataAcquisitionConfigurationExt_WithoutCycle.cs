/*
 * Lets a user set the time window of a data connection in one of two ways: as a fixed from/to
 * range picked in two date inputs, or as a dynamic window given by a query type and an offset,
 * both written into a DataConnectionInfos object. The constructor keeps the example label's
 * designer text as a format template. InitializeData must run first, because it stores the core,
 * creates the acquisition calculator and, through LoadChoices, fills the unit and query-type
 * tables behind the two combo boxes. FillBindungs then binds the radio buttons and the enabled
 * state of the inputs to the infos' mode flags. After that, the change handlers copy control
 * values into the infos and call RefreshInfos, which in offset mode recomputes the timestamps and
 * rewrites the example label.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using PrireNex.Visualization.Common;
using PrireNex.Translations.DotNetResources;
using PrireNex.Gui.Basis;
using static PrireNex.DbBasis.Filter;
using PrireNex.DataAccessWorks;

using PrireNex.Visualization.Dashboard.Common;
using PrireNex.Gui.ObjectWorkers.Reporting;
using CommonLib;
using DbLib;
using PrireNex.Interfaces.Basis.DataAccessWorks;



namespace PrireNex.Visualization.Dashboard.Common_Controls
{
    // PrireNex 701 Class DataAcquisitionConfigurationExt_WithoutCycle 
    public partial class DataAcquisitionConfigurationExt_WithoutCycle : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        #region Variables

        private PrireNex.Gui.Basis.ICore _Core;
        /// <summary>
        /// Set by FillBindungs and used as the binding source of the controls; the offset and date
        /// handlers dereference it without a null check, so they presuppose FillBindungs has run.
        /// </summary>
        private DataConnectionInfos _Tmpinfos;
        /// <summary>
        /// Created in InitializeData on the core's data access; its FirstCall flag is raised only
        /// around the RefreshInfos call made when the query type changes.
        /// </summary>
        private ValueAcquisitionCalculation _acquCalc;


        /// <summary>
        /// Keeps the range ordered before base validation: if from lies after to, to is pulled up
        /// to from, so from 10:00 and to 09:00 leave both at 10:00. A present BoxedValue of the
        /// offset editor is then committed into Value, which can raise ValueChanged and so refresh
        /// the infos.
        /// </summary>
        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            if (dt_tm_from.Value > dt_tm_to.Value)
            {
                dt_tm_to.Value = dt_tm_from.Value;
            }

            if (numedit_offset.BoxedValue != null)
            {
                numedit_offset.Value = numedit_offset.BoxedValue.Value;
            }

            base.OnValidating(e);
        }

        #endregion variables


        #region public members

        /// <summary>
        /// Typed tables behind the two combo boxes; the references are readonly, but LoadChoices
        /// fills their rows.
        /// </summary>
        public readonly PrireNex.Data.TB_ABFRAGE_ARTDataTable cmbQueryTypeFilterChoices = new PrireNex.Data.TB_ABFRAGE_ARTDataTable();
        public readonly PrireNex.Data.TB_EINHEITDataTable cmbEinheitFilterChoices = new PrireNex.Data.TB_EINHEITDataTable();

        #endregion public members

        public DataAcquisitionConfigurationExt_WithoutCycle()
        {
            InitializeComponent();
            // RefreshInfos uses this text as a composite format string with the from and to
            // timestamps as arguments 0 and 1, so the label's own text is overwritten afterwards.
            tmpExampleString = lbl_example.Text;
        }

        /// <summary>
        /// Must be called before FillBindungs and before any change handler fires, because
        /// LoadChoices reads _Core and the handlers use _acquCalc. Each combo box gets a DataView
        /// sorted by the short-text column, with the ID column as its value.
        /// </summary>
        public void InitializeData(PrireNex.Gui.Basis.ICore Core, bool show_last_value = false, bool isDateTimePicker = false)
        {
            _Core = Core;
            _acquCalc = new ValueAcquisitionCalculation(_Core.DataAccess);

            this.LoadChoices(isDateTimePicker);

            combox_unit.DataViewSource = new DataView(cmbEinheitFilterChoices);
            combox_unit.DataViewSource.Sort = cmbEinheitFilterChoices.EINH_KTEXTColumn.ColumnName;
            combox_unit.DisplayMember = cmbEinheitFilterChoices.EINH_KTEXTColumn.ColumnName;
            combox_unit.ValueMember = cmbEinheitFilterChoices.EINH_IDColumn.ColumnName;
            combox_unit.SelectedValue = (int)UnitEnum.Time_1604_Cycle;

            combox_querytype.DataViewSource = new DataView(cmbQueryTypeFilterChoices);
            combox_querytype.DataViewSource.Sort = cmbQueryTypeFilterChoices.ABAR_KTEXTColumn.ColumnName;
            combox_querytype.DisplayMember = cmbQueryTypeFilterChoices.ABAR_KTEXTColumn.ColumnName;
            combox_querytype.ValueMember = cmbQueryTypeFilterChoices.ABAR_IDColumn.ColumnName;
            // Any SelectedValueChanged raised here is ignored by the handler, since _Tmpinfos is
            // still null.
            combox_querytype.SelectedValue = (int)QueryType2.Data_1001;



        }


        //---------------------------------------------------------------
        public void LoadChoices(bool isDateTimePicker)
        {
            // Rows are imported in Merge mode with constraints ignored, into tables that are not
            // cleared first, so they still hold whatever an earlier call loaded.
            cmbEinheitFilterChoices.ImportRows(
                _Core.DataAccess.Common.GetAllValuesForUnit (false, false),
                DataTableHelper.ImportRowsMode.Merge, DataTableHelper.ConstraintsHandling.IgnoreConstraints);

            // The flag chooses the source of query types: the dashboard picker set or the full
            // report list.
            if (isDateTimePicker)
            {
                cmbQueryTypeFilterChoices.ImportRows(
                    _Core.DataAccess.Dashboard.SelectDateTimePickerQueryTypes(),
                    DataTableHelper.ImportRowsMode.Merge, DataTableHelper.ConstraintsHandling.IgnoreConstraints);
            }
            else{
                cmbQueryTypeFilterChoices.ImportRows(
                    _Core.DataAccess.Report.SelectAllQueryTypes(true, ReplaceClientLanguageTranslations.None),
                DataTableHelper.ImportRowsMode.Merge, DataTableHelper.ConstraintsHandling.IgnoreConstraints);
            }
            

            // Data_1001 is removed from the query-type choices whichever source was used;
            // FillBindungs depends on this when it remaps that type for fixed configurations.
            cmbQueryTypeFilterChoices.RemoveRows(Create.Equal(cmbQueryTypeFilterChoices.ABAR_IDColumn, (int)QueryType2.Data_1001, CaseSensitivMode.CaseSensitivAndOracleCaseSense));

        }

        /// <summary>
        /// Needs the query-type table filled by LoadChoices. WinForms rejects a second binding to
        /// the same control property, so a second call on the same instance throws.
        /// </summary>
        public void FillBindungs(DataConnectionInfos infos, bool show_last_value = false)
        {
            // For fixed configurations, a query type of Data_1001, which LoadChoices removed from
            // the choices, is replaced by 1002, so the primary-key lookup below finds it instead
            // of reporting a missing type.
            if (infos.IsTimeConfigFix || infos.IsTimeConfigFixDateTimePicker)
            {
                if (infos.QueryTypeID == (int)QueryType2.Data_1001)
                {
                    infos.QueryTypeID = 1002;
                }
            }

            _Tmpinfos = infos;

            // diese Abfrage macht ein letztes Ärgernis bei gespeicherten Configs aus 
            // DataConnectionInfos unmöglich.
            if (!cmbQueryTypeFilterChoices.Rows.Contains(_Tmpinfos.QueryTypeID))
            {
                // The message is owned by the parent form when the control sits in one, otherwise
                // it is shown without an owner.
                if (ParentForm != null)
                {
                    _Core.ShowDialogPrireNexMsgBox(
                        ParentForm,
                        System.Drawing.SystemIcons.Information,
                        string.Format(PrireNexBaseResource.QueryTypeNotExists, _Tmpinfos.QueryTypeID),
                        true);
                }
                else
                {
                    _Core.ShowDialogPrireNexMsgBox(
                        System.Drawing.SystemIcons.Information,
                        string.Format(PrireNexBaseResource.QueryTypeNotExists, _Tmpinfos.QueryTypeID),
                        true);
                }
                // -1 replaces the unknown ID before the query-type box is bound to it.
                _Tmpinfos.QueryTypeID = -1;
            }

            QueryType_Date_Version_Filler_Class qdvfc = new QueryType_Date_Version_Filler_Class();
            DateTime now = DateTimeHelper.Now_WithoutMilliseconds;
            qdvfc.QueryTypeIDTo_Select = (long)_Tmpinfos.QueryTypeID;
            qdvfc.FromTime = _Tmpinfos.FromTimestamp;
            qdvfc.ToTime = _Tmpinfos.ToTimestamp;
            qdvfc.VersionTime = now;
            qdvfc.VersionAll = false;
            qdvfc.VersionAct = true;


            // The two radio buttons are bound to separate flags, each pushed back to the infos on
            // every change.
            rb_fixed_date.DataBindings.Add("Checked",
                _Tmpinfos,
                "IsTimeConfigFixDateTimePicker",
                false,
                DataSourceUpdateMode.OnPropertyChanged);


            rb_dynamic_date.DataBindings.Add("Checked",
                _Tmpinfos,
                "IsTimeConfigOffset",
                false,
                DataSourceUpdateMode.OnPropertyChanged);


            // The date inputs are enabled only in fixed picker mode; their values are set
            // directly, not bound, and flow back through the ValueObjectChanged handlers.
            dt_tm_from.DataBindings.Add("Enabled",
                _Tmpinfos,
                "IsTimeConfigFixDateTimePicker",
                false,
                DataSourceUpdateMode.OnPropertyChanged);

            dt_tm_from.Value = _Tmpinfos.FromTimestamp;


            dt_tm_to.DataBindings.Add("Enabled",
                _Tmpinfos,
                "IsTimeConfigFixDateTimePicker",
                false,
                DataSourceUpdateMode.OnPropertyChanged);



            dt_tm_to.Value = _Tmpinfos.ToTimestamp;


            // Query type and offset are enabled only in offset mode. The SelectedValue binding
            // keeps the default OnValidation update mode, while the SelectedValueChanged handler
            // writes QueryTypeID directly.
            combox_querytype.DataBindings.Add("Enabled",
                _Tmpinfos,
                "IsTimeConfigOffset",
                false,
                DataSourceUpdateMode.OnPropertyChanged);

            combox_querytype.DataBindings.Add("SelectedValue",
                _Tmpinfos,
                "QueryTypeID");

            numedit_offset.DataBindings.Add("Enabled",
                _Tmpinfos,
                "IsTimeConfigOffset",
                false,
                DataSourceUpdateMode.OnPropertyChanged);

            numedit_offset.DataBindings.Add("Value",
                _Tmpinfos,
                "OffsetValue",
                false,
                DataSourceUpdateMode.OnPropertyChanged);


        }

        /// <summary>
        /// Ignores events raised before FillBindungs has set _Tmpinfos, and those with no selected
        /// item. The unboxing cast requires the ID column values to be decimal.
        /// </summary>
        void combox_querytype_SelectedValueChanged(object sender, EventArgs e)
        {
            if (_Tmpinfos != null && combox_querytype.SelectedValue != null)
            {
                _acquCalc.FirstCall = true;
                _Tmpinfos.QueryTypeID = (decimal)combox_querytype.SelectedValue;

                RefreshInfos();

                _acquCalc.FirstCall = false;

            }
        }



        // diese Funktion zum refreshen der FromTo Labels

        private void RefreshInfos()
        {
            // Only offset mode recomputes: RebuildValueInterpretation gets the infos and 0, then
            // the pickers are reloaded from the infos' timestamps, which can raise their handlers
            // and write the same values back.
            if (_Tmpinfos.IsTimeConfigOffset)
            {
                _acquCalc.RebuildValueInterpretation(_Tmpinfos, 0);

                dt_tm_from.Value = _Tmpinfos.FromTimestamp;
                dt_tm_to.Value = _Tmpinfos.ToTimestamp;

                // Validate soll den Inhalt der Labels refreshen 
                this.Validate();
            }

            // In either mode the label is rebuilt from the template using the current timestamps,
            // formatted with DateTime.ToString and the current culture.
            lbl_example.Text = string.Format(tmpExampleString, _Tmpinfos.FromTimestamp.ToString(), _Tmpinfos.ToTimestamp.ToString());
      
        }



        /// <summary>
        /// Only switching to dynamic mode refreshes; switching to fixed keeps the last computed
        /// timestamps, and rb_fixed_date has no handler of its own.
        /// </summary>
        private void rb_dynamic_date_CheckedChangedEx(object sender, DevComponents.DotNetBar.Controls.CheckBoxXChangeEventArgs e)
        {
            if (rb_dynamic_date.Checked)
            {
                RefreshInfos();
            }
        }

        private void numedit_offset_ValueChanged(object sender, EventArgs e)
        {

            // OffsetValue is also bound to this control; writing it here makes it current before
            // RefreshInfos recomputes the window.
            _Tmpinfos.OffsetValue = numedit_offset.Value;
      
            RefreshInfos();
        }



        /// <summary>
        /// This handler and the next keep the infos' timestamps in step with the pickers, whose
        /// values are not data-bound.
        /// </summary>
        private void dt_tm_from_ValueObjectChanged(object sender, EventArgs e)
        {
            _Tmpinfos.FromTimestamp = dt_tm_from.Value;
        }

        private void dt_tm_to_ValueObjectChanged(object sender, EventArgs e)
        {
            _Tmpinfos.ToTimestamp = dt_tm_to.Value;
        }

        /// <summary>
        /// The constructor replaces this with the label's designer text; the empty value is what
        /// the field holds only before that.
        /// </summary>
        private string tmpExampleString = "";






    }
}
