namespace PrireNex.Dashboard.Controls.Configuration
{
    partial class SizeGBoxConfigurationCtrl
    {
        private System.ComponentModel.IContainer components;
        private PrireNex.Gui.UserObjects.StandardGroupPanel gp_size;
        private SizeConfigurationCtrl ctrl_size;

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
            System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(SizeGBoxConfigurationCtrl), null);
            this.gp_size = new PrireNex.Gui.UserObjects.StandardGroupPanel();
            this.ctrl_size = new SizeConfigurationCtrl();
            this.gp_size.SuspendLayout();
            this.SuspendLayout();
            // 
            // gp_size
            // 
            resources.ApplyResources(this.gp_size, "gp_size");
            this.gp_size.Controls.Add(this.ctrl_size);
            this.gp_size.DrawTitleBox = false;
            this.gp_size.Name = "gp_size";
            this.gp_size.ShowSandclockOnFocus = false;
            // 
            // ctrl_size
            // 
            resources.ApplyResources(this.ctrl_size, "ctrl_size");
            this.ctrl_size.BackColor = System.Drawing.Color.Transparent;
            this.ctrl_size.Name = "ctrl_size";
            // 
            // SizeGBoxConfigurationCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gp_size);
            this.Name = "SizeGBoxConfigurationCtrl";
            this.gp_size.ResumeLayout(false);
            this.gp_size.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
