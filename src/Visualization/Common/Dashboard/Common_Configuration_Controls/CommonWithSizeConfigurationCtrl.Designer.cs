namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    partial class CommonWithSizeConfigurationCtrl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls.CommonWithSizeConfigurationCtrl));
            this.gp_common = new PrireNex.Gui.UserObjects.StandardGroupPanel();
            this.standardTablePanel1 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.standardLabel1 = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_documnt_height = new PrireNex.Gui.UserObjects.StandardLabel();
            this.tb_name = new PrireNex.Gui.UserObjects.StandardTextBox();
            this.ctrl_size = new PrireNex.Dashboard.Controls.Configuration.SizeConfigurationCtrl();
            this.gp_common.SuspendLayout();
            this.standardTablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gp_common
            // 
            resources.ApplyResources(this.gp_common, "gp_common");
            this.gp_common.Controls.Add(this.standardTablePanel1);
            this.gp_common.DrawTitleBox = false;
            this.gp_common.Name = "gp_common";
            this.gp_common.ShowSandclockOnFocus = false;
            this.gp_common.StandardStyleMode = PrireNex.Gui.UserObjects.StandardGroupPanel.StandardStyleModeDefintion.ControlContainerStyle;
            // 
            // standardTablePanel1
            // 
            resources.ApplyResources(this.standardTablePanel1, "standardTablePanel1");
            this.standardTablePanel1.Controls.Add(this.standardLabel1, 0, 1);
            this.standardTablePanel1.Controls.Add(this.lbl_documnt_height, 0, 0);
            this.standardTablePanel1.Controls.Add(this.tb_name, 1, 0);
            this.standardTablePanel1.Controls.Add(this.ctrl_size, 1, 1);
            this.standardTablePanel1.Name = "standardTablePanel1";
            // 
            // standardLabel1
            // 
            resources.ApplyResources(this.standardLabel1, "standardLabel1");
            this.standardLabel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.standardLabel1.BackColor = System.Drawing.Color.Transparent;
            this.standardLabel1.Name = "standardLabel1";
            // 
            // lbl_documnt_height
            // 
            resources.ApplyResources(this.lbl_documnt_height, "lbl_documnt_height");
            this.lbl_documnt_height.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_documnt_height.BackColor = System.Drawing.Color.Transparent;
            this.lbl_documnt_height.Name = "lbl_documnt_height";
            // 
            // tb_name
            // 
            resources.ApplyResources(this.tb_name, "tb_name");
            this.tb_name.Border.Class = "TextBoxBorder";
            this.tb_name.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tb_name.MinimumSize = new System.Drawing.Size(150, 21);
            this.tb_name.Name = "tb_name";
            // 
            // ctrl_size
            // 
            resources.ApplyResources(this.ctrl_size, "ctrl_size");
            this.ctrl_size.BackColor = System.Drawing.Color.Transparent;
            this.ctrl_size.Name = "ctrl_size";
            // 
            // CommonWithSizeConfigurationCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gp_common);
            this.Name = "CommonWithSizeConfigurationCtrl";
            this.gp_common.ResumeLayout(false);
            this.gp_common.PerformLayout();
            this.standardTablePanel1.ResumeLayout(false);
            this.standardTablePanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Gui.UserObjects.StandardGroupPanel gp_common;
        private PrireNex.Gui.UserObjects.StandardTablePanel standardTablePanel1;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_documnt_height;
        private Gui.UserObjects.StandardTextBox tb_name;
        private PrireNex.Gui.UserObjects.StandardLabel standardLabel1;
        private PrireNex.Dashboard.Controls.Configuration.SizeConfigurationCtrl ctrl_size;


    }
}
