/*
 * Loads a text node's font colour style, background style and font into three child editors. The
 * three entry points differ in where the background comes from: the node itself, a separate
 * rounded rectangle, or a rectangle whose first label supplies the font settings. Each passes the
 * font editor a new Font built from family, size and style.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Syncfusion.Windows.Forms.Diagram;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    public partial class X_ValueDisplayConfigurationCtrl : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        public X_ValueDisplayConfigurationCtrl()
        {
            InitializeComponent();
        }

        private void LabelConfigurationCtrl_Load(object sender, EventArgs e)
        {

        }
        public void FillBindings(object para)
        {
            // Throws if para is not a TextNode.
            TextNode labelnode = (TextNode)para;                    
            ctrl_fontcolorstyle.Fillstyle = labelnode.FontColorStyle;
            ctrl_backgroundstyle.Fillstyle = labelnode.BackgroundStyle;
            ctrl_fontsize.Font = new Font(labelnode.FontStyle.Family, labelnode.FontStyle.Size, labelnode.FontStyle.Style);
        }
        /// <summary>
        /// Goes through the editors' FillBindings instead of assigning Fillstyle, and takes the
        /// background from para_background rather than from the node.
        /// </summary>
        public void FillBindings(object para,RoundRect para_background)
        {
            TextNode labelnode = (TextNode)para;
            ctrl_fontcolorstyle.FillBindings(labelnode.FontColorStyle);
            ctrl_backgroundstyle.FillBindings(para_background.FillStyle);
            ctrl_fontsize.Font = new Font(labelnode.FontStyle.Family, labelnode.FontStyle.Size, labelnode.FontStyle.Style);
        }
        /// <summary>
        /// Uses the rectangle's own fill for the background and its first label for font colour and
        /// font. The rectangle is expected to have at least one label.
        /// </summary>
        public void FillBindings2(object para)
        {
            RoundRect rect = (RoundRect)para;
            ctrl_fontcolorstyle.Fillstyle = rect.Labels[0].FontColorStyle;
            ctrl_backgroundstyle.Fillstyle = rect.FillStyle;
            ctrl_fontsize.Font = new Font(rect.Labels[0].FontStyle.Family,rect.Labels[0].FontStyle.Size,rect.Labels[0].FontStyle.Style);
        }
    }

}
