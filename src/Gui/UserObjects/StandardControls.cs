/*
 * Thin subclasses of WinForms and DotNetBar controls that give the screens one set of standard
 * controls; most add nothing or only a default. The text box records the last PreviewKeyDown. On
 * each KeyPress it raises KeyPressExtended with the text the key would produce, worked out by
 * CalculateVirtualKeyPress before the base control applies the key. The group panel sets its back
 * colour from a style mode and can enlarge its preferred height. The separator classes draw an
 * etched line inside a fixed-height strip.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;

namespace PrireNex.Gui.UserObjects
{
    /// <summary>
    /// Handlers get the key press, the PreviewKeyDown arguments seen last (null before any) and the
    /// text as it would read after the key.
    /// </summary>
    public delegate void KeyPressExtendedEvent(object sender, KeyPressEventArgs e, PreviewKeyDownEventArgs lastPreviewKeyDownEventArgs, string expectedTextAfterChanges);

    public class StandardLabel : LabelX
    {
        private bool useStandardForeColor;

        /// <summary>When set, the label keeps the system's text colour.</summary>
        public bool UseStandardForeColor
        {
            get { return useStandardForeColor; }
            set
            {
                useStandardForeColor = value;
                // Only setting true changes the colour; setting false leaves the current ForeColor
                // in place.
                if (value)
                    ForeColor = SystemColors.ControlText;
            }
        }
    }

    public class StandardTablePanel : TableLayoutPanel
    {
    }

    public class StandardGroupPanel : GroupPanel
    {
        public enum StandardStyleModeDefintion { Normal, ControlContainerStyle, DialogPanelStyle }

        private StandardStyleModeDefintion styleMode;

        public bool ShowSandclockOnFocus { get; set; }
        public bool UseGetPreferredSizeCorrection { get; set; }

        /// <summary>A dialog panel takes the dialog's colour, a control container its parent's.</summary>
        public StandardStyleModeDefintion StandardStyleMode
        {
            get { return styleMode; }
            set
            {
                styleMode = value;
                // Normal maps to the window colour, DialogPanelStyle to the control colour, and
                // ControlContainerStyle to transparent so the parent shows through.
                BackColor = value == StandardStyleModeDefintion.DialogPanelStyle ? SystemColors.Control
                    : value == StandardStyleModeDefintion.ControlContainerStyle ? Color.Transparent : SystemColors.Window;
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            // The flag defaults to false, so the wait cursor appears on focus only when it is
            // switched on.
            if (ShowSandclockOnFocus)
                Cursor.Current = Cursors.WaitCursor;
            base.OnEnter(e);
        }

        /// <summary>With the correction, the preferred size leaves room for the title bar.</summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            Size size = base.GetPreferredSize(proposedSize);
            // Only the height is corrected, to at least the title height plus the minimum height:
            // a base height of 10 with TitleHeight 20 and MinimumSize.Height 30 gives 50.
            return UseGetPreferredSizeCorrection ? new Size(size.Width, Math.Max(size.Height, TitleHeight + MinimumSize.Height)) : size;
        }
    }

    public class StandardCheckBox : CheckBoxX
    {
    }

    public class StandardRadioButton : CheckBoxX
    {
        public StandardRadioButton()
        {
            // The CheckBoxX is drawn and behaves as a radio button instead of a check box.
            CheckBoxStyle = eCheckBoxStyle.RadioButton;
        }
    }

    public class StandardButton : ButtonX
    {
    }

    public class StandardListBox : ListBox
    {
    }

    /// <summary>A TextBox whose KeyPressExtended tells the text a key press would produce before it is applied.</summary>
    public class StandardTextBox : TextBoxX
    {
        /// <summary>
        /// OnPreviewKeyDown sets this before OnKeyPress runs for the same key, so KeyPressExtended
        /// handlers can see the key code behind the typed character.
        /// </summary>
        private PreviewKeyDownEventArgs lastPreviewKeyDown;

        public event KeyPressExtendedEvent KeyPressExtended;

        protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
        {
            lastPreviewKeyDown = e;
            base.OnPreviewKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // The expected text is computed before the base handler runs, so it starts from the
            // text and selection as they stand before the key.
            KeyPressExtended?.Invoke(this, e, lastPreviewKeyDown, CalculateVirtualKeyPress(e));
            // A handler that sets e.Handled keeps the key from reaching the text box, and the text
            // then stays unchanged.
            if (!e.Handled)
                base.OnKeyPress(e);
        }

        /// <summary>The text as it reads after the key press replaces the selection (Backspace deletes).</summary>
        public string CalculateVirtualKeyPress(KeyPressEventArgs e)
        {
            string text = Text;
            // Start and length are clamped to the text, so Remove cannot run past its end when the
            // selection lies outside the current text.
            int start = Math.Min(SelectionStart, text.Length), length = Math.Min(SelectionLength, text.Length - start);
            if (e.KeyChar == '\b')
            {
                // Backspace with no selection deletes the character before the caret: "abcd" with
                // the caret at 2 gives "acd". At position 0 nothing is removed.
                if (length == 0 && start > 0)
                    return text.Remove(start - 1, 1);
                return text.Remove(start, length);
            }
            // Other control characters, such as Enter or Ctrl combinations, leave the text as it
            // is.
            if (char.IsControl(e.KeyChar))
                return text;
            // A printable key replaces the selection: "abcd" with selection start 1 and length 2,
            // key x, gives "axd".
            return text.Remove(start, length).Insert(start, e.KeyChar.ToString());
        }
    }

    /// <summary>A horizontal etched line.</summary>
    public class SeparatorLine : Control
    {
        public SeparatorLine()
        {
            // With no tab stop and not selectable, the line never takes focus; ResizeRedraw
            // repaints it whenever its size changes.
            TabStop = false;
            Height = 4;
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public bool IsInitializedByDesigner { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The dark line lies at the middle and the light one just below it, which gives the
            // etched look: height 4 draws at y 2 and 3.
            int y = Height / 2;
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, y, Width, y);
            e.Graphics.DrawLine(SystemPens.ControlLightLight, 0, y + 1, Width, y + 1);
        }
    }

    /// <summary>The strip between a dialog's content and its buttons, holding a separator line.</summary>
    public class SeparatorAreaUserControl : UserControl
    {
        public SeparatorAreaUserControl()
        {
            TabStop = false;
            Height = 8;
            // The line fills the 8-pixel strip and draws itself across the strip's middle.
            Controls.Add(new SeparatorLine { Dock = DockStyle.Fill });
        }

        public bool IsInitializedByDesigner { get; set; }
    }

    public class StandardDateTimeInput : DateTimeInput
    {
    }

    public class StandardTabControl : DevComponents.DotNetBar.TabControl
    {
        public StandardTabControl()
        {
        }

        public StandardTabControl(IContainer container)
        {
            // The control registers with the designer container when one is given; a null
            // container is ignored.
            container?.Add(this);
        }
    }
}
