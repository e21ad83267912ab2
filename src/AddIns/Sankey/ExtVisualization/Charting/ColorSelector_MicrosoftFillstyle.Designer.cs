using System;
using System.Windows.Forms.DataVisualization.Charting;
using PrireNex.Translations.DotNetResources;

namespace PrireNex.AddIns.Sankey.ExtVisualization.Charting
{
    partial class ColorSelector_MicrosoftFillstyle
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
            System.ComponentModel.ComponentResourceManager resources = new PrireNexResourceManager(typeof(ColorSelector_MicrosoftFillstyle));
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.standardTablePanel4 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.chart_display = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.bt_editflows = new Syncfusion.Windows.Forms.ButtonAdv();
            this.standardTablePanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_display)).BeginInit();
            this.SuspendLayout();
            // 
            // standardTablePanel4
            // 
            resources.ApplyResources(this.standardTablePanel4, "standardTablePanel4");
            this.standardTablePanel4.Controls.Add(this.chart_display, 0, 0);
            this.standardTablePanel4.Controls.Add(this.bt_editflows, 1, 0);
            this.standardTablePanel4.Name = "standardTablePanel4";
            // 
            // chart_display
            // 
            this.chart_display.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.LeftRight;
            this.chart_display.BackSecondaryColor = System.Drawing.Color.Silver;
            this.chart_display.BorderlineColor = System.Drawing.Color.Gray;
            this.chart_display.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            resources.ApplyResources(this.chart_display, "chart_display");
            this.chart_display.Name = "chart_display";
            series1.Name = "Series1";
            this.chart_display.Series.Add(series1);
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
            // ColorSelector_MicrosoftFillstyle
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.standardTablePanel4);
            this.MaximumSize = new System.Drawing.Size(102, 30);
            this.MinimumSize = new System.Drawing.Size(102, 30);
            this.Name = "ColorSelector_MicrosoftFillstyle";
            this.standardTablePanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart_display)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PrireNex.Gui.UserObjects.StandardTablePanel standardTablePanel4;
        private Syncfusion.Windows.Forms.ButtonAdv bt_editflows;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_display;
    }
}
