using System;
using PrireNex.Translations.DotNetResources;
using PrireNex.Gui.UserObjects;
using Syncfusion.Windows.Forms.Diagram;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
	partial class sichValueDisplayConfigurationCtrl
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private StandardTablePanel standardTablePanel1;
        private StandardLabel lbl_backgroundstyle;
        private StandardLabel lbl_position;
        private StandardLabel lbl_fontstyle;
        private StandardLabel lbl_fontcolorstyle;
        public PrireNex.Dashboard.Controls.Configuration.FillStyleConfigurationCtrl ctrl_backgroundstyle;
        public PrireNex.Dashboard.Controls.Configuration.FillStyleConfigurationCtrl ctrl_fontcolorstyle;
        private PrireNex.Gui.UserObjects.StandardLabel standardLabel1;
        public TypeOptionsDropDownCtrl ctrl_hor_alignment;
        public TypeOptionsDropDownCtrl ctrl_ver_alignment;
        public FontSizeConfigurationCtrl ctrl_fontsize;
		
		/// <summary>
		/// Disposes resources used by the control.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
             System.ComponentModel.ComponentResourceManager resources =  new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(sichValueDisplayConfigurationCtrl));
            this.standardTablePanel1 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.standardLabel1 = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_position = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_fontstyle = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_backgroundstyle = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_fontcolorstyle = new PrireNex.Gui.UserObjects.StandardLabel();
            this.ctrl_backgroundstyle = new PrireNex.Dashboard.Controls.Configuration.FillStyleConfigurationCtrl();
            this.ctrl_fontcolorstyle =new PrireNex.Dashboard.Controls.Configuration.FillStyleConfigurationCtrl();
           
            this.ctrl_hor_alignment = new TypeOptionsDropDownCtrl();
             this.ctrl_ver_alignment = new TypeOptionsDropDownCtrl();
          this.ctrl_fontsize = new FontSizeConfigurationCtrl();


            this.standardTablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // standardTablePanel1
            // 
            resources.ApplyResources(this.standardTablePanel1, "standardTablePanel1");
            this.standardTablePanel1.Controls.Add(this.standardLabel1, 0, 4);
            this.standardTablePanel1.Controls.Add(this.lbl_position, 0, 3);
            this.standardTablePanel1.Controls.Add(this.lbl_fontstyle, 0, 2);
            this.standardTablePanel1.Controls.Add(this.lbl_backgroundstyle, 0, 0);
            this.standardTablePanel1.Controls.Add(this.lbl_fontcolorstyle, 0, 1);
            this.standardTablePanel1.Controls.Add(this.ctrl_backgroundstyle, 1, 0);
            this.standardTablePanel1.Controls.Add(this.ctrl_fontcolorstyle, 1, 1);
            this.standardTablePanel1.Controls.Add(this.ctrl_hor_alignment, 1, 3);
            this.standardTablePanel1.Controls.Add(this.ctrl_ver_alignment, 1, 4);
            this.standardTablePanel1.Controls.Add(this.ctrl_fontsize, 1, 2);
            this.standardTablePanel1.Name = "standardTablePanel1";
            // 
            // standardLabel1
            // 
            resources.ApplyResources(this.standardLabel1, "standardLabel1");
            this.standardLabel1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.standardLabel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.standardLabel1.Name = "standardLabel1";
            // 
            // lbl_position
            // 
            resources.ApplyResources(this.lbl_position, "lbl_position");
            this.lbl_position.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_position.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_position.Name = "lbl_position";
            // 
            // lbl_fontstyle
            // 
            resources.ApplyResources(this.lbl_fontstyle, "lbl_fontstyle");
            this.lbl_fontstyle.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_fontstyle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_fontstyle.Name = "lbl_fontstyle";
            // 
            // lbl_backgroundstyle
            // 
            resources.ApplyResources(this.lbl_backgroundstyle, "lbl_backgroundstyle");
            this.lbl_backgroundstyle.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_backgroundstyle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_backgroundstyle.Name = "lbl_backgroundstyle";
            // 
            // lbl_fontcolorstyle
            // 
            resources.ApplyResources(this.lbl_fontcolorstyle, "lbl_fontcolorstyle");
            this.lbl_fontcolorstyle.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_fontcolorstyle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_fontcolorstyle.Name = "lbl_fontcolorstyle";
            // 
            // ctrl_backgroundstyle
            // 
            resources.ApplyResources(this.ctrl_backgroundstyle, "ctrl_backgroundstyle");
            this.ctrl_backgroundstyle.Fillstyle = ((Syncfusion.Windows.Forms.Diagram.FillStyle)(resources.GetObject("ctrl_backgroundstyle.Fillstyle")));
            this.ctrl_backgroundstyle.Name = "ctrl_backgroundstyle";
            // 
            // ctrl_fontcolorstyle
            // 
            resources.ApplyResources(this.ctrl_fontcolorstyle, "ctrl_fontcolorstyle");
            this.ctrl_fontcolorstyle.Fillstyle = ((Syncfusion.Windows.Forms.Diagram.FillStyle)(resources.GetObject("ctrl_fontcolorstyle.Fillstyle")));
            this.ctrl_fontcolorstyle.Name = "ctrl_fontcolorstyle";
            // 
            // ctrl_hor_alignment
            // 
            resources.ApplyResources(this.ctrl_hor_alignment, "ctrl_hor_alignment");
            this.ctrl_hor_alignment.Name = "ctrl_hor_alignment";
            // 
            // ctrl_ver_alignment
            // 
            resources.ApplyResources(this.ctrl_ver_alignment, "ctrl_ver_alignment");
            this.ctrl_ver_alignment.Name = "ctrl_ver_alignment";
            // 
            // ctrl_fontsize
            // 
            resources.ApplyResources(this.ctrl_fontsize, "ctrl_fontsize");
            this.ctrl_fontsize.Name = "ctrl_fontsize";
            // 
            // sichValueDisplayConfigurationCtrl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.standardTablePanel1);
            this.Name = "sichValueDisplayConfigurationCtrl";
            this.Load += new System.EventHandler(LabelConfigurationCtrl_Load);
            
            this.standardTablePanel1.ResumeLayout(false);
            this.standardTablePanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
                
		}
		#endregion
	}
}
