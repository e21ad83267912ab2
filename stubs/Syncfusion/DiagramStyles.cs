// Stand-in for Syncfusion Essential Diagram: the style and port data types (FillStyle, FontStyle, LineStyle,
// Label, Decorator, ConnectionPoint), written from this tree's callers. They keep what is set and give it back.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Syncfusion.Windows.Forms.Diagram
{
    public enum FillStyleType { Solid, LinearGradient, PathGradient, Hatch, Texture }

    public enum PathGradientBrushStyle { Default, RectangleCenter }

    // Custom places by offsets; the others name a point of the owner's bounds (row by row, three a row).
    public enum Position { TopLeft, TopCentre, TopRight, CentreLeft, Centre, CentreRight, BottomLeft, BottomCentre, BottomRight, Custom }

    public enum DecoratorShape { None, Filled45Arrow, OpenArrow, Circle, Diamond, Square }

    public enum ZoomType { None, Center }

    /// <summary>
    /// Raised when a drawn style or the content of a model changes, so that diagrams repaint.
    /// </summary>
    internal static class Repaint
    {
        internal static event EventHandler Needed;

        internal static void Request()
        {
            Needed?.Invoke(null, EventArgs.Empty);
        }
    }

    [Serializable]
    public class FillStyle : ICloneable
    {
        private FillStyleType type;
        private Color color = Color.White;
        private Color foreColor = Color.Black;
        private int colorAlphaFactor = 255;
        private int foreColorAlphaFactor = 255;
        private float gradientAngle;
        private float gradientCenter = 0.5f;
        private HatchStyle hatchBrushStyle;
        private PathGradientBrushStyle pathBrushStyle;
        private Image texture;
        private WrapMode textureWrapMode = WrapMode.Tile;

        public FillStyleType Type { get { return type; } set { Set(ref type, value); } }
        public Color Color { get { return color; } set { Set(ref color, value); } }
        public Color ForeColor { get { return foreColor; } set { Set(ref foreColor, value); } }
        public int ColorAlphaFactor { get { return colorAlphaFactor; } set { Set(ref colorAlphaFactor, value); } }
        public int ForeColorAlphaFactor { get { return foreColorAlphaFactor; } set { Set(ref foreColorAlphaFactor, value); } }
        public float GradientAngle { get { return gradientAngle; } set { Set(ref gradientAngle, value); } }
        /// <summary>Where the gradient passes its middle, as a fraction 0..1 of the way.</summary>
        public float GradientCenter { get { return gradientCenter; } set { Set(ref gradientCenter, value); } }
        public HatchStyle HatchBrushStyle { get { return hatchBrushStyle; } set { Set(ref hatchBrushStyle, value); } }
        public PathGradientBrushStyle PathBrushStyle { get { return pathBrushStyle; } set { Set(ref pathBrushStyle, value); } }
        public Image Texture { get { return texture; } set { Set(ref texture, value); } }
        public WrapMode TextureWrapMode { get { return textureWrapMode; } set { Set(ref textureWrapMode, value); } }

        private static void Set<T>(ref T field, T value)
        {
            field = value;
            Repaint.Request();
        }

        public object Clone()
        {
            return MemberwiseClone();
        }

        /// <summary>
        /// Brush for the area r: Color is the first colour (gradient start, path centre, hatch background),
        /// ForeColor the second; each is weighted by its alpha factor (0..255).
        /// </summary>
        internal Brush CreateBrush(RectangleF r)
        {
            Color c1 = Color.FromArgb(Alpha(color, colorAlphaFactor), color);
            Color c2 = Color.FromArgb(Alpha(foreColor, foreColorAlphaFactor), foreColor);
            if (r.Width >= 1 && r.Height >= 1)
            {
                switch (type)
                {
                    case FillStyleType.LinearGradient:
                        float mid = Math.Min(Math.Max(gradientCenter, 0.01f), 0.99f);
                        return new LinearGradientBrush(r, c1, c2, gradientAngle)
                        {
                            Blend = new Blend(3) { Positions = new[] { 0f, mid, 1f }, Factors = new[] { 0f, 0.5f, 1f } }
                        };
                    case FillStyleType.PathGradient:
                        using (GraphicsPath path = new GraphicsPath())
                        {
                            if (pathBrushStyle == PathGradientBrushStyle.RectangleCenter)
                                path.AddRectangle(r);
                            else
                                path.AddEllipse(r);
                            return new PathGradientBrush(path) { CenterColor = c1, SurroundColors = new[] { c2 } };
                        }
                    case FillStyleType.Hatch:
                        return new HatchBrush(hatchBrushStyle, c2, c1);
                    case FillStyleType.Texture:
                        if (texture != null)
                            return new TextureBrush(texture, textureWrapMode);
                        break;
                }
            }
            return new SolidBrush(c1);
        }

        private static int Alpha(Color c, int factor)
        {
            return c.A * Math.Min(Math.Max(factor, 0), 255) / 255;
        }
    }

    [Serializable]
    public class FontStyle
    {
        public string Family { get; set; } = "Arial";
        public string Name { get { return Family; } set { Family = value; } }
        public float Size { get; set; } = 8f;
        public GraphicsUnit Unit { get; set; } = GraphicsUnit.Point;
        public System.Drawing.FontStyle Style { get; set; }
        public bool Bold { get { return Has(System.Drawing.FontStyle.Bold); } set { Put(System.Drawing.FontStyle.Bold, value); } }
        public bool Italic { get { return Has(System.Drawing.FontStyle.Italic); } set { Put(System.Drawing.FontStyle.Italic, value); } }
        public bool Underline { get { return Has(System.Drawing.FontStyle.Underline); } set { Put(System.Drawing.FontStyle.Underline, value); } }
        public bool Strikeout { get { return Has(System.Drawing.FontStyle.Strikeout); } set { Put(System.Drawing.FontStyle.Strikeout, value); } }

        /// <summary>The size in points; setting it switches Unit to points.</summary>
        public float PointSize
        {
            get
            {
                if (Unit == GraphicsUnit.Point)
                    return Size;
                using (Font f = CreateFont())
                    return f.SizeInPoints;
            }
            set
            {
                Unit = GraphicsUnit.Point;
                Size = value;
            }
        }

        private bool Has(System.Drawing.FontStyle flag)
        {
            return (Style & flag) != 0;
        }

        private void Put(System.Drawing.FontStyle flag, bool on)
        {
            Style = on ? Style | flag : Style & ~flag;
        }

        internal Font CreateFont()
        {
            return new Font(Family, Size > 0 ? Size : 8f, Style, Unit);
        }
    }

    [Serializable]
    public class LineStyle
    {
        public Color LineColor { get; set; } = Color.Black;
        public float LineWidth { get; set; } = 1f;
        public float[] DashPattern { get; set; }

        internal LineStyle Copy()
        {
            LineStyle copy = (LineStyle)MemberwiseClone();
            copy.DashPattern = (float[])DashPattern?.Clone();
            return copy;
        }

        internal Pen CreatePen()
        {
            Pen pen = new Pen(LineColor, LineWidth);
            if (DashPattern != null && DashPattern.Length > 0)
                pen.DashPattern = DashPattern;
            return pen;
        }
    }

    [Serializable]
    public class Label
    {
        public string Text { get; set; } = "";
        public bool Visible { get; set; } = true;
        public Position Position { get; set; } = Position.Centre;
        public StringAlignment HorizontalAlignment { get; set; } = StringAlignment.Center;
        public StringAlignment VerticalAlignment { get; set; } = StringAlignment.Center;
        public FillStyle FontColorStyle { get; } = new FillStyle { Color = Color.Black };
        public FillStyle BackgroundStyle { get; } = new FillStyle { Color = Color.Transparent };
        public FontStyle FontStyle { get; } = new FontStyle();
        public SizeF Size { get; set; }
        /// <summary>When set, the label takes the size of the node that holds it.</summary>
        public bool InheritContainerSize { get; set; }

        internal void Draw(Graphics g, RectangleF container)
        {
            if (!Visible || string.IsNullOrEmpty(Text))
                return;
            RectangleF box = container;
            if (!InheritContainerSize && Size.Width > 0 && Size.Height > 0)
            {
                PointF at = Node.Anchor(container, Position, 0, 0);
                int i = Position == Position.Custom ? 0 : (int)Position;
                box = new RectangleF(at.X - Size.Width * (i % 3) / 2f, at.Y - Size.Height * (i / 3) / 2f, Size.Width, Size.Height);
            }
            using (Brush back = BackgroundStyle.CreateBrush(box))
                g.FillRectangle(back, box);
            using (Font font = FontStyle.CreateFont())
            using (Brush fore = FontColorStyle.CreateBrush(box))
            using (StringFormat format = Node.Format(Position, HorizontalAlignment, VerticalAlignment))
                g.DrawString(Text, font, fore, box, format);
        }
    }

    [Serializable]
    public class LabelCollection : Collection<Label>
    {
    }

    [Serializable]
    public class Decorator
    {
        public SizeF Size { get; set; } = new SizeF(8, 8);
        public DecoratorShape DecoratorShape { get; set; } = DecoratorShape.Filled45Arrow;
        public LineStyle LineStyle { get; } = new LineStyle();
    }

    [Serializable]
    public class ConnectionPoint : ICloneable
    {
        private LineStyle lineStyle = new LineStyle();

        public Position Position { get; set; } = Position.Centre;
        /// <summary>Offsets from the point Position names; for Custom, from the owner's top left.</summary>
        public float OffsetX { get; set; }
        public float OffsetY { get; set; }
        public int Size { get; set; } = 6;
        public LineStyle LineStyle { get { return lineStyle; } }

        public object Clone()
        {
            ConnectionPoint copy = (ConnectionPoint)MemberwiseClone();
            copy.lineStyle = lineStyle.Copy();
            return copy;
        }
    }

    [Serializable]
    public class ConnectionPointCollection : Collection<ConnectionPoint>, ICloneable
    {
        /// <summary>A new collection holding copies of the points.</summary>
        public object Clone()
        {
            ConnectionPointCollection copy = new ConnectionPointCollection();
            foreach (ConnectionPoint p in this)
                copy.Add((ConnectionPoint)p.Clone());
            return copy;
        }
    }
}
