/*
 * A configuration panel for a chart legend that puts an enable check box, a font-size control and
 * a background colour picker in one row of a table, inside a group panel. The three input controls
 * are public fields, so the owning dialog reads and writes their values directly. FontForSize
 * forwards to the font-size control.
 */
using System.Drawing;
using System.Windows.Forms;
using PrireNex.Gui.UserObjects;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
	public class LegendConfigurationCtrl : Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
	{
		private System.ComponentModel.IContainer components;
		private StandardTablePanel standardTablePanel2;
		private StandardLabel standardLabel1;
		private StandardLabel lbl_activation;
		private StandardLabel lbl_backroundcolor;
		private StandardGroupPanel standardGroupPanel1;

		public FontSizeConfigurationCtrl ctrl_fontsize;
		public AddIns.Sankey.ExtVisualization.Charting.ColorSelector_grid_common colsel_backcolor_legend;
		public StandardCheckBox cbox_enablelegend;
		/// <summary>
		/// The setter ignores null and keeps the current font. The getter always reads back from
		/// ctrl_fontsize, so both sides share one value.
		/// </summary>
		public Font FontForSize
		{
			set { if (value != null) ctrl_fontsize.Font = value; }
			get { return ctrl_fontsize.Font; }
		}
		#region ctor,dispose,etc
		public LegendConfigurationCtrl()
		{
			InitializeComponent();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// The table uses columns 0, 1, 3, 4, 5 and 6, so column 2 stays empty. The colour picker
		/// starts at WhiteSmoke until the caller sets another colour.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new PrireNex.Translations.DotNetResources.PrireNexResourceManager( typeof( LegendConfigurationCtrl ) );
            this.standardTablePanel2 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.lbl_activation = new PrireNex.Gui.UserObjects.StandardLabel();
            this.cbox_enablelegend = new PrireNex.Gui.UserObjects.StandardCheckBox();
            this.standardLabel1 = new PrireNex.Gui.UserObjects.StandardLabel();
            this.ctrl_fontsize = new PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls.FontSizeConfigurationCtrl();
            this.lbl_backroundcolor = new PrireNex.Gui.UserObjects.StandardLabel();
            this.colsel_backcolor_legend = new PrireNex.AddIns.Sankey.ExtVisualization.Charting.ColorSelector_grid_common();
            this.standardGroupPanel1 = new PrireNex.Gui.UserObjects.StandardGroupPanel();
            this.standardTablePanel2.SuspendLayout();
            this.standardGroupPanel1.SuspendLayout();
            this.SuspendLayout();
            // standardTablePanel2
            resources.ApplyResources(this.standardTablePanel2, "standardTablePanel2");
            this.standardTablePanel2.Controls.Add(this.lbl_activation, 0, 0);
            this.standardTablePanel2.Controls.Add(this.cbox_enablelegend, 1, 0);
            this.standardTablePanel2.Controls.Add(this.standardLabel1, 3, 0);
            this.standardTablePanel2.Controls.Add(this.ctrl_fontsize, 4, 0);
            this.standardTablePanel2.Controls.Add(this.lbl_backroundcolor, 5, 0);
            this.standardTablePanel2.Controls.Add(this.colsel_backcolor_legend, 6, 0);
            this.standardTablePanel2.Name = "standardTablePanel2";
            // lbl_activation
            resources.ApplyResources(this.lbl_activation, "lbl_activation");
            this.lbl_activation.BackColor = System.Drawing.Color.Transparent;
            this.lbl_activation.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_activation.Name = "lbl_activation";
            // cbox_enablelegend
            resources.ApplyResources(this.cbox_enablelegend, "cbox_enablelegend");
            this.cbox_enablelegend.BackColor = System.Drawing.Color.Transparent;
            this.cbox_enablelegend.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbox_enablelegend.Name = "cbox_enablelegend";
            this.cbox_enablelegend.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            // standardLabel1
            resources.ApplyResources(this.standardLabel1, "standardLabel1");
            this.standardLabel1.BackColor = System.Drawing.Color.Transparent;
            this.standardLabel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.standardLabel1.Name = "standardLabel1";
            // ctrl_fontsize
            resources.ApplyResources(this.ctrl_fontsize, "ctrl_fontsize");
            this.ctrl_fontsize.Name = "ctrl_fontsize";
            // lbl_backroundcolor
            resources.ApplyResources(this.lbl_backroundcolor, "lbl_backroundcolor");
            this.lbl_backroundcolor.BackColor = System.Drawing.Color.Transparent;
            this.lbl_backroundcolor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_backroundcolor.Name = "lbl_backroundcolor";
            // colsel_backcolor_legend
            resources.ApplyResources(this.colsel_backcolor_legend, "colsel_backcolor_legend");
            this.colsel_backcolor_legend.BackColor = System.Drawing.Color.Transparent;
            this.colsel_backcolor_legend.Name = "colsel_backcolor_legend";
            this.colsel_backcolor_legend.SelectedColor = System.Drawing.Color.WhiteSmoke;
            // standardGroupPanel1
            resources.ApplyResources(this.standardGroupPanel1, "standardGroupPanel1");
            this.standardGroupPanel1.Controls.Add(this.standardTablePanel2);
            this.standardGroupPanel1.DrawTitleBox = false;
            this.standardGroupPanel1.Name = "standardGroupPanel1";
            this.standardGroupPanel1.ShowSandclockOnFocus = false;
            // LegendConfigurationCtrl
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.standardGroupPanel1);
            this.Name = "LegendConfigurationCtrl";
            this.standardTablePanel2.ResumeLayout(false);
            this.standardTablePanel2.PerformLayout();
            this.standardGroupPanel1.ResumeLayout(false);
            this.standardGroupPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
