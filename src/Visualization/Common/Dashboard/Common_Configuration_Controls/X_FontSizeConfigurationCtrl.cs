/*
 * Keeps a Font and the numeric size editor in step. Setting Font updates the label text and the
 * number, and changing the number builds a new Font with the same name and style and assigns it
 * back through Font.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    public partial class X_FontSizeConfigurationCtrl : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        private Font _Font;
        public Font Font {
            get { return _Font; }
            set 
            {
                _Font = value;
                lbl_background_style_text.Text = FontToStringHelper.ConvertToReadableString( Font);
                // Setting Value raises ValueChanged, which assigns Font again with the same size.
                // This check then stops the loop.
                if (value.Size != (float)numedit_size.Value)
                {
                    numedit_size.Value = (decimal)value.Size;
                }  

            } }

        public X_FontSizeConfigurationCtrl()
        {
            InitializeComponent();
        }

        private void numedit_size_ValueChanged(object sender, EventArgs e)
        {
           // Changes before any Font is set are ignored.
           if(_Font!=null)
               Font = new Font(_Font.Name, (float)numedit_size.Value, _Font.Style);
        }

  

    }

}
