/*
 * A NumericUpDown whose out-of-range numbers follow LimitViolationBehavior, plus an editing
 * control that puts it into DataGridView cells. Both the Value setter and the validation of typed
 * text go through Limit, which keeps, refuses or clamps a number against Minimum and Maximum.
 * BoxedValue and Validate read the raw text, so an empty field can stay empty and a violation can
 * still be reported after the text has been corrected. Each value change readapts the decimal
 * places, and in the grid control it also marks the current cell dirty.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace PrireNex.Gui.UserObjects
{
    /// <summary>What a numeric box does with a number outside Minimum..Maximum.</summary>
    public enum NumericLimitViolationBehavior
    {
        /// <summary>Nothing extra: typed numbers are pulled into range, an out-of-range Value from code throws.</summary>
        None,
        /// <summary>The number is refused and the box keeps its previous value.</summary>
        Block,
        /// <summary>The number is replaced by the limit it violates.</summary>
        GiveMeTheMinOrMaxViolatedValue
    }

    public class StandardNumeric : NumericUpDown
    {
        private bool autoAdaptDecimalPlaces, useMaximalRange, useStandardSize;

        public StandardNumeric()
        {
            // Out-of-range numbers are clamped by default.
            LimitViolationBehavior = NumericLimitViolationBehavior.GiveMeTheMinOrMaxViolatedValue;
        }

        public NumericLimitViolationBehavior LimitViolationBehavior { get; set; }

        public new decimal Value
        {
            get { return base.Value; }
            // Limit receives the current value so that Block can keep it. With Minimum 0 and
            // Maximum 100, setting 150 keeps the old value under Block and gives 100 under
            // GiveMeTheMinOrMaxViolatedValue.
            set { base.Value = Limit(value, base.Value); }
        }

        /// <summary>The number in the text field, or null when the field is empty or not a number; null clears the field.</summary>
        public decimal? BoxedValue
        {
            get
            {
                decimal d;
                // The text is parsed with NumberStyles.Number in the current culture, so group
                // separators and a leading sign are accepted, and the result is not range-checked.
                return decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out d) ? d : (decimal?)null;
            }
            set
            {
                // A number goes through Value and therefore through the limit rule.
                if (value.HasValue)
                    Value = value.Value;
                else
                    Text = "";
            }
        }

        public string TextBoxFieldText
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>Shows as many decimal places as the value carries.</summary>
        public bool AutoAdaptDecimalPlaces
        {
            get { return autoAdaptDecimalPlaces; }
            set { autoAdaptDecimalPlaces = value; AdaptDecimalPlaces(); }
        }

        /// <summary>Allows the whole decimal range.</summary>
        public bool UseMaximalRange
        {
            get { return useMaximalRange; }
            set
            {
                useMaximalRange = value;
                if (value)
                {
                    // Minimum is widened first. Clearing the flag later leaves the range as it is.
                    Minimum = decimal.MinValue;
                    Maximum = decimal.MaxValue;
                }
            }
        }

        /// <summary>Gives the box the standard width.</summary>
        public bool UseStandardSize
        {
            get { return useStandardSize; }
            set
            {
                useStandardSize = value;
                if (value)
                    Width = 120;
            }
        }

        /// <summary>Takes over the typed number under the limit rule; false when that number violated a limit.</summary>
        public new bool Validate()
        {
            // The typed number is read before ValidateEditText, because that call rewrites the
            // text with the limited value and a violation could no longer be seen afterwards.
            decimal? typed = BoxedValue;
            ValidateEditText();
            // An empty or unparseable field counts as valid. With range 0 to 100, typing 150
            // returns false while the box already shows 100 or the old value.
            return !typed.HasValue || typed.Value >= Minimum && typed.Value <= Maximum;
        }

        private decimal Limit(decimal value, decimal previous)
        {
            // Under None an out-of-range value comes back unchanged, and the base Value setter
            // then rejects it.
            if (value >= Minimum && value <= Maximum)
                return value;
            switch (LimitViolationBehavior)
            {
                case NumericLimitViolationBehavior.Block:
                    return previous;
                case NumericLimitViolationBehavior.GiveMeTheMinOrMaxViolatedValue:
                    return value < Minimum ? Minimum : Maximum;
                default:
                    return value;
            }
        }

        protected override void ValidateEditText()
        {
            decimal? typed = BoxedValue;
            if (typed.HasValue && LimitViolationBehavior != NumericLimitViolationBehavior.None)
            {
                // UserEdit is cleared before the value is set, so UpdateEditText formats the new
                // Value instead of parsing the typed text again.
                UserEdit = false;
                base.Value = Limit(typed.Value, base.Value);
                UpdateEditText();
            }
            else if (typed.HasValue || Text.Length > 0)
                base.ValidateEditText();
        }

        protected override void OnValueChanged(EventArgs e)
        {
            // Decimal places are adapted before ValueChanged is raised, so handlers already see
            // the new format.
            AdaptDecimalPlaces();
            base.OnValueChanged(e);
        }

        private void AdaptDecimalPlaces()
        {
            if (autoAdaptDecimalPlaces)
                DecimalPlaces = Math.Min(10, (decimal.GetBits(base.Value)[3] >> 16) & 0xFF);
        }
    }

    /// <summary>The numeric box, also usable as a DataGridView cell editor.</summary>
    public class StandardNumericEditingControl : StandardNumeric, IDataGridViewEditingControl
    {
        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        public Cursor EditingPanelCursor { get { return Cursors.Default; } }
        public bool RepositionEditingControlOnValueChange { get { return false; } }

        public object EditingControlFormattedValue
        {
            // The grid receives the value formatted in the current culture.
            get { return Value.ToString(CultureInfo.CurrentCulture); }
            set
            {
                decimal d;
                // Null or unparseable values leave the current value in place; a parsed value goes
                // through the limit rule.
                if (value != null && decimal.TryParse(value.ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out d))
                    Value = d;
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
            ForeColor = dataGridViewCellStyle.ForeColor;
            BackColor = dataGridViewCellStyle.BackColor;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            Keys key = keyData & Keys.KeyCode;
            // Arrow, Home and End keys always stay in the box for caret movement. Any other key
            // goes to the box only when the grid does not want it.
            return key == Keys.Up || key == Keys.Down || key == Keys.Left || key == Keys.Right || key == Keys.Home || key == Keys.End || !dataGridViewWantsInputKey;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            // With selectAll the whole text is selected, so typing replaces it.
            if (selectAll)
                Select(0, Text.Length);
        }

        protected override void OnValueChanged(EventArgs e)
        {
            // The base runs first, so the decimal places adapt and ValueChanged handlers run
            // before the grid learns of the change.
            base.OnValueChanged(e);
            EditingControlValueChanged = true;
            // Marking the cell dirty tells the grid that the edit holds a new value to commit;
            // outside a grid nothing is notified.
            if (EditingControlDataGridView != null)
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
        }
    }
}
