using System;
using System.Drawing;
using System.Windows.Forms;

using PrireNex.Visualization.Common.Properties;

using PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    public partial class ImageConfigurationCtrl : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        /// <summary>
        /// Height comes first, then width. Handlers must keep this order.
        /// </summary>
        public delegate void delSelectedImageSize(int hight, int width);
        public event delSelectedImageSize evSelectedImage;

        private Image _Image;

        /// <summary>
        /// Gets or sets the image.
        /// </summary>
        /// <value>
        /// The image.
        /// </value>
        public Image Image
        {
            get
            {
                return _Image;
            }
            set
            {
                _Image = value;
                if (value != null)
                {
                    // The Tag text is the name shown. With no Tag, the label keeps its previous
                    // text.
                    if (_Image.Tag != null)
                    {
                        FillImageText(_Image.Tag.ToString());
                    }

                }
                else
                {
                    FillImageText(PrireNexBaseResource.ImageNone);
                }
            }
        }

        /// <summary>
        /// A new instance
        /// </summary>
        public ImageConfigurationCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Use this function to fill the controls with a given object
        /// </summary>
        /// <param name="para">The image object</param>
        public void FillBindings(object para)
        {
            // Throws for a non-Image argument. A null argument shows the ImageNone text.
            Image = (Image)para;
        }

        private void FillImageText(string text)
        {
            if (this._Image != null)
            {
                // Storing the name in Tag lets a later assignment of the same Image restore the
                // name through the setter.
                this._Image.Tag = text;
            }
            this.lbl_imagename.Text = text;
        }

        private void bt_bitmap_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();

            if (ofd.ShowDialog() == DialogResult.OK)
            {

                System.IO.Stream fStream = ofd.OpenFile();
                // The image reads from its stream as long as it lives, so it gets a copy in
                // memory and the file is closed before the image is made.
                System.IO.MemoryStream mStream = new System.IO.MemoryStream();
                fStream.CopyTo(mStream);
                fStream.Close();
                mStream.Position = 0;

                this.Image = Image.FromStream(mStream);
                
                // The setter has already run, so the file name is written afterwards. This
                // replaces the label text and sets the image's Tag.
                FillImageText(ofd.SafeFileName);
                //Notify about the size change
                if (evSelectedImage != null)
                {
                    // Raised only after the image and its name are set.
                    evSelectedImage(_Image.Height, _Image.Width);
                }
            }
        }

    }
}
