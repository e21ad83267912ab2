/*
 * Lets a user edit a font's size, bold and italic flags. Assigning Font pushes its values into a
 * size editor and two check boxes, and each later edit of those controls rebuilds the stored font
 * from their current state, which the getter returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PrireNex.Gui.UserObjects;
using PrireNex.Translations.DotNetResources;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    public class FontSizeConfigurationCtrl : PrireNex.Translations.DotNetResources.LocalizableBaseControls.MicrosoftWindowsForms.UserControl
    {
        private Font _Font;
        private IContainer components;
        private StandardTablePanel standardTablePanel5;
        private StandardNumericEditingControl numedit_size;
        private StandardCheckBox cbox_italic;
        private StandardCheckBox cbox_bold;

        /// <summary>
        /// Copies any typed but uncommitted BoxedValue into Value first, so validation and the
        /// ValueChanged rebuild use what the user entered.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            if (numedit_size.BoxedValue != null)
            {
                numedit_size.Value = numedit_size.BoxedValue.Value;
            }
            base.OnValidating(e);
            this.numedit_size.Validate();
        }

        public Font Font
        {
            set
            {
                // Stored before the controls are written because their change handlers call
                // SetStyle, which rebuilds from _Font. Each control is set only when it differs,
                // so a font that already matches triggers no rebuild.
                _Font = value;
                if (cbox_bold.Checked != value.Style.HasFlag(FontStyle.Bold))
                    cbox_bold.Checked = value.Style.HasFlag(FontStyle.Bold);
                if (cbox_italic.Checked != value.Style.HasFlag(FontStyle.Italic))
                    cbox_italic.Checked = value.Style.HasFlag(FontStyle.Italic);
                if (((float)numedit_size.Value) != value.Size)
                    numedit_size.Value = (decimal)value.Size;
            }
            get
            {
                return this._Font;
            }
        }

        public FontSizeConfigurationCtrl()
        {
            InitializeComponent();
        }

        private void numedit_size_ValueChanged(object sender, EventArgs e)
        {
            SetStyle();
        }

        private void cbox_bold_CheckedChangedEx(object sender, CheckBoxXChangeEventArgs e)
        {
            // Skips events where the checked state did not actually change.
            if (e.OldChecked != e.NewChecked)
                SetStyle();
        }

        private void cbox_italic_CheckedChangedEx(object sender, CheckBoxXChangeEventArgs e)
        {
            if (e.OldChecked != e.NewChecked)
                SetStyle();
        }


        private void SetStyle()
        {
            // Edits made before the first Font assignment change nothing.
            if (_Font != null)
            {
                FontStyle NewStyle = _Font.Style;

                // Builds the style from the two boxes only, so other flags on the original font,
                // such as Underline, are dropped. For example, both boxes checked gives 2 + 1 = 3,
                // which is Bold | Italic.
                byte CombinedValue = 0;
                if (cbox_italic.Checked)
                    CombinedValue = (byte)(CombinedValue + (int)FontStyle.Italic);
                if (cbox_bold.Checked)
                    CombinedValue = (byte)(CombinedValue + (int)FontStyle.Bold);


                NewStyle = (FontStyle)CombinedValue;
                // Keeps the family name and takes the size from the editor, which
                // InitializeComponent limits to 5–100.
                _Font = new Font(_Font.Name, (float)numedit_size.Value, NewStyle);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new PrireNexResourceManager(typeof(FontSizeConfigurationCtrl), null);
            this.standardTablePanel5 = new StandardTablePanel();
            this.cbox_italic = new StandardCheckBox();
            this.numedit_size = new StandardNumericEditingControl();
            this.cbox_bold = new StandardCheckBox();
            this.standardTablePanel5.SuspendLayout();
            ((ISupportInitialize)(this.numedit_size)).BeginInit();
            this.SuspendLayout();
            // 
            // standardTablePanel5
            // 
            resources.ApplyResources(this.standardTablePanel5, "standardTablePanel5");
            this.standardTablePanel5.Controls.Add(this.cbox_italic, 2, 0);
            this.standardTablePanel5.Controls.Add(this.numedit_size, 0, 0);
            this.standardTablePanel5.Controls.Add(this.cbox_bold, 1, 0);
            this.standardTablePanel5.Name = "standardTablePanel5";
            // 
            // cbox_italic
            // 
            this.cbox_italic.BackgroundStyle.CornerType = eCornerType.Square;
            resources.ApplyResources(this.cbox_italic, "cbox_italic");
            this.cbox_italic.Name = "cbox_italic";
            this.cbox_italic.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cbox_italic.CheckedChangedEx += new CheckBoxXChangeEventHandler(this.cbox_italic_CheckedChangedEx);
            // 
            // numedit_size
            // 
            resources.ApplyResources(this.numedit_size, "numedit_size");
            this.numedit_size.AutoAdaptDecimalPlaces = false;
            this.numedit_size.EditingControlDataGridView = null;
            this.numedit_size.EditingControlFormattedValue = "5";
            this.numedit_size.EditingControlRowIndex = 0;
            this.numedit_size.EditingControlValueChanged = true;
            this.numedit_size.InterceptArrowKeys = false;
            this.numedit_size.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numedit_size.MaximumSize = new Size(50, 0);
            this.numedit_size.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numedit_size.MinimumSize = new Size(50, 0);
            this.numedit_size.Name = "numedit_size";
            this.numedit_size.TextBoxFieldText = "5";
            this.numedit_size.UseMaximalRange = false;
            this.numedit_size.UseStandardSize = false;
            this.numedit_size.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.numedit_size.ValueChanged += new EventHandler(this.numedit_size_ValueChanged);
            // 
            // cbox_bold
            // 
            this.cbox_bold.BackgroundStyle.CornerType = eCornerType.Square;
            resources.ApplyResources(this.cbox_bold, "cbox_bold");
            this.cbox_bold.Name = "cbox_bold";
            this.cbox_bold.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cbox_bold.CheckedChangedEx += new CheckBoxXChangeEventHandler(this.cbox_bold_CheckedChangedEx);
            // 
            // FontSizeConfigurationCtrl
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.standardTablePanel5);
            this.Name = "FontSizeConfigurationCtrl";
            this.standardTablePanel5.ResumeLayout(false);
            this.standardTablePanel5.PerformLayout();
            ((ISupportInitialize)(this.numedit_size)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
