/*
 * Builds only its designer layout: a datapoint selector panel and a three-tab control, with no
 * behaviour.
 */
using System.Windows.Forms;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    public partial class UserControl1 : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        public UserControl1()
        {
            InitializeComponent();
        }
    }
}
