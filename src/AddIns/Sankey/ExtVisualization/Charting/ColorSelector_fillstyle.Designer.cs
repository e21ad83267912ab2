using System;
using PrireNex.Translations.DotNetResources;

namespace PrireNex.AddIns.Sankey.ExtVisualization.Charting
{
    partial class ColorSelector_fillstyle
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new PrireNexResourceManager(typeof(ColorSelector_fillstyle));
            this.standardTablePanel4 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.bt_editflows = new Syncfusion.Windows.Forms.ButtonAdv();
            this.model1 = new Syncfusion.Windows.Forms.Diagram.Model(this.components);
            this.diagram = new Syncfusion.Windows.Forms.Diagram.Controls.Diagram(this.components);
            this.standardTablePanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.model1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diagram)).BeginInit();
            this.SuspendLayout();
            // 
            // standardTablePanel4
            // 
            resources.ApplyResources(this.standardTablePanel4, "standardTablePanel4");
            this.standardTablePanel4.Controls.Add(this.bt_editflows, 1, 0);
            this.standardTablePanel4.Controls.Add(this.diagram, 0, 0);
            this.standardTablePanel4.Name = "standardTablePanel4";
            // 
            // bt_editflows
            // 
            this.bt_editflows.Image = global::PrireNex.Visualization.Common.Properties.Resources.edit_16x16;
            resources.ApplyResources(this.bt_editflows, "bt_editflows");
            this.bt_editflows.MaximumSize = new System.Drawing.Size(24, 24);
            this.bt_editflows.MinimumSize = new System.Drawing.Size(24, 24);
            this.bt_editflows.Name = "bt_editflows";
            this.bt_editflows.Click += new System.EventHandler(this.bt_editcolor_Click);
            // 
            // model1
            // 
            this.model1.BackgroundStyle.Color = System.Drawing.Color.Silver;
            this.model1.BackgroundStyle.PathBrushStyle = Syncfusion.Windows.Forms.Diagram.PathGradientBrushStyle.RectangleCenter;
            this.model1.BackgroundStyle.Type = Syncfusion.Windows.Forms.Diagram.FillStyleType.LinearGradient;
            this.model1.DocumentScale.DisplayName = "No Scale";
            this.model1.DocumentScale.Height = 1F;
            this.model1.DocumentScale.Width = 1F;
            this.model1.DocumentSize.Height = 22F;
            this.model1.DocumentSize.Width = 70F;
            this.model1.LineStyle.DashPattern = null;
            this.model1.LineStyle.LineColor = System.Drawing.Color.DarkGray;
            this.model1.LogicalSize = new System.Drawing.SizeF(70F, 22F);
            this.model1.ShadowStyle.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.model1.ShadowStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            // 
            // diagram
            // 
            this.diagram.Controller.PasteOffset = new System.Drawing.SizeF(10F, 10F);
            resources.ApplyResources(this.diagram, "diagram");
            this.diagram.ForeColor = System.Drawing.SystemColors.ControlText;
            this.diagram.LayoutManager = null;
            this.diagram.Model = this.model1;
            this.diagram.Name = "diagram";
            this.diagram.ScrollVirtualBounds = ((System.Drawing.RectangleF)(resources.GetObject("diagram.ScrollVirtualBounds")));
            this.diagram.SmartSizeBox = false;
            this.diagram.View.BackgroundColor = System.Drawing.Color.Transparent;
            this.diagram.View.ClientRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.diagram.View.Controller = this.diagram.Controller;
            this.diagram.View.Grid.MinPixelSpacing = 4F;
            this.diagram.View.Grid.Visible = false;
            this.diagram.View.ScrollVirtualBounds = ((System.Drawing.RectangleF)(resources.GetObject("resource.ScrollVirtualBounds")));
            // 
            // ColorSelector_fillstyle
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.standardTablePanel4);
            this.Name = "ColorSelector_fillstyle";
            this.standardTablePanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.model1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diagram)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PrireNex.Gui.UserObjects.StandardTablePanel standardTablePanel4;
        private Syncfusion.Windows.Forms.ButtonAdv bt_editflows;
        private Syncfusion.Windows.Forms.Diagram.Controls.Diagram diagram;
        private Syncfusion.Windows.Forms.Diagram.Model model1;
    }
}
