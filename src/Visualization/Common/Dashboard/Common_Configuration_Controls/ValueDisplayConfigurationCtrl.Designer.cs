using PrireNex.Translations.DotNetResources;
namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    partial class ValueDisplayConfigurationCtrl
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
            System.ComponentModel.ComponentResourceManager resources = new PrireNexResourceManager(typeof(ValueDisplayConfigurationCtrl));
            this.standardTablePanel1 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.lbl_fontstyle = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_fontcolorstyle = new PrireNex.Gui.UserObjects.StandardLabel();
            this.ctrl_fontsize = new PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls.FontSizeConfigurationCtrl();
            this.colsel_fontcolor = new PrireNex.AddIns.Sankey.ExtVisualization.Charting.ColorSelector_grid_common();
            this.standardTablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // standardTablePanel1
            // 
            resources.ApplyResources(this.standardTablePanel1, "standardTablePanel1");
            this.standardTablePanel1.Controls.Add(this.lbl_fontstyle, 0, 1);
            this.standardTablePanel1.Controls.Add(this.lbl_fontcolorstyle, 0, 0);
            this.standardTablePanel1.Controls.Add(this.ctrl_fontsize, 1, 1);
            this.standardTablePanel1.Controls.Add(this.colsel_fontcolor, 1, 0);
            this.standardTablePanel1.Name = "standardTablePanel1";
            // 
            // lbl_fontstyle
            // 
            resources.ApplyResources(this.lbl_fontstyle, "lbl_fontstyle");
            this.lbl_fontstyle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_fontstyle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_fontstyle.Name = "lbl_fontstyle";
            // 
            // lbl_fontcolorstyle
            // 
            resources.ApplyResources(this.lbl_fontcolorstyle, "lbl_fontcolorstyle");
            this.lbl_fontcolorstyle.BackColor = System.Drawing.Color.Transparent;
            this.lbl_fontcolorstyle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_fontcolorstyle.Name = "lbl_fontcolorstyle";
            // 
            // ctrl_fontsize
            // 
            resources.ApplyResources(this.ctrl_fontsize, "ctrl_fontsize");
            this.ctrl_fontsize.Name = "ctrl_fontsize";
            // 
            // colsel_fontcolor
            // 
            resources.ApplyResources(this.colsel_fontcolor, "colsel_fontcolor");
            this.colsel_fontcolor.BackColor = System.Drawing.Color.Transparent;
            this.colsel_fontcolor.Name = "colsel_fontcolor";
            this.colsel_fontcolor.SelectedColor = System.Drawing.Color.WhiteSmoke;
            // 
            // ValueDisplayConfigurationCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.standardTablePanel1);
            this.Name = "ValueDisplayConfigurationCtrl";
            this.Load += new System.EventHandler(this.LabelConfigurationCtrl_Load);
            this.standardTablePanel1.ResumeLayout(false);
            this.standardTablePanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PrireNex.Gui.UserObjects.StandardTablePanel standardTablePanel1;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_fontstyle;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_fontcolorstyle;
        public PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls.FontSizeConfigurationCtrl ctrl_fontsize;
        public PrireNex.AddIns.Sankey.ExtVisualization.Charting.ColorSelector_grid_common colsel_fontcolor;
    }
}
