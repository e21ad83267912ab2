/*
 * Edits a DataConnectionInfos object through a form: query type, computer level, unit, offset and
 * one of four time modes (current, last, offset, fix) with a from/to range. InitializeData must
 * run first, because it sets _Core and _acquCalc, loads the choice tables and selects default
 * combo values. FillBindungs then stores the edited object in _Tmpinfos and binds the checkboxes,
 * the offset field and two combos to its properties. The event handlers write changes into
 * _Tmpinfos, have ValueAcquisitionCalculation recompute it, and copy the resulting from/to
 * timestamps back into the date inputs, so they depend on both earlier calls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrireNex;
using PrireNex.DataAccessWorks;
using PrireNex.Gui.Basis;
using PrireNex.Gui.ObjectWorkers.Reporting;
using PrireNex.Gui.UserObjects;
using PrireNex.Interfaces.Basis.DataAccessWorks;
using PrireNex.Visualization.Dashboard.Common;
using CommonLib;
using DbLib;

namespace PrireNex.Visualization.Dashboard.Common_Controls
{
	public partial class UCDataConnectionConfiguration_Dashboard : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
	{
		/// <summary>
		/// Choice tables for the three combo boxes; LoadChoices fills them and InitializeData puts
		/// a DataView over each one.
		/// </summary>
		public readonly Data.TB_ABFRAGE_ARTDataTable cmbQueryTypeFilterChoices = new Data.TB_ABFRAGE_ARTDataTable();
		public readonly Data.TB_EINHEITDataTable cmbEinheitFilterChoices = new Data.TB_EINHEITDataTable();
		public readonly Data.TB_COMP_LEVELDataTable cmbCompLevelFilterChoices = new Data.TB_COMP_LEVELDataTable();
		ICore _Core;
		/// <summary>
		/// Object being edited, set by FillBindungs; every handler reads and writes it directly.
		/// </summary>
		DataConnectionInfos _Tmpinfos;

		public UCDataConnectionConfiguration_Dashboard()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each combo is set up the same way: a DataView sorted by the short-text column, that
		/// column as display text and the id column as value, then a default selection by id
		/// (Data_1001 for the query type). Setting the query type raises its SelectedValueChanged
		/// handler here.
		/// </summary>
		public void InitializeData(ICore Core)
		{
			_Core = Core;
			_acquCalc = new ValueAcquisitionCalculation(_Core.DataAccess);

			LoadChoices();

			cmbCompLevelFilter.DataViewSource = new DataView(cmbCompLevelFilterChoices);
			cmbCompLevelFilter.DataViewSource.Sort = cmbCompLevelFilterChoices.COMP_KTEXTColumn.ColumnName;
			cmbCompLevelFilter.DisplayMember = cmbCompLevelFilterChoices.COMP_KTEXTColumn.ColumnName;
			cmbCompLevelFilter.ValueMember = cmbCompLevelFilterChoices.COMP_LEVELColumn.ColumnName;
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
		}

		/// <summary>
		/// Reads through _Core, so it only works once InitializeData has assigned it.
		/// </summary>
		public void LoadChoices()
		{
			cmbCompLevelFilterChoices.ImportRows(_Core.DataAccess.Common.GetAllValuesForCompLevel());
			cmbEinheitFilterChoices.ImportRows(_Core.DataAccess.Common.GetAllValuesForUnit(false, false));
			cmbQueryTypeFilterChoices.ImportRows(_Core.DataAccess.Report.SelectAllQueryTypes(true, ReplaceClientLanguageTranslations.FromClientWhereOnlyReadonlyView));
		}

		public void RebuildValueInterpretation(ref DataConnectionInfos infos)
		{
			StructDataToGui(infos);
			GuiToStructData(ref infos);
		}

		/// <summary>
		/// The bindings use DataSourceUpdateMode.OnPropertyChanged, so each change in a control is
		/// written into infos at once rather than on validation. The unit combo and the two date
		/// inputs are not bound; the dates are kept in step by the Validating handlers and
		/// RefreshFromTo.
		/// </summary>
		public void FillBindungs(DataConnectionInfos infos)
		{
			_Tmpinfos = infos;

			QueryType_Date_Version_Filler_Class query_type_date_ver_classFiller = new QueryType_Date_Version_Filler_Class();
			DateTime now = DateTimeHelper.Now_WithoutMilliseconds;

			query_type_date_ver_classFiller.QueryTypeIDTo_Select = (Int64)infos.QueryTypeID;
			query_type_date_ver_classFiller.FromTime = infos.FromTimestamp;
			query_type_date_ver_classFiller.ToTime = infos.ToTimestamp;
			query_type_date_ver_classFiller.VersionTime = now;
			query_type_date_ver_classFiller.VersionAll = false;
			query_type_date_ver_classFiller.VersionAct = true;

			cb_fix.DataBindings.Add("Checked", infos, "IsTimeConfigFix", false, DataSourceUpdateMode.OnPropertyChanged);
			cb_last.DataBindings.Add("Checked", infos, "IsTimeConfigLast", false, DataSourceUpdateMode.OnPropertyChanged);
			cb_offset.DataBindings.Add("Checked", infos, "IsTimeConfigOffset", false, DataSourceUpdateMode.OnPropertyChanged);
			cb_current.DataBindings.Add("Checked", infos, "IsTimeConfigCurrent", false, DataSourceUpdateMode.OnPropertyChanged);

			numedit_offset.DataBindings.Add("Value", infos, "OffsetValue", false, DataSourceUpdateMode.OnPropertyChanged);

			combox_querytype.DataBindings.Add("SelectedValue", infos, "QueryTypeID", false, DataSourceUpdateMode.OnPropertyChanged);
			cmbCompLevelFilter.DataBindings.Add("SelectedValue", infos, "CompLevelID", false, DataSourceUpdateMode.OnPropertyChanged);
		}

		public void StructDataToGui(DataConnectionInfos infos)
		{} 
		
		public void GuiToStructData(ref DataConnectionInfos infos)
		{}

		private void queryType_Date_Version1_Load(object sender, EventArgs e)
		{
		}

		private void combox_querytype_SelectedValueChanged(object sender, EventArgs e)
		{
			// Before FillBindungs this is still null. Setting the data source and the default
			// value in InitializeData already raises this event. The binding stores the new query
			// type only after this handler, so it is taken from the combo first.
			if(_Tmpinfos != null && combox_querytype.SelectedValue != null)
				{
					_Tmpinfos.QueryTypeID = (decimal)combox_querytype.SelectedValue;
					//in case of report, if fix time configuration is set, rebuild values from+to from scratch
					HandleFixTimeSelection(_Tmpinfos.IsTimeConfigFix);
					RefreshInfos(true);
				}
		}

		/// <summary>
		/// Does nothing unless the fix mode is active; otherwise it lets _acquCalc recompute the
		/// timestamps of _Tmpinfos in place through ref and shows the result.
		/// </summary>
		void HandleFixTimeSelection(bool aktiv)
		{
			if(aktiv)
			{
				_acquCalc.CalculateStartTimewithFixParameter(ref _Tmpinfos);
				RefreshFromTo();
			}
		}

		/// <summary>
		/// Copies the edited start into _Tmpinfos before recalculating, so the fix-mode calculation
		/// works from the value the user typed.
		/// </summary>
		private void dt_tm_from_Validating(object sender, CancelEventArgs e)
		{
			_Tmpinfos.FromTimestamp = dt_tm_from.Value;
			HandleFixTimeSelection(_Tmpinfos.IsTimeConfigFix);
		}

		/// <summary>
		/// Only stores the end time; unlike the start, no recalculation follows.
		/// </summary>
		private void dt_tm_to_Validating(object sender, CancelEventArgs e)
		{
			_Tmpinfos.ToTimestamp = dt_tm_to.Value;
		}

		/// <summary>
		/// Created in InitializeData from the core's data access.
		/// </summary>
		ValueAcquisitionCalculation _acquCalc;

		/// <summary>
		/// The date inputs can be edited only in fix mode; in every other mode they just show the
		/// computed range.
		/// </summary>
		void RefreshFromTo()
		{
			dt_tm_from.Enabled = _Tmpinfos.IsTimeConfigFix;
			dt_tm_to.Enabled = _Tmpinfos.IsTimeConfigFix;
			dt_tm_from.Value = _Tmpinfos.FromTimestamp;
			dt_tm_to.Value = _Tmpinfos.ToTimestamp;
		}

		private void RefreshOffset()
		{
			numedit_offset.Enabled = _Tmpinfos.IsTimeConfigOffset;
		}

		/// <summary>
		/// Keeps the four time modes exclusive: each caller passes true for exactly one flag, e.g.
		/// checking cb_offset gives Current=false, Last=false, Offset=true, Fix=false. The offset
		/// field is enabled before the recalculation runs.
		/// </summary>
		private void SetCheckBoxStates(bool CurrentState, bool LastState = false, bool OffsetState = false, bool FixState = false)
		{
			_Tmpinfos.IsTimeConfigCurrent = CurrentState;
			_Tmpinfos.IsTimeConfigLast = LastState;
			_Tmpinfos.IsTimeConfigOffset = OffsetState;
			_Tmpinfos.IsTimeConfigFix = FixState;
			RefreshOffset();
			RefreshInfos(true);
		}

		/// <summary>
		/// Reacts only when the box becomes checked; unchecking it leaves the stored flags
		/// unchanged.
		/// </summary>
		private void cb_fix_CheckedChanged(object sender, EventArgs e)
		{
			if(cb_fix.Checked)
				SetCheckBoxStates(false, false, false, true);
		}

		private void cb_last_CheckedChanged(object sender, EventArgs e)
		{
			if(cb_last.Checked)
				SetCheckBoxStates(false, true, false, false);
		}

		private void cb_offset_CheckedChanged(object sender, EventArgs e)
		{
			if(cb_offset.Checked)
				SetCheckBoxStates(false, false, true, false);
		}

		private void cb_current_CheckedChanged(object sender, EventArgs e)
		{
			if(cb_current.Checked)
				SetCheckBoxStates(true, false, false, false);
		}

		/// <summary>
		/// When aktiv is true, rebuilds the value interpretation of _Tmpinfos and then shows the
		/// new from/to range; with false it does nothing.
		/// </summary>
		void RefreshInfos(bool aktiv)
		{
			if(aktiv)
			{
				_acquCalc.RebuildValueInterpretation(_Tmpinfos, 0);
				RefreshFromTo();
			}
		}
	}
}
