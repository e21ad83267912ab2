/*
 * Hosts a decimal-places editor limited to 0 through 10 and a digit-grouping checkbox, both built
 * by InitializeComponent.
 */
namespace PrireNex.Dashboard.Controls.Configuration
{
    public partial class ValuePresentationConfigurationCtrl : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        public ValuePresentationConfigurationCtrl()
        {
            InitializeComponent();
        }
    }
}
