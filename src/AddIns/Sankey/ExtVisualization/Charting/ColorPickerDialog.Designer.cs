using System.ComponentModel;
using System.Windows.Forms;

namespace PrireNex.AddIns.Sankey.ExtVisualization.Charting
{
	partial class ColorPickerDialog
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new Translations.DotNetResources.PrireNexResourceManager(typeof(ColorPickerDialog), null);
			this.colorPickerUIAdv1 = new Syncfusion.Windows.Forms.Tools.ColorPickerUIAdv();
			this.SuspendLayout();
			// 
			// colorPickerUIAdv1
			// 
			this.colorPickerUIAdv1.RecentGroup.Name = "Recent Colors";
			this.colorPickerUIAdv1.RecentGroup.Visible = false;
			this.colorPickerUIAdv1.StandardGroup.Name = "Standard Colors";
			this.colorPickerUIAdv1.ThemeGroup.IsSubItemsVisible = true;
			this.colorPickerUIAdv1.ThemeGroup.Name = "Theme Colors";
			this.colorPickerUIAdv1.ColorItemSize = new System.Drawing.Size(13, 13);
			resources.ApplyResources(this.colorPickerUIAdv1, "colorPickerUIAdv1");
			this.colorPickerUIAdv1.HorizontalItemsSpacing = 1;
			this.colorPickerUIAdv1.MinimumSize = new System.Drawing.Size(136, 195);
			this.colorPickerUIAdv1.Name = "colorPickerUIAdv1";
			this.colorPickerUIAdv1.SelectedColor = System.Drawing.Color.White;
			this.colorPickerUIAdv1.VerticalItemsSpacing = 24;
			this.colorPickerUIAdv1.Picked += new Syncfusion.Windows.Forms.Tools.ColorPickerUIAdv.ColorPickedEventHandler(this.colorPickerUIAdv1_Picked);
			// 
			// ColorPickerDialog
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.colorPickerUIAdv1);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ColorPickerDialog";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.Load += new System.EventHandler(this.ColorPickerDialog_Load);
			this.ResumeLayout(false);

		}

		#endregion

		public Syncfusion.Windows.Forms.Tools.ColorPickerUIAdv colorPickerUIAdv1;
	}
}
