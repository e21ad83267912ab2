namespace PrireNex.Dashboard.Controls.Configuration
{
    partial class AddPointConfigurationCtrl
    {
        private System.ComponentModel.IContainer components;
        private PrireNex.Gui.UserObjects.StandardGroupPanel gp_add_point;
        private PrireNex.Gui.UserObjects.StandardTablePanel standardTablePanel1;
        public PrireNex.Gui.UserObjects.StandardButton standardButton1;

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
            System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(AddPointConfigurationCtrl), null);
            this.gp_add_point = new PrireNex.Gui.UserObjects.StandardGroupPanel();
            this.standardTablePanel1 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.standardButton1 = new PrireNex.Gui.UserObjects.StandardButton();
            this.gp_add_point.SuspendLayout();
            this.standardTablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gp_add_point
            // 
            resources.ApplyResources(this.gp_add_point, "gp_add_point");
            this.gp_add_point.Controls.Add(this.standardTablePanel1);
            this.gp_add_point.DrawTitleBox = false;
            this.gp_add_point.Name = "gp_add_point";
            this.gp_add_point.ShowSandclockOnFocus = false;
            // 
            // standardTablePanel1
            // 
            resources.ApplyResources(this.standardTablePanel1, "standardTablePanel1");
            this.standardTablePanel1.Controls.Add(this.standardButton1, 0, 0);
            this.standardTablePanel1.Name = "standardTablePanel1";
            // 
            // standardButton1
            // 
            this.standardButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.standardButton1, "standardButton1");
            this.standardButton1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.standardButton1.MinimumSize = new System.Drawing.Size(100, 24);
            this.standardButton1.Name = "standardButton1";
            this.standardButton1.Click += new System.EventHandler(this.standardButton1_Click);
            // 
            // AddPointConfigurationCtrl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gp_add_point);
            this.Name = "AddPointConfigurationCtrl";
            this.gp_add_point.ResumeLayout(false);
            this.gp_add_point.PerformLayout();
            this.standardTablePanel1.ResumeLayout(false);
            this.standardTablePanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
