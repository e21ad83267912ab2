using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DbLib;
using PrireNex.Interfaces.Basis.DataAccessWorks;

namespace PrireNex.Visualization.Dashboard.Common_Controls
{
    public class DataAcquisitionConfigurationExt : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(PrireNex.Visualization.Dashboard.Common_Controls.DataAcquisitionConfigurationExt), null);
            this.standardGroupPanel2 = new PrireNex.Gui.UserObjects.StandardGroupPanel();
            this.ctrl_refreshcycle = new PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls.RefreshCycleWithTimeshiftConfigurationCtrl();
            this.standardGroupPanel1 = new PrireNex.Gui.UserObjects.StandardGroupPanel();
            this.standardTablePanel9 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.lbl_CompLevelFilter = new PrireNex.Gui.UserObjects.StandardLabel();
            this.cmbCompLevelFilter = new PrireNex.Gui.UserObjects.StandardComboBox();
            this.tableLayoutPanel1 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.dt_tm_to = new PrireNex.Gui.UserObjects.StandardDateTimeInput();
            this.dt_tm_from = new PrireNex.Gui.UserObjects.StandardDateTimeInput();
            this.lbl_to = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_from = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_example = new PrireNex.Gui.UserObjects.StandardLabel();
            this.combox_querytype = new PrireNex.Gui.UserObjects.StandardComboBox();
            this.standardLabel4 = new PrireNex.Gui.UserObjects.StandardLabel();
            this.numedit_offset = new PrireNex.Gui.UserObjects.StandardNumericEditingControl();
            this.rb_dynamic_date = new PrireNex.Gui.UserObjects.StandardRadioButton();
            this.lbl_query_type = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_dynamic_date = new PrireNex.Gui.UserObjects.StandardLabel();
            this.rb_fixed_date = new PrireNex.Gui.UserObjects.StandardRadioButton();
            this.lbl_fixed_date = new PrireNex.Gui.UserObjects.StandardLabel();
            this.combox_unit = new PrireNex.Gui.UserObjects.StandardComboBox();
            this.lbl_unit = new PrireNex.Gui.UserObjects.StandardLabel();
            this.separatorLine1 = new PrireNex.Gui.UserObjects.SeparatorLine();
            this.rb_datetime_picker = new PrireNex.Gui.UserObjects.StandardRadioButton();
            this.lbl_datetime_picker = new PrireNex.Gui.UserObjects.StandardLabel();
            this.combox_datetime_picker = new PrireNex.Gui.UserObjects.StandardComboBox();
            this.standardGroupPanel2.SuspendLayout();
            this.standardGroupPanel1.SuspendLayout();
            this.standardTablePanel9.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_tm_to)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_tm_from)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numedit_offset)).BeginInit();
            this.SuspendLayout();
            // 
            // standardGroupPanel2
            // 
            resources.ApplyResources(this.standardGroupPanel2, "standardGroupPanel2");
            this.standardGroupPanel2.Controls.Add(this.ctrl_refreshcycle);
            this.standardGroupPanel2.DrawTitleBox = false;
            this.standardGroupPanel2.Name = "standardGroupPanel2";
            this.standardGroupPanel2.ShowSandclockOnFocus = false;
            this.standardGroupPanel2.UseGetPreferredSizeCorrection = false;
            // 
            // ctrl_refreshcycle
            // 
            resources.ApplyResources(this.ctrl_refreshcycle, "ctrl_refreshcycle");
            this.ctrl_refreshcycle.Name = "ctrl_refreshcycle";
            // 
            // standardGroupPanel1
            // 
            this.standardGroupPanel1.Controls.Add(this.standardTablePanel9);
            this.standardGroupPanel1.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.standardGroupPanel1, "standardGroupPanel1");
            this.standardGroupPanel1.DrawTitleBox = false;
            this.standardGroupPanel1.Name = "standardGroupPanel1";
            this.standardGroupPanel1.ShowSandclockOnFocus = false;
            this.standardGroupPanel1.UseGetPreferredSizeCorrection = false;
            // 
            // standardTablePanel9
            // 
            resources.ApplyResources(this.standardTablePanel9, "standardTablePanel9");
            this.standardTablePanel9.Controls.Add(this.lbl_CompLevelFilter, 0, 0);
            this.standardTablePanel9.Controls.Add(this.cmbCompLevelFilter, 1, 0);
            this.standardTablePanel9.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.standardTablePanel9.Name = "standardTablePanel9";
            // 
            // lbl_CompLevelFilter
            // 
            resources.ApplyResources(this.lbl_CompLevelFilter, "lbl_CompLevelFilter");
            this.lbl_CompLevelFilter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_CompLevelFilter.BackColor = System.Drawing.Color.Transparent;
            this.lbl_CompLevelFilter.Name = "lbl_CompLevelFilter";
            // 
            // cmbCompLevelFilter
            // 
            this.cmbCompLevelFilter.DisplayMember = "Text";
            resources.ApplyResources(this.cmbCompLevelFilter, "cmbCompLevelFilter");
            this.cmbCompLevelFilter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCompLevelFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompLevelFilter.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbCompLevelFilter.FormattingEnabled = true;
            this.cmbCompLevelFilter.IdToSelect = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cmbCompLevelFilter.IntegralHeight = false;
            this.cmbCompLevelFilter.Name = "cmbCompLevelFilter";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.dt_tm_to, 6, 5);
            this.tableLayoutPanel1.Controls.Add(this.dt_tm_from, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.lbl_to, 5, 5);
            this.tableLayoutPanel1.Controls.Add(this.lbl_from, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lbl_example, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.combox_querytype, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.standardLabel4, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.numedit_offset, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.rb_dynamic_date, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_query_type, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbl_dynamic_date, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.rb_fixed_date, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lbl_fixed_date, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.combox_unit, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbl_unit, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.separatorLine1, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.rb_datetime_picker, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lbl_datetime_picker, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.combox_datetime_picker, 2, 7);
            this.tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // dt_tm_to
            // 
            this.dt_tm_to.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_tm_to.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.dt_tm_to, "dt_tm_to");
            this.dt_tm_to.ButtonDropDown.Visible = true;
            this.tableLayoutPanel1.SetColumnSpan(this.dt_tm_to, 2);
            this.dt_tm_to.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.WrapAround;
            this.dt_tm_to.IsPopupCalendarOpen = false;
            this.dt_tm_to.MonthCalendar.AnnuallyMarkedDates = ((System.DateTime[])(resources.GetObject("dt_tm_to.MonthCalendar.AnnuallyMarkedDates")));
            this.dt_tm_to.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dt_tm_to.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_tm_to.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dt_tm_to.MonthCalendar.ClearButtonVisible = true;
            this.dt_tm_to.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dt_tm_to.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_tm_to.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dt_tm_to.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dt_tm_to.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dt_tm_to.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dt_tm_to.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_tm_to.MonthCalendar.DisplayMonth = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.dt_tm_to.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dt_tm_to.MonthCalendar.MarkedDates = ((System.DateTime[])(resources.GetObject("dt_tm_to.MonthCalendar.MarkedDates")));
            this.dt_tm_to.MonthCalendar.MonthlyMarkedDates = ((System.DateTime[])(resources.GetObject("dt_tm_to.MonthCalendar.MonthlyMarkedDates")));
            this.dt_tm_to.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.CalendarTitleBackground;
            this.dt_tm_to.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_tm_to.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.CalendarTitleBackground2;
            this.dt_tm_to.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_tm_to.MonthCalendar.TodayButtonVisible = true;
            this.dt_tm_to.MonthCalendar.WeeklyMarkedDays = ((System.DayOfWeek[])(resources.GetObject("dt_tm_to.MonthCalendar.WeeklyMarkedDays")));
            this.dt_tm_to.Name = "dt_tm_to";

            this.dt_tm_to.Value = new System.DateTime(2010, 8, 16, 10, 17, 7, 837);
            this.dt_tm_to.ValueObjectChanged += new System.EventHandler(this.dt_tm_to_ValueObjectChanged);
            // 
            // dt_tm_from
            // 
            this.dt_tm_from.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_tm_from.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.dt_tm_from, "dt_tm_from");
            this.dt_tm_from.ButtonDropDown.Visible = true;
            this.tableLayoutPanel1.SetColumnSpan(this.dt_tm_from, 3);
            this.dt_tm_from.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.WrapAround;
            this.dt_tm_from.IsPopupCalendarOpen = false;
            this.dt_tm_from.MonthCalendar.AnnuallyMarkedDates = ((System.DateTime[])(resources.GetObject("dt_tm_from.MonthCalendar.AnnuallyMarkedDates")));
            this.dt_tm_from.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dt_tm_from.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_tm_from.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dt_tm_from.MonthCalendar.ClearButtonVisible = true;
            this.dt_tm_from.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dt_tm_from.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_tm_from.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dt_tm_from.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dt_tm_from.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dt_tm_from.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dt_tm_from.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_tm_from.MonthCalendar.DisplayMonth = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
            this.dt_tm_from.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dt_tm_from.MonthCalendar.MarkedDates = ((System.DateTime[])(resources.GetObject("dt_tm_from.MonthCalendar.MarkedDates")));
            this.dt_tm_from.MonthCalendar.MonthlyMarkedDates = ((System.DateTime[])(resources.GetObject("dt_tm_from.MonthCalendar.MonthlyMarkedDates")));
            this.dt_tm_from.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.CalendarTitleBackground;
            this.dt_tm_from.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_tm_from.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.CalendarTitleBackground2;
            this.dt_tm_from.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_tm_from.MonthCalendar.TodayButtonVisible = true;
            this.dt_tm_from.MonthCalendar.WeeklyMarkedDays = ((System.DayOfWeek[])(resources.GetObject("dt_tm_from.MonthCalendar.WeeklyMarkedDays")));
            this.dt_tm_from.Name = "dt_tm_from";

            this.dt_tm_from.Value = new System.DateTime(2010, 8, 16, 10, 17, 7, 978);
            this.dt_tm_from.ValueObjectChanged += new System.EventHandler(this.dt_tm_from_ValueObjectChanged);
            // 
            // lbl_to
            // 
            resources.ApplyResources(this.lbl_to, "lbl_to");
            this.lbl_to.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_to.BackColor = System.Drawing.Color.Transparent;
            this.lbl_to.Name = "lbl_to";
            // 
            // lbl_from
            // 
            resources.ApplyResources(this.lbl_from, "lbl_from");
            this.lbl_from.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_from.BackColor = System.Drawing.Color.Transparent;
            this.lbl_from.Name = "lbl_from";
            // 
            // lbl_example
            // 
            resources.ApplyResources(this.lbl_example, "lbl_example");
            this.lbl_example.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_example.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.lbl_example, 8);
            this.lbl_example.Name = "lbl_example";
            // 
            // combox_querytype
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.combox_querytype, 6);
            this.combox_querytype.DisplayMember = "Text";
            this.combox_querytype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.combox_querytype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox_querytype.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.combox_querytype.FormattingEnabled = true;
            this.combox_querytype.IdToSelect = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.combox_querytype.IntegralHeight = false;
            resources.ApplyResources(this.combox_querytype, "combox_querytype");
            this.combox_querytype.Name = "combox_querytype";
            this.combox_querytype.SelectedValueChanged += new System.EventHandler(this.combox_querytype_SelectedValueChanged);
            // 
            // standardLabel4
            // 
            resources.ApplyResources(this.standardLabel4, "standardLabel4");
            this.standardLabel4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.standardLabel4.BackColor = System.Drawing.Color.Transparent;
            this.standardLabel4.Name = "standardLabel4";
            // 
            // numedit_offset
            // 
            this.numedit_offset.AutoAdaptDecimalPlaces = false;
            resources.ApplyResources(this.numedit_offset, "numedit_offset");
            this.numedit_offset.EditingControlDataGridView = null;
            this.numedit_offset.EditingControlFormattedValue = "0";
            this.numedit_offset.EditingControlRowIndex = 0;
            this.numedit_offset.EditingControlValueChanged = false;
            this.numedit_offset.InterceptArrowKeys = false;
            this.numedit_offset.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numedit_offset.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.numedit_offset.Name = "numedit_offset";
            this.numedit_offset.TextBoxFieldText = "0";
            this.numedit_offset.UseMaximalRange = false;
            this.numedit_offset.UseStandardSize = false;
            this.numedit_offset.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numedit_offset.ValueChanged += new System.EventHandler(this.numedit_offset_ValueChanged);
            // 
            // rb_dynamic_date
            // 
            this.rb_dynamic_date.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rb_dynamic_date.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Right;
            resources.ApplyResources(this.rb_dynamic_date, "rb_dynamic_date");
            this.rb_dynamic_date.Name = "rb_dynamic_date";
            this.rb_dynamic_date.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rb_dynamic_date.CheckedChangedEx += new DevComponents.DotNetBar.Controls.CheckBoxXChangeEventHandler(this.rb_dynamic_date_CheckedChangedEx);
            // 
            // lbl_query_type
            // 
            resources.ApplyResources(this.lbl_query_type, "lbl_query_type");
            this.lbl_query_type.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_query_type.BackColor = System.Drawing.Color.Transparent;
            this.lbl_query_type.Name = "lbl_query_type";
            // 
            // lbl_dynamic_date
            // 
            resources.ApplyResources(this.lbl_dynamic_date, "lbl_dynamic_date");
            this.lbl_dynamic_date.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_dynamic_date.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.lbl_dynamic_date, 2);
            this.lbl_dynamic_date.Name = "lbl_dynamic_date";
            // 
            // rb_fixed_date
            // 
            this.rb_fixed_date.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rb_fixed_date.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Right;
            resources.ApplyResources(this.rb_fixed_date, "rb_fixed_date");
            this.rb_fixed_date.Name = "rb_fixed_date";
            this.rb_fixed_date.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // lbl_fixed_date
            // 
            resources.ApplyResources(this.lbl_fixed_date, "lbl_fixed_date");
            this.lbl_fixed_date.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_fixed_date.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.lbl_fixed_date, 2);
            this.lbl_fixed_date.Name = "lbl_fixed_date";
            // 
            // combox_unit
            // 
            resources.ApplyResources(this.combox_unit, "combox_unit");
            this.tableLayoutPanel1.SetColumnSpan(this.combox_unit, 3);
            this.combox_unit.DisplayMember = "Text";
            this.combox_unit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.combox_unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox_unit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.combox_unit.FormattingEnabled = true;
            this.combox_unit.IdToSelect = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.combox_unit.IntegralHeight = false;
            this.combox_unit.Name = "combox_unit";
            // 
            // lbl_unit
            // 
            resources.ApplyResources(this.lbl_unit, "lbl_unit");
            this.lbl_unit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_unit.BackColor = System.Drawing.Color.Transparent;
            this.lbl_unit.Name = "lbl_unit";
            // 
            // separatorLine1
            // 
            resources.ApplyResources(this.separatorLine1, "separatorLine1");
            this.tableLayoutPanel1.SetColumnSpan(this.separatorLine1, 9);
            this.separatorLine1.IsInitializedByDesigner = true;
            this.separatorLine1.Name = "separatorLine1";
            this.separatorLine1.TabStop = false;
            // 
            // rb_datetime_picker
            // 
            this.rb_datetime_picker.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rb_datetime_picker.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Right;
            resources.ApplyResources(this.rb_datetime_picker, "rb_datetime_picker");
            this.rb_datetime_picker.Name = "rb_datetime_picker";
            this.rb_datetime_picker.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // lbl_datetime_picker
            // 
            resources.ApplyResources(this.lbl_datetime_picker, "lbl_datetime_picker");
            this.lbl_datetime_picker.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_datetime_picker.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.lbl_datetime_picker, 8);
            this.lbl_datetime_picker.Name = "lbl_datetime_picker";
            // 
            // combox_datetime_picker
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.combox_datetime_picker, 6);
            this.combox_datetime_picker.DisplayMember = "Text";
            this.combox_datetime_picker.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.combox_datetime_picker.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox_datetime_picker.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.combox_datetime_picker.FormattingEnabled = true;
            this.combox_datetime_picker.IdToSelect = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.combox_datetime_picker.IntegralHeight = false;
            resources.ApplyResources(this.combox_datetime_picker, "combox_datetime_picker");
            this.combox_datetime_picker.Name = "combox_datetime_picker";
            this.combox_datetime_picker.SelectedValueChanged += new System.EventHandler(this.combox_datetime_picker_SelectedValueChanged);
            // 
            // DataAcquisitionConfigurationExt
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.standardGroupPanel2);
            this.Controls.Add(this.standardGroupPanel1);
            this.DoubleBuffered = true;
            this.Name = "DataAcquisitionConfigurationExt";
            this.standardGroupPanel2.ResumeLayout(false);
            this.standardGroupPanel2.PerformLayout();
            this.standardGroupPanel1.ResumeLayout(false);
            this.standardGroupPanel1.PerformLayout();
            this.standardTablePanel9.ResumeLayout(false);
            this.standardTablePanel9.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_tm_to)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_tm_from)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numedit_offset)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
			if (this.dt_tm_from.Value > this.dt_tm_to.Value)
	            this.dt_tm_to.Value = this.dt_tm_from.Value;

		    if (this.numedit_offset.BoxedValue != null)
	            this.numedit_offset.Value = this.numedit_offset.BoxedValue.Value;

			base.OnValidating(e);
        }

        #endregion

        private PrireNex.Gui.Basis.ICore _Core;
        private DataConnectionInfos _Tmpinfos;
		public readonly PrireNex.Data.TB_ABFRAGE_ARTDataTable cmbQueryTypeFilterChoices = new PrireNex.Data.TB_ABFRAGE_ARTDataTable();
		public readonly PrireNex.Data.TB_EINHEITDataTable cmbEinheitFilterChoices = new PrireNex.Data.TB_EINHEITDataTable();
		public readonly PrireNex.Data.TB_COMP_LEVELDataTable cmbCompLevelFilterChoices = new PrireNex.Data.TB_COMP_LEVELDataTable();
        private string tmpExampleString = "";

        #region Constructor
        
        public DataAcquisitionConfigurationExt()
        {
            this.InitializeComponent();
			this.tmpExampleString = this.lbl_example.Text;
            this.ctrl_refreshcycle.HideTimeShift();
            this.ctrl_refreshcycle.numedit_refresh_cycle.LimitViolationBehavior = PrireNex.Gui.UserObjects.NumericLimitViolationBehavior.Block;
        }

        public void InitializeData(PrireNex.Gui.Basis.ICore Core, bool show_last_value = false, SortedList<object, string> datetimepickerslist = null)
        {
            this._Core = Core;
            this._acquCalc = new Common.ValueAcquisitionCalculation(this._Core.DataAccess);

            this.LoadChoices();

            this.cmbCompLevelFilter.DataViewSource = new DataView(this.cmbCompLevelFilterChoices);
            this.cmbCompLevelFilter.DataViewSource.Sort = this.cmbCompLevelFilterChoices.COMP_KTEXTColumn.ColumnName;
            this.cmbCompLevelFilter.DisplayMember = this.cmbCompLevelFilterChoices.COMP_KTEXTColumn.ColumnName;
			this.cmbCompLevelFilter.ValueMember = this.cmbCompLevelFilterChoices.COMP_LEVELColumn.ColumnName;

            this.cmbCompLevelFilter.SelectedValue = (int)ComputerLevel.BoardsAndPorts_2100;


            this.combox_unit.DataViewSource = new DataView(this.cmbEinheitFilterChoices);
            this.combox_unit.DataViewSource.Sort = this.cmbEinheitFilterChoices.EINH_KTEXTColumn.ColumnName;
            this.combox_unit.DisplayMember = this.cmbEinheitFilterChoices.EINH_KTEXTColumn.ColumnName;
            this.combox_unit.ValueMember = this.cmbEinheitFilterChoices.EINH_IDColumn.ColumnName;
            this.combox_unit.SelectedValue = (int)UnitEnum.Time_1604_Cycle;

            this.combox_querytype.DataViewSource = new DataView(this.cmbQueryTypeFilterChoices);
            this.combox_querytype.DataViewSource.Sort = this.cmbQueryTypeFilterChoices.ABAR_KTEXTColumn.ColumnName;
            this.combox_querytype.DisplayMember = this.cmbQueryTypeFilterChoices.ABAR_KTEXTColumn.ColumnName;
            this.combox_querytype.ValueMember = this.cmbQueryTypeFilterChoices.ABAR_IDColumn.ColumnName;
            this.combox_querytype.SelectedValue = (int)QueryType2.Data_1001;
            if(datetimepickerslist != null && datetimepickerslist.Count > 0)
            {
                BindingSource  _source = new BindingSource();
                _source.DataSource = datetimepickerslist;
                combox_datetime_picker.DataSource = _source;
                combox_datetime_picker.DisplayMember = "Key";
                combox_datetime_picker.ValueMember = "Value";
            }
        }



		public void LoadChoices()
		{
			this.cmbCompLevelFilterChoices.ImportRows(this._Core.DataAccess.Common.GetAllValuesForCompLevel(),
				DbLib.DataTableHelper.ImportRowsMode.AddMissingColumnsAddNewRowsUpdateExistingRows);

			this.cmbEinheitFilterChoices.ImportRows(this._Core.DataAccess.Common.GetAllValuesForUnit(false,false),
				DbLib.DataTableHelper.ImportRowsMode.AddMissingColumnsAddNewRowsUpdateExistingRows);

			this.cmbQueryTypeFilterChoices.ImportRows(this._Core.DataAccess.Report.SelectAllQueryTypes(true),
				DbLib.DataTableHelper.ImportRowsMode.AddMissingColumnsAddNewRowsUpdateExistingRows);
		}


	    public void FillBindungs(DataConnectionInfos infos, bool show_last_value = false)
	    {
            _Tmpinfos = infos;

	        if (!this.cmbQueryTypeFilterChoices.Rows.Contains(this._Tmpinfos.QueryTypeID))
	        {
	            if (this.ParentForm != null)
                    this._Core.ShowDialogPrireNexMsgBox(this.ParentForm, System.Drawing.SystemIcons.Information, string.Format(PrireNex.Visualization.Common.PrireNexBaseResource.QueryTypeNotExists, this._Tmpinfos.QueryTypeID), true);
                else
                    this._Core.ShowDialogPrireNexMsgBox(System.Drawing.SystemIcons.Information, string.Format(PrireNex.Visualization.Common.PrireNexBaseResource.QueryTypeNotExists, this._Tmpinfos.QueryTypeID), true);

                this._Tmpinfos.QueryTypeID = -1;
	        }

            var versionquery = new PrireNex.Gui.ObjectWorkers.Reporting.QueryType_Date_Version_Filler_Class();

            var now = CommonLib.DateTimeHelper.Now_WithoutMilliseconds;
            versionquery.QueryTypeIDTo_Select = (long)infos.QueryTypeID;
            versionquery.FromTime = infos.FromTimestamp;
            versionquery.ToTime = infos.ToTimestamp;
            versionquery.VersionTime = now;
            versionquery.VersionAll = false;
            versionquery.VersionAct = true;


            this.rb_fixed_date.DataBindings.Add("Checked", infos, "IsTimeConfigFix", false, DataSourceUpdateMode.OnPropertyChanged);
            this.rb_dynamic_date.DataBindings.Add("Checked", infos, "IsTimeConfigOffset", false, DataSourceUpdateMode.OnPropertyChanged);
            this.rb_datetime_picker.DataBindings.Add("Checked", infos, "IsTimeConfigPicker", false, DataSourceUpdateMode.OnPropertyChanged);

            this.combox_datetime_picker.DataBindings.Add("Enabled", infos, "IsTimeConfigPicker", false, DataSourceUpdateMode.OnPropertyChanged);
            this.combox_datetime_picker.DataBindings.Add("SelectedValue", infos, "DateTimePickerGUIDasString");
            
            this.dt_tm_from.DataBindings.Add("Enabled", infos, "IsTimeConfigFix", false, DataSourceUpdateMode.OnPropertyChanged);
	        this.dt_tm_from.Value = infos.FromTimestamp;
            this.dt_tm_to.DataBindings.Add("Enabled", infos, "IsTimeConfigFix", false, DataSourceUpdateMode.OnPropertyChanged);
            this.dt_tm_to.Value = infos.ToTimestamp;
            this.combox_querytype.DataBindings.Add("Enabled", infos, "IsTimeConfigOffset", false, DataSourceUpdateMode.OnPropertyChanged);
            this.combox_querytype.DataBindings.Add("SelectedValue", infos, "QueryTypeID");
            this.numedit_offset.DataBindings.Add("Enabled", infos, "IsTimeConfigOffset", false, DataSourceUpdateMode.OnPropertyChanged);
            this.numedit_offset.DataBindings.Add("Value", infos, "OffsetValue", false, DataSourceUpdateMode.OnPropertyChanged);

            this.cmbCompLevelFilter.DataBindings.Add("SelectedValue", infos, "CompLevelID", false, DataSourceUpdateMode.OnPropertyChanged);

            this.ctrl_refreshcycle.numedit_refresh_cycle.DataBindings.Add("Value", infos, "Refresh_Cycle", false, DataSourceUpdateMode.OnPropertyChanged);
            this.ctrl_refreshcycle.numedit_timeshift.DataBindings.Add("Value", infos, "Refresh_Timeshift", false, DataSourceUpdateMode.OnPropertyChanged);
	    }
        #endregion

        #region Control Events

        private void combox_querytype_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this._Tmpinfos != null && this.combox_querytype.SelectedValue != null)
            {
                this._acquCalc.FirstCall = true;
                this._Tmpinfos.QueryTypeID = (decimal)this.combox_querytype.SelectedValue;
                this.RefreshInfos();
                this._acquCalc.FirstCall = false;

            }
        }

        private void RefreshInfos()
        {
	        this._Tmpinfos.IsTimeConfigFixDateTimePicker = this.rb_datetime_picker.Checked;

	        if (this._Tmpinfos.IsTimeConfigOffset)
	        {
                this._acquCalc.RebuildValueInterpretation(this._Tmpinfos);
	            this.dt_tm_from.Value = this._Tmpinfos.FromTimestamp;
	            this.dt_tm_to.Value = this._Tmpinfos.ToTimestamp;
                this.Validate();
	        }

            this.lbl_example.Text = string.Format(this.tmpExampleString,
                this._Tmpinfos.FromTimestamp.ToString(),
                this._Tmpinfos.ToTimestamp.ToString());
        }

        private void rb_dynamic_date_CheckedChangedEx(object sender, DevComponents.DotNetBar.Controls.CheckBoxXChangeEventArgs e)
        {
            if (this.rb_dynamic_date.Checked)
                this.RefreshInfos();
        }

        private void numedit_offset_ValueChanged(object sender, EventArgs e)
        {
            this._Tmpinfos.OffsetValue = this.numedit_offset.Value;
           
            this.RefreshInfos();
        }

	    private void combox_datetime_picker_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.combox_datetime_picker.SelectedValue != null)
            {
                if (this.combox_datetime_picker.SelectedValue is DictionaryEntry)
                {
                    DictionaryEntry tmp = (DictionaryEntry)this.combox_datetime_picker.SelectedValue;
                    if (_Tmpinfos != null)
                        _Tmpinfos.DateTimePickerGUID = new Guid((String)tmp.Key);
                }
                if (this.combox_datetime_picker.SelectedValue is string)
                {
                    if (_Tmpinfos != null)
                        _Tmpinfos.DateTimePickerGUID = new Guid((String)this.combox_datetime_picker.SelectedValue);
                }
                if (this.combox_datetime_picker.SelectedValue is KeyValuePair<object, string>)
                {
                    if (_Tmpinfos != null)
                    {
                        KeyValuePair<object, string> tmp = (KeyValuePair<object, string>)this.combox_datetime_picker.SelectedValue;
                        IDateTimePicker tmp2 = (IDateTimePicker)tmp.Key;
                        _Tmpinfos.DateTimePickerGUID = tmp2.GetDateTimePickerGUID();
                    }
                }
            }
        }

	    private void dt_tm_from_ValueObjectChanged(object sender, EventArgs e)
	    {
            this._Tmpinfos.FromTimestamp = this.dt_tm_from.Value;
	    }

	    private void dt_tm_to_ValueObjectChanged(object sender, EventArgs e)
	    {
            this._Tmpinfos.ToTimestamp = this.dt_tm_to.Value;
	    }
        #endregion

        private PrireNex.Gui.UserObjects.StandardTablePanel tableLayoutPanel1;
        private PrireNex.Gui.UserObjects.StandardComboBox cmbCompLevelFilter;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_CompLevelFilter;
        private PrireNex.Gui.UserObjects.StandardRadioButton rb_dynamic_date;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_dynamic_date;
        private PrireNex.Gui.UserObjects.StandardLabel standardLabel4;
        private PrireNex.Gui.UserObjects.StandardRadioButton rb_fixed_date;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_fixed_date;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_example;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_query_type;
        private PrireNex.Gui.UserObjects.StandardComboBox combox_querytype;
        private PrireNex.Gui.UserObjects.StandardNumericEditingControl numedit_offset;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_unit;
        private PrireNex.Gui.UserObjects.StandardComboBox combox_unit;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_from;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_to;
        private PrireNex.Gui.UserObjects.SeparatorLine separatorLine1;
        private PrireNex.Gui.UserObjects.StandardTablePanel standardTablePanel9;
        private PrireNex.Gui.UserObjects.StandardGroupPanel standardGroupPanel1;
        private PrireNex.Gui.UserObjects.StandardGroupPanel standardGroupPanel2;
		public PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls.RefreshCycleWithTimeshiftConfigurationCtrl ctrl_refreshcycle;
        private PrireNex.Gui.UserObjects.StandardDateTimeInput dt_tm_to;
        private PrireNex.Gui.UserObjects.StandardDateTimeInput dt_tm_from;
        private PrireNex.Gui.UserObjects.StandardRadioButton rb_datetime_picker;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_datetime_picker;
        private PrireNex.Gui.UserObjects.StandardComboBox combox_datetime_picker;
		private PrireNex.Visualization.Dashboard.Common.ValueAcquisitionCalculation _acquCalc;
	}
}
