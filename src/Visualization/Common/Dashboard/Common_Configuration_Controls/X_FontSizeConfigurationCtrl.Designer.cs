namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    partial class X_FontSizeConfigurationCtrl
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(X_FontSizeConfigurationCtrl), null);
            this.standardTablePanel5 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.lbl_background_style_text = new PrireNex.Gui.UserObjects.StandardLabel();
            this.numedit_size = new PrireNex.Gui.UserObjects.StandardNumericEditingControl();
            this.standardTablePanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numedit_size)).BeginInit();
            this.SuspendLayout();
            // 
            // standardTablePanel5
            // 
            resources.ApplyResources(this.standardTablePanel5, "standardTablePanel5");
            this.standardTablePanel5.Controls.Add(this.lbl_background_style_text, 1, 0);
            this.standardTablePanel5.Controls.Add(this.numedit_size, 0, 0);
            this.standardTablePanel5.Name = "standardTablePanel5";
            // 
            // lbl_background_style_text
            // 
            resources.ApplyResources(this.lbl_background_style_text, "lbl_background_style_text");
            this.lbl_background_style_text.BackColor = System.Drawing.Color.Transparent;
            this.lbl_background_style_text.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_background_style_text.Name = "lbl_background_style_text";
            // 
            // numedit_size
            // 
            resources.ApplyResources(this.numedit_size, "numedit_size");
            this.numedit_size.AutoAdaptDecimalPlaces = false;
            this.numedit_size.EditingControlDataGridView = null;
            this.numedit_size.EditingControlFormattedValue = "5";
            this.numedit_size.EditingControlRowIndex = 0;
            this.numedit_size.EditingControlValueChanged = true;
            this.numedit_size.InterceptArrowKeys = false;
            this.numedit_size.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numedit_size.MaximumSize = new System.Drawing.Size(50, 0);
            this.numedit_size.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numedit_size.MinimumSize = new System.Drawing.Size(50, 0);
            this.numedit_size.Name = "numedit_size";
            this.numedit_size.TextBoxFieldText = "5";
            this.numedit_size.UseMaximalRange = false;
            this.numedit_size.UseStandardSize = false;
            this.numedit_size.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numedit_size.ValueChanged += new System.EventHandler(this.numedit_size_ValueChanged);
            // 
            // X_FontSizeConfigurationCtrl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.standardTablePanel5);
            this.Name = "X_FontSizeConfigurationCtrl";
            this.standardTablePanel5.ResumeLayout(false);
            this.standardTablePanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numedit_size)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PrireNex.Gui.UserObjects.StandardTablePanel standardTablePanel5;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_background_style_text;
        private PrireNex.Gui.UserObjects.StandardNumericEditingControl numedit_size;
    }
}
