using System.ComponentModel;
using System.Windows.Forms;
using PrireNex.Gui.UserObjects;
using PrireNex.Visualization.Common.Dashboard;
using System;
using PrireNex.Dashboard.Controls.Configuration;
using PrireNex.Translations.DotNetResources;
using System.ComponentModel.Design;
using System.Xml.Serialization;

namespace PrireNex.Dashboard.Controls.Configuration
{
    public partial class FillStyleConfigurationCtrl_ext : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        #region private Member 
        private Syncfusion.Windows.Forms.Diagram.FillStyle _TmpFillstyle;

        private IContainer components = null;
        private StandardTablePanel standardTablePanel5;
        private StandardLabel lbl_background_style_edit;
        private StandardLabel lbl_background_style_text;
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
                    lbl_background_style_text.Text = CommonFunctions.GetFillStyleString(value);
                }
            }
        }

        #endregion

        private void lbl_background_style_edit_Click(object sender, EventArgs e)
        {
            var csd = new Syncfusion.Windows.Forms.Diagram.FillStyleDialog();
            CommonFunctions.CopyFillStyle(_TmpFillstyle, csd.FillStyle);
      
            var dlgResult = csd.ShowDialog();
            if (dlgResult == DialogResult.OK)
            {
                this.Fillstyle = csd.FillStyle;
            }
            csd.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(FillStyleConfigurationCtrl_ext));
            this.standardTablePanel5 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.lbl_background_style_edit = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_background_style_text = new PrireNex.Gui.UserObjects.StandardLabel();
            this.standardTablePanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // standardTablePanel5
            // 
            resources.ApplyResources(this.standardTablePanel5, "standardTablePanel5");
            this.standardTablePanel5.Controls.Add(this.lbl_background_style_edit, 0, 0);
            this.standardTablePanel5.Controls.Add(this.lbl_background_style_text, 1, 0);
            this.standardTablePanel5.Name = "standardTablePanel5";
            // 
            // lbl_background_style_edit
            // 
            this.lbl_background_style_edit.BackColor = System.Drawing.Color.Transparent;
            this.lbl_background_style_edit.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lbl_background_style_edit.BackgroundStyle.BorderBottomWidth = 1;
            this.lbl_background_style_edit.BackgroundStyle.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_background_style_edit.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lbl_background_style_edit.BackgroundStyle.BorderLeftWidth = 1;
            this.lbl_background_style_edit.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lbl_background_style_edit.BackgroundStyle.BorderRightWidth = 1;
            this.lbl_background_style_edit.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lbl_background_style_edit.BackgroundStyle.BorderTopWidth = 1;
            this.lbl_background_style_edit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lbl_background_style_edit, "lbl_background_style_edit");
            this.lbl_background_style_edit.Name = "lbl_background_style_edit";
            this.lbl_background_style_edit.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lbl_background_style_edit.Click += new System.EventHandler(this.lbl_background_style_edit_Click);
            // 
            // lbl_background_style_text
            // 
            resources.ApplyResources(this.lbl_background_style_text, "lbl_background_style_text");
            this.lbl_background_style_text.BackColor = System.Drawing.Color.Transparent;
            this.lbl_background_style_text.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_background_style_text.Name = "lbl_background_style_text";
            // 
            // FillStyleConfigurationCtrl_ext
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.standardTablePanel5);
            this.Name = "FillStyleConfigurationCtrl_ext";
            this.standardTablePanel5.ResumeLayout(false);
            this.standardTablePanel5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
