/*
 * Wraps a size editor in a group panel and forwards binding and value commits to it.
 */
using System.Windows.Forms;
using PrireNex.Translations.DotNetResources;

namespace PrireNex.Dashboard.Controls.Configuration
{
    public partial class SizeGBoxConfigurationCtrl : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        public SizeGBoxConfigurationCtrl()
        {
            InitializeComponent();
        }

        public void FillBindings(object para)
        {
            // Uses the one-argument overload, so Height and Width are bound and the ratio is
            // computed.
            ctrl_size.FillBindings(para);
        }

        public void AcceptValues()
        {
            ctrl_size.AcceptValues();
        }
    }
}
