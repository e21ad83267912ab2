namespace PrireNex.AddIns.Sankey.ExtVisualization.Charting
{
    partial class ColorSelector_grid_common {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
                this.DisposeLocal();
			}
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(ColorSelector_grid_common), null);
            this.standardTablePanel4 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.lbl_labelcolor = new DevComponents.DotNetBar.LabelX();
            this.colorButton = new PrireNex.Gui.UserObjects.StandardButton();
            this.standardTablePanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // standardTablePanel4
            // 
            resources.ApplyResources(this.standardTablePanel4, "standardTablePanel4");
            this.standardTablePanel4.Controls.Add(this.lbl_labelcolor, 0, 0);
            this.standardTablePanel4.Controls.Add(this.colorButton, 2, 0);
            this.standardTablePanel4.Name = "standardTablePanel4";
            // 
            // lbl_labelcolor
            // 
            resources.ApplyResources(this.lbl_labelcolor, "lbl_labelcolor");
            this.lbl_labelcolor.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.lbl_labelcolor.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lbl_labelcolor.BackgroundStyle.BorderBottomWidth = 1;
            this.lbl_labelcolor.BackgroundStyle.BorderColor = global::System.Drawing.SystemColors.ControlDark;
            this.lbl_labelcolor.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lbl_labelcolor.BackgroundStyle.BorderLeftWidth = 1;
            this.lbl_labelcolor.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lbl_labelcolor.BackgroundStyle.BorderRightWidth = 1;
            this.lbl_labelcolor.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lbl_labelcolor.BackgroundStyle.BorderTopWidth = 1;
            this.lbl_labelcolor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_labelcolor.ForeColor = global::System.Drawing.SystemColors.ControlDark;
            this.lbl_labelcolor.Name = "lbl_labelcolor";
            this.lbl_labelcolor.BackColorChanged += new global::System.EventHandler(this.lbl_labelcolor_BackColorChanged);
            // 
            // colorButton
            // 
            this.colorButton.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            this.colorButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.colorButton.Image = global::PrireNex.Visualization.Common.Properties.Resources.edit_16x16;
            resources.ApplyResources(this.colorButton, "colorButton");
            this.colorButton.Name = "colorButton";
            this.colorButton.Click += new global::System.EventHandler(this.colorButton_Click);
            // 
            // ColorSelector_grid_common
            // 
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.standardTablePanel4);
            this.Name = "ColorSelector_grid_common";
            resources.ApplyResources(this, "$this");
            this.standardTablePanel4.ResumeLayout(false);
            this.standardTablePanel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private PrireNex.Gui.UserObjects.StandardTablePanel standardTablePanel4;
		public DevComponents.DotNetBar.LabelX lbl_labelcolor;
		private PrireNex.Gui.UserObjects.StandardButton colorButton;
    }
}
