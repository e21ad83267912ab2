namespace PrireNex.Dashboard.Controls.Configuration
{
    using System.ComponentModel;

    using PrireNex.Gui.UserObjects;
    using PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms;
    using PrireNex.Translations.DotNetResources;


    partial class DecoratorTailConfigurationCtrl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new PrireNexResourceManager(typeof(DecoratorTailConfigurationCtrl), null);
            this.gp_taildecorator = new PrireNex.Gui.UserObjects.StandardGroupPanel();
            this.ctrl_decorator = new PrireNex.Dashboard.Controls.Configuration.DecoratorConfigurationCtrl();
            this.gp_taildecorator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gp_taildecorator
            // 
            resources.ApplyResources(this.gp_taildecorator, "gp_taildecorator");
            this.gp_taildecorator.Controls.Add(this.ctrl_decorator);
            this.gp_taildecorator.DrawTitleBox = false;
            this.gp_taildecorator.Name = "gp_taildecorator";
            this.gp_taildecorator.ShowSandclockOnFocus = false;
            // 
            // ctrl_decorator
            // 
            resources.ApplyResources(this.ctrl_decorator, "ctrl_decorator");
            this.ctrl_decorator.Name = "ctrl_decorator";
            // 
            // DecoratorTailConfigurationCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gp_taildecorator);
            this.Name = "DecoratorTailConfigurationCtrl";
            this.gp_taildecorator.ResumeLayout(false);
            this.gp_taildecorator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public DecoratorConfigurationCtrl ctrl_decorator;
        private StandardGroupPanel gp_taildecorator;




    }
}
