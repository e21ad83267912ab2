/*
 * Configures a text display. Two StringAlignment drop-downs are bound to horizontal and vertical
 * alignment, two fill style controls receive the font color and background styles, and the font
 * size control is shown the current font. FillBindings reads these from a TextNode, while
 * FillBindings2 reads them from a RoundRect and its first label.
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
    public partial class sichValueDisplayConfigurationCtrl : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
     
        public sichValueDisplayConfigurationCtrl()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();

            // Both lists are filled in the constructor, so they hold the StringAlignment values
            // before any FillBindings binds SelectedItem.
            ctrl_hor_alignment.Init(typeof(System.Drawing.StringAlignment));
            ctrl_ver_alignment.Init(typeof(System.Drawing.StringAlignment));


        }


        private void LabelConfigurationCtrl_Load(object sender, EventArgs e)
        {


        }

        public void FillBindings(object para)
        {

            
            ctrl_hor_alignment.FillBindings(para, "HorizontalAlignment");
            ctrl_ver_alignment.FillBindings(para, "VerticalAlignment");

            // The two bindings above take para by property name and are added before this cast,
            // which throws if para is not a TextNode.
            TextNode label = (TextNode)para;


            ctrl_fontcolorstyle.Fillstyle = label.FontColorStyle;
            ctrl_backgroundstyle.Fillstyle = label.BackgroundStyle;
            ctrl_fontsize.Font = new Font(label.FontStyle.Family, label.FontStyle.Size, label.FontStyle.Style);

              
        }

        public void FillBindings2(object para)
        {

            
            ctrl_hor_alignment.FillBindings(para, "HorizontalAlignment");
            ctrl_ver_alignment.FillBindings(para, "VerticalAlignment");

            // Alignment is bound on the RoundRect itself, while the styles and font come from
            // Labels[0]. The shape therefore needs at least one label.
            RoundRect label = (RoundRect)para;


            ctrl_fontcolorstyle.Fillstyle = label.Labels[0].FontColorStyle;
            ctrl_backgroundstyle.Fillstyle = label.Labels[0].BackgroundStyle;
            ctrl_fontsize.Font = new Font(label.Labels[0].FontStyle.Family, label.Labels[0].FontStyle.Size, label.Labels[0].FontStyle.Style);


        }
    }
    
}
