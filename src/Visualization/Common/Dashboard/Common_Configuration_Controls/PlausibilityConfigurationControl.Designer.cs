namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    partial class PlausibilityConfigurationControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(PlausibilityConfigurationControl), null);
            this.tableLayoutPanel1 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.lbl_maxdifftodp = new PrireNex.Gui.UserObjects.StandardLabel();
            this.combox_difftodp = new PrireNex.Gui.UserObjects.StandardComboBox();
            this.standardLabel1 = new PrireNex.Gui.UserObjects.StandardLabel();
            this.ctrl_maxdifftoprevyear = new PrireNex.Gui.ObjectWorkers.Measurement.AbsolutOrRelativeDiffControl();
            this.num_upperlimit = new PrireNex.Gui.UserObjects.StandardNumeric();
            this.cb_chkUpperLimit_active = new PrireNex.Gui.UserObjects.StandardCheckBox();
            this.lbl_upperlimit = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_maxchange = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_lowerlimit = new PrireNex.Gui.UserObjects.StandardLabel();
            this.num_maxchange = new PrireNex.Gui.UserObjects.StandardNumeric();
            this.num_lowerlimit = new PrireNex.Gui.UserObjects.StandardNumeric();
            this.cb_chkLowerLimit_active = new PrireNex.Gui.UserObjects.StandardCheckBox();
            this.lblAlarming = new PrireNex.Gui.UserObjects.StandardLabel();
            this.cb_chkDiffToPrevMonth_active = new PrireNex.Gui.UserObjects.StandardCheckBox();
            this.cb_DiffToPrevYear_active = new PrireNex.Gui.UserObjects.StandardCheckBox();
            this.lbl_maxdifftoprevmonth = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_maxdifftoprevyear = new PrireNex.Gui.UserObjects.StandardLabel();
            this.ctrl_maxdifftoprevmonth = new PrireNex.Gui.ObjectWorkers.Measurement.AbsolutOrRelativeDiffControl();
            this.separator_inDebugMode01 = new PrireNex.Gui.UserObjects.SeparatorAreaUserControl();
            this.separator_inDebugMode02 = new PrireNex.Gui.UserObjects.SeparatorAreaUserControl();
            this.separatorLine_inDebugMode01 = new PrireNex.Gui.UserObjects.SeparatorLine();
            this.separatorLine_inDebugMode02 = new PrireNex.Gui.UserObjects.SeparatorLine();
            this.cb_chkDiffToDp_active = new PrireNex.Gui.UserObjects.StandardCheckBox();
            this.separatorAreaUserControl1 = new PrireNex.Gui.UserObjects.SeparatorAreaUserControl();
            this.separatorLine1 = new PrireNex.Gui.UserObjects.SeparatorLine();
            this.separatorLine2 = new PrireNex.Gui.UserObjects.SeparatorLine();
            this.lbl_warninglevel = new PrireNex.Gui.UserObjects.StandardLabel();
            this.cb_warninglevel_active = new PrireNex.Gui.UserObjects.StandardCheckBox();
            this.num_warninglevel = new PrireNex.Gui.UserObjects.StandardNumeric();
            this.ctrl_maxdifftodp = new PrireNex.Gui.ObjectWorkers.Measurement.AbsolutOrRelativeDiffControl();
            this.lbl_minchange = new PrireNex.Gui.UserObjects.StandardLabel();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_upperlimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_maxchange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_lowerlimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_warninglevel)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.lbl_maxdifftodp, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.combox_difftodp, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.standardLabel1, 2, 13);
            this.tableLayoutPanel1.Controls.Add(this.ctrl_maxdifftoprevyear, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.num_upperlimit, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.cb_chkUpperLimit_active, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbl_upperlimit, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbl_maxchange, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbl_lowerlimit, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.num_maxchange, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.num_lowerlimit, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cb_chkLowerLimit_active, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblAlarming, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.cb_chkDiffToPrevMonth_active, 4, 9);
            this.tableLayoutPanel1.Controls.Add(this.cb_DiffToPrevYear_active, 4, 11);
            this.tableLayoutPanel1.Controls.Add(this.lbl_maxdifftoprevmonth, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.lbl_maxdifftoprevyear, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.ctrl_maxdifftoprevmonth, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.separator_inDebugMode01, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.separator_inDebugMode02, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.separatorLine_inDebugMode01, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.separatorLine_inDebugMode02, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.cb_chkDiffToDp_active, 4, 7);
            this.tableLayoutPanel1.Controls.Add(this.separatorAreaUserControl1, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.separatorLine1, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.separatorLine2, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.lbl_warninglevel, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.cb_warninglevel_active, 4, 13);
            this.tableLayoutPanel1.Controls.Add(this.num_warninglevel, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.ctrl_maxdifftodp, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.lbl_minchange, 0, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // lbl_maxdifftodp
            // 
            this.lbl_maxdifftodp.BackColor = System.Drawing.Color.Transparent;
            this.lbl_maxdifftodp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lbl_maxdifftodp, "lbl_maxdifftodp");
            this.lbl_maxdifftodp.Name = "lbl_maxdifftodp";
            // 
            // combox_difftodp
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.combox_difftodp, 3);
            this.combox_difftodp.DisplayMember = "Text";
            resources.ApplyResources(this.combox_difftodp, "combox_difftodp");
            this.combox_difftodp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.combox_difftodp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox_difftodp.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.combox_difftodp.FormattingEnabled = true;
            this.combox_difftodp.IdToSelect = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.combox_difftodp.IntegralHeight = false;
            this.combox_difftodp.Name = "combox_difftodp";
            this.combox_difftodp.Sorted = true;
            // 
            // standardLabel1
            // 
            this.standardLabel1.BackColor = System.Drawing.Color.Transparent;
            this.standardLabel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.standardLabel1, "standardLabel1");
            this.standardLabel1.Name = "standardLabel1";
            // 
            // ctrl_maxdifftoprevyear
            // 
            this.ctrl_maxdifftoprevyear.AbsoluteValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            resources.ApplyResources(this.ctrl_maxdifftoprevyear, "ctrl_maxdifftoprevyear");
            this.tableLayoutPanel1.SetColumnSpan(this.ctrl_maxdifftoprevyear, 3);
            this.ctrl_maxdifftoprevyear.IsAbsolutePriorRelative = true;
            this.ctrl_maxdifftoprevyear.IsInitializedByDesigner = true;
            this.ctrl_maxdifftoprevyear.Mode = PrireNex.Gui.ObjectWorkers.Measurement.AbsolutOrRelativeDiffControl.ModeType.AbsolutOrRelative;
            this.ctrl_maxdifftoprevyear.Name = "ctrl_maxdifftoprevyear";
            this.ctrl_maxdifftoprevyear.RelativeValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // num_upperlimit
            // 
            this.num_upperlimit.AutoAdaptDecimalPlaces = true;
            this.num_upperlimit.InterceptArrowKeys = false;
            this.num_upperlimit.LimitViolationBehavior = PrireNex.Gui.UserObjects.NumericLimitViolationBehavior.None;
            resources.ApplyResources(this.num_upperlimit, "num_upperlimit");
            this.num_upperlimit.Maximum = new decimal(new int[] {
            1569325056,
            23283064,
            0,
            0});
            this.num_upperlimit.Minimum = new decimal(new int[] {
            1569325056,
            23283064,
            0,
            -2147483648});
            this.num_upperlimit.Name = "num_upperlimit";
            this.num_upperlimit.TextBoxFieldText = "0";
            this.num_upperlimit.UseMaximalRange = false;
            this.num_upperlimit.UseStandardSize = false;
            this.num_upperlimit.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // cb_chkUpperLimit_active
            // 
            resources.ApplyResources(this.cb_chkUpperLimit_active, "cb_chkUpperLimit_active");
            this.cb_chkUpperLimit_active.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_chkUpperLimit_active.Name = "cb_chkUpperLimit_active";
            this.cb_chkUpperLimit_active.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // lbl_upperlimit
            // 
            this.lbl_upperlimit.BackColor = System.Drawing.Color.Transparent;
            this.lbl_upperlimit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lbl_upperlimit, "lbl_upperlimit");
            this.lbl_upperlimit.Name = "lbl_upperlimit";
            // 
            // lbl_maxchange
            // 
            this.lbl_maxchange.BackColor = System.Drawing.Color.Transparent;
            this.lbl_maxchange.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lbl_maxchange, "lbl_maxchange");
            this.lbl_maxchange.Name = "lbl_maxchange";
            // 
            // lbl_lowerlimit
            // 
            this.lbl_lowerlimit.BackColor = System.Drawing.Color.Transparent;
            this.lbl_lowerlimit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lbl_lowerlimit, "lbl_lowerlimit");
            this.lbl_lowerlimit.Name = "lbl_lowerlimit";
            // 
            // num_maxchange
            // 
            this.num_maxchange.AutoAdaptDecimalPlaces = true;
            this.num_maxchange.InterceptArrowKeys = false;
            this.num_maxchange.LimitViolationBehavior = PrireNex.Gui.UserObjects.NumericLimitViolationBehavior.None;
            resources.ApplyResources(this.num_maxchange, "num_maxchange");
            this.num_maxchange.Maximum = new decimal(new int[] {
            1569325056,
            23283064,
            0,
            0});
            this.num_maxchange.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_maxchange.Name = "num_maxchange";
            this.num_maxchange.TextBoxFieldText = "";
            this.num_maxchange.UseMaximalRange = false;
            this.num_maxchange.UseStandardSize = false;
            this.num_maxchange.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // num_lowerlimit
            // 
            this.num_lowerlimit.AutoAdaptDecimalPlaces = true;
            this.num_lowerlimit.InterceptArrowKeys = false;
            this.num_lowerlimit.LimitViolationBehavior = PrireNex.Gui.UserObjects.NumericLimitViolationBehavior.None;
            resources.ApplyResources(this.num_lowerlimit, "num_lowerlimit");
            this.num_lowerlimit.Maximum = new decimal(new int[] {
            1569325056,
            23283064,
            0,
            0});
            this.num_lowerlimit.Minimum = new decimal(new int[] {
            1569325056,
            23283064,
            0,
            -2147483648});
            this.num_lowerlimit.Name = "num_lowerlimit";
            this.num_lowerlimit.TextBoxFieldText = "0";
            this.num_lowerlimit.UseMaximalRange = false;
            this.num_lowerlimit.UseStandardSize = false;
            this.num_lowerlimit.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // cb_chkLowerLimit_active
            // 
            resources.ApplyResources(this.cb_chkLowerLimit_active, "cb_chkLowerLimit_active");
            this.cb_chkLowerLimit_active.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_chkLowerLimit_active.Name = "cb_chkLowerLimit_active";
            this.cb_chkLowerLimit_active.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // lblAlarming
            // 
            this.lblAlarming.BackColor = System.Drawing.Color.Transparent;
            this.lblAlarming.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lblAlarming, "lblAlarming");
            this.lblAlarming.Name = "lblAlarming";
            // 
            // cb_chkDiffToPrevMonth_active
            // 
            resources.ApplyResources(this.cb_chkDiffToPrevMonth_active, "cb_chkDiffToPrevMonth_active");
            this.cb_chkDiffToPrevMonth_active.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_chkDiffToPrevMonth_active.Name = "cb_chkDiffToPrevMonth_active";
            this.cb_chkDiffToPrevMonth_active.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_chkDiffToPrevMonth_active.CheckedChanged += new System.EventHandler(this.cb_chkDiffToPrevMonth_active_CheckedChanged);
            // 
            // cb_DiffToPrevYear_active
            // 
            resources.ApplyResources(this.cb_DiffToPrevYear_active, "cb_DiffToPrevYear_active");
            this.cb_DiffToPrevYear_active.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_DiffToPrevYear_active.Name = "cb_DiffToPrevYear_active";
            this.cb_DiffToPrevYear_active.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_DiffToPrevYear_active.CheckedChanged += new System.EventHandler(this.cb_DiffToPrevYear_active_CheckedChanged);
            // 
            // lbl_maxdifftoprevmonth
            // 
            this.lbl_maxdifftoprevmonth.BackColor = System.Drawing.Color.Transparent;
            this.lbl_maxdifftoprevmonth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lbl_maxdifftoprevmonth, "lbl_maxdifftoprevmonth");
            this.lbl_maxdifftoprevmonth.Name = "lbl_maxdifftoprevmonth";
            // 
            // lbl_maxdifftoprevyear
            // 
            this.lbl_maxdifftoprevyear.BackColor = System.Drawing.Color.Transparent;
            this.lbl_maxdifftoprevyear.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lbl_maxdifftoprevyear, "lbl_maxdifftoprevyear");
            this.lbl_maxdifftoprevyear.Name = "lbl_maxdifftoprevyear";
            // 
            // ctrl_maxdifftoprevmonth
            // 
            this.ctrl_maxdifftoprevmonth.AbsoluteValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            resources.ApplyResources(this.ctrl_maxdifftoprevmonth, "ctrl_maxdifftoprevmonth");
            this.tableLayoutPanel1.SetColumnSpan(this.ctrl_maxdifftoprevmonth, 3);
            this.ctrl_maxdifftoprevmonth.IsAbsolutePriorRelative = true;
            this.ctrl_maxdifftoprevmonth.IsInitializedByDesigner = true;
            this.ctrl_maxdifftoprevmonth.Mode = PrireNex.Gui.ObjectWorkers.Measurement.AbsolutOrRelativeDiffControl.ModeType.AbsolutOrRelative;
            this.ctrl_maxdifftoprevmonth.Name = "ctrl_maxdifftoprevmonth";
            this.ctrl_maxdifftoprevmonth.RelativeValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // separator_inDebugMode01
            // 
            this.separator_inDebugMode01.IsInitializedByDesigner = true;
            resources.ApplyResources(this.separator_inDebugMode01, "separator_inDebugMode01");
            this.separator_inDebugMode01.Name = "separator_inDebugMode01";
            this.separator_inDebugMode01.TabStop = false;
            // 
            // separator_inDebugMode02
            // 
            this.separator_inDebugMode02.IsInitializedByDesigner = true;
            resources.ApplyResources(this.separator_inDebugMode02, "separator_inDebugMode02");
            this.separator_inDebugMode02.Name = "separator_inDebugMode02";
            this.separator_inDebugMode02.TabStop = false;
            // 
            // separatorLine_inDebugMode01
            // 
            resources.ApplyResources(this.separatorLine_inDebugMode01, "separatorLine_inDebugMode01");
            this.tableLayoutPanel1.SetColumnSpan(this.separatorLine_inDebugMode01, 3);
            this.separatorLine_inDebugMode01.IsInitializedByDesigner = true;
            this.separatorLine_inDebugMode01.Name = "separatorLine_inDebugMode01";
            this.separatorLine_inDebugMode01.TabStop = false;
            // 
            // separatorLine_inDebugMode02
            // 
            resources.ApplyResources(this.separatorLine_inDebugMode02, "separatorLine_inDebugMode02");
            this.tableLayoutPanel1.SetColumnSpan(this.separatorLine_inDebugMode02, 3);
            this.separatorLine_inDebugMode02.IsInitializedByDesigner = true;
            this.separatorLine_inDebugMode02.Name = "separatorLine_inDebugMode02";
            this.separatorLine_inDebugMode02.TabStop = false;
            // 
            // cb_chkDiffToDp_active
            // 
            resources.ApplyResources(this.cb_chkDiffToDp_active, "cb_chkDiffToDp_active");
            this.cb_chkDiffToDp_active.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_chkDiffToDp_active.Name = "cb_chkDiffToDp_active";
            this.cb_chkDiffToDp_active.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_chkDiffToDp_active.CheckedChanged += new System.EventHandler(this.cb_chkDiffToDp_active_CheckedChanged);
            // 
            // separatorAreaUserControl1
            // 
            this.separatorAreaUserControl1.IsInitializedByDesigner = true;
            resources.ApplyResources(this.separatorAreaUserControl1, "separatorAreaUserControl1");
            this.separatorAreaUserControl1.Name = "separatorAreaUserControl1";
            this.separatorAreaUserControl1.TabStop = false;
            // 
            // separatorLine1
            // 
            resources.ApplyResources(this.separatorLine1, "separatorLine1");
            this.tableLayoutPanel1.SetColumnSpan(this.separatorLine1, 5);
            this.separatorLine1.IsInitializedByDesigner = true;
            this.separatorLine1.Name = "separatorLine1";
            this.separatorLine1.TabStop = false;
            // 
            // separatorLine2
            // 
            resources.ApplyResources(this.separatorLine2, "separatorLine2");
            this.tableLayoutPanel1.SetColumnSpan(this.separatorLine2, 5);
            this.separatorLine2.IsInitializedByDesigner = true;
            this.separatorLine2.Name = "separatorLine2";
            this.separatorLine2.TabStop = false;
            // 
            // lbl_warninglevel
            // 
            this.lbl_warninglevel.BackColor = System.Drawing.Color.Transparent;
            this.lbl_warninglevel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lbl_warninglevel, "lbl_warninglevel");
            this.lbl_warninglevel.Name = "lbl_warninglevel";
            // 
            // cb_warninglevel_active
            // 
            resources.ApplyResources(this.cb_warninglevel_active, "cb_warninglevel_active");
            this.cb_warninglevel_active.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_warninglevel_active.Name = "cb_warninglevel_active";
            this.cb_warninglevel_active.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // num_warninglevel
            // 
            this.num_warninglevel.AutoAdaptDecimalPlaces = true;
            resources.ApplyResources(this.num_warninglevel, "num_warninglevel");
            this.num_warninglevel.InterceptArrowKeys = false;
            this.num_warninglevel.LimitViolationBehavior = PrireNex.Gui.UserObjects.NumericLimitViolationBehavior.None;
            this.num_warninglevel.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.num_warninglevel.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_warninglevel.Name = "num_warninglevel";
            this.num_warninglevel.TextBoxFieldText = "";
            this.num_warninglevel.UseMaximalRange = false;
            this.num_warninglevel.UseStandardSize = false;
            this.num_warninglevel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // ctrl_maxdifftodp
            // 
            this.ctrl_maxdifftodp.AbsoluteValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            resources.ApplyResources(this.ctrl_maxdifftodp, "ctrl_maxdifftodp");
            this.tableLayoutPanel1.SetColumnSpan(this.ctrl_maxdifftodp, 3);
            this.ctrl_maxdifftodp.IsAbsolutePriorRelative = true;
            this.ctrl_maxdifftodp.IsInitializedByDesigner = true;
            this.ctrl_maxdifftodp.Mode = PrireNex.Gui.ObjectWorkers.Measurement.AbsolutOrRelativeDiffControl.ModeType.AbsolutOrRelative;
            this.ctrl_maxdifftodp.Name = "ctrl_maxdifftodp";
            this.ctrl_maxdifftodp.RelativeValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lbl_minchange
            // 
            this.lbl_minchange.BackColor = System.Drawing.Color.Transparent;
            this.lbl_minchange.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lbl_minchange, "lbl_minchange");
            this.lbl_minchange.Name = "lbl_minchange";
            // 
            // PlausibilityConfigurationControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "PlausibilityConfigurationControl";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_upperlimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_maxchange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_lowerlimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_warninglevel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PrireNex.Gui.UserObjects.StandardTablePanel tableLayoutPanel1;
        private PrireNex.Gui.ObjectWorkers.Measurement.AbsolutOrRelativeDiffControl ctrl_maxdifftoprevyear;
        private PrireNex.Gui.UserObjects.StandardNumeric num_upperlimit;
        private PrireNex.Gui.UserObjects.StandardCheckBox cb_chkUpperLimit_active;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_upperlimit;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_maxchange;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_lowerlimit;
        private PrireNex.Gui.UserObjects.StandardNumeric num_maxchange;
        private PrireNex.Gui.UserObjects.StandardNumeric num_lowerlimit;
        private PrireNex.Gui.UserObjects.StandardCheckBox cb_chkLowerLimit_active;
        private PrireNex.Gui.UserObjects.StandardCheckBox cb_chkMaxChange_active;
        private PrireNex.Gui.UserObjects.StandardLabel lblAlarming;
        private PrireNex.Gui.UserObjects.StandardCheckBox cb_chkDiffToPrevMonth_active;
        private PrireNex.Gui.UserObjects.StandardCheckBox cb_DiffToPrevYear_active;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_maxdifftoprevmonth;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_maxdifftoprevyear;
        private PrireNex.Gui.UserObjects.StandardComboBox combox_difftodp;
        private PrireNex.Gui.ObjectWorkers.Measurement.AbsolutOrRelativeDiffControl ctrl_maxdifftodp;
        private PrireNex.Gui.ObjectWorkers.Measurement.AbsolutOrRelativeDiffControl ctrl_maxdifftoprevmonth;
        private PrireNex.Gui.UserObjects.SeparatorAreaUserControl separatorAreaUserControl1;
        private PrireNex.Gui.UserObjects.SeparatorAreaUserControl separator_inDebugMode01;
        private PrireNex.Gui.UserObjects.SeparatorAreaUserControl separator_inDebugMode02;
        private PrireNex.Gui.UserObjects.SeparatorLine separatorLine_inDebugMode01;
        private PrireNex.Gui.UserObjects.SeparatorLine separatorLine_inDebugMode02;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_maxdifftodp;
        private PrireNex.Gui.UserObjects.StandardCheckBox cb_chkDiffToDp_active;
        private PrireNex.Gui.UserObjects.SeparatorLine separatorLine1;
        private PrireNex.Gui.UserObjects.SeparatorLine separatorLine2;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_warninglevel;
        private PrireNex.Gui.UserObjects.StandardNumeric num_warninglevel;
        private PrireNex.Gui.UserObjects.StandardCheckBox cb_warninglevel_active;
        private PrireNex.Gui.UserObjects.StandardLabel standardLabel1;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_minchange;
        private PrireNex.Gui.UserObjects.StandardNumeric num_minchange;
        private PrireNex.Gui.UserObjects.StandardCheckBox cb_chkMinChange_active;
    }
}
