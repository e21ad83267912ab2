/*
 * Lets the user view and pick a color. The label's background holds the selected color. The button
 * opens a color picker dialog, and an OK result is written back through SelectedColor, which
 * notifies subscribers. FillBindings can tie that background to a source object's Color property.
 */
using PrireNex.Gui.UserObjects;
using PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrireNex.AddIns.Sankey.ExtVisualization.Charting 
{
    [System.ComponentModel.Bindable(true)]
    public partial class ColorSelector_grid_common : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        public delegate void RaiseSelectedColorChangedDelegate(Color newColor);
        public event RaiseSelectedColorChangedDelegate RaiseSelectedColorChanged;

        /// <summary>
        /// Called from Dispose when disposing. It drops all subscribers and the label's bindings,
        /// so neither keeps a hold on this control or on the bound source.
        /// </summary>
        private void DisposeLocal()
        {
            this.RaiseSelectedColorChanged = null;
            this.lbl_labelcolor.DataBindings.Clear();
        }

        [System.ComponentModel.Bindable(true)]
        public Color SelectedColor
        {
            get 
            {
                return this.lbl_labelcolor.BackColor; 
            }
            set
            {
                // Changes arriving through the binding set the label directly and so never raise
                // this event. Only this setter raises it, and it does so even when the value is
                // unchanged.
                this.lbl_labelcolor.BackColor = value;
                if (null != this.RaiseSelectedColorChanged)
                {
                    this.RaiseSelectedColorChanged(value);
                }
            }
        }

		public ColorSelector_grid_common()
		{
			InitializeComponent();			
		}

        public void FillBindings(object para)
        {
            // OnPropertyChanged writes every BackColor change, including those made through
            // SelectedColor, straight into para's Color property. Formatting is off, so the value
            // passes through as a Color.
            this.lbl_labelcolor.DataBindings.Add("BackColor", para, "Color", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
        }

        private void lbl_labelcolor_BackColorChanged(object sender, EventArgs e)
        {
            Refresh();
        }

        private void colorButton_Click(object sender, EventArgs e)
        {
            var diag = new ColorPickerDialog();
            diag.SelectedColor = this.SelectedColor;
            if (diag.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Any result other than OK leaves the current color and the bound source
                // untouched.
                this.SelectedColor = diag.SelectedColor;
            }
            diag.Dispose();         
        }

    }
}
