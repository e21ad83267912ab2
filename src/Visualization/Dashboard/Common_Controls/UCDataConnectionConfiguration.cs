/*
 * A WinForms user control for editing a DataConnectionInfos value: query type, from/to time range,
 * cycle time, computer level and correction state. InitializeData must run first; it keeps the
 * core, fills the choice tables through LoadChoices and binds three of them to combo boxes.
 * StructDataToGui then pushes a struct into the controls, and GuiToStructData reads the controls
 * back into the caller's struct by ref. Two check boxes only toggle whether their combo box is
 * enabled.
 */
#region Using Directives

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static PrireNex.Data;
using PrireNex.Gui.Basis;
using PrireNex.Gui.UserObjects;
using PrireNex.Interfaces.Basis.DataAccessWorks;
using PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms;
using CommonLib;
using DbLib;

#endregion

namespace PrireNex.Visualization.Dashboard.Common_Controls
{
    public class UCDataConnectionConfiguration : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        #region Fields

        /// <summary>
        /// Filled by LoadChoices; only the cycle time, correction state and computer level tables
        /// are bound to combo boxes in InitializeData.
        /// </summary>
        public readonly TB_XTEXT_ARTDataTable cmbTextKindChoices = new TB_XTEXT_ARTDataTable();
        public readonly TB_ZYKLUSZEITDataTable cmbCycleTimeChoices = new TB_ZYKLUSZEITDataTable();
        public readonly TB_STATUS_KORDataTable cmbCorrStateChoices = new TB_STATUS_KORDataTable();
        public readonly TB_MESSUNGDataTable cmbChargeValuesChoices = new TB_MESSUNGDataTable();
        public readonly TB_COMP_LEVELDataTable cmbCompLevelFilterChoices = new TB_COMP_LEVELDataTable();
        /// <summary>
        /// Set only by InitializeData; LoadChoices and StructDataToGui dereference it, so they need
        /// InitializeData (or an earlier assignment) to have run first.
        /// </summary>
        private ICore _Core;
        private System.ComponentModel.IContainer components = null;
        private StandardGroupPanel standardGroupPanel1;
        private StandardTablePanel tableLayoutPanel2;
        private PrireNex.Gui.ObjectWorkers.Reporting.QueryType_Date_Version queryType_Date_Version1;
        private StandardTablePanel tableLayoutPanel1;
        private StandardComboBox cmbCompLevelFilter;
        private StandardLabel lblCycleTime;
        private StandardLabel lblCorrState;
        public StandardComboBox cmbCorrState;
        public StandardComboBox cmbCycleTime;
        private StandardCheckBox chkPlausibility;
        private StandardCheckBox cbox_cycle_time;
        private StandardLabel lblCompLevelFilter;
        private StandardCheckBox cbox_corr_state;

        #endregion

        #region constructors

        public UCDataConnectionConfiguration()
        {
            InitializeComponent();
        }

        #endregion

        #region Core

