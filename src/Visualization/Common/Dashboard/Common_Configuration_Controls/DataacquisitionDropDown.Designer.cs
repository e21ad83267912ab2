namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    partial class DataacquisitionDropDown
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
            System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(DataacquisitionDropDown), null);
            this.gp_acquisition = new PrireNex.Gui.UserObjects.StandardGroupPanel();
            this.standardTablePanel1 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.ctrl_datapointselector = new DatapointDropDownSelectorCtrl();
            this.cbox_showunit = new PrireNex.Gui.UserObjects.StandardCheckBox();
            this.gp_acquisition.SuspendLayout();
            this.standardTablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gp_acquisition
            // 
            resources.ApplyResources(this.gp_acquisition, "gp_acquisition");
            this.gp_acquisition.Controls.Add(this.standardTablePanel1);
            this.gp_acquisition.DrawTitleBox = false;
            this.gp_acquisition.Name = "gp_acquisition";
            this.gp_acquisition.ShowSandclockOnFocus = false;
            // 
            // standardTablePanel1
            // 
            resources.ApplyResources(this.standardTablePanel1, "standardTablePanel1");
            this.standardTablePanel1.Controls.Add(this.ctrl_datapointselector, 0, 0);
            this.standardTablePanel1.Controls.Add(this.cbox_showunit, 0, 1);
            this.standardTablePanel1.Name = "standardTablePanel1";
            // 
            // ctrl_datapointselector
            // 
            resources.ApplyResources(this.ctrl_datapointselector, "ctrl_datapointselector");
            this.ctrl_datapointselector.Name = "ctrl_datapointselector";
            // 
            // cbox_showunit
            // 
            this.cbox_showunit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.cbox_showunit, "cbox_showunit");
            this.cbox_showunit.Name = "cbox_showunit";
            this.cbox_showunit.Style = (DevComponents.DotNetBar.eDotNetBarStyle)8;
            // 
            // DataacquisitionDropDown
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gp_acquisition);
            this.Name = "DataacquisitionDropDown";
            this.gp_acquisition.ResumeLayout(false);
            this.gp_acquisition.PerformLayout();
            this.standardTablePanel1.ResumeLayout(false);
            this.standardTablePanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PrireNex.Gui.UserObjects.StandardGroupPanel gp_acquisition;
        private PrireNex.Gui.UserObjects.StandardCheckBox cbox_showunit;
        private PrireNex.Gui.UserObjects.StandardTablePanel standardTablePanel1;
        private DatapointDropDownSelectorCtrl ctrl_datapointselector;
    }
}
