/*
 * Edits a diagram decorator's size, shape and line style, each through a child editor bound to the
 * decorator or to a part of it.
 */
using System;
using System.Windows.Forms;
using PrireNex.Translations.DotNetResources;
using Syncfusion.Windows.Forms.Diagram;

namespace PrireNex.Dashboard.Controls.Configuration
{
    public partial class DecoratorConfigurationCtrl : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        /// <summary>
        /// Holds a copy of the decorator's size, so edits made in the size editor land here rather
        /// than on the decorator and are read back with GetSize.
        /// </summary>
        public SizeConfigurationCtrl.SizeWrapper sizeWrapper;

        public DecoratorConfigurationCtrl()
        {
            InitializeComponent();
        }

        private void DecoratorConfigurationCtrl_Load(object sender, EventArgs e)
        {
            // Fills the shape list with every DecoratorShape value.
            Array itms = Enum.GetValues(typeof(DecoratorShape));
            combox_shape.DataSource = itms;
        }

        public void FillBindings(object para,string PropertyName_Height, string PropertyName_Width, string PropertyName_DecoratorShape, string PropertyName_LineWidth, string PropertyName_LineColor)
        {
            // para must be a Decorator, or the cast throws.
            sizeWrapper = new SizeConfigurationCtrl.SizeWrapper(((Decorator)para).Size);
            ctrl_size_configuration.FillBindings(sizeWrapper, PropertyName_Height, PropertyName_Width);
            combox_shape.DataBindings.Add("SelectedItem", para, PropertyName_DecoratorShape,false);
            ctrl_linestyle.FillBindings(((Decorator)para).LineStyle, PropertyName_LineWidth, PropertyName_LineColor);
        }
    }
}
