using PrireNex.Translations.DotNetResources;
namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    partial class FontStyleConfigurationCtrl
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
            System.ComponentModel.ComponentResourceManager resources = new PrireNexResourceManager(typeof(FontStyleConfigurationCtrl));
            this.standardTablePanel5 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.lbl_background_style_text = new PrireNex.Gui.UserObjects.StandardLabel();
            this.bt_font_editor = new Syncfusion.Windows.Forms.ButtonAdv();
            this.standardTablePanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // standardTablePanel5
            // 
            resources.ApplyResources(this.standardTablePanel5, "standardTablePanel5");
            this.standardTablePanel5.Controls.Add(this.lbl_background_style_text, 0, 0);
            this.standardTablePanel5.Controls.Add(this.bt_font_editor, 1, 0);
            this.standardTablePanel5.Name = "standardTablePanel5";
            // 
            // lbl_background_style_text
            // 
            resources.ApplyResources(this.lbl_background_style_text, "lbl_background_style_text");
            this.lbl_background_style_text.BackColor = System.Drawing.Color.Transparent;
            this.lbl_background_style_text.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_background_style_text.Name = "lbl_background_style_text";
            // 
            // bt_font_editor
            // 
            this.bt_font_editor.Image = global::PrireNex.Visualization.Common.Properties.Resources.edit_16x16;
            resources.ApplyResources(this.bt_font_editor, "bt_font_editor");
            this.bt_font_editor.Name = "bt_font_editor";
            this.bt_font_editor.Click += new System.EventHandler(this.bt_font_editor_Click);
            // 
            // FontStyleConfigurationCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.standardTablePanel5);
            this.Name = "FontStyleConfigurationCtrl";
            this.standardTablePanel5.ResumeLayout(false);
            this.standardTablePanel5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PrireNex.Gui.UserObjects.StandardTablePanel standardTablePanel5;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_background_style_text;
        private Syncfusion.Windows.Forms.ButtonAdv bt_font_editor;
    }
}
