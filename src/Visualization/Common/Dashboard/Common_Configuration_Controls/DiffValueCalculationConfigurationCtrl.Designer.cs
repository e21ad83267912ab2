using PrireNex.Translations.DotNetResources;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    partial class DiffValueCalculationConfigurationCtrl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
            System.ComponentModel.ComponentResourceManager resources = new PrireNexResourceManager(typeof(DiffValueCalculationConfigurationCtrl), null);
            this.tabpanel_validation = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.lbl_calc_abs_value = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_validationtype = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_warninglevel = new PrireNex.Gui.UserObjects.StandardLabel();
            this.numedit_warninglevel = new PrireNex.Gui.UserObjects.StandardNumericEditingControl();
            this.lbl_refdatapoint = new PrireNex.Gui.UserObjects.StandardLabel();
            this.ctrl_validationtype = new ValidationTypeConfigurationCtrl();
            this.tabpnl_ref_dp = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.standardLabel7 = new PrireNex.Gui.UserObjects.StandardLabel();
            this.standardLabel5 = new PrireNex.Gui.UserObjects.StandardLabel();
            this.standardLabel6 = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_ref_dp_name = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_ref_dp_id = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_ref_dp_cycle = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_calc_rel_value = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_calc_rel_text = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_calc_abs_text = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_equal_timestamp = new PrireNex.Gui.UserObjects.StandardLabel();
            this.cb_equal_timestamp = new PrireNex.Gui.UserObjects.StandardCheckBox();
            this.tabpanel_validation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numedit_warninglevel)).BeginInit();
            this.tabpnl_ref_dp.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabpanel_validation
            // 
            resources.ApplyResources(this.tabpanel_validation, "tabpanel_validation");
            this.tabpanel_validation.Controls.Add(this.lbl_calc_abs_value, 1, 2);
            this.tabpanel_validation.Controls.Add(this.lbl_validationtype, 0, 0);
            this.tabpanel_validation.Controls.Add(this.lbl_warninglevel, 0, 4);
            this.tabpanel_validation.Controls.Add(this.numedit_warninglevel, 1, 4);
            this.tabpanel_validation.Controls.Add(this.lbl_refdatapoint, 0, 5);
            this.tabpanel_validation.Controls.Add(this.ctrl_validationtype, 1, 0);
            this.tabpanel_validation.Controls.Add(this.tabpnl_ref_dp, 1, 5);
            this.tabpanel_validation.Controls.Add(this.lbl_calc_rel_value, 1, 3);
            this.tabpanel_validation.Controls.Add(this.lbl_calc_rel_text, 0, 3);
            this.tabpanel_validation.Controls.Add(this.lbl_calc_abs_text, 0, 2);
            this.tabpanel_validation.Controls.Add(this.lbl_equal_timestamp, 0, 1);
            this.tabpanel_validation.Controls.Add(this.cb_equal_timestamp, 1, 1);
            this.tabpanel_validation.Name = "tabpanel_validation";
            // 
            // lbl_calc_abs_value
            // 
            this.lbl_calc_abs_value.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_calc_abs_value.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lbl_calc_abs_value, "lbl_calc_abs_value");
            this.lbl_calc_abs_value.Name = "lbl_calc_abs_value";
            // 
            // lbl_validationtype
            // 
            resources.ApplyResources(this.lbl_validationtype, "lbl_validationtype");
            this.lbl_validationtype.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_validationtype.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_validationtype.Name = "lbl_validationtype";
            // 
            // lbl_warninglevel
            // 
            this.lbl_warninglevel.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_warninglevel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lbl_warninglevel, "lbl_warninglevel");
            this.lbl_warninglevel.Name = "lbl_warninglevel";
            // 
            // numedit_warninglevel
            // 
            this.numedit_warninglevel.AutoAdaptDecimalPlaces = false;
            resources.ApplyResources(this.numedit_warninglevel, "numedit_warninglevel");
            this.numedit_warninglevel.EditingControlDataGridView = null;
            this.numedit_warninglevel.EditingControlFormattedValue = "0";
            this.numedit_warninglevel.EditingControlRowIndex = 0;
            this.numedit_warninglevel.EditingControlValueChanged = false;
            this.numedit_warninglevel.InterceptArrowKeys = false;
            this.numedit_warninglevel.Maximum = new decimal(new int[] {
            1569325056,
            23283064,
            0,
            0});
            this.numedit_warninglevel.Minimum = new decimal(new int[] {
            1569325056,
            23283064,
            0,
            -2147483648});
            this.numedit_warninglevel.Name = "numedit_warninglevel";
            this.numedit_warninglevel.TextBoxFieldText = "0";
            this.numedit_warninglevel.UseMaximalRange = false;
            this.numedit_warninglevel.UseStandardSize = false;
            this.numedit_warninglevel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lbl_refdatapoint
            // 
            this.lbl_refdatapoint.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_refdatapoint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lbl_refdatapoint, "lbl_refdatapoint");
            this.lbl_refdatapoint.Name = "lbl_refdatapoint";
            // 
            // ctrl_validationtype
            // 
            resources.ApplyResources(this.ctrl_validationtype, "ctrl_validationtype");
            this.ctrl_validationtype.MinimumSize = new System.Drawing.Size(200, 21);
            this.ctrl_validationtype.Name = "ctrl_validationtype";
            // 
            // tabpnl_ref_dp
            // 
            resources.ApplyResources(this.tabpnl_ref_dp, "tabpnl_ref_dp");
            this.tabpnl_ref_dp.Controls.Add(this.standardLabel7, 0, 2);
            this.tabpnl_ref_dp.Controls.Add(this.standardLabel5, 0, 0);
            this.tabpnl_ref_dp.Controls.Add(this.standardLabel6, 0, 1);
            this.tabpnl_ref_dp.Controls.Add(this.lbl_ref_dp_name, 1, 0);
            this.tabpnl_ref_dp.Controls.Add(this.lbl_ref_dp_id, 1, 1);
            this.tabpnl_ref_dp.Controls.Add(this.lbl_ref_dp_cycle, 1, 2);
            this.tabpnl_ref_dp.Name = "tabpnl_ref_dp";
            // 
            // standardLabel7
            // 
            this.standardLabel7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.standardLabel7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.standardLabel7, "standardLabel7");
            this.standardLabel7.Name = "standardLabel7";
            // 
            // standardLabel5
            // 
            this.standardLabel5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.standardLabel5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.standardLabel5, "standardLabel5");
            this.standardLabel5.Name = "standardLabel5";
            // 
            // standardLabel6
            // 
            this.standardLabel6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.standardLabel6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.standardLabel6, "standardLabel6");
            this.standardLabel6.Name = "standardLabel6";
            // 
            // lbl_ref_dp_name
            // 
            this.lbl_ref_dp_name.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_ref_dp_name.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lbl_ref_dp_name, "lbl_ref_dp_name");
            this.lbl_ref_dp_name.Name = "lbl_ref_dp_name";
            // 
            // lbl_ref_dp_id
            // 
            this.lbl_ref_dp_id.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_ref_dp_id.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lbl_ref_dp_id, "lbl_ref_dp_id");
            this.lbl_ref_dp_id.Name = "lbl_ref_dp_id";
            // 
            // lbl_ref_dp_cycle
            // 
            this.lbl_ref_dp_cycle.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_ref_dp_cycle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lbl_ref_dp_cycle, "lbl_ref_dp_cycle");
            this.lbl_ref_dp_cycle.Name = "lbl_ref_dp_cycle";
            // 
            // lbl_calc_rel_value
            // 
            this.lbl_calc_rel_value.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_calc_rel_value.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lbl_calc_rel_value, "lbl_calc_rel_value");
            this.lbl_calc_rel_value.Name = "lbl_calc_rel_value";
            // 
            // lbl_calc_rel_text
            // 
            this.lbl_calc_rel_text.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_calc_rel_text.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lbl_calc_rel_text, "lbl_calc_rel_text");
            this.lbl_calc_rel_text.Name = "lbl_calc_rel_text";
            // 
            // lbl_calc_abs_text
            // 
            this.lbl_calc_abs_text.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_calc_abs_text.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lbl_calc_abs_text, "lbl_calc_abs_text");
            this.lbl_calc_abs_text.Name = "lbl_calc_abs_text";
            // 
            // lbl_equal_timestamp
            // 
            this.lbl_equal_timestamp.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_equal_timestamp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lbl_equal_timestamp, "lbl_equal_timestamp");
            this.lbl_equal_timestamp.Name = "lbl_equal_timestamp";
            // 
            // cb_equal_timestamp
            // 
            resources.ApplyResources(this.cb_equal_timestamp, "cb_equal_timestamp");
            // 
            // 
            // 
            this.cb_equal_timestamp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_equal_timestamp.Name = "cb_equal_timestamp";
            this.cb_equal_timestamp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_equal_timestamp.TextVisible = false;
            // 
            // DiffValueCalculationConfigurationCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabpanel_validation);
            this.Name = "DiffValueCalculationConfigurationCtrl";
            this.tabpanel_validation.ResumeLayout(false);
            this.tabpanel_validation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numedit_warninglevel)).EndInit();
            this.tabpnl_ref_dp.ResumeLayout(false);
            this.tabpnl_ref_dp.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PrireNex.Gui.UserObjects.StandardTablePanel tabpanel_validation;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_validationtype;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_refdatapoint;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_calc_rel_value;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_warninglevel;

        #region features
        private PrireNex.Gui.UserObjects.StandardNumericEditingControl numedit_warninglevel;
        private ValidationTypeConfigurationCtrl ctrl_validationtype;
        #endregion
        private PrireNex.Gui.UserObjects.StandardTablePanel tabpnl_ref_dp;
        private PrireNex.Gui.UserObjects.StandardLabel standardLabel7;
        private PrireNex.Gui.UserObjects.StandardLabel standardLabel5;
        private PrireNex.Gui.UserObjects.StandardLabel standardLabel6;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_ref_dp_name;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_ref_dp_id;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_ref_dp_cycle;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_calc_rel_text;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_calc_abs_value;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_calc_abs_text;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_equal_timestamp;
        private PrireNex.Gui.UserObjects.StandardCheckBox cb_equal_timestamp;
    }

}
