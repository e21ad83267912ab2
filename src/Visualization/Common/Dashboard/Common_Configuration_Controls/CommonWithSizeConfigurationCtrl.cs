/*
 * Pairs the name text box with a size editor: FillBindings binds the text box to a property of
 * para and passes the size wrapper on to ctrl_size, which binds it itself. Call it once after
 * construction.
 */
using System.Windows.Forms;
using PrireNex;
using PrireNex.Gui.UserObjects;
using PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms;
using DevComponents.DotNetBar;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    public partial class CommonWithSizeConfigurationCtrl : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        
        #region constructors

        /// <summary>
        /// Creates a new <c>CommonWithSizeConfigurationCtrl</c>
        /// </summary>
        public CommonWithSizeConfigurationCtrl()
        {            
            this.InitializeComponent();
        }

        #endregion

        public void FillBindings(object para,string PropertyName_Name,PrireNex.Dashboard.Controls.Configuration.SizeConfigurationCtrl.SizeWrapper sizwWrap)
        {
            this.tb_name.DataBindings.Add("Text", para, PropertyName_Name);
            // The size wrapper is bound separately from para, so the name and the size can come
            // from different objects.
            this.ctrl_size.FillBindings(sizwWrap);
        }

        public void FillBindings(object para, PrireNex.Dashboard.Controls.Configuration.SizeConfigurationCtrl.SizeWrapper sizwWrap)
        {
            // Works like the three-argument overload, with the bound property fixed to "Name".
            this.FillBindings(para, "Name", sizwWrap);
        }
    }
}
