// Stand-in for Syncfusion Essential Diagram: the Diagram control (with its view and controller settings) and
// the FillStyleDialog, written from this tree's callers. The control draws its model plainly.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Diagram.Controls
{
    public class DiagramController
    {
        public SizeF PasteOffset { get; set; }
    }

    public class DiagramGrid
    {
        public float MinPixelSpacing { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class DiagramView
    {
        public Color BackgroundColor { get; set; } = Color.White;
        public Rectangle ClientRectangle { get; set; }
        public DiagramController Controller { get; set; }
        public DiagramGrid Grid { get; } = new DiagramGrid();
        public RectangleF ScrollVirtualBounds { get; set; }
        public ZoomType ZoomType { get; set; }
    }

    /// <summary>
    /// Shows a Model: the view colour, the page filled with the model's BackgroundStyle and edged with its
    /// LineStyle, then every node. Repaints when a model or a fill style changes.
    /// </summary>
    public class Diagram : Control, ISupportInitialize
    {
        private Model model = new Model();
        private BorderStyle borderStyle;

        public Diagram()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            View.Controller = Controller;
            Repaint.Needed += OnRepaintNeeded;
        }

        public Diagram(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public Model Model { get { return model; } set { model = value ?? new Model(); Invalidate(); } }
        public DiagramView View { get; } = new DiagramView();
        public DiagramController Controller { get; } = new DiagramController();
        public object LayoutManager { get; set; }
        public RectangleF ScrollVirtualBounds { get; set; }
        public bool SmartSizeBox { get; set; }
        public bool DpiAware { get; set; }
        public BorderStyle BorderStyle { get { return borderStyle; } set { borderStyle = value; Invalidate(); } }

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout();
        }

        private void OnRepaintNeeded(object sender, EventArgs e)
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (Brush b = new SolidBrush(View.BackgroundColor))
                g.FillRectangle(b, ClientRectangle);
            RectangleF page = model.LogicalSize.IsEmpty ? ClientRectangle : new RectangleF(PointF.Empty, model.LogicalSize);
            if (model.BackgroundStyle != null)
            {
                using (Brush b = model.BackgroundStyle.CreateBrush(page))
                    g.FillRectangle(b, page);
            }
            using (Pen p = model.LineStyle.CreatePen())
                g.DrawRectangle(p, page.X, page.Y, page.Width - 1, page.Height - 1);
            foreach (Node node in model.Nodes)
                node.Draw(g);
            if (borderStyle != BorderStyle.None)
                ControlPaint.DrawBorder(g, ClientRectangle, SystemColors.ControlDark,
                    borderStyle == BorderStyle.Fixed3D ? ButtonBorderStyle.Inset : ButtonBorderStyle.Solid);
            base.OnPaint(e);
        }

        protected override void Dispose(bool disposing)
        {
            Repaint.Needed -= OnRepaintNeeded;
            base.Dispose(disposing);
        }
    }
}

namespace Syncfusion.Windows.Forms.Diagram
{
    /// <summary>
    /// Edits its FillStyle: type, both colours and the gradient angle, with a preview. The caller reads
    /// FillStyle after OK.
    /// </summary>
    public class FillStyleDialog : Form
    {
        public FillStyleDialog()
        {
            Text = "Fill Style";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 170);
            ComboBox type = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Bounds = new Rectangle(10, 10, 150, 21) };
            foreach (object value in Enum.GetValues(typeof(FillStyleType)))
                type.Items.Add(value);
            Button color = new Button { Text = "Color...", Bounds = new Rectangle(10, 40, 150, 23) };
            Button foreColor = new Button { Text = "Fore color...", Bounds = new Rectangle(10, 70, 150, 23) };
            NumericUpDown angle = new NumericUpDown { Minimum = -360, Maximum = 360, Bounds = new Rectangle(10, 100, 150, 21) };
            Panel preview = new Panel { BorderStyle = BorderStyle.FixedSingle, Bounds = new Rectangle(170, 10, 120, 111) };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(130, 135, 75, 23) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(215, 135, 75, 23) };
            Controls.AddRange(new Control[] { type, color, foreColor, angle, preview, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;

            preview.Paint += (s, e) =>
            {
                using (Brush b = FillStyle.CreateBrush(preview.ClientRectangle))
                    e.Graphics.FillRectangle(b, preview.ClientRectangle);
            };
            Load += (s, e) =>
            {
                type.SelectedItem = FillStyle.Type;
                angle.Value = Math.Min(Math.Max((decimal)FillStyle.GradientAngle, -360), 360);
            };
            type.SelectedIndexChanged += (s, e) => { FillStyle.Type = (FillStyleType)type.SelectedItem; preview.Invalidate(); };
            angle.ValueChanged += (s, e) => { FillStyle.GradientAngle = (float)angle.Value; preview.Invalidate(); };
            color.Click += (s, e) => { FillStyle.Color = PickColor(FillStyle.Color); preview.Invalidate(); };
            foreColor.Click += (s, e) => { FillStyle.ForeColor = PickColor(FillStyle.ForeColor); preview.Invalidate(); };
        }

        public FillStyle FillStyle { get; } = new FillStyle();

        private Color PickColor(Color current)
        {
            using (ColorDialog dlg = new ColorDialog { Color = current })
                return dlg.ShowDialog(this) == DialogResult.OK ? dlg.Color : current;
        }
    }
}
