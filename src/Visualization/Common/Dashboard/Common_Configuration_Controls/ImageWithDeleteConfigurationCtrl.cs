/*
 * Lets the user pick an image file for a dashboard element, show its name and clear it again. The
 * Image property is the shared state: the browse button loads a file into it, the delete picture
 * box sets it to null, and FillBindings sets it from the caller. The displayed name is kept in the
 * image's Tag, so FillImageText writes the label and the Tag together, and the setter reads the
 * Tag back to refresh the label. Whatever image the control holds is disposed with it.
 */
using DevComponents.DotNetBar.Controls;
using Syncfusion.Windows.Forms;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using PrireNex.Visualization.Common.Properties;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using PrireNex.Gui.UserObjects;
using PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    /// <summary>
    /// Configurationcontrol for Setting a Image in Dashboard
    /// </summary>
	public class ImageWithDeleteConfigurationCtrl : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
	{
        private Image _Image;
        /// <summary>
        /// Image Object of Control
        /// </summary>
        public Image Image
        {

            // A non-null image without a Tag leaves the label unchanged; the browse handler sets
            // the text itself right after assigning.
            set
            {
                _Image = value;
                if (value != null)
                {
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
            get
            {
                return _Image;
            }
        }



		#region Designer

		private IContainer components;
		private StandardTablePanel standardTablePanel4;
		private StandardLabel lbl_imagename;
		private PictureBox pictureBox2;
		private Syncfusion.Windows.Forms.ButtonAdv bt_bitmap;


		#endregion

		#region Ereignisse

		#region Konstruktoraufbauten
		/// <summary>
		/// Constructor
		/// </summary>
        public ImageWithDeleteConfigurationCtrl()
		{
			InitializeComponent();
		}

		#endregion

		#region Events

		private void pictureBox2_Click(object sender, EventArgs e)
		{
			// set image to null and clear label
			if (this.Image != null)
			{
				this.Image = null;
			}
			// No Image is shown
			FillImageText(PrireNexBaseResource.ImageNone);

		}

		#endregion

		#endregion


		/// <summary>
		/// Fill bindings
		/// </summary>
		/// <param name="para"></param>
		public void FillBindings(object para)
		{
			
            // Throws InvalidCastException if para is not an Image; null shows the "none" text
            // through the setter.
            this.Image = (Image) para;
		}



		/// <summary>
		/// Set ImageText
		/// </summary>
		/// <param name="text"></param>
		private void FillImageText(string text)
		{
            // Keeps the name in the image's Tag, so assigning the same image again later restores
            // the label from it.
            if (Image != null)
                Image.Tag = text;
			lbl_imagename.Text = text;
			
		}

        private void bt_bitmap_Click(object sender, EventArgs e)
        {

            // create new filedialog
            OpenFileDialog myFileDialog = new OpenFileDialog();
            // filter
            myFileDialog.Filter = "Image Files(*.BMP; *.JPG; *.GIF; *.PNG)| *.BMP; *.JPG; *.GIF; *.PNG";
            DialogResult r = myFileDialog.ShowDialog();

            if (r == DialogResult.OK)
            {
                // If FromFile throws, Image is never assigned and the previous image and label
                // stay as they were.
                try
                {
                    // get new image and store filename at tag
                    Image = Image.FromFile(myFileDialog.FileName);
                    // Runs after the assignment so the file name lands in the Tag of the new
                    // image, not the old one.
                    FillImageText(myFileDialog.SafeFileName);
                }
                catch
                {

                }

            }

        }

       

        /// <summary>
        /// Dispose method
        /// </summary>
        /// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Disposes the held image, including one handed in through FillBindings.
				if (Image != null)
					Image.Dispose();


				components?.Dispose();
			}

			base.Dispose(disposing);
		}




		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(ImageWithDeleteConfigurationCtrl), null);
            this.standardTablePanel4 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.lbl_imagename = new PrireNex.Gui.UserObjects.StandardLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.bt_bitmap = new Syncfusion.Windows.Forms.ButtonAdv();
            this.standardTablePanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // standardTablePanel4
            // 
            resources.ApplyResources(this.standardTablePanel4, "standardTablePanel4");
            this.standardTablePanel4.Controls.Add(this.lbl_imagename, 0, 0);
            this.standardTablePanel4.Controls.Add(this.pictureBox2, 2, 0);
            this.standardTablePanel4.Controls.Add(this.bt_bitmap, 1, 0);
            this.standardTablePanel4.Name = "standardTablePanel4";
            // 
            // lbl_imagename
            // 
            resources.ApplyResources(this.lbl_imagename, "lbl_imagename");
            this.lbl_imagename.BackColor = global::System.Drawing.Color.Transparent;
            this.lbl_imagename.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_imagename.Name = "lbl_imagename";
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.BackgroundImage = global::PrireNex.Visualization.Common.Properties.Resources.Error_16x16;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // bt_bitmap
            // 
            this.bt_bitmap.Image = global::PrireNex.Visualization.Common.Properties.Resources.expl_search_16x16;
            resources.ApplyResources(this.bt_bitmap, "bt_bitmap");
            this.bt_bitmap.Name = "bt_bitmap";
            this.bt_bitmap.Click += new System.EventHandler(this.bt_bitmap_Click);
            // 
            // ImageWithDeleteConfigurationCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.standardTablePanel4);
            this.Name = "ImageWithDeleteConfigurationCtrl";
            this.standardTablePanel4.ResumeLayout(false);
            this.standardTablePanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}   
	}
}
