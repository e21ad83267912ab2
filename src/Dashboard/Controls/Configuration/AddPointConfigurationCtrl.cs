/*
 * Shows one button inside a group panel and passes each click of it on to subscribers of AddClick.
 */
using System;
using System.Windows.Forms;
using PrireNex.Translations.DotNetResources;

namespace PrireNex.Dashboard.Controls.Configuration
{
    public partial class AddPointConfigurationCtrl : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        public AddPointConfigurationCtrl()
        {
            InitializeComponent();
        }

        public event EventHandler AddClick;

        private void standardButton1_Click(object sender, System.EventArgs e)
        {
            // The button stays as the sender, not this control.
            AddClick(sender, e);
        }
    }
}
