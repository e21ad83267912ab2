using System.ComponentModel;
using PrireNex.Translations.DotNetResources;

namespace PrireNex.AddIns.Sankey
{
    partial class X_ManipulateTypesForm
    {
        private IContainer components;
        private DevComponents.DotNetBar.AdvPropertyGrid advPropertyGrid1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new PrireNexResourceManager(typeof(ManipulateTypesForm), null);
            this.advPropertyGrid1 = new DevComponents.DotNetBar.AdvPropertyGrid();
            ((ISupportInitialize)(this.advPropertyGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // advPropertyGrid1
            // 
            resources.ApplyResources(this.advPropertyGrid1, "advPropertyGrid1");
            this.advPropertyGrid1.GridLinesColor = System.Drawing.Color.WhiteSmoke;
            this.advPropertyGrid1.Name = "advPropertyGrid1";
            this.advPropertyGrid1.PropertyValueChanged += new PropertyChangedEventHandler(this.advPropertyGrid1_PropertyValueChanged_1);
            // 
            // ManipulateTypesForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.advPropertyGrid1);
            this.Name = "ManipulateTypesForm";
            this.Load += new System.EventHandler(this.ManipulateTypesForm_Load);
            this.HelpButtonClicked += new CancelEventHandler(this.ManipulateTypesForm_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ManipulateTypesForm_FormClosing);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.ManipulateTypesForm_HelpRequested);
            ((ISupportInitialize)(this.advPropertyGrid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
