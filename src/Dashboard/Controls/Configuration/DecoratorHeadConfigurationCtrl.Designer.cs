using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PrireNex.Translations.DotNetResources;
using PrireNex.Visualization.Common.Dashboard;
using PrireNex.Gui.UserObjects;

namespace PrireNex.Dashboard.Controls.Configuration
{
    partial class DecoratorHeadConfigurationCtrl
    {
        private IContainer components = null;

        public DecoratorConfigurationCtrl ctrl_decorator;
        private StandardGroupPanel gp_headdecorator;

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
            System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(DecoratorHeadConfigurationCtrl));
            this.gp_headdecorator = new PrireNex.Gui.UserObjects.StandardGroupPanel();
            this.ctrl_decorator = new PrireNex.Dashboard.Controls.Configuration.DecoratorConfigurationCtrl();
            this.gp_headdecorator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gp_headdecorator
            // 
            resources.ApplyResources(this.gp_headdecorator, "gp_headdecorator");
            this.gp_headdecorator.Controls.Add(this.ctrl_decorator);
            this.gp_headdecorator.DrawTitleBox = false;
            this.gp_headdecorator.Name = "gp_headdecorator";
            this.gp_headdecorator.ShowSandclockOnFocus = false;
            // 
            // ctrl_decorator
            // 
            resources.ApplyResources(this.ctrl_decorator, "ctrl_decorator");
            this.ctrl_decorator.Name = "ctrl_decorator";
            // 
            // DecoratorHeadConfigurationCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gp_headdecorator);
            this.Name = "DecoratorHeadConfigurationCtrl";
            this.gp_headdecorator.ResumeLayout(false);
            this.gp_headdecorator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
