namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    partial class ProcessFlowConfigurationCtrl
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
            System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(ProcessFlowConfigurationCtrl), null);
            this.ctrl_flowtype = new PrireNex.Visualization.Common.Dashboard.Common_Controls.FlowComboBoxCtrl();
            this.standardTablePanel1 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.standardTablePanel1.SuspendLayout();
            this.SuspendLayout();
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
            this.ctrl_flowtype.MinimumSize = new System.Drawing.Size(100, 0);
            this.ctrl_flowtype.Name = "ctrl_flowtype";
            // 
            // standardTablePanel1
            // 
            resources.ApplyResources(this.standardTablePanel1, "standardTablePanel1");
            this.standardTablePanel1.Controls.Add(this.ctrl_flowtype, 0, 0);
            this.standardTablePanel1.Name = "standardTablePanel1";
            // 
            // ProcessFlowConfigurationCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.standardTablePanel1);
            this.Name = "ProcessFlowConfigurationCtrl";
            this.standardTablePanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public PrireNex.Visualization.Common.Dashboard.Common_Controls.FlowComboBoxCtrl ctrl_flowtype;
        private PrireNex.Gui.UserObjects.StandardTablePanel standardTablePanel1;
    }
}
