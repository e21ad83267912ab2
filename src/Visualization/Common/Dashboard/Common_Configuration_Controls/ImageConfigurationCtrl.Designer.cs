using PrireNex.Translations.DotNetResources;
namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    partial class ImageConfigurationCtrl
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new PrireNexResourceManager(typeof(ImageConfigurationCtrl));
            this.standardTablePanel4 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.lbl_imagename = new PrireNex.Gui.UserObjects.StandardLabel();
            this.buttonAdv1 = new Syncfusion.Windows.Forms.ButtonAdv();
            this.standardTablePanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // standardTablePanel4
            // 
            resources.ApplyResources(this.standardTablePanel4, "standardTablePanel4");
            this.standardTablePanel4.Controls.Add(this.lbl_imagename, 0, 0);
            this.standardTablePanel4.Controls.Add(this.buttonAdv1, 1, 0);
            this.standardTablePanel4.Name = "standardTablePanel4";
            // 
            // lbl_imagename
            // 
            resources.ApplyResources(this.lbl_imagename, "lbl_imagename");
            this.lbl_imagename.BackColor = System.Drawing.Color.Transparent;
            this.lbl_imagename.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_imagename.Name = "lbl_imagename";
            // 
            // buttonAdv1
            // 
            resources.ApplyResources(this.buttonAdv1, "buttonAdv1");
            this.buttonAdv1.Image = global::PrireNex.Visualization.Common.Properties.Resources.expl_search_16x16;
            this.buttonAdv1.Name = "buttonAdv1";
            this.buttonAdv1.Click += new System.EventHandler(this.bt_bitmap_Click);
            // 
            // ImageConfigurationCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.standardTablePanel4);
            this.Name = "ImageConfigurationCtrl";
            this.standardTablePanel4.ResumeLayout(false);
            this.standardTablePanel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PrireNex.Gui.UserObjects.StandardTablePanel standardTablePanel4;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_imagename;
        private Syncfusion.Windows.Forms.ButtonAdv buttonAdv1;
    }
}
