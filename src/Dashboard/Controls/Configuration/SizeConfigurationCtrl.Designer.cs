namespace PrireNex.Dashboard.Controls.Configuration
{
    partial class SizeConfigurationCtrl
    {
        private System.ComponentModel.IContainer components;
        private PrireNex.Gui.UserObjects.StandardTablePanel standardTablePanel1;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_width;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_height;
        public PrireNex.Gui.UserObjects.StandardNumericEditingControl numedit_width;
        public PrireNex.Gui.UserObjects.StandardNumericEditingControl numedit_height;
        public PrireNex.Gui.UserObjects.StandardCheckBox cb_maintainRatio;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(SizeConfigurationCtrl), null);
            this.standardTablePanel1 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.cb_maintainRatio = new PrireNex.Gui.UserObjects.StandardCheckBox();
            this.lbl_height = new PrireNex.Gui.UserObjects.StandardLabel();
            this.numedit_height = new PrireNex.Gui.UserObjects.StandardNumericEditingControl();
            this.lbl_width = new PrireNex.Gui.UserObjects.StandardLabel();
            this.numedit_width = new PrireNex.Gui.UserObjects.StandardNumericEditingControl();
            this.standardTablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numedit_height)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numedit_width)).BeginInit();
            this.SuspendLayout();
            // 
            // standardTablePanel1
            // 
            resources.ApplyResources(this.standardTablePanel1, "standardTablePanel1");
            this.standardTablePanel1.Controls.Add(this.cb_maintainRatio, 0, 1);
            this.standardTablePanel1.Controls.Add(this.lbl_height, 3, 0);
            this.standardTablePanel1.Controls.Add(this.numedit_height, 4, 0);
            this.standardTablePanel1.Controls.Add(this.lbl_width, 0, 0);
            this.standardTablePanel1.Controls.Add(this.numedit_width, 1, 0);
            this.standardTablePanel1.Name = "standardTablePanel1";
            // 
            // cb_maintainRatio
            // 
            this.cb_maintainRatio.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.standardTablePanel1.SetColumnSpan(this.cb_maintainRatio, 4);
            resources.ApplyResources(this.cb_maintainRatio, "cb_maintainRatio");
            this.cb_maintainRatio.Name = "cb_maintainRatio";
            this.cb_maintainRatio.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_maintainRatio.CheckedChanged += new System.EventHandler(this.cb_maintainRatio_CheckedChanged);
            // 
            // lbl_height
            // 
            resources.ApplyResources(this.lbl_height, "lbl_height");
            this.lbl_height.BackColor = System.Drawing.Color.Transparent;
            this.lbl_height.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_height.Name = "lbl_height";
            // 
            // numedit_height
            // 
            this.numedit_height.AutoAdaptDecimalPlaces = false;
            resources.ApplyResources(this.numedit_height, "numedit_height");
            this.numedit_height.EditingControlDataGridView = null;
            this.numedit_height.EditingControlFormattedValue = "1";
            this.numedit_height.EditingControlRowIndex = 0;
            this.numedit_height.EditingControlValueChanged = true;
            this.numedit_height.InterceptArrowKeys = false;
            this.numedit_height.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numedit_height.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numedit_height.Name = "numedit_height";
            this.numedit_height.TextBoxFieldText = "1";
            this.numedit_height.UseMaximalRange = false;
            this.numedit_height.UseStandardSize = false;
            this.numedit_height.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numedit_height.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numedit_height_KeyUp);
            // 
            // lbl_width
            // 
            resources.ApplyResources(this.lbl_width, "lbl_width");
            this.lbl_width.BackColor = System.Drawing.Color.Transparent;
            this.lbl_width.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_width.Name = "lbl_width";
            // 
            // numedit_width
            // 
            this.numedit_width.AutoAdaptDecimalPlaces = false;
            resources.ApplyResources(this.numedit_width, "numedit_width");
            this.numedit_width.EditingControlDataGridView = null;
            this.numedit_width.EditingControlFormattedValue = "1";
            this.numedit_width.EditingControlRowIndex = 0;
            this.numedit_width.EditingControlValueChanged = true;
            this.numedit_width.InterceptArrowKeys = false;
            this.numedit_width.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numedit_width.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numedit_width.Name = "numedit_width";
            this.numedit_width.TextBoxFieldText = "1";
            this.numedit_width.UseMaximalRange = false;
            this.numedit_width.UseStandardSize = false;
            this.numedit_width.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numedit_width.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numedit_width_KeyUp);
            // 
            // SizeConfigurationCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.standardTablePanel1);
            this.Name = "SizeConfigurationCtrl";
            this.standardTablePanel1.ResumeLayout(false);
            this.standardTablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numedit_height)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numedit_width)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
