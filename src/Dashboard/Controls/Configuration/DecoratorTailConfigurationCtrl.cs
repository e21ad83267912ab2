/*
 * Wraps one DecoratorConfigurationCtrl in a group panel and forwards to it: bindings pass straight
 * to the inner control, and the size is read from its sizeWrapper. The constructor's
 * InitializeComponent call creates ctrl_decorator, so it must run before either method.
 */
namespace PrireNex.Dashboard.Controls.Configuration
{
    using PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms;

    using System.Drawing;

    public partial class DecoratorTailConfigurationCtrl : UserControl
    {
        public DecoratorTailConfigurationCtrl() : base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Hands the data source and all five property names to the inner control unchanged and in
        /// the same order.
        /// </summary>
        public void FillBindings(object para, string PropertyName_Height,
            string PropertyName_Width, string PropertyName_DecoratorShape,
            string PropertyName_LineWidth, string PropertyName_LineColor)
        {
            ctrl_decorator.FillBindings(para, PropertyName_Height,
 PropertyName_Width, PropertyName_DecoratorShape, PropertyName_LineWidth, PropertyName_LineColor);
        }

        public SizeF GetDecoratorsize()
        {
            return ctrl_decorator.sizeWrapper.GetSize();
        }
    }
}
