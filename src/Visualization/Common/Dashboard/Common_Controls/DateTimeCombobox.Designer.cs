namespace PrireNex.Visualization.Common.Dashboard.Common_Controls
{
    partial class DateTimeCombobox : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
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
            System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(PrireNex.Visualization.Common.Dashboard.Common_Controls.DateTimeCombobox));
            this.standardTablePanel1 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.combox_datestrings = new PrireNex.Gui.UserObjects.StandardComboBox();
            this.standardTablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // standardTablePanel1
            // 
            resources.ApplyResources(this.standardTablePanel1, "standardTablePanel1");
            this.standardTablePanel1.Controls.Add(this.combox_datestrings, 0, 0);
            this.standardTablePanel1.Name = "standardTablePanel1";
            // 
            // combox_datestrings
            // 
            resources.ApplyResources(this.combox_datestrings, "combox_datestrings");
            this.combox_datestrings.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.combox_datestrings.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox_datestrings.FormattingEnabled = true;
            this.combox_datestrings.IdToSelect = 0;
            this.combox_datestrings.MinimumSize = new System.Drawing.Size(150, 0);
            this.combox_datestrings.Name = "combox_datestrings";
            // 
            // DateTimeCombobox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.standardTablePanel1);
            this.Name = "DateTimeCombobox";
            this.standardTablePanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PrireNex.Visualization.Dashboard.Common.DateStringListCls DateTimeList = new PrireNex.Visualization.Dashboard.Common.DateStringListCls();
        private Gui.UserObjects.StandardComboBox combox_datestrings;
        private PrireNex.Gui.UserObjects.StandardTablePanel standardTablePanel1;
    }
}
