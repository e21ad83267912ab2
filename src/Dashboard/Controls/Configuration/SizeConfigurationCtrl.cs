/*
 * Lets the user edit a height and width, optionally keeping their ratio. FillBindings ties both
 * editors to a data object, and its one-argument overload also reduces the current size to a
 * ratio. While the checkbox is ticked, each key release in one editor recomputes the other from
 * that ratio. AcceptValues commits values still pending in the editors.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PrireNex.Translations.DotNetResources;
using System.Drawing;

namespace PrireNex.Dashboard.Controls.Configuration
{
    public partial class SizeConfigurationCtrl : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        /// <summary>
        /// Reduced height:width ratio, which stays 1:1 unless the one-argument FillBindings sets
        /// it.
        /// </summary>
        private int ratioHeight = 1;
        private int ratioWidth = 1;
        /// <summary>
        /// Last pair of values after a ratio-kept edit; both are reset to 0 whenever the checkbox
        /// changes.
        /// </summary>
        private int _tmpHeight;
        private int _tmpWidth;

        public SizeConfigurationCtrl()
        {
            InitializeComponent();
        }

        public void FillBindings(object para, string PropertyName_Height, string PropertyName_Width)
        {
            numedit_height.DataBindings.Add("Text", para, PropertyName_Height);
            numedit_width.DataBindings.Add("Text", para, PropertyName_Width);
        }

        public void FillBindings(object para)
        {
            FillBindings(para, "Height", "Width");

            // The ratio is taken from the values the editors hold after binding: for 600 by 450,
            // GCD gives 150 and the ratio becomes 4:3.
            int gcd = GCD(Convert.ToInt32(numedit_height.Value),Convert.ToInt32(numedit_width.Value));
            ratioHeight = Convert.ToInt32(numedit_height.Value) / gcd;
            ratioWidth = Convert.ToInt32(numedit_width.Value) / gcd;
        }

        public void AcceptValues()
        {
            // A null BoxedValue leaves that editor's Value as it was.
            if (numedit_height.BoxedValue != null)
                numedit_height.Value = numedit_height.BoxedValue.Value;
            if (numedit_width.BoxedValue != null)
                numedit_width.Value = numedit_width.BoxedValue.Value;
        }

        public int TmpHeight { get { return _tmpHeight; } private set { _tmpHeight = value; } }
        public int TmpWidth { get { return _tmpWidth; } private set { _tmpWidth = value; } }
        
        private static int GCD(int a, int b)
        {
            // Euclid's algorithm: GCD(80, 60) calls GCD(60, 20), then GCD(20, 0), which returns
            // 20.
            return b == 0 ? a : GCD(b, a % b);
        }

        private void cb_maintainRatio_CheckedChanged(object sender, EventArgs e)
        {
            TmpWidth = 0;
            TmpHeight = 0;

            // While the ratio is kept, moving focus into either editor does not raise Validating
            // on the control being left.
            if (cb_maintainRatio.Checked)
            {
                numedit_height.CausesValidation = false;
                numedit_width.CausesValidation = false;
            }
            else
            {
                numedit_height.CausesValidation = true;
                numedit_width.CausesValidation = true;
            }
        }

        private void numedit_height_KeyUp(object sender, KeyEventArgs e)
        {
            if (cb_maintainRatio.Checked)
            {
                // With a 4:3 ratio, height 80 gives width 80 / 4 * 3 = 60. Results below 1 are
                // raised to the editors' minimum of 1, results above the maximum lowered to it.
                decimal calc = numedit_height.Value / (decimal)ratioHeight * (decimal)ratioWidth;
                if (calc < 1)
                    calc = 1;
                if (calc > numedit_width.Maximum)
                    calc = numedit_width.Maximum;
                numedit_width.Value = calc;

                TmpHeight = Convert.ToInt32(numedit_height.Value);
                TmpWidth = Convert.ToInt32(numedit_width.Value);

                // Repaints the other editor so the recomputed value shows at once.
                numedit_width.Refresh();
            }
        }

        private void numedit_width_KeyUp(object sender, KeyEventArgs e)
        {
            if (cb_maintainRatio.Checked)
            {
                // With a 4:3 ratio, width 50 gives height 50 / 3 * 4, about 66.67; the same
                // clamping to 1 and to the maximum applies.
                decimal calc = numedit_width.Value / (decimal)ratioWidth * (decimal)ratioHeight;
                if (calc < 1)
                    calc = 1;
                if (calc > numedit_height.Maximum)
                    calc = numedit_height.Maximum;
                numedit_height.Value = calc;

                // Convert.ToInt32 rounds to the nearest whole number, so a value of 66.67 is
                // stored as 67.
                TmpHeight = Convert.ToInt32(numedit_height.Value);
                TmpWidth = Convert.ToInt32(numedit_width.Value);

                numedit_height.Refresh();
            }
        }

        /// <summary>
        /// Holds a SizeF copy as a bindable object with int Height and Width; since SizeF is a
        /// struct, the caller's size is not changed.
        /// </summary>
        [Bindable(true)]
        public class SizeWrapper 
        {
            public SizeF GetSize()
            {
                return _tmpSizeF;
            }

            private SizeF _tmpSizeF;
            
            /// <summary>
            /// Reading truncates toward zero, so a height of 12.7 reads as 12.
            /// </summary>
            public int Height { get { return (int)_tmpSizeF.Height; } set { _tmpSizeF.Height = value; } }
            public int Width { get { return (int)_tmpSizeF.Width; } set { _tmpSizeF.Width = value; } }

            public SizeWrapper(SizeF size)
            {
                _tmpSizeF = size;
            }
        }
    }
}
