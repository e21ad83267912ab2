/*
 * Lays out an absolute and a relative difference as a two-by-two grid, each row a radio-styled
 * choice beside its number input. The constructor builds the grid, styles the choices through Mode
 * and places them through PlaceRows. IsAbsolutePriorRelative runs PlaceRows again to swap the two
 * rows. AbsoluteValue and RelativeValue read and write the number inputs directly, and those
 * inputs stay public, as do the choices.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PrireNex.Gui.UserObjects;

namespace PrireNex.Gui.ObjectWorkers.Measurement
{
    /// <summary>A limit given either as an absolute or as a relative difference, each with its own number.</summary>
    public class AbsolutOrRelativeDiffControl : UserControl
    {
        public enum ModeType { AbsolutOrRelative }

        public StandardRadioButton rdbAbsolute = new StandardRadioButton { Text = "Absolute", AutoSize = true };
        public StandardRadioButton rdbRelative = new StandardRadioButton { Text = "Relative", AutoSize = true };
        public StandardNumeric numAbsolute = new StandardNumeric { UseMaximalRange = true, AutoAdaptDecimalPlaces = true, Dock = DockStyle.Fill };
        public StandardNumeric numRelative = new StandardNumeric { UseMaximalRange = true, AutoAdaptDecimalPlaces = true, Dock = DockStyle.Fill };

        private readonly TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 2 };
        private bool isAbsolutePriorRelative = true;
        private ModeType mode;

        public AbsolutOrRelativeDiffControl()
        {
            // The first column fits the choice texts; the second takes all remaining width for the
            // numbers.
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            Controls.Add(table);
            Mode = ModeType.AbsolutOrRelative;
            PlaceRows();
        }

        public bool IsInitializedByDesigner { get; set; }

        public decimal AbsoluteValue
        {
            get { return numAbsolute.Value; }
            set { numAbsolute.Value = value; }
        }

        public decimal RelativeValue
        {
            get { return numRelative.Value; }
            set { numRelative.Value = value; }
        }

        /// <summary>Either-or: the two choices exclude each other.</summary>
        public ModeType Mode
        {
            get { return mode; }
            set
            {
                mode = value;
                // Both choices get the radio style whatever mode is stored, since ModeType has
                // just the one value.
                rdbAbsolute.CheckBoxStyle = eCheckBoxStyle.RadioButton;
                rdbRelative.CheckBoxStyle = eCheckBoxStyle.RadioButton;
            }
        }

        /// <summary>Shows the absolute choice above the relative one.</summary>
        public bool IsAbsolutePriorRelative
        {
            get { return isAbsolutePriorRelative; }
            set { isAbsolutePriorRelative = value; PlaceRows(); }
        }

        private void PlaceRows()
        {
            // Example: with isAbsolutePriorRelative false, absRow is 1, so the relative pair lands
            // in row 0 and the absolute pair in row 1. Adding the same four controls again only
            // gives them new cells, so this can run any number of times.
            int absRow = isAbsolutePriorRelative ? 0 : 1;
            table.Controls.Add(rdbAbsolute, 0, absRow);
            table.Controls.Add(numAbsolute, 1, absRow);
            table.Controls.Add(rdbRelative, 0, 1 - absRow);
            table.Controls.Add(numRelative, 1, 1 - absRow);
        }
    }
}
