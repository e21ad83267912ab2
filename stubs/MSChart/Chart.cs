// Stand-in for System.Windows.Forms.DataVisualization.Charting (MS Chart): only the Chart members that
// BaseMicrosoftChart, ColorSelector_MicrosoftFillstyle and FillMicrosoftStyleConfigurationForm use, written
// from those callers. Under Mono the framework's chart throws NotImplementedException once a Series is added.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace System.Windows.Forms.DataVisualization.Charting
{
    // Numbers as in the framework, so stored values keep their meaning.
    public enum GradientStyle { None = 0, LeftRight = 1, TopBottom = 2, HorizontalCenter = 6, VerticalCenter = 7 }

    public enum ChartDashStyle { NotSet = 0, Solid = 5 }

    public class Series
    {
        public string Name { get; set; }
    }

    public class SeriesCollection : Collection<Series>
    {
    }

    /// <summary>
    /// A chart that paints its back colour, its gradient to the secondary colour and its border line.
    /// </summary>
    public class Chart : Control, ISupportInitialize
    {
        private Color backSecondaryColor;
        private GradientStyle backGradientStyle;
        private Color borderlineColor = Color.Black;
        private ChartDashStyle borderlineDashStyle;

        public Chart()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        public SeriesCollection Series { get; } = new SeriesCollection();

        public Color BackSecondaryColor { get { return backSecondaryColor; } set { backSecondaryColor = value; Invalidate(); } }

        public GradientStyle BackGradientStyle { get { return backGradientStyle; } set { backGradientStyle = value; Invalidate(); } }

        public Color BorderlineColor { get { return borderlineColor; } set { borderlineColor = value; Invalidate(); } }

        public ChartDashStyle BorderlineDashStyle { get { return borderlineDashStyle; } set { borderlineDashStyle = value; Invalidate(); } }

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            if (r.Width > 0 && r.Height > 0)
            {
                using (Brush b = CreateBackBrush(r))
                {
                    e.Graphics.FillRectangle(b, r);
                }
                if (borderlineDashStyle == ChartDashStyle.Solid)
                {
                    using (Pen p = new Pen(borderlineColor))
                    {
                        e.Graphics.DrawRectangle(p, 0, 0, r.Width - 1, r.Height - 1);
                    }
                }
            }
            base.OnPaint(e);
        }

        private Brush CreateBackBrush(Rectangle r)
        {
            if (backGradientStyle == GradientStyle.None)
            {
                return new SolidBrush(BackColor);
            }
            // LeftRight and VerticalCenter run along x, TopBottom and HorizontalCenter along y; the
            // centre styles have the secondary colour in the middle and the back colour at both edges.
            bool alongX = backGradientStyle == GradientStyle.LeftRight || backGradientStyle == GradientStyle.VerticalCenter;
            LinearGradientBrush brush = new LinearGradientBrush(r, BackColor, backSecondaryColor, alongX ? 0f : 90f);
            if (backGradientStyle == GradientStyle.HorizontalCenter || backGradientStyle == GradientStyle.VerticalCenter)
            {
                brush.Blend = new Blend(3) { Positions = new[] { 0f, 0.5f, 1f }, Factors = new[] { 0f, 1f, 0f } };
            }
            return brush;
        }
    }
}
