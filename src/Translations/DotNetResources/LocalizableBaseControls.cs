namespace PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms
{
    /// <summary>Base of the localizable screens; their InitializeComponent applies the texts through PrireNexResourceManager.</summary>
    public class UserControl : System.Windows.Forms.UserControl
    {
    }

    /// <summary>Base of the localizable windows.</summary>
    public class Form : System.Windows.Forms.Form
    {
    }
}
