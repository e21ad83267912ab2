/*
 * Edits a Syncfusion diagram Label. Its text, visibility and position are data-bound by fixed
 * property names. The font color and background styles are handed to fill-style sub-controls, and
 * the font-size control gets a Font built from the label's font style. The constructor prepares
 * the position dropdown before any binding.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Diagram;
using PrireNex.AddIns.Sankey;
using PrireNex.Translations.DotNetResources;
using PrireNex.Visualization.Common.Dashboard.Common_Controls;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    public partial class X_LabelConfigurationCtrl :
        PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        public X_LabelConfigurationCtrl()
            : base()
        {
            InitializeComponent();
            
            // The dropdown receives the Position enum type, and FillBindings then binds it to the
            // label's "Position" property.
            ctrl_position.Init(typeof(Syncfusion.Windows.Forms.Diagram.Position));
        }

        private void LabelConfigurationCtrl_Load(object sender, EventArgs e)
        {
            
            
        }

        public void FillBindings(object para, string PropertyName_Height, string PropertyName_Width)
        {
            this.tb_text.DataBindings.Add("Text", para, "Text");
            this.cb_visible.DataBindings.Add("Checked", para, "Visible");
            this.ctrl_position.FillBindings(para, "Position");

            // When para is not a Label this cast throws, but only after the three bindings above
            // have been added.
            Syncfusion.Windows.Forms.Diagram.Label l = (Syncfusion.Windows.Forms.Diagram.Label)para;
            ctrl_fontcolorstyle.FillBindings(l.FontColorStyle);
            ctrl_backgroundstyle.FillBindings(l.BackgroundStyle);
            // A new Font is built from the family, size and style as they are now; this line makes
            // no binding.
            ctrl_fontsize.Font = new Font(l.FontStyle.Family, l.FontStyle.Size, l.FontStyle.Style);
        }

        public void FillBindings(object para)
        {
            FillBindings(para, "Height", "Width");
        }


    }
}
