namespace PrireNex.AddIns.Sankey
{
    partial class ConnectionTypePanelForm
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new Translations.DotNetResources.PrireNexResourceManager(typeof(ConnectionTypePanelForm));
            this.pnlConnetionTypes = new ConnectionTypePanel();
            this.SuspendLayout();
            // 
            // pnlConnetionTypes
            // 
            resources.ApplyResources(this.pnlConnetionTypes, "pnlConnetionTypes");
            this.pnlConnetionTypes.Name = "pnlConnetionTypes";
            // 
            // ConnectionTypePanelForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlConnetionTypes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConnectionTypePanelForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConnectionTypePanelForm_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private ConnectionTypePanel pnlConnetionTypes;
    }
}
