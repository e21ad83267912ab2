/*
 * Configures the time window and filters for a data acquisition, with four time modes: fixed
 * from/to dates, a dynamic offset with query type and unit, a selectable date-time picker, or
 * optionally the last value. InitializeData must run first because it stores the core, creates the
 * acquisition calculator and loads the choice tables. FillBindungs then binds the controls to one
 * DataConnectionInfos, which every event handler afterwards reads and writes as shared state. In
 * offset mode, RefreshInfos recomputes the from/to timestamps through the calculator and updates
 * the date inputs and the example label. Validation keeps the end date from falling before the
 * start date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using DbLib;
using PrireNex.Gui.Basis;
using PrireNex.Translations.DotNetResources;
using PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls;
using PrireNex.Gui.UserObjects;
using static PrireNex.Data;
using PrireNex.Gui.ObjectWorkers.Reporting;
using CommonLib;
using PrireNex.Interfaces.Basis.DataAccessWorks;
using PrireNex.Visualization.Common;
using PrireNex.Visualization.Dashboard.Common;

namespace PrireNex.Visualization.Dashboard.Common_Controls
{
    /// <summary>
    /// User control especially built for analyse configuration to be able to zoom in time, query type etc.
    /// </summary>
    public partial class DataAcquisitionConfigurationExtCycle : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
/// <summary>
/// Set by InitializeData; LoadChoices and FillBindungs both dereference it, so they depend on
/// InitializeData having run.
/// </summary>
private ICore _Core;
        /// <summary>
        /// The configuration object passed to FillBindungs. It stays null until then, and every
        /// binding and handler reads and writes it.
        /// </summary>
        private DataConnectionInfos _Tmpinfos;
        private ValueAcquisitionCalculation _acquCalc;

        /// <summary>
        /// Typed tables that LoadChoices fills; InitializeData wraps each one in a DataView as a
        /// combo box source.
        /// </summary>
        public readonly TB_ABFRAGE_ARTDataTable cmbQueryTypeFilterChoices = new TB_ABFRAGE_ARTDataTable();
        public readonly TB_EINHEITDataTable cmbEinheitFilterChoices = new TB_EINHEITDataTable();
        public readonly TB_COMP_LEVELDataTable cmbCompLevelFilterChoices = new TB_COMP_LEVELDataTable();

        /// <summary>
        /// Holds the example label's resource text. RefreshInfos uses it as a format string, with
        /// the from and to timestamps as arguments 0 and 1.
        /// </summary>
        private string tmpExampleString = "";
#pragma warning disable 612

        /// <summary>
        /// Constructor for analyse configuration
        /// </summary>
        public DataAcquisitionConfigurationExtCycle()
        {
            InitializeComponent();

            // Must be captured right after InitializeComponent has applied the resource text,
            // because RefreshInfos later replaces lbl_example.Text with the formatted result.
            tmpExampleString = lbl_example.Text;
            // Makes an out-of-range refresh cycle entry yield the violated minimum or maximum
            // instead of being rejected.
            ctrl_refreshcycle.numedit_refresh_cycle.LimitViolationBehavior = NumericLimitViolationBehavior.GiveMeTheMinOrMaxViolatedValue;
        }

#pragma warning restore 612

        /// <summary>
        /// show_last_value only makes the last-value option visible. The entries of
        /// datetimepickerslist become the picker combo items, with Key as display text and Value as
        /// the selected value.
        /// </summary>
        public void InitializeData(ICore Core, bool show_last_value = false, SortedList<object, string> datetimepickerslist = null)
        {
            _Core = Core;
            _acquCalc = new ValueAcquisitionCalculation(Core.DataAccess);

            if (show_last_value)
            {
                rb_last_value.Visible = true;
                lbl_show_value_for_last_cycle.Visible = true;
            }

            // Needs _Core, so it has to follow the assignment above.
            LoadChoices();

            cmbCompLevelFilter.DataViewSource =  new DataView(cmbCompLevelFilterChoices);
            cmbCompLevelFilter.DataViewSource.Sort = cmbCompLevelFilterChoices.COMP_KTEXTColumn.ColumnName;
            cmbCompLevelFilter.DisplayMember = cmbCompLevelFilterChoices.COMP_KTEXTColumn.ColumnName;
            cmbCompLevelFilter.ValueMember = cmbCompLevelFilterChoices.COMP_LEVELColumn.ColumnName;
            // Each combo gets a sorted view, a display and value column, and a default selection
            // given as an enum value cast to int.
            cmbCompLevelFilter.SelectedValue = (int)ComputerLevel.BoardsAndPorts_2100;

            combox_unit.DataViewSource = new DataView(cmbEinheitFilterChoices);
            combox_unit.DataViewSource.Sort = cmbEinheitFilterChoices.EINH_KTEXTColumn.ColumnName;
            combox_unit.DisplayMember = cmbEinheitFilterChoices.EINH_KTEXTColumn.ColumnName;
            combox_unit.ValueMember = cmbEinheitFilterChoices.EINH_IDColumn.ColumnName;
            combox_unit.SelectedValue = (int)UnitEnum.Time_1604_Cycle;

            combox_querytype.DataViewSource = new DataView(cmbQueryTypeFilterChoices);
            combox_querytype.DataViewSource.Sort = cmbQueryTypeFilterChoices.ABAR_KTEXTColumn.ColumnName;
            combox_querytype.DisplayMember = cmbQueryTypeFilterChoices.ABAR_KTEXTColumn.ColumnName;
            combox_querytype.ValueMember = cmbQueryTypeFilterChoices.ABAR_IDColumn.ColumnName;
            combox_querytype.SelectedValue = (int)QueryType2.Data_1001;


            // With a null or empty list, the picker combo is left without a data source.
            if (datetimepickerslist != null && datetimepickerslist.Count>0)
            {
                BindingSource tmpbssorts = new BindingSource();
                tmpbssorts.DataSource = datetimepickerslist;
                combox_datetime_picker.DataSource = tmpbssorts;
                combox_datetime_picker.DisplayMember = "Key";
                combox_datetime_picker.ValueMember = "Value";

            }
        }

        /// <summary>
        /// Appends the rows returned by the data access layer to the three choice tables.
        /// </summary>
        public void LoadChoices()
        {
            cmbCompLevelFilterChoices.ImportRows(_Core.DataAccess.Common.GetAllValuesForCompLevel());
            
            cmbEinheitFilterChoices.ImportRows(_Core.DataAccess.Common.GetAllValuesForUnit(false, false));
            
            cmbQueryTypeFilterChoices.ImportRows(_Core.DataAccess.Report.SelectAllQueryTypes());
        }

        /// <summary>
        /// Binds the controls with the according values of the configuration, e.g. query type with QueryTypeID
        /// </summary>
        /// <param name="infos">The bufferclass including all configuration properties</param>
        public void FillBindungs(DataConnectionInfos infos, bool show_last_value = false)
        {
            _Tmpinfos = infos;

            // Rows.Contains looks the ID up by primary key. For an unknown ID, an information box
            // is shown, owned by the parent form when there is one, and the ID is reset to -1
            // before the combo gets bound to it.
            if (!cmbQueryTypeFilterChoices.Rows.Contains(_Tmpinfos.QueryTypeID))
            {
                if (ParentForm != null)
                {
                    _Core.ShowDialogPrireNexMsgBox(ParentForm, SystemIcons.Information, String.Format(PrireNex.Visualization.Common.PrireNexBaseResource.QueryTypeNotExists, _Tmpinfos.QueryTypeID), true);
                }
                else
                {
                    _Core.ShowDialogPrireNexMsgBox(SystemIcons.Information, String.Format(PrireNex.Visualization.Common.PrireNexBaseResource.QueryTypeNotExists, _Tmpinfos.QueryTypeID), true);
                }
                _Tmpinfos.QueryTypeID = decimal.MinusOne;
            }

            if (show_last_value)
            {
                // Bound only when the caller asks for it, matching the visibility choice made in
                // InitializeData.
                rb_last_value.DataBindings.Add("Checked", infos, "IsTimeConfigLast", false, DataSourceUpdateMode.OnPropertyChanged);
            }

            QueryType_Date_Version_Filler_Class tmp = new QueryType_Date_Version_Filler_Class();
            DateTime view_timestamp = DateTimeHelper.Now_WithoutMilliseconds;

            tmp.QueryTypeIDTo_Select = (long)_Tmpinfos.QueryTypeID;
            tmp.FromTime = _Tmpinfos.FromTimestamp;
            tmp.ToTime = _Tmpinfos.ToTimestamp;

            tmp.VersionTime = view_timestamp;
            tmp.VersionAll = false;
            tmp.VersionAct = true;

            // OnPropertyChanged writes each mode flag to infos as soon as a radio button's check
            // state changes, without waiting for validation.
            rb_fixed_date.DataBindings.Add("Checked", infos, "IsTimeConfigFix", false, DataSourceUpdateMode.OnPropertyChanged);
            rb_dynamic_date.DataBindings.Add("Checked", infos, "IsTimeConfigOffset", false, DataSourceUpdateMode.OnPropertyChanged);
            rb_datetime_picker.DataBindings.Add("Checked", infos, "IsTimeConfigPicker", false, DataSourceUpdateMode.OnPropertyChanged);

            // The picker combo is enabled only while IsTimeConfigPicker is true.
            combox_datetime_picker.DataBindings.Add("Enabled", infos, "IsTimeConfigPicker", false, DataSourceUpdateMode.OnPropertyChanged);
            combox_datetime_picker.DataBindings.Add("SelectedValue", infos, "DateTimePickerGUIDasString");

            

            // The date inputs are enabled only in fixed mode. Their values are assigned directly
            // instead of bound, so edits reach infos through the ValueObjectChanged handlers.
            dt_tm_from.DataBindings.Add("Enabled", infos, "IsTimeConfigFix", false, DataSourceUpdateMode.OnPropertyChanged);
            dt_tm_from.Value = _Tmpinfos.FromTimestamp;



            dt_tm_to.DataBindings.Add("Enabled", infos, "IsTimeConfigFix", false, DataSourceUpdateMode.OnPropertyChanged);
            dt_tm_to.Value = _Tmpinfos.ToTimestamp;


            
            // The query type and offset are editable only in offset mode. The query type value
            // binding uses the default update mode.
            combox_querytype.DataBindings.Add("Enabled", infos, "IsTimeConfigOffset", false, DataSourceUpdateMode.OnPropertyChanged);
            combox_querytype.DataBindings.Add("SelectedValue", infos, "QueryTypeID");
            numedit_offset.DataBindings.Add("Enabled", infos, "IsTimeConfigOffset", false, DataSourceUpdateMode.OnPropertyChanged);
            numedit_offset.DataBindings.Add("Value", infos, "OffsetValue", false, DataSourceUpdateMode.OnPropertyChanged);

            cmbCompLevelFilter.DataBindings.Add("SelectedValue", infos, "CompLevelID", false, DataSourceUpdateMode.OnPropertyChanged);

            // Writes the refresh cycle and timeshift of the embedded control straight into infos.
            ctrl_refreshcycle.numedit_refresh_cycle.DataBindings.Add("Value", infos, "Refresh_Cycle", false, DataSourceUpdateMode.OnPropertyChanged);
            ctrl_refreshcycle.numedit_timeshift.DataBindings.Add("Value", infos, "Refresh_Timeshift", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Sets the querytype id in the configuration
        /// </summary>
        private void combox_querytype_SelectedValueChanged(object sender, EventArgs e)
        {
            // This event can fire while InitializeData sets the data source and default value,
            // before _Tmpinfos exists, so the guard is needed. The unboxing cast requires the ID
            // column to hold decimal values.
            if (_Tmpinfos != null && combox_querytype.SelectedValue != null)
            {
                // FirstCall is true only for the recomputation that follows a query type change,
                // and is reset to false afterwards.
                _acquCalc.FirstCall = true;

                _Tmpinfos.QueryTypeID = (decimal)combox_querytype.SelectedValue;

                RefreshInfos();

                _acquCalc.FirstCall = false;
            }
        }

        /// <summary>
        /// Copies the picker flag into the configuration. In offset mode only, it rebuilds the
        /// timestamps with argument 0 and pushes them into the date inputs, whose handlers write
        /// the same values back. The example label is refreshed in every mode.
        /// </summary>
        private void RefreshInfos()
        {
            _Tmpinfos.IsTimeConfigFixDateTimePicker = rb_datetime_picker.Checked;

            if (_Tmpinfos.IsTimeConfigOffset)
            {


                _acquCalc.RebuildValueInterpretation(_Tmpinfos, 0);
                dt_tm_from.Value = _Tmpinfos.FromTimestamp;
                dt_tm_to.Value = _Tmpinfos.ToTimestamp;
                Validate();

            }


            lbl_example.Text = string.Format(tmpExampleString, _Tmpinfos.FromTimestamp.ToString(), _Tmpinfos.ToTimestamp.ToString());
        }

        private void rb_dynamic_date_CheckedChangedEx(object sender, CheckBoxXChangeEventArgs e)
        {
            // Runs only when the option becomes checked; unchecking it does nothing.
            if (rb_dynamic_date.Checked)
            {
                RefreshInfos();
            }
        }

        private void numedit_offset_ValueChanged(object sender, EventArgs e)
        {
            // Stores the offset before RefreshInfos runs, so the recomputation uses the new value.
            _Tmpinfos.OffsetValue = numedit_offset.Value;
            RefreshInfos();
        }

        private void combox_datetime_picker_SelectedValueChanged(object sender, EventArgs e)
        {
            if (combox_datetime_picker.SelectedValue != null)
            {
                // Accepts two shapes of the selected value: a DictionaryEntry, whose Key supplies
                // the GUID text, or a plain string. new Guid throws on text that is not a GUID.
                if (combox_datetime_picker.SelectedValue is System.Collections.DictionaryEntry)
                {
                    System.Collections.DictionaryEntry tmpde = (System.Collections.DictionaryEntry)combox_datetime_picker.SelectedValue;
                    if (_Tmpinfos != null)
                        _Tmpinfos.DateTimePickerGUID = new Guid((string)tmpde.Key);
                }
                if (combox_datetime_picker.SelectedValue is string)
                {
                    if (_Tmpinfos != null)
                        _Tmpinfos.DateTimePickerGUID = new Guid(combox_datetime_picker.SelectedValue.ToString());
                }
            }
        }

        private void dt_tm_from_ValueObjectChanged(object sender, EventArgs e)
        {
            // Copies the edited start date into the configuration.
            _Tmpinfos.FromTimestamp = dt_tm_from.Value;
        }

        private void dt_tm_to_ValueObjectChanged(object sender, EventArgs e)
        {
            // Copies the edited end date into the configuration.
            _Tmpinfos.ToTimestamp = dt_tm_to.Value;
        }
#pragma warning disable 612

        protected override void OnValidating(CancelEventArgs e)
        {
            // Moves the end date up to the start date, so from 10:00 with to 09:00 becomes to
            // 10:00. Assigning it also triggers dt_tm_to's handler, which updates ToTimestamp.
            if(dt_tm_from.Value > dt_tm_to.Value)
            {
                dt_tm_to.Value = dt_tm_from.Value;
            }
            // Copies the typed-in boxed value into Value, so a pending entry is committed before
            // validation completes.
            if (numedit_offset.BoxedValue != null)
            {
                numedit_offset.Value = numedit_offset.BoxedValue.Value;
            }

            base.OnValidating(e);
        }

#pragma warning restore 612
    }
}
