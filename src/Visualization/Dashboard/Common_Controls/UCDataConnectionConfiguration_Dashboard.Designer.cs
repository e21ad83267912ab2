using PrireNex.Translations.DotNetResources;

namespace PrireNex.Visualization.Dashboard.Common_Controls
{
	partial class UCDataConnectionConfiguration_Dashboard
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Die verwendeten Resourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new PrireNexResourceManager(typeof(UCDataConnectionConfiguration_Dashboard));
            this.tableLayoutPanel1 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.lbl_modultype = new PrireNex.Gui.UserObjects.StandardLabel();
            this.combox_querytype = new PrireNex.Gui.UserObjects.StandardComboBox();
            this.standardLabel1 = new PrireNex.Gui.UserObjects.StandardLabel();
            this.standardTablePanel1 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.cb_last = new PrireNex.Gui.UserObjects.StandardCheckBox();
            this.cb_current = new PrireNex.Gui.UserObjects.StandardCheckBox();
            this.cb_offset = new PrireNex.Gui.UserObjects.StandardCheckBox();
            this.standardTablePanel2 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.numedit_offset = new PrireNex.Gui.UserObjects.StandardNumericEditingControl();
            this.combox_unit = new PrireNex.Gui.UserObjects.StandardComboBox();
            this.cb_fix = new PrireNex.Gui.UserObjects.StandardCheckBox();
            this.standardTablePanel3 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.standardLabel2 = new PrireNex.Gui.UserObjects.StandardLabel();
            this.standardLabel3 = new PrireNex.Gui.UserObjects.StandardLabel();
            this.dt_tm_to = new PrireNex.Gui.UserObjects.StandardDateTimeInput();
            this.dt_tm_from = new PrireNex.Gui.UserObjects.StandardDateTimeInput();
            this.lblCompLevelFilter = new PrireNex.Gui.UserObjects.StandardLabel();
            this.cmbCompLevelFilter = new PrireNex.Gui.UserObjects.StandardComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.standardTablePanel1.SuspendLayout();
            this.standardTablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numedit_offset)).BeginInit();
            this.standardTablePanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_tm_to)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_tm_from)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.lbl_modultype, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.combox_querytype, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.standardLabel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.standardTablePanel1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblCompLevelFilter, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbCompLevelFilter, 1, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // lbl_modultype
            // 
            this.lbl_modultype.BackColor = System.Drawing.Color.Transparent;
            this.lbl_modultype.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lbl_modultype, "lbl_modultype");
            this.lbl_modultype.Name = "lbl_modultype";
            // 
            // combox_querytype
            // 
            this.combox_querytype.DisplayMember = "Text";
            resources.ApplyResources(this.combox_querytype, "combox_querytype");
            this.combox_querytype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.combox_querytype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox_querytype.FormattingEnabled = true;
            this.combox_querytype.IdToSelect = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.combox_querytype.Name = "combox_querytype";
            this.combox_querytype.SelectedValueChanged += new System.EventHandler(this.combox_querytype_SelectedValueChanged);
            // 
            // standardLabel1
            // 
            this.standardLabel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.standardLabel1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.standardLabel1, "standardLabel1");
            this.standardLabel1.Name = "standardLabel1";
            // 
            // standardTablePanel1
            // 
            resources.ApplyResources(this.standardTablePanel1, "standardTablePanel1");
            this.standardTablePanel1.Controls.Add(this.cb_last, 0, 0);
            this.standardTablePanel1.Controls.Add(this.cb_current, 0, 1);
            this.standardTablePanel1.Controls.Add(this.cb_offset, 0, 2);
            this.standardTablePanel1.Controls.Add(this.standardTablePanel2, 1, 2);
            this.standardTablePanel1.Controls.Add(this.cb_fix, 0, 3);
            this.standardTablePanel1.Controls.Add(this.standardTablePanel3, 1, 3);
            this.standardTablePanel1.Name = "standardTablePanel1";
            // 
            // cb_last
            // 
            this.cb_last.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.cb_last, "cb_last");
            this.cb_last.Name = "cb_last";
            this.cb_last.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_last.CheckedChanged += new System.EventHandler(this.cb_last_CheckedChanged);
            // 
            // cb_current
            // 
            this.cb_current.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.cb_current, "cb_current");
            this.cb_current.Name = "cb_current";
            this.cb_current.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_current.CheckedChanged += new System.EventHandler(this.cb_current_CheckedChanged);
            // 
            // cb_offset
            // 
            this.cb_offset.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.cb_offset, "cb_offset");
            this.cb_offset.Name = "cb_offset";
            this.cb_offset.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_offset.CheckedChanged += new System.EventHandler(this.cb_offset_CheckedChanged);
            // 
            // standardTablePanel2
            // 
            resources.ApplyResources(this.standardTablePanel2, "standardTablePanel2");
            this.standardTablePanel2.Controls.Add(this.numedit_offset, 0, 0);
            this.standardTablePanel2.Controls.Add(this.combox_unit, 1, 0);
            this.standardTablePanel2.Name = "standardTablePanel2";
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
            100000,
            0,
            0,
            0});
            this.numedit_offset.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numedit_offset.Name = "numedit_offset";
            this.numedit_offset.TextBoxFieldText = "0";
            this.numedit_offset.UseMaximalRange = false;
            this.numedit_offset.UseStandardSize = false;
            this.numedit_offset.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // combox_unit
            // 
            resources.ApplyResources(this.combox_unit, "combox_unit");
            this.combox_unit.DisplayMember = "Text";
            this.combox_unit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.combox_unit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox_unit.FormattingEnabled = true;
            this.combox_unit.IdToSelect = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.combox_unit.MinimumSize = new System.Drawing.Size(70, 0);
            this.combox_unit.Name = "combox_unit";
            // 
            // cb_fix
            // 
            this.cb_fix.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.cb_fix, "cb_fix");
            this.cb_fix.Name = "cb_fix";
            this.cb_fix.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_fix.CheckedChanged += new System.EventHandler(this.cb_fix_CheckedChanged);
            // 
            // standardTablePanel3
            // 
            resources.ApplyResources(this.standardTablePanel3, "standardTablePanel3");
            this.standardTablePanel3.Controls.Add(this.standardLabel2, 0, 0);
            this.standardTablePanel3.Controls.Add(this.standardLabel3, 0, 1);
            this.standardTablePanel3.Controls.Add(this.dt_tm_to, 1, 1);
            this.standardTablePanel3.Controls.Add(this.dt_tm_from, 1, 0);
            this.standardTablePanel3.Name = "standardTablePanel3";
            // 
            // standardLabel2
            // 
            this.standardLabel2.BackColor = System.Drawing.Color.Transparent;
            this.standardLabel2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.standardLabel2, "standardLabel2");
            this.standardLabel2.Name = "standardLabel2";
            // 
            // standardLabel3
            // 
            this.standardLabel3.BackColor = System.Drawing.Color.Transparent;
            this.standardLabel3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.standardLabel3, "standardLabel3");
            this.standardLabel3.Name = "standardLabel3";
            // 
            // dt_tm_to
            // 
            this.dt_tm_to.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_tm_to.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_tm_to.ButtonDropDown.Visible = true;
            resources.ApplyResources(this.dt_tm_to, "dt_tm_to");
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
            this.dt_tm_to.Validating += new System.ComponentModel.CancelEventHandler(this.dt_tm_to_Validating);
            // 
            // dt_tm_from
            // 
            this.dt_tm_from.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_tm_from.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_tm_from.ButtonDropDown.Visible = true;
            resources.ApplyResources(this.dt_tm_from, "dt_tm_from");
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
            this.dt_tm_from.Validating += new System.ComponentModel.CancelEventHandler(this.dt_tm_from_Validating);
            // 
            // lblCompLevelFilter
            // 
            this.lblCompLevelFilter.BackColor = System.Drawing.Color.Transparent;
            this.lblCompLevelFilter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lblCompLevelFilter, "lblCompLevelFilter");
            this.lblCompLevelFilter.Name = "lblCompLevelFilter";
            // 
            // cmbCompLevelFilter
            // 
            this.cmbCompLevelFilter.DisplayMember = "Text";
            resources.ApplyResources(this.cmbCompLevelFilter, "cmbCompLevelFilter");
            this.cmbCompLevelFilter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCompLevelFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompLevelFilter.FormattingEnabled = true;
            this.cmbCompLevelFilter.IdToSelect = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cmbCompLevelFilter.Name = "cmbCompLevelFilter";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UCDataConnectionConfiguration_Dashboard";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.standardTablePanel1.ResumeLayout(false);
            this.standardTablePanel1.PerformLayout();
            this.standardTablePanel2.ResumeLayout(false);
            this.standardTablePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numedit_offset)).EndInit();
            this.standardTablePanel3.ResumeLayout(false);
            this.standardTablePanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_tm_to)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_tm_from)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion

		private Gui.UserObjects.StandardTablePanel tableLayoutPanel1;
		private Gui.UserObjects.StandardCheckBox cb_fix;
		private Gui.UserObjects.StandardCheckBox cb_offset;
		public Gui.UserObjects.StandardDateTimeInput dt_tm_from;
		public Gui.UserObjects.StandardDateTimeInput dt_tm_to;
		private Gui.UserObjects.StandardComboBox combox_querytype;
		private Gui.UserObjects.StandardLabel lbl_modultype;
		private Gui.UserObjects.StandardLabel standardLabel1;
		private Gui.UserObjects.StandardTablePanel standardTablePanel1;
		private Gui.UserObjects.StandardTablePanel standardTablePanel2;
		private Gui.UserObjects.StandardLabel standardLabel2;
		private Gui.UserObjects.StandardLabel standardLabel3;
		private PrireNex.Gui.UserObjects.StandardComboBox cmbCompLevelFilter;
		private PrireNex.Gui.UserObjects.StandardLabel lblCompLevelFilter;
		private Gui.UserObjects.StandardCheckBox cb_last;
		private Gui.UserObjects.StandardCheckBox cb_current;
		private Gui.UserObjects.StandardNumericEditingControl numedit_offset;
		private Gui.UserObjects.StandardComboBox combox_unit;
		private Gui.UserObjects.StandardTablePanel standardTablePanel3;
	}
}
