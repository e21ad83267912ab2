/*
 * Lets the user edit one name in a text box that Windows Forms data binding ties to a property of
 * an object the caller supplies; after construction, call a FillBindings overload once.
 */
using System.Windows.Forms;
using PrireNex;
using PrireNex.Gui.UserObjects;
using PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms;
using DevComponents.DotNetBar;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    public partial class CommonConfigurationCtrl : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        #region constructors

        /// <summary>
        /// Creates a new <c>CommonConfigurationCtrl</c>
        /// </summary>
        public CommonConfigurationCtrl()
        {
            this.InitializeComponent();
        }

        #endregion

        public void FillBindings(object para,string PropertyName_Name)
        {
            this.tb_name.DataBindings.Add("Text", para, PropertyName_Name);
        }

        public void FillBindings(object para)
        {
            // Binds to the property "Name", so para has to expose a property with that name.
            this.FillBindings(para, "Name");
        }
    }
}
