namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    partial class FlowConnectorSelectionConfigurationCtrl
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
            System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(FlowConnectorSelectionConfigurationCtrl), null);
            this.standardTablePanel1 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.lbl_documnt_height = new PrireNex.Gui.UserObjects.StandardLabel();
            this.ctrl_flowtype = new PrireNex.Visualization.Common.Dashboard.Common_Controls.FlowComboBoxCtrl();
            this.standardTablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // standardTablePanel1
            // 
            resources.ApplyResources(this.standardTablePanel1, "standardTablePanel1");
            this.standardTablePanel1.Controls.Add(this.lbl_documnt_height, 0, 0);
            this.standardTablePanel1.Controls.Add(this.ctrl_flowtype, 1, 0);
            this.standardTablePanel1.Name = "standardTablePanel1";
            // 
            // lbl_documnt_height
            // 
            resources.ApplyResources(this.lbl_documnt_height, "lbl_documnt_height");
            this.lbl_documnt_height.BackColor = System.Drawing.Color.Transparent;
            this.lbl_documnt_height.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_documnt_height.Name = "lbl_documnt_height";
            // 
            // ctrl_flowtype
            // 
            resources.ApplyResources(this.ctrl_flowtype, "ctrl_flowtype");
            this.ctrl_flowtype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ctrl_flowtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ctrl_flowtype.FormattingEnabled = true;
            this.ctrl_flowtype.IdToSelect = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ctrl_flowtype.MinimumSize = new System.Drawing.Size(150, 0);
            this.ctrl_flowtype.Name = "ctrl_flowtype";
            // 
            // FlowConnectorSelectionConfigurationCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.standardTablePanel1);
            this.Name = "FlowConnectorSelectionConfigurationCtrl";
            this.standardTablePanel1.ResumeLayout(false);
            this.standardTablePanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PrireNex.Gui.UserObjects.StandardTablePanel standardTablePanel1;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_documnt_height;
        public PrireNex.Visualization.Common.Dashboard.Common_Controls.FlowComboBoxCtrl ctrl_flowtype;
    }
}