        public void InitializeData(ICore Core)
        {
            _Core = Core;
            // Tables must be filled before the DataViews are built so the synthetic "All" rows are
            // part of the lists being bound.
            LoadChoices();

            cmbCycleTime.DataViewSource = new DataView(cmbCycleTimeChoices);
            // Ordered by cycle value; the "All" row carries ZYKL_WERT 1 and sorts among rows with
            // that value.
            cmbCycleTime.DataViewSource.Sort = cmbCycleTimeChoices.ZYKL_WERTColumn.ColumnName;
            cmbCycleTime.DisplayMember = cmbCycleTimeChoices.ZYKL_KTEXTColumn.ColumnName;
            cmbCycleTime.ValueMember = cmbCycleTimeChoices.ZYKL_IDColumn.ColumnName;
            // Minus one is the ZYKL_ID of the "All" row appended in LoadChoices, so the combo
            // starts on "All".
            cmbCycleTime.SelectedValue = decimal.MinusOne;

            cmbCorrState.DataViewSource = new DataView(cmbCorrStateChoices);
            cmbCorrState.DataViewSource.Sort = cmbCorrStateChoices.STKO_KTEXTColumn.ColumnName;
            cmbCorrState.DisplayMember = cmbCorrStateChoices.STKO_KTEXTColumn.ColumnName;
            cmbCorrState.ValueMember = cmbCorrStateChoices.STKO_FLAGColumn.ColumnName;
            // Matches the STKO_FLAG of minus one on the appended "All" row.
            cmbCorrState.SelectedValue = decimal.MinusOne;

            cmbCompLevelFilter.DataViewSource = new DataView(cmbCompLevelFilterChoices);
            cmbCompLevelFilter.DataViewSource.Sort = cmbCompLevelFilterChoices.COMP_KTEXTColumn.ColumnName;
            cmbCompLevelFilter.DisplayMember = cmbCompLevelFilterChoices.COMP_KTEXTColumn.ColumnName;
            cmbCompLevelFilter.ValueMember = cmbCompLevelFilterChoices.COMP_LEVELColumn.ColumnName;
            // The computer level list has no "All" row, so a concrete level is preselected
            // instead.
            cmbCompLevelFilter.SelectedValue = (int)ComputerLevel.BoardsAndPorts_2100;

            queryType_Date_Version1.groupPanel_version.Visible = false;
        }

        /// <summary>
        /// Imports the rows from data access, then appends one synthetic "All" row with key minus
        /// one to the cycle time table and one to the correction state table.
        /// </summary>
        public void LoadChoices()
        {
            cmbTextKindChoices.ImportRows(_Core.DataAccess.Report.SelectReportTextTypes());
            cmbCycleTimeChoices.ImportRows(_Core.DataAccess.Common.GetCycleTimeValues());
            // Every column of the synthetic row is given a value before it is added to the table.
            TB_ZYKLUSZEITRow row_all = cmbCycleTimeChoices.NewTB_ZYKLUSZEITRow();
            row_all.ZYKL_ID = decimal.MinusOne;
            row_all.ZYKL_KTEXT = "All";
            row_all.ZYKL_KTEXT = "All";
            row_all.ZYKL_WERT = decimal.One;
            row_all.ZYKL_INTERVAL_WERT = 1;
            row_all.ZYKL_INTERVAL_EINH_ID = 1601;
            row_all.EINH_ID = 1601;
            cmbCycleTimeChoices.AddTB_ZYKLUSZEITRow(row_all);
            cmbCorrStateChoices.ImportRows(_Core.DataAccess.Common.SelectCorrStatus());
            TB_STATUS_KORRow row_all_2 = cmbCorrStateChoices.NewTB_STATUS_KORRow();
            row_all_2.STKO_FLAG = decimal.MinusOne;
            row_all_2.STKO_KTEXT = "All";
            row_all_2.STKO_LTEXT = "All";
            cmbCorrStateChoices.AddTB_STATUS_KORRow(row_all_2);
            cmbChargeValuesChoices.ImportRows(_Core.DataAccess.Common.SelectChargeValuesForMatrix());
            cmbCompLevelFilterChoices.ImportRows(_Core.DataAccess.Common.GetAllValuesForCompLevel());
        }
        #endregion

        #region Rebuild Value Interpretation

        /// <summary>
        /// Writes the struct into the controls and reads it straight back, so the caller's struct
        /// ends up holding the values exactly as the controls hold them after loading it.
        /// </summary>
        public void RebuildValueInterpretation(ref DataConnectionInfos infos)
        {
            StructDataToGui(infos);
            GuiToStructData(ref infos);
        }

        #endregion

        #region Struct Data <-> GUI Data

