using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using PrireNex.Gui.UserObjects;
using PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms;
using PrireNex.Dashboard.Controls.Configuration;

namespace PrireNex.AddIns.Sankey.ExtVisualization.Charting
{
    /// <summary>
    /// This class provides a control which displays a fillstyle and provides the functionality to configure it
    /// </summary>
    [Bindable(true)]
    public partial class ColorSelector_MicrosoftFillstyle : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        #region Private properties
        /// <summary>
        /// Holds the style last assigned and stays null until the first assignment. The getter
        /// hands out this same instance.
        /// </summary>
        private ColorSelector_MicrosoftFillStyleCls _selectedBackColorStyle;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public ColorSelector_MicrosoftFillstyle()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Returns/sets the selected fillstyle
        /// </summary>
        public ColorSelector_MicrosoftFillStyleCls SelectedBackColorStyle
        {
            get
            {
                return _selectedBackColorStyle;
            }
            set
            {
                _selectedBackColorStyle = value;
                // A null value is stored, but the chart keeps showing the previous colors.
                if (_selectedBackColorStyle != null)
                {
                    // The three values are copied into the chart. Changing the stored object later
                    // does not change the chart until it is assigned again.
                    chart_display.BackColor = _selectedBackColorStyle.BackColor1;
                    chart_display.BackSecondaryColor = _selectedBackColorStyle.BackColor2;
                    chart_display.BackGradientStyle = _selectedBackColorStyle.Style;
                    // Redraws the preview so the new background shows at once.
                    chart_display.Update();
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
            FillMicrosoftStyleConfigurationForm dialog = new FillMicrosoftStyleConfigurationForm();
            dialog.SetFillstyle(this.SelectedBackColorStyle);

            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The result is cloned, so this control never holds the same instance as the
                // dialog. Unlike the other selectors, this control raises no change event, so
                // callers must read SelectedBackColorStyle themselves.
                this.SelectedBackColorStyle = (ColorSelector_MicrosoftFillStyleCls)dialog.GetFillstyle().Clone();
            }
            dialog.Dispose();
        }
        #endregion
    }

    /// <summary>
    /// The fillstyle class. Handles the properties of a fillstyle
    /// </summary>
    public class ColorSelector_MicrosoftFillStyleCls : System.ICloneable
    {
        #region Properties
        /// <summary>
        /// Returns/sets the 1st background color
        /// </summary>
        public Color BackColor1 { get; set; }
        /// <summary>
        /// Returns/sets the 2nd background color
        /// </summary>
        public Color BackColor2 { get; set; }
        /// <summary>
        /// Returns/sets the style of the background
        /// </summary>
        public GradientStyle Style { get; set; } 
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="col1">1st background color</param>
        /// <param name="col2">2nd background color</param>
        /// <param name="style">Style of the background</param>
        public ColorSelector_MicrosoftFillStyleCls(Color col1, Color col2, GradientStyle style)
        {
            this.BackColor1 = col1;
            this.BackColor2 = col2;
            this.Style = style;
        }

        /// <summary>
        /// Copy constructor used by Clone. src is dereferenced, so it must not be null. All three
        /// members are value types, so the copy shares nothing with src.
        /// </summary>
        public ColorSelector_MicrosoftFillStyleCls(ColorSelector_MicrosoftFillStyleCls src)
        {
            this.BackColor1 = src.BackColor1; // Own object because it is a struct
            this.BackColor2 = src.BackColor2; // Own object because it is a struct
            this.Style = src.Style;
        }
        #endregion

        #region ICloneable members
        /// <summary>
        /// Returns an independent copy, so the caller may change it without affecting this
        /// instance.
        /// </summary>
        public object Clone()
        {
            return new ColorSelector_MicrosoftFillStyleCls(this);
        }
        #endregion
    }
}
