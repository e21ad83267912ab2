/*
 * Holds a Font, shows it as readable text in the label and lets the user replace it through the
 * standard font dialog. Assigning the property refreshes the label, and the button opens the
 * dialog at the current font.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PrireNex.Visualization.Common.Properties;

using PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    public partial class FontStyleConfigurationCtrl : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        private Font _Font;

        /// <summary>
        /// Gets or sets the font.
        /// </summary>
        /// <value>
        /// The font.
        /// </value>
        public Font Font
        {
            get
            {
                return _Font;
            }
            set
            {
                // The field is stored first because the label text below is read back through the
                // getter, which returns this field.
                _Font = value;
                this.lbl_background_style_text.Text = FontToStringHelper.ConvertToReadableString(this.Font);
            }
        }

        /// <summary>
        /// A new instance
        /// </summary>
        public FontStyleConfigurationCtrl()
        {
            InitializeComponent();
        }

        private void bt_font_editor_Click(object sender, EventArgs e)
        {
            FontDialog fontDlg = new FontDialog();
            // Opens the dialog at the current font; if the user cancels, the property is left
            // unchanged.
            fontDlg.Font = this.Font;
            if (fontDlg.ShowDialog() == DialogResult.OK)
                this.Font = fontDlg.Font;
            // Releases the dialog after either result, OK or cancel.
            fontDlg.Dispose();
        }
    }
}
