using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PrireNex.Gui.UserObjects;
using PrireNex.Translations.DotNetResources;

namespace PrireNex.Visualization.Dashboard.Common_Controls
{
    partial class DataAcquisitionConfigurationExtCycle
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(DataAcquisitionConfigurationExtCycle), null);
            this.standardGroupPanel2 = new PrireNex.Gui.UserObjects.StandardGroupPanel();
            this.ctrl_refreshcycle = new PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls.RefreshCycleWithTimeshiftConfigurationCtrl();
            this.standardGroupPanel1 = new PrireNex.Gui.UserObjects.StandardGroupPanel();
            this.standardTablePanel9 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.lbl_CompLevelFilter = new PrireNex.Gui.UserObjects.StandardLabel();
            this.cmbCompLevelFilter = new PrireNex.Gui.UserObjects.StandardComboBox();
            this.separatorLine1 = new PrireNex.Gui.UserObjects.SeparatorLine();
            this.tableLayoutPanel1 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.dt_tm_to = new PrireNex.Gui.UserObjects.StandardDateTimeInput();
            this.dt_tm_from = new PrireNex.Gui.UserObjects.StandardDateTimeInput();
            this.lbl_to = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_from = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_example = new PrireNex.Gui.UserObjects.StandardLabel();
            this.combox_querytype = new PrireNex.Gui.UserObjects.StandardComboBox();
            this.rb_last_value = new PrireNex.Gui.UserObjects.StandardRadioButton();
            this.standardLabel4 = new PrireNex.Gui.UserObjects.StandardLabel();
            this.numedit_offset = new PrireNex.Gui.UserObjects.StandardNumericEditingControl();
            this.rb_dynamic_date = new PrireNex.Gui.UserObjects.StandardRadioButton();
            this.lbl_query_type = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_dynamic_date = new PrireNex.Gui.UserObjects.StandardLabel();
            this.rb_fixed_date = new PrireNex.Gui.UserObjects.StandardRadioButton();
            this.lbl_fixed_date = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_show_value_for_last_cycle = new PrireNex.Gui.UserObjects.StandardLabel();
            this.combox_unit = new PrireNex.Gui.UserObjects.StandardComboBox();
            this.lbl_unit = new PrireNex.Gui.UserObjects.StandardLabel();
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
            resources.ApplyResources(this.standardGroupPanel1, "standardGroupPanel1");
            this.standardGroupPanel1.Controls.Add(this.standardTablePanel9);
            this.standardGroupPanel1.Controls.Add(this.separatorLine1);
            this.standardGroupPanel1.Controls.Add(this.tableLayoutPanel1);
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
            this.lbl_CompLevelFilter.BackColor = System.Drawing.Color.Transparent;
            this.lbl_CompLevelFilter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_CompLevelFilter.Name = "lbl_CompLevelFilter";
            // 
            // cmbCompLevelFilter
            // 
            this.cmbCompLevelFilter.DisplayMember = "Text";
            resources.ApplyResources(this.cmbCompLevelFilter, "cmbCompLevelFilter");
            this.cmbCompLevelFilter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCompLevelFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompLevelFilter.FlatStyle = global::System.Windows.Forms.FlatStyle.Standard;
            this.cmbCompLevelFilter.FormattingEnabled = true;
            this.cmbCompLevelFilter.IdToSelect = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cmbCompLevelFilter.IntegralHeight = false;
            this.cmbCompLevelFilter.Name = "cmbCompLevelFilter";
            // 
            // separatorLine1
            // 
            resources.ApplyResources(this.separatorLine1, "separatorLine1");
            this.separatorLine1.IsInitializedByDesigner = true;
            this.separatorLine1.Name = "separatorLine1";
            this.separatorLine1.TabStop = false;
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
            this.tableLayoutPanel1.Controls.Add(this.rb_last_value, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.standardLabel4, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.numedit_offset, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.rb_dynamic_date, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_query_type, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbl_dynamic_date, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.rb_fixed_date, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lbl_fixed_date, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lbl_show_value_for_last_cycle, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.combox_unit, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbl_unit, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.rb_datetime_picker, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lbl_datetime_picker, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.combox_datetime_picker, 2, 8);
            this.tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // dt_tm_to
            // 
            resources.ApplyResources(this.dt_tm_to, "dt_tm_to");
            this.dt_tm_to.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_tm_to.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_tm_to.ButtonDropDown.Visible = true;
            this.tableLayoutPanel1.SetColumnSpan(this.dt_tm_to, 2);
            this.dt_tm_to.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.dt_tm_to.IsPopupCalendarOpen = false;
            this.dt_tm_to.MonthCalendar.AnnuallyMarkedDates = ((System.DateTime[])(resources.GetObject("dt_tm_to.MonthCalendar.AnnuallyMarkedDates")));
            this.dt_tm_to.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dt_tm_to.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_tm_to.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dt_tm_to.MonthCalendar.ClearButtonVisible = true;
            this.dt_tm_to.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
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
            this.dt_tm_to.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dt_tm_to.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_tm_to.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dt_tm_to.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_tm_to.MonthCalendar.TodayButtonVisible = true;
            this.dt_tm_to.MonthCalendar.WeeklyMarkedDays = ((System.DayOfWeek[])(resources.GetObject("dt_tm_to.MonthCalendar.WeeklyMarkedDays")));
            this.dt_tm_to.Name = "dt_tm_to";
            this.dt_tm_to.Value = new DateTime(2010, 8, 16, 10, 17, 7, 837);
            this.dt_tm_to.ValueObjectChanged += new System.EventHandler(this.dt_tm_to_ValueObjectChanged);
            // 
            // dt_tm_from
            // 
            resources.ApplyResources(this.dt_tm_from, "dt_tm_from");
            this.dt_tm_from.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_tm_from.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_tm_from.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dt_tm_from.ButtonDropDown.Visible = true;
            this.tableLayoutPanel1.SetColumnSpan(this.dt_tm_from, 3);
            this.dt_tm_from.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Arrow;
            this.dt_tm_from.IsPopupCalendarOpen = false;
            this.dt_tm_from.MonthCalendar.AnnuallyMarkedDates = ((System.DateTime[])(resources.GetObject("dt_tm_from.MonthCalendar.AnnuallyMarkedDates")));
            this.dt_tm_from.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dt_tm_from.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_tm_from.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dt_tm_from.MonthCalendar.ClearButtonVisible = true;
            this.dt_tm_from.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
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
            this.dt_tm_from.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dt_tm_from.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_tm_from.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dt_tm_from.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_tm_from.MonthCalendar.TodayButtonVisible = true;
            this.dt_tm_from.MonthCalendar.WeeklyMarkedDays = ((System.DayOfWeek[])(resources.GetObject("dt_tm_from.MonthCalendar.WeeklyMarkedDays")));
            this.dt_tm_from.Name = "dt_tm_from";
            this.dt_tm_from.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dt_tm_from.Value = new DateTime(2010, 8, 16, 10, 17, 7, 978);
            this.dt_tm_from.ValueObjectChanged += new System.EventHandler(this.dt_tm_from_ValueObjectChanged);
            // 
            // lbl_to
            // 
            resources.ApplyResources(this.lbl_to, "lbl_to");
            this.lbl_to.BackColor = System.Drawing.Color.Transparent;
            this.lbl_to.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_to.Name = "lbl_to";
            // 
            // lbl_from
            // 
            resources.ApplyResources(this.lbl_from, "lbl_from");
            this.lbl_from.BackColor = System.Drawing.Color.Transparent;
            this.lbl_from.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_from.Name = "lbl_from";
            // 
            // lbl_example
            // 
            resources.ApplyResources(this.lbl_example, "lbl_example");
            this.lbl_example.BackColor = System.Drawing.Color.Transparent;
            this.lbl_example.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tableLayoutPanel1.SetColumnSpan(this.lbl_example, 8);
            this.lbl_example.Name = "lbl_example";
            // 
            // combox_querytype
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.combox_querytype, 6);
            this.combox_querytype.DisplayMember = "Text";
            this.combox_querytype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.combox_querytype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox_querytype.FlatStyle = global::System.Windows.Forms.FlatStyle.Standard;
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
            // rb_last_value
            // 
            this.rb_last_value.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rb_last_value.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Left;
            resources.ApplyResources(this.rb_last_value, "rb_last_value");
            this.rb_last_value.Name = "rb_last_value";
            this.rb_last_value.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // standardLabel4
            // 
            resources.ApplyResources(this.standardLabel4, "standardLabel4");
            this.standardLabel4.BackColor = System.Drawing.Color.Transparent;
            this.standardLabel4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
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
            this.rb_dynamic_date.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Left;
            resources.ApplyResources(this.rb_dynamic_date, "rb_dynamic_date");
            this.rb_dynamic_date.Name = "rb_dynamic_date";
            this.rb_dynamic_date.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rb_dynamic_date.CheckedChangedEx += new DevComponents.DotNetBar.Controls.CheckBoxXChangeEventHandler(this.rb_dynamic_date_CheckedChangedEx);
            // 
            // lbl_query_type
            // 
            resources.ApplyResources(this.lbl_query_type, "lbl_query_type");
            this.lbl_query_type.BackColor = System.Drawing.Color.Transparent;
            this.lbl_query_type.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_query_type.Name = "lbl_query_type";
            // 
            // lbl_dynamic_date
            // 
            resources.ApplyResources(this.lbl_dynamic_date, "lbl_dynamic_date");
            this.lbl_dynamic_date.BackColor = System.Drawing.Color.Transparent;
            this.lbl_dynamic_date.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tableLayoutPanel1.SetColumnSpan(this.lbl_dynamic_date, 2);
            this.lbl_dynamic_date.Name = "lbl_dynamic_date";
            // 
            // rb_fixed_date
            // 
            this.rb_fixed_date.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rb_fixed_date.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Left;
            resources.ApplyResources(this.rb_fixed_date, "rb_fixed_date");
            this.rb_fixed_date.Name = "rb_fixed_date";
            this.rb_fixed_date.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // lbl_fixed_date
            // 
            resources.ApplyResources(this.lbl_fixed_date, "lbl_fixed_date");
            this.lbl_fixed_date.BackColor = System.Drawing.Color.Transparent;
            this.lbl_fixed_date.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tableLayoutPanel1.SetColumnSpan(this.lbl_fixed_date, 2);
            this.lbl_fixed_date.Name = "lbl_fixed_date";
            // 
            // lbl_show_value_for_last_cycle
            // 
            resources.ApplyResources(this.lbl_show_value_for_last_cycle, "lbl_show_value_for_last_cycle");
            this.lbl_show_value_for_last_cycle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_show_value_for_last_cycle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tableLayoutPanel1.SetColumnSpan(this.lbl_show_value_for_last_cycle, 8);
            this.lbl_show_value_for_last_cycle.Name = "lbl_show_value_for_last_cycle";
            // 
            // combox_unit
            // 
            resources.ApplyResources(this.combox_unit, "combox_unit");
            this.tableLayoutPanel1.SetColumnSpan(this.combox_unit, 3);
            this.combox_unit.DisplayMember = "Text";
            this.combox_unit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.combox_unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox_unit.FlatStyle = global::System.Windows.Forms.FlatStyle.Standard;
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
            this.lbl_unit.BackColor = System.Drawing.Color.Transparent;
            this.lbl_unit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_unit.Name = "lbl_unit";
            // 
            // rb_datetime_picker
            // 
            this.rb_datetime_picker.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rb_datetime_picker.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Left;
            resources.ApplyResources(this.rb_datetime_picker, "rb_datetime_picker");
            this.rb_datetime_picker.Name = "rb_datetime_picker";
            this.rb_datetime_picker.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // lbl_datetime_picker
            // 
            resources.ApplyResources(this.lbl_datetime_picker, "lbl_datetime_picker");
            this.lbl_datetime_picker.BackColor = System.Drawing.Color.Transparent;
            this.lbl_datetime_picker.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tableLayoutPanel1.SetColumnSpan(this.lbl_datetime_picker, 2);
            this.lbl_datetime_picker.Name = "lbl_datetime_picker";
            // 
            // combox_datetime_picker
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.combox_datetime_picker, 6);
            this.combox_datetime_picker.DisplayMember = "Text";
            this.combox_datetime_picker.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.combox_datetime_picker.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox_datetime_picker.FlatStyle = global::System.Windows.Forms.FlatStyle.Standard;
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
            // DataAcquisitionConfigurationExtCycle
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.standardGroupPanel2);
            this.Controls.Add(this.standardGroupPanel1);
            this.DoubleBuffered = true;
            this.Name = "DataAcquisitionConfigurationExtCycle";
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
        private PrireNex.Gui.UserObjects.StandardRadioButton rb_last_value;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_show_value_for_last_cycle;
        public PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls.RefreshCycleWithTimeshiftConfigurationCtrl ctrl_refreshcycle;
        private PrireNex.Gui.UserObjects.StandardDateTimeInput dt_tm_to;
        private PrireNex.Gui.UserObjects.StandardDateTimeInput dt_tm_from;
        private PrireNex.Gui.UserObjects.StandardRadioButton rb_datetime_picker;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_datetime_picker;
        private PrireNex.Gui.UserObjects.StandardComboBox combox_datetime_picker;
    }
}
