// Stand-in for Syncfusion Essential Tools' colour picker (ColorPickerUIAdv, its groups and items) and
// Syncfusion Forms' ColorPickerButton, written from this tree's callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public enum ColorUIAdvGroups { ThemeGroup, StandardGroup, RecentGroup, CustomGroup }

    public class GroupColorItem
    {
        public GroupColorItem(ColorUIAdvGroup group, Color color)
        {
            Color = color;
        }

        public Color Color { get; }
    }

    public class ColorUIAdvGroup
    {
        /// <summary>Owner and kind are not needed here: the picker shows the groups it is given.</summary>
        public ColorUIAdvGroup(ColorPickerUIAdv owner, ColorUIAdvGroups groupType, bool visible)
        {
            Visible = visible;
        }

        /// <summary>The caption shown above the group.</summary>
        public string Name { get; set; }
        public bool Visible { get; set; }
        /// <summary>Shows lighter and darker shades below each colour.</summary>
        public bool IsSubItemsVisible { get; set; }
        public List<GroupColorItem> Items { get; } = new List<GroupColorItem>();
    }

    /// <summary>
    /// Shows the theme, standard, recent and custom groups as rows of swatches under their captions, and a
    /// "more colours" button. Clicking a swatch sets SelectedColor, adds it to the recent colours and raises Picked.
    /// </summary>
    public class ColorPickerUIAdv : Control
    {
        public delegate void ColorPickedEventHandler(object sender, ColorPickedEventArgs args);

        public class ColorPickedEventArgs : EventArgs
        {
            public ColorPickedEventArgs(Color color)
            {
                Color = color;
            }

            public Color Color { get; }
        }

        private Color selectedColor;

        public ColorPickerUIAdv()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            BackColor = SystemColors.Window;
            ThemeGroup = NewGroup(ColorUIAdvGroups.ThemeGroup, "Theme Colors", 0xFFFFFF, 0x000000, 0xEEECE1, 0x1F497D, 0x4F81BD, 0xC0504D, 0x9BBB59, 0x8064A2, 0x4BACC6, 0xF79646);
            ThemeGroup.IsSubItemsVisible = true;
            StandardGroup = NewGroup(ColorUIAdvGroups.StandardGroup, "Standard Colors", 0xC00000, 0xFF0000, 0xFFC000, 0xFFFF00, 0x92D050, 0x00B050, 0x00B0F0, 0x0070C0, 0x002060, 0x7030A0);
            RecentGroup = NewGroup(ColorUIAdvGroups.RecentGroup, "Recent Colors");
            MoreColorsButton = new Button { Text = "More Colors...", Dock = DockStyle.Bottom };
            MoreColorsButton.Click += (s, e) =>
            {
                using (ColorDialog dlg = new ColorDialog { Color = SelectedColor, FullOpen = true })
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                        Pick(dlg.Color);
            };
            Controls.Add(MoreColorsButton);
        }

        public event ColorPickedEventHandler Picked;

        public ColorUIAdvGroup ThemeGroup { get; }
        public ColorUIAdvGroup StandardGroup { get; }
        public ColorUIAdvGroup RecentGroup { get; }
        public List<ColorUIAdvGroup> CustomGroups { get; } = new List<ColorUIAdvGroup>();
        public Button MoreColorsButton { get; }
        public Size ColorItemSize { get; set; } = new Size(13, 13);
        public int HorizontalItemsSpacing { get; set; } = 2;
        /// <summary>Room between groups; the caption of the next group sits in it.</summary>
        public int VerticalItemsSpacing { get; set; } = 20;
        public Color SelectedColor { get { return selectedColor; } set { selectedColor = value; Invalidate(); } }

        private ColorUIAdvGroup NewGroup(ColorUIAdvGroups type, string name, params int[] rgbs)
        {
            ColorUIAdvGroup group = new ColorUIAdvGroup(this, type, true) { Name = name };
            foreach (int rgb in rgbs)
                group.Items.Add(new GroupColorItem(group, Color.FromArgb(255, Color.FromArgb(rgb))));
            return group;
        }

        private void Pick(Color color)
        {
            SelectedColor = color;
            RecentGroup.Items.RemoveAll(i => i.Color == color);
            RecentGroup.Items.Insert(0, new GroupColorItem(RecentGroup, color));
            if (RecentGroup.Items.Count > 10)
                RecentGroup.Items.RemoveAt(10);
            Picked?.Invoke(this, new ColorPickedEventArgs(color));
        }

        /// <summary>
        /// Places the swatches of the visible groups; captions (if asked for) get the caption positions.
        /// </summary>
        private List<KeyValuePair<Rectangle, Color>> Arrange(List<KeyValuePair<Point, string>> captions)
        {
            List<KeyValuePair<Rectangle, Color>> cells = new List<KeyValuePair<Rectangle, Color>>();
            List<ColorUIAdvGroup> groups = new List<ColorUIAdvGroup> { ThemeGroup, StandardGroup, RecentGroup };
            groups.AddRange(CustomGroups);
            int stepX = ColorItemSize.Width + HorizontalItemsSpacing, stepY = ColorItemSize.Height + HorizontalItemsSpacing;
            int perRow = Math.Max(1, (Width - 4) / Math.Max(1, stepX)), y = 0;
            foreach (ColorUIAdvGroup group in groups)
            {
                if (!group.Visible || group.Items.Count == 0)
                    continue;
                y += Math.Max(VerticalItemsSpacing, Font.Height + 2);
                captions?.Add(new KeyValuePair<Point, string>(new Point(2, y - Font.Height - 1), group.Name));
                int rows = 0;
                for (int i = 0; i < group.Items.Count; i++)
                {
                    Color c = group.Items[i].Color;
                    Color[] shades = group.IsSubItemsVisible
                        ? new[] { c, Mix(c, Color.White, 0.8), Mix(c, Color.White, 0.6), Mix(c, Color.White, 0.4), Mix(c, Color.Black, 0.25), Mix(c, Color.Black, 0.5) }
                        : new[] { c };
                    int row = i / perRow * shades.Length;
                    for (int s = 0; s < shades.Length; s++)
                        cells.Add(new KeyValuePair<Rectangle, Color>(new Rectangle(2 + i % perRow * stepX, y + (row + s) * stepY, ColorItemSize.Width, ColorItemSize.Height), shades[s]));
                    rows = Math.Max(rows, row + shades.Length);
                }
                y += rows * stepY;
            }
            return cells;
        }

        private static Color Mix(Color c, Color to, double share)
        {
            return Color.FromArgb(c.A, (int)(c.R + (to.R - c.R) * share), (int)(c.G + (to.G - c.G) * share), (int)(c.B + (to.B - c.B) * share));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            List<KeyValuePair<Point, string>> captions = new List<KeyValuePair<Point, string>>();
            bool marked = false;
            foreach (KeyValuePair<Rectangle, Color> cell in Arrange(captions))
            {
                using (Brush b = new SolidBrush(cell.Value))
                    e.Graphics.FillRectangle(b, cell.Key);
                bool selected = !marked && cell.Value.ToArgb() == selectedColor.ToArgb();
                marked |= selected;
                e.Graphics.DrawRectangle(selected ? Pens.OrangeRed : Pens.Gray, cell.Key);
            }
            foreach (KeyValuePair<Point, string> caption in captions)
                TextRenderer.DrawText(e.Graphics, caption.Value, Font, caption.Key, ForeColor);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (KeyValuePair<Rectangle, Color> cell in Arrange(null))
            {
                if (cell.Key.Contains(e.Location))
                {
                    Pick(cell.Value);
                    return;
                }
            }
        }
    }
}

