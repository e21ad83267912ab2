/*
 * Fills a font color selector and a font size control from a diagram text node or from a rounded
 * rectangle's first label. Each fill method builds a new Font from the source's family, size and
 * style and hands it to the size control. The overloads differ only in where the color comes from:
 * the node's own color style, a caller-supplied fill style, or the first label's color value. A
 * wrong argument type fails at the cast with an InvalidCastException.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Diagram;

using PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    public partial class ValueDisplayConfigurationCtrl : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        public ValueDisplayConfigurationCtrl()
        {
            InitializeComponent();
        }

        private void LabelConfigurationCtrl_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Function to fill the controls from the passed parameters
        /// </summary>
        /// <param name="para">The label</param>
        public void FillBindings(object para)
        {
            TextNode label = (TextNode)para;
            this.colsel_fontcolor.FillBindings(label.FontColorStyle);
            // The size control gets its own Font instance, built from the node's three font
            // settings.
            this.ctrl_fontsize.Font = new System.Drawing.Font(label.FontStyle.Family,
                                                         label.FontStyle.Size,
                                                         label.FontStyle.Style);
        }
        /// <summary>
        /// Function to fill the controls from the passed parameters
        /// </summary>
        public void FillBindings(object para, RoundRect para_background, FillStyle InitialFontColor)
        {
            TextNode label = (TextNode)para;

            // The color comes from the caller-supplied fill style, not from the node's own color
            // style.
            this.colsel_fontcolor.FillBindings(InitialFontColor);
            this.ctrl_fontsize.Font = new System.Drawing.Font(
                                                            label.FontStyle.Family,
                                                            label.FontStyle.Size,
                                                            label.FontStyle.Style
                                                            );

        }

        /// <summary>
        /// Function to fill the controls from the passed parameters
        /// </summary>
        /// <param name="para">The label</param>
        public void FillBindings2(object para)
        {
            RoundRect rectangle = (RoundRect)para;

            // This sets the selector's color value directly instead of passing it a fill style.
            // Indexing the first label assumes the rectangle holds at least one label.
            this.colsel_fontcolor.SelectedColor = rectangle.Labels[0].FontColorStyle.Color;
            this.ctrl_fontsize.Font = new System.Drawing.Font(
                                                            rectangle.Labels[0].FontStyle.Family,
                                                            rectangle.Labels[0].FontStyle.Size,
                                                            rectangle.Labels[0].FontStyle.Style
                                                            );

        }
    }
}
