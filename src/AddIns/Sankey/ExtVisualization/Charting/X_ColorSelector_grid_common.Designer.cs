using System;
using PrireNex.Translations.DotNetResources;

namespace PrireNex.AddIns.Sankey.ExtVisualization.Charting
{
    partial class X_ColorSelector_grid_common
    {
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
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new PrireNexResourceManager(typeof(X_ColorSelector_grid_common));
            this.standardTablePanel4 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.colorPickerButton1 = new Syncfusion.Windows.Forms.ColorPickerButton();
            this.lbl_colorname = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_labelcolor = new DevComponents.DotNetBar.LabelX();
            this.standardTablePanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // standardTablePanel4
            // 
            resources.ApplyResources(this.standardTablePanel4, "standardTablePanel4");
            this.standardTablePanel4.Controls.Add(this.colorPickerButton1, 0, 0);
            this.standardTablePanel4.Controls.Add(this.lbl_colorname, 2, 0);
            this.standardTablePanel4.Controls.Add(this.lbl_labelcolor, 0, 0);
            this.standardTablePanel4.Name = "standardTablePanel4";
            // 
            // colorPickerButton1
            // 
            this.colorPickerButton1.BackColor = System.Drawing.Color.Transparent;
            this.colorPickerButton1.ColorUISize = new System.Drawing.Size(208, 230);
            resources.ApplyResources(this.colorPickerButton1, "colorPickerButton1");
            this.colorPickerButton1.Name = "colorPickerButton1";
            this.colorPickerButton1.SelectedColor = System.Drawing.Color.Transparent;
            this.colorPickerButton1.UseVisualStyleBackColor = true;
            this.colorPickerButton1.ColorSelected += new System.EventHandler(this.colorPickerButton1_ColorSelected);
            this.colorPickerButton1.Click += new System.EventHandler(this.colorPickerButton1_Click);
            // 
            // lbl_colorname
            // 
            resources.ApplyResources(this.lbl_colorname, "lbl_colorname");
            this.lbl_colorname.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_colorname.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.lbl_colorname.BackgroundStyle.Font = new System.Drawing.Font("Arial", 6.75F);
            this.lbl_colorname.Name = "lbl_colorname";
            // 
            // lbl_labelcolor
            // 
            resources.ApplyResources(this.lbl_labelcolor, "lbl_labelcolor");
            this.lbl_labelcolor.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // 
            // 
            this.lbl_labelcolor.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lbl_labelcolor.BackgroundStyle.BorderBottomWidth = 1;
            this.lbl_labelcolor.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_labelcolor.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lbl_labelcolor.BackgroundStyle.BorderLeftWidth = 1;
            this.lbl_labelcolor.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lbl_labelcolor.BackgroundStyle.BorderRightWidth = 1;
            this.lbl_labelcolor.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lbl_labelcolor.BackgroundStyle.BorderTopWidth = 1;
            this.lbl_labelcolor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.lbl_labelcolor.Name = "lbl_labelcolor";
            this.lbl_labelcolor.BackColorChanged += new System.EventHandler(this.lbl_labelcolor_BackColorChanged);
            // 
            // X_ColorSelector_grid_common
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.standardTablePanel4);
            this.Name = "X_ColorSelector_grid_common";
            this.standardTablePanel4.ResumeLayout(false);
            this.standardTablePanel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PrireNex.Gui.UserObjects.StandardTablePanel standardTablePanel4;
        private PrireNex.Gui.UserObjects.StandardLabel lbl_colorname;
        public DevComponents.DotNetBar.LabelX lbl_labelcolor;
        private Syncfusion.Windows.Forms.ColorPickerButton colorPickerButton1;
    }
}
