using System.ComponentModel;
using System.Windows.Forms;
using PrireNex.Gui.UserObjects;
using PrireNex.Visualization.Common.Dashboard;

using PrireNex.Dashboard.Controls.Configuration;
using PrireNex.Translations.DotNetResources;


namespace PrireNex.Dashboard.Controls.Configuration
{
    partial class DecoHeadCtrl
    {
        private IContainer components = null;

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
            PrireNex.Translations.DotNetResources.PrireNexResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(DecoHeadCtrl));
            this.SuspendLayout();
            // 
            // DecoHeadCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Name = "DecoHeadCtrl";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
