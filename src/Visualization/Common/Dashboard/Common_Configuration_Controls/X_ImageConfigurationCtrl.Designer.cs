namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    partial class X_ImageConfigurationCtrl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(X_ImageConfigurationCtrl), null);
            this.standardTablePanel4 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lbl_background_image_edit = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_imagename = new PrireNex.Gui.UserObjects.StandardLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.standardTablePanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // standardTablePanel4
            // 
            resources.ApplyResources(this.standardTablePanel4, "standardTablePanel4");
            this.standardTablePanel4.Controls.Add(this.pictureBox2, 0, 0);
            this.standardTablePanel4.Controls.Add(this.lbl_background_image_edit, 0, 0);
            this.standardTablePanel4.Controls.Add(this.lbl_imagename, 3, 0);
            this.standardTablePanel4.Controls.Add(this.pictureBox1, 2, 0);
            this.standardTablePanel4.Name = "standardTablePanel4";
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.BackgroundImage = PrireNex.Visualization.Common.Properties.Resources.Error_16x16;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // lbl_background_image_edit
            // 
            resources.ApplyResources(this.lbl_background_image_edit, "lbl_background_image_edit");
            this.lbl_background_image_edit.BackColor = System.Drawing.Color.Transparent;
            this.lbl_background_image_edit.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lbl_background_image_edit.BackgroundStyle.BorderBottomWidth = 1;
            this.lbl_background_image_edit.BackgroundStyle.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_background_image_edit.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lbl_background_image_edit.BackgroundStyle.BorderLeftWidth = 1;
            this.lbl_background_image_edit.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lbl_background_image_edit.BackgroundStyle.BorderRightWidth = 1;
            this.lbl_background_image_edit.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lbl_background_image_edit.BackgroundStyle.BorderTopWidth = 1;
            this.lbl_background_image_edit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_background_image_edit.Name = "lbl_background_image_edit";
            this.lbl_background_image_edit.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lbl_background_image_edit.Click += new System.EventHandler(this.lbl_background_image_edit_Click);
            // 
            // lbl_imagename
            // 
            resources.ApplyResources(this.lbl_imagename, "lbl_imagename");
            this.lbl_imagename.BackColor = System.Drawing.Color.Transparent;
            this.lbl_imagename.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_imagename.Name = "lbl_imagename";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // X_ImageConfigurationCtrl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.standardTablePanel4);
            this.Name = "X_ImageConfigurationCtrl";
            this.standardTablePanel4.ResumeLayout(false);
            this.standardTablePanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PrireNex.Gui.UserObjects.StandardTablePanel standardTablePanel4;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_background_image_edit;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_imagename;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
    }
}
