// Replaces DevComponents DotNetBar: a stand-in written from this tree's callers. Each control is the
// WinForms control it resembles; ElementStyle keeps its values and paints back colour and borders.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Look of an element; back colour and borders are painted, the rest is kept.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ElementStyle
    {
        Color backColor = Color.Empty, borderColor = Color.Empty;
        eStyleBorderType top, bottom, left, right;
        int topWidth = 1, bottomWidth = 1, leftWidth = 1, rightWidth = 1;

        public event EventHandler StyleChanged;

        public string Class { get; set; } = "";
        public eCornerType CornerType { get; set; }
        public Font Font { get; set; }
        public Color TextColor { get; set; } = Color.Empty;
        public Color BackColor2 { get; set; } = Color.Empty;
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public Color BackColor { get { return backColor; } set { backColor = value; Changed(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; Changed(); } }
        public eStyleBorderType BorderTop { get { return top; } set { top = value; Changed(); } }
        public eStyleBorderType BorderBottom { get { return bottom; } set { bottom = value; Changed(); } }
        public eStyleBorderType BorderLeft { get { return left; } set { left = value; Changed(); } }
        public eStyleBorderType BorderRight { get { return right; } set { right = value; Changed(); } }
        public int BorderTopWidth { get { return topWidth; } set { topWidth = value; Changed(); } }
        public int BorderBottomWidth { get { return bottomWidth; } set { bottomWidth = value; Changed(); } }
        public int BorderLeftWidth { get { return leftWidth; } set { leftWidth = value; Changed(); } }
        public int BorderRightWidth { get { return rightWidth; } set { rightWidth = value; Changed(); } }

        void Changed()
        {
            StyleChanged?.Invoke(this, EventArgs.Empty);
        }

        public void PaintBackground(Graphics g, Rectangle r)
        {
            if (!backColor.IsEmpty)
            {
                if (BackColor2.IsEmpty)
                    using (var b = new SolidBrush(backColor)) g.FillRectangle(b, r);
                else if (r.Width > 0 && r.Height > 0)
                    using (var b = new LinearGradientBrush(r, backColor, BackColor2, BackColorGradientAngle)) g.FillRectangle(b, r);
            }
        }

        public void PaintBorder(Graphics g, Rectangle r)
        {
            Color c = borderColor.IsEmpty ? SystemColors.ControlDark : borderColor;
            using (var b = new SolidBrush(c))
            {
                if (top == eStyleBorderType.Solid) g.FillRectangle(b, r.Left, r.Top, r.Width, topWidth);
                if (bottom == eStyleBorderType.Solid) g.FillRectangle(b, r.Left, r.Bottom - bottomWidth, r.Width, bottomWidth);
                if (left == eStyleBorderType.Solid) g.FillRectangle(b, r.Left, r.Top, leftWidth, r.Height);
                if (right == eStyleBorderType.Solid) g.FillRectangle(b, r.Right - rightWidth, r.Top, rightWidth, r.Height);
            }
        }
    }

    public class LabelX : Label
    {
        StringAlignment textAlignment;

        public LabelX()
        {
            BackgroundStyle.StyleChanged += (s, e) => Invalidate();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public StringAlignment TextAlignment
        {
            get { return textAlignment; }
            set
            {
                textAlignment = value;
                TextAlign = value == StringAlignment.Center ? ContentAlignment.MiddleCenter
                    : value == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            BackgroundStyle.PaintBackground(e.Graphics, ClientRectangle);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            BackgroundStyle.PaintBorder(e.Graphics, ClientRectangle);
        }
    }

    public class ButtonX : Button
    {
        eButtonColor colorTable;

        public eButtonColor ColorTable
        {
            get { return colorTable; }
            set
            {
                colorTable = value;
                // Each colour table becomes one fixed BackColor here, and BlueOrb the system
                // button look, whereas DotNetBar's ButtonX paints the themed look of the chosen
                // colour table.
                BackColor = value == eButtonColor.OrangeWithBackground ? Color.FromArgb(255, 219, 160)
                    : value == eButtonColor.BlueWithBackground ? Color.FromArgb(197, 218, 245) : SystemColors.Control;
                UseVisualStyleBackColor = value == eButtonColor.BlueOrb;
            }
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        /// <summary>
        /// Border is only stored: nothing subscribes to its StyleChanged or paints it, so the box
        /// keeps the plain TextBox border, whereas DotNetBar's TextBoxX draws this style as its
        /// border.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ElementStyle Border { get; } = new ElementStyle();
    }

    public class CheckBoxXChangeEventArgs : EventArgs
    {
        public CheckBoxXChangeEventArgs(bool oldChecked, bool newChecked)
        {
            OldChecked = oldChecked;
            NewChecked = newChecked;
        }

        public bool OldChecked { get; }
        public bool NewChecked { get; }
    }

    public delegate void CheckBoxXChangeEventHandler(object sender, CheckBoxXChangeEventArgs e);

    /// <summary>A CheckBox; as a radio button it unchecks its radio siblings and cannot be cleared by a click.</summary>
    public class CheckBoxX : CheckBox
    {
        bool lastChecked, textVisible = true;
        string text = "";
        eCheckBoxPosition position;

        public event CheckBoxXChangeEventHandler CheckedChangedEx;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public eCheckBoxStyle CheckBoxStyle { get; set; }

        public eCheckBoxPosition CheckBoxPosition
        {
            get { return position; }
            set
            {
                position = value;
                CheckAlign = value == eCheckBoxPosition.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
                TextAlign = value == eCheckBoxPosition.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            }
        }

        /// <summary>"Y" when checked, "N" when not.</summary>
        public object CheckValue
        {
            // The two values are fixed here, whereas DotNetBar's CheckBoxX takes them from its
            // CheckValueChecked and CheckValueUnchecked properties, which default to "Y" and "N";
            // this setter also takes the boolean true as checked.
            get { return Checked ? "Y" : "N"; }
            set { Checked = "Y".Equals(value) || true.Equals(value); }
        }

        public bool TextVisible
        {
            get { return textVisible; }
            set { textVisible = value; base.Text = value ? text : ""; }
        }

        public override string Text
        {
            get { return text; }
            set { text = value ?? ""; base.Text = textVisible ? text : ""; }
        }

        protected override void OnClick(EventArgs e)
        {
            if (CheckBoxStyle == eCheckBoxStyle.RadioButton && Checked)
            {
                // A radio button is cleared only by checking a sibling.
                AutoCheck = false;
                base.OnClick(e);
                AutoCheck = true;
            }
            else
                base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (CheckBoxStyle != eCheckBoxStyle.RadioButton)
                return;
            // The box of the CheckBox underneath is painted over with a round radio mark.
            var box = new Rectangle(CheckAlign == ContentAlignment.MiddleRight ? Width - 14 : 0, (Height - 13) / 2, 13, 13);
            using (var b = new SolidBrush(BackColor.A == 0 && Parent != null ? Parent.BackColor : BackColor))
                e.Graphics.FillRectangle(b, box);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            box.Inflate(-1, -1);
            e.Graphics.FillEllipse(SystemBrushes.Window, box);
            e.Graphics.DrawEllipse(SystemPens.ControlDarkDark, box);
            box.Inflate(-3, -3);
            if (Checked)
                e.Graphics.FillEllipse(SystemBrushes.ControlText, box);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (CheckBoxStyle == eCheckBoxStyle.RadioButton && Checked && Parent != null)
                foreach (Control c in Parent.Controls)
                {
                    var rb = c as CheckBoxX;
                    if (rb != null && rb != this && rb.CheckBoxStyle == eCheckBoxStyle.RadioButton)
                        rb.Checked = false;
                }
            base.OnCheckedChanged(e);
            bool old = lastChecked;
            lastChecked = Checked;
            CheckedChangedEx?.Invoke(this, new CheckBoxXChangeEventArgs(old, lastChecked));
        }
    }

    /// <summary>A panel with a border and a title showing Text; DrawTitleBox puts the title on a bar.</summary>
    public class GroupPanel : Panel
    {
        bool drawTitleBox = true;

        public GroupPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Style.StyleChanged += (s, e) => Invalidate();
            UpdatePadding();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ElementStyle Style { get; } = new ElementStyle();
        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        public bool DrawTitleBox
        {
            get { return drawTitleBox; }
            set { drawTitleBox = value; UpdatePadding(); Invalidate(); }
        }

        protected int TitleHeight
        {
            get { return Text.Length > 0 ? Font.Height + 4 : 0; }
        }

        void UpdatePadding()
        {
            Padding = new Padding(1, TitleHeight + 1, 1, 1);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            UpdatePadding();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Style.PaintBackground(e.Graphics, ClientRectangle);
            var r = new Rectangle(0, 0, Width - 1, Height - 1);
            using (var p = new Pen(Style.BorderColor.IsEmpty ? SystemColors.ControlDark : Style.BorderColor))
                e.Graphics.DrawRectangle(p, r);
            if (TitleHeight > 0)
            {
                var title = new Rectangle(1, 1, Width - 2, TitleHeight);
                if (drawTitleBox)
                    e.Graphics.FillRectangle(SystemBrushes.ControlLight, title);
                TextRenderer.DrawText(e.Graphics, Text, Font, title, ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
        }
    }
}
