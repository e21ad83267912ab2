using System;
using System.ComponentModel;
using System.Windows.Forms;

using PrireNex.Gui.UserObjects;
using PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms;
using Syncfusion.Windows.Forms.Diagram;
using PrireNex.Dashboard.Controls.Configuration;

namespace PrireNex.AddIns.Sankey.ExtVisualization.Charting
{
    /// <summary>
    /// This class provides a control which displays a fillstyle and provides the functionality to configure it
    /// </summary>
    [Bindable(true)]
    public partial class ColorSelector_fillstyle : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public ColorSelector_fillstyle()
        {
            InitializeComponent();
        }
        #endregion

        #region Event handlers
        /// <summary>
        /// Raised when the SelectedColor has changed
        /// </summary>
        /// <param name="newFillstyle"></param>
        public delegate void RaiseSelectedColorChangedDelegate(FillStyle newFillstyle);
        /// <summary>
        /// Raised from the setter, so it fires for assignments made in code as well as for edits
        /// made through the dialog.
        /// </summary>
        public event RaiseSelectedColorChangedDelegate RaiseSelectedColorChanged; 
        #endregion

        #region Properties
        /// <summary>
        /// Returns/sets the selected fillstyle
        /// </summary>
        [Bindable(true)]
        public FillStyle SelectedFillstyle
        {
            get
            {
                return diagram.Model.BackgroundStyle;
            }
            set
            {
                // The model is updated before listeners run, so a handler that reads
                // SelectedFillstyle already sees the new value.
                diagram.Model.BackgroundStyle = value;
                // The event fires on every assignment, even when the value is the same as before.
                if (RaiseSelectedColorChanged != null)
                {
                    RaiseSelectedColorChanged(value);
                }
            }
        }
        #endregion

        #region Controller function
        /// <summary>
        /// Displays a dialog whith the fillstyle
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_editcolor_Click(object sender, EventArgs e)
        {
            FillstyleconfigurationForm _FillstyleConfigSheetForm = new FillstyleconfigurationForm();
            // The dialog edits a clone. Cancelling leaves the shown style untouched, because only
            // OK writes the result back.
            _FillstyleConfigSheetForm.FillStyleToEdit = (FillStyle)(this.SelectedFillstyle.Clone());

            if (_FillstyleConfigSheetForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.SelectedFillstyle = _FillstyleConfigSheetForm.FillStyleToEdit;
                // The setter does not redraw, so the preview is refreshed here.
                diagram.Refresh();
            }
            _FillstyleConfigSheetForm.Dispose();
        }
        #endregion
    }
}
