/*
 * Edits a diagram FillStyle through a preview. Setting FillStyleToEdit loads its two colors,
 * gradient center and angle into the selectors and sliders. Each change in those controls rebuilds
 * the fill of one rounded rectangle in the diagram as a linear gradient. On OK, that node's
 * FillStyle becomes the stored one. The constructor creates the node at child index 0, which both
 * RefreshPreview and the OK handler read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Diagram;

namespace PrireNex.Dashboard.Controls.Configuration
{
    public partial class FillstyleconfigurationForm : PrireNex.Gui.UserObjects.ClientForm
    {
        private FillStyle _FillStyleToEdit;
        public FillStyle FillStyleToEdit {
            get
            {
                return _FillStyleToEdit;
            }
            set
            {
                _FillStyleToEdit = value;
                // Pushes the new style's values into the controls; the setter assumes a non-null
                // value.
                SetFillstyle();
            }
        }


        public FillstyleconfigurationForm()
        {
            InitializeComponent();

            // The preview node is child 0; edit and selection are switched off so it cannot be
            // moved or changed.
            diagram.Model.AppendChild(new RoundRect(new RectangleF(20, 20, 200, 100)));
            Node myNode = (Node)diagram.Model.GetChild(0);
            myNode.EditStyle.Enabled = false;
            myNode.EditStyle.AllowSelect = false;
        }

    
        private void diagram1_Click(object sender, EventArgs e)
        {

        }

        private void colsel_color1_RaiseSelectedColorChanged(Color newColor)
        {
            RefreshPreview();
            colsel_color1.Refresh();
        }

        private void slider_gradient_ValueChanged(object sender, EventArgs e)
        {
            RefreshPreview();
        }

        private void colsel_color2_RaiseSelectedColorChanged(Color newColor)
        {
            RefreshPreview();
            colsel_color2.Refresh();
        }

        private void RefreshPreview()
        {
            RoundRect myNode = (RoundRect)diagram.Model.GetChild(0);
            myNode.FillStyle.Type = Syncfusion.Windows.Forms.Diagram.FillStyleType.LinearGradient;
            myNode.FillStyle.Color = colsel_color1.SelectedColor;
            myNode.FillStyle.ForeColor = colsel_color2.SelectedColor;
            // Slider range 0..100 maps to 0..1, e.g. 50 gives 0.5; the angle slider spans
            // -360..360 and passes through unchanged.
            myNode.FillStyle.GradientCenter = slider_gradient.Value / 100.0f;
            myNode.FillStyle.GradientAngle = (float)slider_gradient2.Value;
        }
        
        private void SetFillstyle()
        {
            colsel_color1.SelectedColor = _FillStyleToEdit.Color;
            colsel_color2.SelectedColor = _FillStyleToEdit.ForeColor;
            // Inverse of the preview scaling; the cast truncates, e.g. 0.257 gives 25.
            slider_gradient.Value = (int)(_FillStyleToEdit.GradientCenter * 100);
            slider_gradient2.Value = (int)_FillStyleToEdit.GradientAngle;
        }

        private void slider_gradient2_ValueChanged(object sender, EventArgs e)
        {
            RefreshPreview();
        }

        protected override void ClientFormEvent_OkSave(object sender, CancelEventArgs cea)
        {
            RoundRect myNode = (RoundRect)diagram.Model.GetChild(0);
            // After OK, FillStyleToEdit returns the preview node's FillStyle.
            _FillStyleToEdit = myNode.FillStyle;
        }

    }
}
