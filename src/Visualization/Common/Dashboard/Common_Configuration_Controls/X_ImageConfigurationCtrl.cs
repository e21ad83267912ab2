/*
 * Holds one Image and shows a resized preview of it plus its name. The name travels in the image's
 * Tag. The edit label loads an image from a chosen file and stores the file name in Tag. The red
 * icon clears the image, and FillBindings takes an image from the caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    public partial class X_ImageConfigurationCtrl : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        private Image _Image;
        public Image Image
        {
            get { return _Image; }
            set
            {
                _Image = value;
                // Only the preview is disposed here, not the image held in _Image.
                pictureBox1.Image?.Dispose();
                if (value != null)
                {
                    // The preview is scaled to the picture box's width.
                    pictureBox1.Image = CommonFunctions.ResizeMe(_Image, pictureBox1.Width);
                    // Without a Tag the label is cleared directly, and Tag stays null.
                    if (_Image.Tag != null)
                        FillImageText(_Image.Tag.ToString());
                    else
                        lbl_imagename.Text = "";
                }
                else
                {
                    pictureBox1.Image = null;
                    // With no image, FillImageText only clears the label.
                    FillImageText("");
                }
            }
        }

        public X_ImageConfigurationCtrl()
        {
            InitializeComponent();
        }

        private void lbl_background_image_edit_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            if (open.ShowDialog() == DialogResult.OK)
            {
                Stream stream = open.OpenFile();
                // The image reads from its stream as long as it lives, so it gets a copy in
                // memory and the file is closed.
                MemoryStream copy = new MemoryStream();
                stream.CopyTo(copy);
                stream.Close();
                copy.Position = 0;
                // A freshly loaded image has no Tag, so the setter first clears the label. The
                // next line then writes the file name to both the new image's Tag and the label;
                // reversing the two lines would attach the name to the old image.
                Image= Image.FromStream(copy);
                FillImageText(open.SafeFileName);
            }
            // A cancelled dialog leaves the current image untouched.
            open.Dispose();
        }

        public void FillBindings(object para)
        {
            // Null clears the image; any non-Image argument makes the cast throw.
            Image = (Image)para;
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            Image = null;
        }
        /// <summary>
        /// Writing the text into Tag as well means the name goes along when the Image is read back.
        /// </summary>
        private void FillImageText(string text)
        {
            if (_Image != null)
                _Image.Tag = text;
            lbl_imagename.Text = text;
        }
    }
}
