/*
 * Wraps one DecoratorConfigurationCtrl in a group panel and forwards binding and size queries to
 * it. Callers bind through FillBindings after construction, since ctrl_decorator exists only once
 * InitializeComponent has run.
 */
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms.DataVisualization.Charting;
using PrireNex.Visualization.Common.Dashboard;
using System.Windows.Forms;

namespace PrireNex.Dashboard.Controls.Configuration
{
    public partial class DecoratorHeadConfigurationCtrl : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        public DecoratorHeadConfigurationCtrl()
        {
            InitializeComponent();
        }

        public void FillBindings(object para, string PropertyName_Height, string PropertyName_Width, string PropertyName_DecoratorShape, string PropertyName_LineWidth, string PropertyName_LineColor)
        {
            // Passes the data object and property names through unchanged; the inner control does
            // all the binding.
            ctrl_decorator.FillBindings(para, PropertyName_Height, PropertyName_Width, PropertyName_DecoratorShape, PropertyName_LineWidth, PropertyName_LineColor);
        }
        public System.Drawing.SizeF GetDecoratorsize()
        {
            // Reads the size from the inner control's sizeWrapper, not from this control's own
            // layout.
            return this.ctrl_decorator.sizeWrapper.GetSize();
        }
    }
}
