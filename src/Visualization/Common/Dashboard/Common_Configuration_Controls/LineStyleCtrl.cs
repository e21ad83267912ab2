/*
 * Binds a line-width editor and a color selector to two named properties of a data object. The
 * one-argument overload uses "LineWidth" and "LineColor". The width binds to the editor's Text,
 * and the color binds to the selector's label BackColor, which writes back on every change.
 */
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Diagram;
using PrireNex.AddIns.Sankey;
using PrireNex.Translations.DotNetResources;
using PrireNex.Visualization.Common.Dashboard.Common_Controls;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    public partial class LineStyleCtrl : 
        PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        public LineStyleCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Calling this twice on the same control adds a second binding to the same properties,
        /// which WinForms rejects with an exception.
        /// </summary>
        public void FillBindings(object para, string PropertyName_LineWidth, string PropertyName_LineColor)
        {
            //GROESSEN
            //Breite
            numedit_width.DataBindings.Add("Text", para, PropertyName_LineWidth);

            //Farbauswahl
            colorSelector_grid_common1.lbl_labelcolor.DataBindings.Add("BackColor", para, PropertyName_LineColor,
                false, DataSourceUpdateMode.OnPropertyChanged);
            // SelectedColor is not bound. It is copied once from the label's color, so later
            // changes to the source do not reach it.
            colorSelector_grid_common1.SelectedColor = colorSelector_grid_common1.lbl_labelcolor.BackColor;
        }

        public void FillBindings(object para)
        {
            FillBindings(para, "LineWidth", "LineColor");
        }
    }
}
