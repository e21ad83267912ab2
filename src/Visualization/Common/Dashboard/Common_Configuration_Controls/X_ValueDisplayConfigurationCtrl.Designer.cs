namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    partial class X_ValueDisplayConfigurationCtrl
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
            System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(X_ValueDisplayConfigurationCtrl), null);
            this.standardTablePanel1 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.lbl_fontstyle = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_backgroundstyle = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_fontcolorstyle = new PrireNex.Gui.UserObjects.StandardLabel();
            this.ctrl_backgroundstyle = new PrireNex.Dashboard.Controls.Configuration.FillStyleConfigurationCtrl();
            this.ctrl_fontcolorstyle = new PrireNex.Dashboard.Controls.Configuration.FillStyleConfigurationCtrl();
            this.ctrl_fontsize = new FontSizeConfigurationCtrl();
            this.standardTablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // standardTablePanel1
            // 
            resources.ApplyResources(this.standardTablePanel1, "standardTablePanel1");
            this.standardTablePanel1.Controls.Add(this.lbl_fontstyle, 0, 2);
            this.standardTablePanel1.Controls.Add(this.lbl_backgroundstyle, 0, 0);
            this.standardTablePanel1.Controls.Add(this.lbl_fontcolorstyle, 0, 1);
            this.standardTablePanel1.Controls.Add(this.ctrl_backgroundstyle, 1, 0);
            this.standardTablePanel1.Controls.Add(this.ctrl_fontcolorstyle, 1, 1);
            this.standardTablePanel1.Controls.Add(this.ctrl_fontsize, 1, 2);
            this.standardTablePanel1.Name = "standardTablePanel1";
            // 
            // lbl_fontstyle
            // 
            resources.ApplyResources(this.lbl_fontstyle, "lbl_fontstyle");
            this.lbl_fontstyle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_fontstyle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_fontstyle.Name = "lbl_fontstyle";
            // 
            // lbl_backgroundstyle
            // 
            resources.ApplyResources(this.lbl_backgroundstyle, "lbl_backgroundstyle");
            this.lbl_backgroundstyle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_backgroundstyle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_backgroundstyle.Name = "lbl_backgroundstyle";
            // 
            // lbl_fontcolorstyle
            // 
            resources.ApplyResources(this.lbl_fontcolorstyle, "lbl_fontcolorstyle");
            this.lbl_fontcolorstyle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_fontcolorstyle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_fontcolorstyle.Name = "lbl_fontcolorstyle";
            // 
            // ctrl_backgroundstyle
            // 
            resources.ApplyResources(this.ctrl_backgroundstyle, "ctrl_backgroundstyle");
            this.ctrl_backgroundstyle.Fillstyle = ((Syncfusion.Windows.Forms.Diagram.FillStyle)(resources.GetObject("ctrl_backgroundstyle.Fillstyle")));
            this.ctrl_backgroundstyle.Name = "ctrl_backgroundstyle";
            // 
            // ctrl_fontcolorstyle
            // 
            resources.ApplyResources(this.ctrl_fontcolorstyle, "ctrl_fontcolorstyle");
            this.ctrl_fontcolorstyle.Fillstyle = ((Syncfusion.Windows.Forms.Diagram.FillStyle)(resources.GetObject("ctrl_fontcolorstyle.Fillstyle")));
            this.ctrl_fontcolorstyle.Name = "ctrl_fontcolorstyle";
            // 
            // ctrl_fontsize
            // 
            resources.ApplyResources(this.ctrl_fontsize, "ctrl_fontsize");
            this.ctrl_fontsize.Name = "ctrl_fontsize";
            // 
            // X_ValueDisplayConfigurationCtrl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.standardTablePanel1);
            this.Name = "X_ValueDisplayConfigurationCtrl";
            this.Load += new System.EventHandler(this.LabelConfigurationCtrl_Load);
            this.standardTablePanel1.ResumeLayout(false);
            this.standardTablePanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PrireNex.Gui.UserObjects.StandardTablePanel standardTablePanel1;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_backgroundstyle;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_fontstyle;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_fontcolorstyle;
        public PrireNex.Dashboard.Controls.Configuration.FillStyleConfigurationCtrl ctrl_backgroundstyle;
        public PrireNex.Dashboard.Controls.Configuration.FillStyleConfigurationCtrl ctrl_fontcolorstyle;
        public FontSizeConfigurationCtrl ctrl_fontsize;
    }
}
