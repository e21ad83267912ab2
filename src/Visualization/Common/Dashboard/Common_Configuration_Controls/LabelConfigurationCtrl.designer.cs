using System;
using PrireNex.Translations.DotNetResources;
using PrireNex.Gui.UserObjects;
using Syncfusion.Windows.Forms.Diagram;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
	partial class LabelConfigurationCtrl
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private StandardTablePanel standardTablePanel1;
        private StandardLabel lbl_fontstyle;
        private StandardLabel lbl_fontcolorstyle;
        private StandardLabel lbl_text;
        private StandardTextBox tb_text;
       
        public FontSizeConfigurationCtrl ctrl_fontsize;



        private PrireNex.AddIns.Sankey.ExtVisualization.Charting.ColorSelector_grid_common ctrl_fontcolorstyle;



        public StandardTablePanel alignmentTablePanel;
        public StandardLabel lbl_alignment;
        public StandardRadioButton rb_topLeft;
        public StandardRadioButton rb_topCenter;
        public StandardRadioButton rb_topRight;
        public StandardRadioButton rb_middleLeft;
        public StandardRadioButton rb_center;
        public StandardRadioButton rb_middleRight;
        public StandardRadioButton rb_bottomLeft;
        public StandardRadioButton rb_bottomCenter;
        public StandardRadioButton rb_bottomRight;
		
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
             System.ComponentModel.ComponentResourceManager resources =  new PrireNex.Translations.DotNetResources.PrireNexResourceManager(typeof(LabelConfigurationCtrl));
            this.standardTablePanel1 = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.lbl_fontstyle = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_fontcolorstyle = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_text = new PrireNex.Gui.UserObjects.StandardLabel();
            this.lbl_alignment = new PrireNex.Gui.UserObjects.StandardLabel();
            this.tb_text = new PrireNex.Gui.UserObjects.StandardTextBox();
            this.ctrl_fontsize = new PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls.FontSizeConfigurationCtrl();
            this.ctrl_fontcolorstyle =new PrireNex.AddIns.Sankey.ExtVisualization.Charting.ColorSelector_grid_common();

            this.alignmentTablePanel = new PrireNex.Gui.UserObjects.StandardTablePanel();
            this.rb_topLeft = new StandardRadioButton();
            this.rb_topCenter = new StandardRadioButton();
            this.rb_topRight = new StandardRadioButton();
            this.rb_middleLeft = new StandardRadioButton();
            this.rb_center = new StandardRadioButton();
            this.rb_middleRight = new StandardRadioButton();
            this.rb_bottomLeft = new StandardRadioButton();
            this.rb_bottomCenter = new StandardRadioButton();
            this.rb_bottomRight = new StandardRadioButton();



            this.standardTablePanel1.SuspendLayout();

            this.alignmentTablePanel.SuspendLayout();

            this.SuspendLayout();

            

     
            // 
            // standardTablePanel1
            // 
            resources.ApplyResources(this.standardTablePanel1, "standardTablePanel1");
            this.standardTablePanel1.Controls.Add(this.lbl_fontstyle, 0, 2);
            this.standardTablePanel1.Controls.Add(this.lbl_fontcolorstyle, 0, 1);
            this.standardTablePanel1.Controls.Add(this.lbl_text, 0, 0);
            this.standardTablePanel1.Controls.Add(this.lbl_alignment, 0, 3);
            this.standardTablePanel1.Controls.Add(this.tb_text, 1, 0);
            this.standardTablePanel1.Controls.Add(this.ctrl_fontsize, 1, 2);
            this.standardTablePanel1.Controls.Add(this.ctrl_fontcolorstyle, 1, 1);


            this.standardTablePanel1.Controls.Add(this.alignmentTablePanel, 1, 3);

           
            this.standardTablePanel1.Name = "standardTablePanel1";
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
            // lbl_text
            // 
            resources.ApplyResources(this.lbl_text, "lbl_text");
            this.lbl_text.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_text.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_text.Name = "lbl_text";
            // 
            // lbl_alignment
            // 
            this.lbl_alignment.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_alignment.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lbl_alignment, "lbl_alignment");
            this.lbl_alignment.Name = "lbl_alignment";
            
            // 
            // tb_text
            // 
            this.tb_text.AcceptsReturn = true;
          
            resources.ApplyResources(this.tb_text, "tb_text");
            // 
            // 
            // 
            this.tb_text.Border.BorderColor = System.Drawing.SystemColors.AppWorkspace;
            this.tb_text.Border.Class = "TextBoxBorder";
            this.tb_text.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tb_text.Name = "tb_text";


            resources.ApplyResources(this.ctrl_fontsize, "ctrl_fontsize");
            this.ctrl_fontsize.Name = "ctrl_fontsize";
            // 
            // ctrl_fontcolorstyle
            // 
            resources.ApplyResources(this.ctrl_fontcolorstyle, "ctrl_fontcolorstyle");
            this.ctrl_fontcolorstyle.BackColor = System.Drawing.Color.Transparent;
            this.ctrl_fontcolorstyle.Name = "ctrl_fontcolorstyle";
            this.ctrl_fontcolorstyle.SelectedColor = System.Drawing.Color.WhiteSmoke;

            
            // 
            // alignmentTablePanel
            // 
            resources.ApplyResources(this.alignmentTablePanel, "alignmentTablePanel");
            this.alignmentTablePanel.Controls.Add(this.rb_topLeft, 0, 0);
            this.alignmentTablePanel.Controls.Add(this.rb_topCenter, 1, 0);
            this.alignmentTablePanel.Controls.Add(this.rb_topRight, 2, 0);
            this.alignmentTablePanel.Controls.Add(this.rb_middleLeft, 0, 1);
            this.alignmentTablePanel.Controls.Add(this.rb_center, 1, 1);
            this.alignmentTablePanel.Controls.Add(this.rb_middleRight, 2, 1);
            this.alignmentTablePanel.Controls.Add(this.rb_bottomLeft, 0, 2);
            this.alignmentTablePanel.Controls.Add(this.rb_bottomCenter, 1, 2);
            this.alignmentTablePanel.Controls.Add(this.rb_bottomRight, 2, 2);

            
            this.alignmentTablePanel.Name = "alignmentTablePanel";
            // 
            // 
            // 
            this.rb_topLeft.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.rb_topLeft, "rb_topLeft");
            this.rb_topLeft.Name = "rb_topLeft";
           
            this.rb_topLeft.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
          
            // 
            // 
            // 
            this.rb_topCenter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.rb_topCenter, "rb_topCenter");
            this.rb_topCenter.Name = "rb_topCenter";
         
            this.rb_topCenter.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
           
            // 
            // 
            // 
            this.rb_topRight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.rb_topRight, "rb_topRight");
            this.rb_topRight.Name = "rb_topRight";


            this.rb_topRight.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;

            // 
            // 
            // 
            this.rb_middleLeft.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.rb_middleLeft, "rb_middleLeft");
            this.rb_middleLeft.Name = "rb_middleLeft";


            this.rb_middleLeft.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;


            // 
            // 
            // 
            this.rb_center.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.rb_center, "rb_center");
            this.rb_center.Name = "rb_center";


            this.rb_center.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;


            // 
            // 
            // 
            this.rb_middleRight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.rb_middleRight, "rb_middleRight");
            this.rb_middleRight.Name = "rb_middleRight";


            this.rb_middleRight.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;


            // 
            // 
            // 
            this.rb_bottomLeft.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.rb_bottomLeft, "rb_bottomLeft");
            this.rb_bottomLeft.Name = "rb_bottomLeft";


            this.rb_bottomLeft.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;


            // 
            // 
            // 
            this.rb_bottomCenter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.rb_bottomCenter, "rb_bottomCenter");
            this.rb_bottomCenter.Name = "rb_bottomCenter";


            this.rb_bottomCenter.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;


            // 
            // 
            // 
            this.rb_bottomRight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.rb_bottomRight, "rb_bottomRight");
            this.rb_bottomRight.Name = "rb_bottomRight";


            this.rb_bottomRight.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;


            // 
            // LabelConfigurationCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.standardTablePanel1);
            this.Name = "LabelConfigurationCtrl";
            this.Load += new System.EventHandler(LabelConfigurationCtrl_Load);
            
            this.standardTablePanel1.ResumeLayout(false);
            this.standardTablePanel1.PerformLayout();

            this.alignmentTablePanel.ResumeLayout(false);
            this.alignmentTablePanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
                
		}
		#endregion
	}
}
