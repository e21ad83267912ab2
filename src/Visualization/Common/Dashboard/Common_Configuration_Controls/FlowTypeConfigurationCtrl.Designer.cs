namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    partial class FlowTypeConfigurationCtrl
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
            System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(FlowTypeConfigurationCtrl), null);
            this.gp_flow_selection = new PrireNex.Gui.UserObjects.StandardGroupPanel();
            this.standardTablePanel1 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.lbl_documnt_height = new PrireNex.Gui.UserObjects.StandardLabel();
            this.bt_editflows = new Syncfusion.Windows.Forms.ButtonAdv();
            this.ctrl_flowtype = new PrireNex.Visualization.Common.Dashboard.Common_Controls.FlowComboBoxCtrl();
            this.gp_flow_selection.SuspendLayout();
            this.standardTablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gp_flow_selection
            // 
            resources.ApplyResources(this.gp_flow_selection, "gp_flow_selection");
            this.gp_flow_selection.Controls.Add(this.standardTablePanel1);
            this.gp_flow_selection.DrawTitleBox = false;
            this.gp_flow_selection.Name = "gp_flow_selection";
            this.gp_flow_selection.ShowSandclockOnFocus = false;
            // 
            // standardTablePanel1
            // 
            resources.ApplyResources(this.standardTablePanel1, "standardTablePanel1");
            this.standardTablePanel1.Controls.Add(this.lbl_documnt_height, 0, 0);
            this.standardTablePanel1.Controls.Add(this.bt_editflows, 1, 0);
            this.standardTablePanel1.Controls.Add(this.ctrl_flowtype, 2, 0);
            this.standardTablePanel1.Name = "standardTablePanel1";
            // 
            // lbl_documnt_height
            // 
            resources.ApplyResources(this.lbl_documnt_height, "lbl_documnt_height");
            this.lbl_documnt_height.BackColor = System.Drawing.Color.Transparent;
            this.lbl_documnt_height.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_documnt_height.Name = "lbl_documnt_height";
            // 
            // bt_editflows
            // 
            this.bt_editflows.Image = PrireNex.Visualization.Common.Properties.Resources.edit_16x16;
            resources.ApplyResources(this.bt_editflows, "bt_editflows");
            this.bt_editflows.Name = "bt_editflows";
            this.bt_editflows.Click += new System.EventHandler(this.bt_editflows_Click);
            // 
            // ctrl_flowtype
            // 
            resources.ApplyResources(this.ctrl_flowtype, "ctrl_flowtype");
            this.ctrl_flowtype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ctrl_flowtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ctrl_flowtype.FormattingEnabled = true;
            this.ctrl_flowtype.IdToSelect = new decimal(new int[] { 0, 0, 0, 0 });
            this.ctrl_flowtype.MinimumSize = new System.Drawing.Size(150, 0);
            this.ctrl_flowtype.Name = "ctrl_flowtype";
            // 
            // FlowTypeConfigurationCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gp_flow_selection);
            this.Name = "FlowTypeConfigurationCtrl";
            this.gp_flow_selection.ResumeLayout(false);
            this.gp_flow_selection.PerformLayout();
            this.standardTablePanel1.ResumeLayout(false);
            this.standardTablePanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PrireNex.Gui.UserObjects.StandardGroupPanel gp_flow_selection;
        private PrireNex.Gui.UserObjects.StandardTablePanel standardTablePanel1;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_documnt_height;
        public PrireNex.Visualization.Common.Dashboard.Common_Controls.FlowComboBoxCtrl ctrl_flowtype;
        private Syncfusion.Windows.Forms.ButtonAdv bt_editflows;
    }
}
