using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

using PrireNex.Gui.UserObjects;
using PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms;
using PrireNex.Visualization.Common.Dashboard;

namespace PrireNex.AddIns.Sankey.ExtVisualization.Charting
{
    /// <summary>
    /// This class provides a control which displays a color and provides the functionality to configure it
    /// </summary>
    [Bindable(true)]
    public partial class X_ColorSelector_grid_common : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public X_ColorSelector_grid_common()
        {
            InitializeComponent();
        }
        #endregion
        #region Event handlers
        /// <summary>
        /// Raised when the SelectedColor has changed
        /// </summary>
        /// <param name="newColor"></param>
        public delegate void RaiseSelectedColorChangedDelegate(Color newColor);
        /// <summary>
        /// Raised on every assignment to SelectedColor, including picks made through
        /// colorPickerButton1.
        /// </summary>
        public event RaiseSelectedColorChangedDelegate RaiseSelectedColorChanged;
        #endregion

        #region Properties
        /// <summary>
        /// Returns/sets the selected color
        /// </summary>
        [Bindable(true)]
        public Color SelectedColor
        {
            get
            {
                // The label's BackColor is the only place the color is stored. The swatch and the
                // value cannot disagree.
                return this.lbl_labelcolor.BackColor;
            } 
            set 
            {
                // Changing the label's BackColor triggers lbl_labelcolor_BackColorChanged, which
                // rewrites the color name.
                this.lbl_labelcolor.BackColor = value;
                if (RaiseSelectedColorChanged != null)
                {
                    // Listeners are notified after the swatch has been updated.
                    RaiseSelectedColorChanged(value);
                }
            }
        }        
        #endregion

        #region Controller functions
        /// <summary>
        /// If the back color has changed update the color name
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbl_labelcolor_BackColorChanged(object sender, EventArgs e)
        {
            // Reads the color back through SelectedColor, so the name always describes the color
            // shown in the swatch.
            this.lbl_colorname.Text = ColorToStringHelper.ConvertToReadableString(this.SelectedColor);
        }

        /// <summary>
        /// Color was selected
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void colorPickerButton1_ColorSelected(object sender, EventArgs e)
        {
            // Goes through the setter so that the swatch, the name and the event all follow the
            // pick.
            this.SelectedColor = colorPickerButton1.SelectedColor;
            
        }

        /// <summary>
        /// Is set if the control is clicked to the current color
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void colorPickerButton1_Click(object sender, EventArgs e)
        {
            // The setter never updates the picker. Without this, the picker would show its own
            // earlier choice rather than a color assigned in code.
            this.colorPickerButton1.SelectedColor = this.SelectedColor;
        }
        #endregion
    }
}
