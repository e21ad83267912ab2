namespace PrireNex.Dashboard.Controls.Configuration
{
    partial class DecoratorConfigurationCtrl
    {
        private System.ComponentModel.IContainer components;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_linestyle;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_shape;
        private PrireNex.Gui.UserObjects.StandardComboBox combox_shape;
        private SizeConfigurationCtrl ctrl_size_configuration;
        public PrireNex.Gui.UserObjects.StandardLabel lbl_size;
        public PrireNex.Gui.UserObjects.StandardTablePanel standardTablePanel3;
        public PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls.LineStyleCtrl ctrl_linestyle;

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
            System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(DecoratorConfigurationCtrl), null);
            this.standardTablePanel3 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.lbl_linestyle = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_size = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_shape = new PrireNex.Gui.UserObjects.StandardLabel();
            this.combox_shape = new PrireNex.Gui.UserObjects.StandardComboBox();
            this.ctrl_size_configuration = new SizeConfigurationCtrl();
            this.ctrl_linestyle = new PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls.LineStyleCtrl();
            this.standardTablePanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // standardTablePanel3
            // 
            resources.ApplyResources(this.standardTablePanel3, "standardTablePanel3");
            this.standardTablePanel3.Controls.Add(this.lbl_linestyle, 0, 2);
            this.standardTablePanel3.Controls.Add(this.lbl_size, 0, 0);
            this.standardTablePanel3.Controls.Add(this.lbl_shape, 0, 1);
            this.standardTablePanel3.Controls.Add(this.combox_shape, 1, 1);
            this.standardTablePanel3.Controls.Add(this.ctrl_size_configuration, 1, 0);
            this.standardTablePanel3.Controls.Add(this.ctrl_linestyle, 1, 2);
            this.standardTablePanel3.Name = "standardTablePanel3";
            // 
            // lbl_linestyle
            // 
            resources.ApplyResources(this.lbl_linestyle, "lbl_linestyle");
            this.lbl_linestyle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_linestyle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_linestyle.Name = "lbl_linestyle";
            // 
            // lbl_size
            // 
            resources.ApplyResources(this.lbl_size, "lbl_size");
            this.lbl_size.BackColor = System.Drawing.Color.Transparent;
            this.lbl_size.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_size.Name = "lbl_size";
            this.lbl_size.UseStandardForeColor = false;
            // 
            // lbl_shape
            // 
            resources.ApplyResources(this.lbl_shape, "lbl_shape");
            this.lbl_shape.BackColor = System.Drawing.Color.Transparent;
            this.lbl_shape.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_shape.Name = "lbl_shape";
            this.lbl_shape.UseStandardForeColor = false;
            // 
            // combox_shape
            // 
            this.combox_shape.DisplayMember = "Text";
            resources.ApplyResources(this.combox_shape, "combox_shape");
            this.combox_shape.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.combox_shape.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox_shape.FormattingEnabled = true;
            this.combox_shape.IdToSelect = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.combox_shape.Name = "combox_shape";
            // 
            // ctrl_size_configuration
            // 
            resources.ApplyResources(this.ctrl_size_configuration, "ctrl_size_configuration");
            this.ctrl_size_configuration.BackColor = System.Drawing.Color.Transparent;
            this.ctrl_size_configuration.Name = "ctrl_size_configuration";
            // 
            // ctrl_linestyle
            // 
            resources.ApplyResources(this.ctrl_linestyle, "ctrl_linestyle");
            this.ctrl_linestyle.Name = "ctrl_linestyle";
            // 
            // DecoratorConfigurationCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.standardTablePanel3);
            this.Name = "DecoratorConfigurationCtrl";
            this.Load += new System.EventHandler(this.DecoratorConfigurationCtrl_Load);
            this.standardTablePanel3.ResumeLayout(false);
            this.standardTablePanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
