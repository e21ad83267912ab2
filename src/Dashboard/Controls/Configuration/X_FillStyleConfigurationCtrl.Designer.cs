using System.ComponentModel;
using System.Windows.Forms;
using PrireNex.Gui.UserObjects;
using PrireNex.AddIns.Sankey.ExtVisualization.Charting;
using PrireNex.Visualization.Common.Dashboard;
using PrireNex.Dashboard.Controls.Configuration;
using PrireNex.Translations.DotNetResources;
using System.ComponentModel.Design;
using System.Xml.Serialization;

namespace PrireNex.Dashboard.Controls.Configuration
{
    public partial class X_FillStyleConfigurationCtrl : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        #region private Member 
        private Syncfusion.Windows.Forms.Diagram.FillStyle _TmpFillstyle;

        private IContainer components = null;
        private StandardTablePanel standardTablePanel5;
        private ColorSelector_grid_common ctrl_color;
        #endregion

        #region Public properties

        public Syncfusion.Windows.Forms.Diagram.FillStyle Fillstyle
        {
            get
            {
                return _TmpFillstyle;
            }
            set
            {
                if (value != null)
                {
                    _TmpFillstyle = value;
                }
            }
        }

        #endregion

        public X_FillStyleConfigurationCtrl()
        {
            InitializeComponent();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(X_FillStyleConfigurationCtrl));
            this.standardTablePanel5 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.ctrl_color = new PrireNex.AddIns.Sankey.ExtVisualization.Charting.ColorSelector_grid_common();
            this.standardTablePanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // standardTablePanel5
            // 
            resources.ApplyResources(this.standardTablePanel5, "standardTablePanel5");
            this.standardTablePanel5.Controls.Add(this.ctrl_color, 0, 0);
            this.standardTablePanel5.Name = "standardTablePanel5";
            // 
            // ctrl_color
            // 
            resources.ApplyResources(this.ctrl_color, "ctrl_color");
            this.ctrl_color.BackColor = System.Drawing.Color.Transparent;
            this.ctrl_color.Name = "ctrl_color";
            this.ctrl_color.SelectedColor = System.Drawing.Color.WhiteSmoke;
            // 
            // X_FillStyleConfigurationCtrl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.standardTablePanel5);
            this.Name = "X_FillStyleConfigurationCtrl";
            this.standardTablePanel5.ResumeLayout(false);
            this.standardTablePanel5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