namespace Syncfusion.Windows.Forms
{
    /// <summary>
    /// A button showing its SelectedColor; a click drops down a ColorPickerUIAdv of ColorUISize, and a pick
    /// sets SelectedColor and raises ColorSelected.
    /// </summary>
    public class ColorPickerButton : Button
    {
        private Color selectedColor;
        private ToolStripDropDown dropDown;

        public event EventHandler ColorSelected;

        public Size ColorUISize { get; set; } = new Size(208, 230);
        public Color SelectedColor { get { return selectedColor; } set { selectedColor = value; Invalidate(); } }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            dropDown?.Dispose();
            Tools.ColorPickerUIAdv picker = new Tools.ColorPickerUIAdv { Size = ColorUISize, SelectedColor = SelectedColor };
            dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            dropDown.Items.Add(new ToolStripControlHost(picker) { AutoSize = false, Size = ColorUISize, Margin = Padding.Empty, Padding = Padding.Empty });
            picker.Picked += (s, a) =>
            {
                SelectedColor = a.Color;
                dropDown.Close();
                ColorSelected?.Invoke(this, EventArgs.Empty);
            };
            dropDown.Show(this, new Point(0, Height));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                dropDown?.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            Rectangle swatch = new Rectangle(4, 4, Math.Max(0, Width - 9), Math.Max(0, Height - 9));
            using (Brush b = new SolidBrush(selectedColor))
                pevent.Graphics.FillRectangle(b, swatch);
            pevent.Graphics.DrawRectangle(Pens.Gray, swatch);
        }
    }
}
