/*
 * Edits a Syncfusion diagram Label in a settings panel. FillBindings binds the text box to the
 * label's Text, passes the label's font color style to a color selector, shows the label's font in
 * the font size control, and checks one of nine alignment radio buttons. The one-argument
 * FillBindings forwards to the three-argument form. The designer part lays the radio buttons out
 * three by three, with rows from top to bottom and columns from left to right.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Diagram;
using Syncfusion.Windows.Forms.Diagram.Controls;



using PrireNex.Translations;
using PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls;



namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    public partial class LabelConfigurationCtrl : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
     
        public LabelConfigurationCtrl()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();

        }


        private void LabelConfigurationCtrl_Load(object sender, EventArgs e)
        {


        }

        public void FillBindings(object para, string PropertyName_Height, string PropertyName_Width)
        {

            // Two-way binding on the label's Text property. It is added before the cast below, so
            // it is already in place if para is not a Label and the cast throws.
            tb_text.DataBindings.Add("Text", para, "Text");

            Syncfusion.Windows.Forms.Diagram.Label label = (Syncfusion.Windows.Forms.Diagram.Label)para;
            

            // The color selector receives the label's own FontColorStyle object, not a value taken
            // from it.
            this.ctrl_fontcolorstyle.FillBindings(label.FontColorStyle);

            

            // A new Font is built from the label's family, size and style, so the size control
            // starts from the label's current font.
            ctrl_fontsize.Font = new Font(label.FontStyle.Family, label.FontStyle.Size, label.FontStyle.Style);



            // Horizontal Near, Center and Far pick the left, center and right column. Vertical
            // Near, Center and Far pick the top, middle and bottom row. For example, horizontal
            // Far with vertical Near checks rb_topRight. A Position other than Centre skips the
            // grid and checks rb_center.
            if (label.Position == Position.Centre)
            {
                if (label.HorizontalAlignment == System.Drawing.StringAlignment.Near)
                {
                    if (label.VerticalAlignment == System.Drawing.StringAlignment.Near)
                    {
                        this.rb_topLeft.Checked = true;

                    }
                    else if (label.VerticalAlignment == System.Drawing.StringAlignment.Center)
                    {
                        this.rb_middleLeft.Checked = true;
                    }

                    else if (label.VerticalAlignment == System.Drawing.StringAlignment.Far)
                    {
                        this.rb_bottomLeft.Checked = true;
                    }

                    
                }
                else if (label.HorizontalAlignment == System.Drawing.StringAlignment.Center)
                {
                    if (label.VerticalAlignment == System.Drawing.StringAlignment.Near)
                    {
                        this.rb_topCenter.Checked = true;

                    }
                    else if (label.VerticalAlignment == System.Drawing.StringAlignment.Center)
                    {
                        this.rb_center.Checked = true;
                    }

                    else if (label.VerticalAlignment == System.Drawing.StringAlignment.Far)
                    {
                        this.rb_bottomCenter.Checked = true;
                    }
                }

                else if (label.HorizontalAlignment == System.Drawing.StringAlignment.Far)
                {
                    if (label.VerticalAlignment == System.Drawing.StringAlignment.Near)
                    {
                        this.rb_topRight.Checked = true;

                    }
                    else if (label.VerticalAlignment == System.Drawing.StringAlignment.Center)
                    {
                        this.rb_middleRight.Checked = true;
                    }

                    else if (label.VerticalAlignment == System.Drawing.StringAlignment.Far)
                    {
                        this.rb_bottomRight.Checked = true;
                    }
                }
            }

            else
            {
                this.rb_center.Checked = true;
            }

 
        }
        

        public void FillBindings(object para)
        {
            // Forwards with the fixed property names Height and Width.
            this.FillBindings(para,"Height", "Width");
        }

  
  
    }
    
}
