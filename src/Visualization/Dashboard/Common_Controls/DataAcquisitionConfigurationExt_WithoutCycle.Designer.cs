namespace PrireNex.Visualization.Dashboard.Common_Controls
{
    // PrireNex 701 Class DataAcquisitionConfigurationExt_WithoutCycle 
    partial class DataAcquisitionConfigurationExt_WithoutCycle
    {
        // PrireNex 320 Komponentendesignervariable 
        private System.ComponentModel.IContainer components = null;

        // PrireNex 320 Verwendete Ressourcen bereinigen. 
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // PrireNex 320 Vom Komponenten-Designer generierter Code 
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new global::PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(DataAcquisitionConfigurationExt_WithoutCycle), null);
            this.standardGroupPanel1 = new global::PrireNex.Gui.UserObjects.StandardGroupPanel();
            this.tableLayoutPanel1 = new global::PrireNex.Gui.UserObjects.StandardTablePanel();
            this.dt_tm_to = new global::PrireNex.Gui.UserObjects.StandardDateTimeInput();
            this.dt_tm_from = new global::PrireNex.Gui.UserObjects.StandardDateTimeInput();
            this.lbl_to = new global::PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_from = new global::PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_example = new global::PrireNex.Gui.UserObjects.StandardLabel();
            this.combox_querytype = new global::PrireNex.Gui.UserObjects.StandardComboBox();
            this.standardLabel4 = new global::PrireNex.Gui.UserObjects.StandardLabel();
            this.numedit_offset = new global::PrireNex.Gui.UserObjects.StandardNumericEditingControl();
            this.rb_dynamic_date = new global::PrireNex.Gui.UserObjects.StandardRadioButton();
            this.lbl_query_type = new global::PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_dynamic_date = new global::PrireNex.Gui.UserObjects.StandardLabel();
            this.rb_fixed_date = new global::PrireNex.Gui.UserObjects.StandardRadioButton();
            this.lbl_fixed_date = new global::PrireNex.Gui.UserObjects.StandardLabel();
            this.combox_unit = new global::PrireNex.Gui.UserObjects.StandardComboBox();
            this.lbl_unit = new global::PrireNex.Gui.UserObjects.StandardLabel();
            this.standardGroupPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_tm_to)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_tm_from)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numedit_offset)).BeginInit();
            this.SuspendLayout();
            // 
            // standardGroupPanel1
            // 
            resources.ApplyResources(this.standardGroupPanel1, "standardGroupPanel1");
            this.standardGroupPanel1.Controls.Add(this.tableLayoutPanel1);
            this.standardGroupPanel1.DrawTitleBox = false;
            this.standardGroupPanel1.MaximumSize = new System.Drawing.Size(0, 195);
            this.standardGroupPanel1.MinimumSize = new System.Drawing.Size(0, 195);
            this.standardGroupPanel1.Name = "standardGroupPanel1";
            this.standardGroupPanel1.ShowSandclockOnFocus = false;
            this.standardGroupPanel1.UseGetPreferredSizeCorrection = false;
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
            this.dt_tm_to.Value = new System.DateTime(2010, 8, 16, 10, 17, 7, 837);
            this.dt_tm_to.ValueObjectChanged += new System.EventHandler(this.dt_tm_to_ValueObjectChanged);
            // 
            // dt_tm_from
            // 
            resources.ApplyResources(this.dt_tm_from, "dt_tm_from");
            this.dt_tm_from.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_tm_from.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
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
            this.dt_tm_from.Value = new System.DateTime(2010, 8, 16, 10, 17, 7, 978);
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
            this.combox_querytype.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.combox_querytype.FormattingEnabled = true;
            this.combox_querytype.IdToSelect = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.combox_querytype.IntegralHeight = false;
            resources.ApplyResources(this.combox_querytype, "combox_querytype");
            this.combox_querytype.MinimumSize = new System.Drawing.Size(219, 0);
            this.combox_querytype.Name = "combox_querytype";
            this.combox_querytype.SelectedValueChanged += new System.EventHandler(this.combox_querytype_SelectedValueChanged);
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
            this.rb_dynamic_date.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Right;
            resources.ApplyResources(this.rb_dynamic_date, "rb_dynamic_date");
            this.rb_dynamic_date.Name = "rb_dynamic_date";
            this.rb_dynamic_date.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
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
            this.rb_fixed_date.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Right;
            resources.ApplyResources(this.rb_fixed_date, "rb_fixed_date");
            this.rb_fixed_date.Name = "rb_fixed_date";
            this.rb_fixed_date.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            // 
            // lbl_fixed_date
            // 
            resources.ApplyResources(this.lbl_fixed_date, "lbl_fixed_date");
            this.lbl_fixed_date.BackColor = System.Drawing.Color.Transparent;
            this.lbl_fixed_date.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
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
            this.combox_unit.MinimumSize = new System.Drawing.Size(70, 0);
            this.combox_unit.Name = "combox_unit";
            // 
            // lbl_unit
            // 
            resources.ApplyResources(this.lbl_unit, "lbl_unit");
            this.lbl_unit.BackColor = System.Drawing.Color.Transparent;
            this.lbl_unit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_unit.Name = "lbl_unit";
            // 
            // DataAcquisitionConfigurationExt_WithoutCycle
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.standardGroupPanel1);
            this.DoubleBuffered = true;
            this.Name = "DataAcquisitionConfigurationExt_WithoutCycle";
            this.standardGroupPanel1.ResumeLayout(false);
            this.standardGroupPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_tm_to)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_tm_from)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numedit_offset)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private global::PrireNex.Gui.UserObjects.StandardTablePanel tableLayoutPanel1;
        private global::PrireNex.Gui.UserObjects.StandardRadioButton rb_dynamic_date;
        private global::PrireNex.Gui.UserObjects.StandardLabel lbl_dynamic_date;
        private global::PrireNex.Gui.UserObjects.StandardLabel standardLabel4;
        private global::PrireNex.Gui.UserObjects.StandardRadioButton rb_fixed_date;
        private global::PrireNex.Gui.UserObjects.StandardLabel lbl_fixed_date;
        private global::PrireNex.Gui.UserObjects.StandardLabel lbl_example;
        private global::PrireNex.Gui.UserObjects.StandardLabel lbl_query_type;
        private global::PrireNex.Gui.UserObjects.StandardComboBox combox_querytype;
        private global::PrireNex.Gui.UserObjects.StandardNumericEditingControl numedit_offset;
        private global::PrireNex.Gui.UserObjects.StandardLabel lbl_unit;
        private global::PrireNex.Gui.UserObjects.StandardComboBox combox_unit;
        private global::PrireNex.Gui.UserObjects.StandardLabel lbl_from;
        private global::PrireNex.Gui.UserObjects.StandardLabel lbl_to;
        private global::PrireNex.Gui.UserObjects.StandardGroupPanel standardGroupPanel1;
        private global::PrireNex.Gui.UserObjects.StandardDateTimeInput dt_tm_from;
        private global::PrireNex.Gui.UserObjects.StandardDateTimeInput dt_tm_to;
    }
}