        public void StructDataToGui(DataConnectionInfos infos)
        {
            var fillerClass = new PrireNex.Gui.ObjectWorkers.Reporting.QueryType_Date_Version_Filler_Class();
            DateTime now = DateTimeHelper.Now_WithoutMilliseconds;
            // QueryTypeID is narrowed to long for the filler class.
            fillerClass.QueryTypeIDTo_Select = (long)infos.QueryTypeID;
            fillerClass.FromTime = infos.FromTimestamp;
            fillerClass.ToTime = infos.ToTimestamp;
            // The version is pinned to the current time and "actual" mode; the version panel
            // itself is hidden in InitializeData.
            fillerClass.VersionTime = now;
            fillerClass.VersionAll = false;
            fillerClass.VersionAct = true;

            queryType_Date_Version1.SetFillerClass(fillerClass);
            queryType_Date_Version1.SetDocLiber(_Core);
            queryType_Date_Version1.InitializeUserControl(false);

            // Selection is done by key, which matches each combo's ValueMember set in
            // InitializeData.
            cmbCycleTime.SelectedValue = infos.CycleTimeID;
            cmbCompLevelFilter.SelectedValue = infos.CompLevelID;
            cmbCorrState.SelectedValue = infos.CorrStateID;

        }

        public void GuiToStructData(ref DataConnectionInfos infos)
        {
            infos.FromTimestamp = queryType_Date_Version1.GetFillerClass().FromTime;
            infos.ToTimestamp = queryType_Date_Version1.GetFillerClass().ToTime;
            infos.QueryTypeID = queryType_Date_Version1.GetFillerClass().QueryTypeIDTo_Select;

            // Reads the selected row's key; a CycleTimeID of minus one means the "All" row was
            // chosen.
            infos.CycleTimeID = cmbCycleTime.GetSelectedRow<TB_ZYKLUSZEITRow>().ZYKL_ID;
            infos.CompLevelID = cmbCompLevelFilter.GetSelectedRow<TB_COMP_LEVELRow>().COMP_LEVEL;
            infos.CorrStateID = cmbCorrState.GetSelectedRow<TB_STATUS_KORRow>().STKO_FLAG;

        }
        #endregion

        #region events


        #endregion

        #region Component Designer generated code

        private void cbox_corr_state_CheckedChanged(object sender, EventArgs e)
        {
            // Only the enabled state changes; the selection stays, so GuiToStructData still reads
            // a disabled combo's value.
            cmbCorrState.Enabled = cbox_corr_state.Checked;
        }

