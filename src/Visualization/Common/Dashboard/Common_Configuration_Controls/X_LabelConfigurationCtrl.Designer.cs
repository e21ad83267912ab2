namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    partial class X_LabelConfigurationCtrl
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
            System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(X_LabelConfigurationCtrl), null);
            this.standardTablePanel1 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.cb_visible = new PrireNex.Gui.UserObjects.StandardCheckBox();
            this.lbl_position = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_fontstyle = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_backgroundstyle = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_fontcolorstyle = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_text = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_visible = new PrireNex.Gui.UserObjects.StandardLabel();
            this.tb_text = new PrireNex.Gui.UserObjects.StandardTextBox();
            this.ctrl_backgroundstyle = new PrireNex.Dashboard.Controls.Configuration.FillStyleConfigurationCtrl();
            this.ctrl_fontcolorstyle = new PrireNex.Dashboard.Controls.Configuration.FillStyleConfigurationCtrl();
            this.ctrl_position = new TypeOptionsDropDownCtrl();
            this.ctrl_fontsize = new FontSizeConfigurationCtrl();
            this.standardTablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // standardTablePanel1
            // 
            resources.ApplyResources(this.standardTablePanel1, "standardTablePanel1");
            this.standardTablePanel1.Controls.Add(this.cb_visible, 1, 1);
            this.standardTablePanel1.Controls.Add(this.lbl_position, 0, 5);
            this.standardTablePanel1.Controls.Add(this.lbl_fontstyle, 0, 4);
            this.standardTablePanel1.Controls.Add(this.lbl_backgroundstyle, 0, 2);
            this.standardTablePanel1.Controls.Add(this.lbl_fontcolorstyle, 0, 3);
            this.standardTablePanel1.Controls.Add(this.lbl_text, 0, 0);
            this.standardTablePanel1.Controls.Add(this.lbl_visible, 0, 1);
            this.standardTablePanel1.Controls.Add(this.tb_text, 1, 0);
            this.standardTablePanel1.Controls.Add(this.ctrl_backgroundstyle, 1, 2);
            this.standardTablePanel1.Controls.Add(this.ctrl_fontcolorstyle, 1, 3);
            this.standardTablePanel1.Controls.Add(this.ctrl_position, 1, 5);
            this.standardTablePanel1.Controls.Add(this.ctrl_fontsize, 1, 4);
            this.standardTablePanel1.Name = "standardTablePanel1";
            // 
            // cb_visible
            // 
            resources.ApplyResources(this.cb_visible, "cb_visible");
            this.cb_visible.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_visible.Name = "cb_visible";
            this.cb_visible.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // lbl_position
            // 
            resources.ApplyResources(this.lbl_position, "lbl_position");
            this.lbl_position.BackColor = System.Drawing.Color.Transparent;
            this.lbl_position.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_position.Name = "lbl_position";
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
            // lbl_text
            // 
            resources.ApplyResources(this.lbl_text, "lbl_text");
            this.lbl_text.BackColor = System.Drawing.Color.Transparent;
            this.lbl_text.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_text.Name = "lbl_text";
            // 
            // lbl_visible
            // 
            resources.ApplyResources(this.lbl_visible, "lbl_visible");
            this.lbl_visible.BackColor = System.Drawing.Color.Transparent;
            this.lbl_visible.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_visible.Name = "lbl_visible";
            // 
            // tb_text
            // 
            resources.ApplyResources(this.tb_text, "tb_text");
            this.tb_text.Border.Class = "TextBoxBorder";
            this.tb_text.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tb_text.Name = "tb_text";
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
            // ctrl_position
            // 
            resources.ApplyResources(this.ctrl_position, "ctrl_position");
            this.ctrl_position.Name = "ctrl_position";
            // 
            // ctrl_fontsize
            // 
            resources.ApplyResources(this.ctrl_fontsize, "ctrl_fontsize");
            this.ctrl_fontsize.Name = "ctrl_fontsize";
            // 
            // X_LabelConfigurationCtrl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.standardTablePanel1);
            this.Name = "X_LabelConfigurationCtrl";
            this.Load += new System.EventHandler(this.LabelConfigurationCtrl_Load);
            this.standardTablePanel1.ResumeLayout(false);
            this.standardTablePanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PrireNex.Gui.UserObjects.StandardTablePanel standardTablePanel1;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_backgroundstyle;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_position;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_fontstyle;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_fontcolorstyle;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_text;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_visible;
        private PrireNex.Gui.UserObjects.StandardTextBox tb_text;
        private PrireNex.Gui.UserObjects.StandardCheckBox cb_visible;
        public PrireNex.Dashboard.Controls.Configuration.FillStyleConfigurationCtrl ctrl_backgroundstyle;
        public PrireNex.Dashboard.Controls.Configuration.FillStyleConfigurationCtrl ctrl_fontcolorstyle;
        public TypeOptionsDropDownCtrl ctrl_position;
        public FontSizeConfigurationCtrl ctrl_fontsize;
    }
}