        private void cbox_cycle_time_CheckedChanged(object sender, EventArgs e)
        {
            cmbCycleTime.Enabled = cbox_cycle_time.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Nests the query type/date control (row 0) and a grid of labels, combos and check boxes
        /// (row 1) inside a group panel, applies localized resources to each control and wires both
        /// check box handlers.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(UCDataConnectionConfiguration), null);
            this.standardGroupPanel1 = new PrireNex.Gui.UserObjects.StandardGroupPanel();
            this.tableLayoutPanel2 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.queryType_Date_Version1 = new PrireNex.Gui.ObjectWorkers.Reporting.QueryType_Date_Version();
            this.tableLayoutPanel1 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.lblCorrState = new PrireNex.Gui.UserObjects.StandardLabel();
            this.cmbCorrState = new PrireNex.Gui.UserObjects.StandardComboBox();
            this.chkPlausibility = new PrireNex.Gui.UserObjects.StandardCheckBox();
            this.cbox_cycle_time = new PrireNex.Gui.UserObjects.StandardCheckBox();
            this.cbox_corr_state = new PrireNex.Gui.UserObjects.StandardCheckBox();
            this.lblCompLevelFilter = new PrireNex.Gui.UserObjects.StandardLabel();
            this.cmbCompLevelFilter = new PrireNex.Gui.UserObjects.StandardComboBox();
            this.lblCycleTime = new PrireNex.Gui.UserObjects.StandardLabel();
            this.cmbCycleTime = new PrireNex.Gui.UserObjects.StandardComboBox();
            this.standardGroupPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // standardGroupPanel1
            // 
            this.standardGroupPanel1.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.standardGroupPanel1, "standardGroupPanel1");
            this.standardGroupPanel1.DrawTitleBox = false;
            this.standardGroupPanel1.Name = "standardGroupPanel1";
            this.standardGroupPanel1.ShowSandclockOnFocus = false;
            this.standardGroupPanel1.StandardStyleMode = PrireNex.Gui.UserObjects.StandardGroupPanel.StandardStyleModeDefintion.Normal;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.queryType_Date_Version1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // queryType_Date_Version1
            // 
            resources.ApplyResources(this.queryType_Date_Version1, "queryType_Date_Version1");
            this.queryType_Date_Version1.Name = "queryType_Date_Version1";
            this.queryType_Date_Version1.VisibilityOfVersionInput = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.lblCorrState, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbCorrState, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkPlausibility, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbox_cycle_time, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.cbox_corr_state, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblCompLevelFilter, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbCompLevelFilter, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCycleTime, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbCycleTime, 1, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // lblCorrState
            // 
            resources.ApplyResources(this.lblCorrState, "lblCorrState");
            this.lblCorrState.BackColor = System.Drawing.Color.Transparent;
            this.lblCorrState.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCorrState.Name = "lblCorrState";
            // 
            // cmbCorrState
            // 
            resources.ApplyResources(this.cmbCorrState, "cmbCorrState");
            this.cmbCorrState.DisplayMember = "Text";
            this.cmbCorrState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCorrState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCorrState.FormattingEnabled = true;
            this.cmbCorrState.IdToSelect = 0;
            this.cmbCorrState.Name = "cmbCorrState";
            // 
            // chkPlausibility
            // 
            this.chkPlausibility.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.chkPlausibility, "chkPlausibility");
            this.chkPlausibility.Name = "chkPlausibility";
            this.chkPlausibility.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // cbox_cycle_time
            // 
            resources.ApplyResources(this.cbox_cycle_time, "cbox_cycle_time");
            this.cbox_cycle_time.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbox_cycle_time.Name = "cbox_cycle_time";
            this.cbox_cycle_time.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbox_cycle_time.CheckedChanged += new System.EventHandler(this.cbox_cycle_time_CheckedChanged);
            // 
            // cbox_corr_state
            // 
            resources.ApplyResources(this.cbox_corr_state, "cbox_corr_state");
            this.cbox_corr_state.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbox_corr_state.Name = "cbox_corr_state";
            this.cbox_corr_state.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbox_corr_state.CheckedChanged += new System.EventHandler(this.cbox_corr_state_CheckedChanged);
            // 
            // lblCompLevelFilter
            // 
            resources.ApplyResources(this.lblCompLevelFilter, "lblCompLevelFilter");
            this.lblCompLevelFilter.BackColor = System.Drawing.Color.Transparent;
            this.lblCompLevelFilter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCompLevelFilter.Name = "lblCompLevelFilter";
            // 
            // cmbCompLevelFilter
            // 
            this.cmbCompLevelFilter.DisplayMember = "Text";
            resources.ApplyResources(this.cmbCompLevelFilter, "cmbCompLevelFilter");
            this.cmbCompLevelFilter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCompLevelFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompLevelFilter.FormattingEnabled = true;
            this.cmbCompLevelFilter.IdToSelect = 0;
            this.cmbCompLevelFilter.Name = "cmbCompLevelFilter";
            // 
            // lblCycleTime
            // 
            resources.ApplyResources(this.lblCycleTime, "lblCycleTime");
            this.lblCycleTime.BackColor = System.Drawing.Color.Transparent;
            this.lblCycleTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCycleTime.Name = "lblCycleTime";
            // 
            // cmbCycleTime
            // 
            resources.ApplyResources(this.cmbCycleTime, "cmbCycleTime");
            this.cmbCycleTime.DisplayMember = "Text";
            this.cmbCycleTime.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCycleTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCycleTime.FormattingEnabled = true;
            this.cmbCycleTime.IdToSelect = 0;
            this.cmbCycleTime.Name = "cmbCycleTime";
            // 
            // UCDataConnectionConfiguration
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.standardGroupPanel1);
            this.Name = "UCDataConnectionConfiguration";
            this.standardGroupPanel1.ResumeLayout(false);
            this.standardGroupPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion



    }
}
