/*
 * Static helpers for Syncfusion diagram styling: they set up decorators, copy fill and font
 * settings between style objects or from GDI+ fonts, scale images, force a label to lay itself out
 * again after a font size change, and sum measurement journal values. The methods share no state
 * and need no call order, and each one works only on the arguments it is given.
 */
using PrireNex.Visualization.Dashboard.Common;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Syncfusion.Windows.Forms.Diagram;
using FontStyle = Syncfusion.Windows.Forms.Diagram.FontStyle;
using Label = Syncfusion.Windows.Forms.Diagram.Label;

namespace PrireNex.Visualization.Common.Dashboard
{
    public class CommonFunctions
    {
        public static void FillInitialDecoratorStyle(Decorator decorator)
        {
            // Every decorator starts as a 10 by 10 square, with its border colour taken from the
            // shared initial object colour.
            decorator.Size = new SizeF(10, 10);
            decorator.LineStyle.LineColor = CommonConstants.GetInitialObjectBorderColor();
        }

        /// <summary>
        /// Only the listed properties are assigned, in place, onto the target, so `to` keeps its
        /// own identity and any property not listed.
        /// </summary>
        public static void CopyFillStyle(FillStyle from, FillStyle to)
        {
            to.Color = from.Color;
            to.ColorAlphaFactor = from.ColorAlphaFactor;
            to.ForeColor = from.ForeColor;
            to.ForeColorAlphaFactor = from.ForeColorAlphaFactor;
            to.GradientAngle = from.GradientAngle;
            to.GradientCenter = from.GradientCenter;
            to.HatchBrushStyle = from.HatchBrushStyle;
            to.PathBrushStyle = from.PathBrushStyle;
            to.Texture = from.Texture;
            to.TextureWrapMode = from.TextureWrapMode;
            to.Type = from.Type;
        }

        public static void CopyFontStyle(FontStyle from, FontStyle to)
        {
            to.Family = from.Family;
            to.Size = from.Size;
            to.Unit = from.Unit;
            to.Style = from.Style;
        }

        /// <summary>
        /// Summarises only the colour and the fill type, so two styles that differ in gradient,
        /// hatch or texture produce the same text.
        /// </summary>
        public static string GetFillStyleString(FillStyle style)
        {
            return "{" +
                string.Format("{0},", style.Color.ToString()) +
                string.Format("Type={0}", style.Type.ToString()) +
                "}";

        }

        public static System.Drawing.Bitmap ResizeMe(System.Drawing.Image srcImg, double dblWidth)
        {
            // The new height keeps the aspect ratio: a 200 by 100 source resized to width 50 gives
            // a height of (50 / 200) * 100 = 25.
            double dblHeight = (dblWidth / srcImg.Width) * srcImg.Height;

            // Both sizes are truncated by the int cast, and the caller owns the returned bitmap
            // and must dispose it.
            System.Drawing.Bitmap bmp =
                new System.Drawing.Bitmap((int)dblWidth, (int)dblHeight);

            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmp))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(srcImg, new System.Drawing.Rectangle(0, 0, (int)dblWidth, (int)dblHeight));
            }

            return bmp;
        }

        /// <summary>
        /// The family and style always come from `ft`. The size comes from `ft` when withSize is
        /// true, otherwise from origFontStyle: a 12 pt original with a 9 pt `ft` and withSize false
        /// yields a 12 pt font.
        /// </summary>
        public static Font FontToFont(Font origFontStyle, Font ft, bool withSize = true)
        {
            if (withSize)
            {
                return new Font(ft.FontFamily, ft.SizeInPoints, ft.Style);
            }
            else
            {
                return new Font(ft.FontFamily, origFontStyle.SizeInPoints, ft.Style);
            }
        }

        public static void FontToFontStyle(FontStyle newFontStyle, Font ft)
        {
            newFontStyle.Size = ft.Size;
            newFontStyle.Italic = ft.Italic;
            newFontStyle.PointSize = ft.SizeInPoints;
            newFontStyle.Strikeout = ft.Strikeout;
            newFontStyle.Style = ft.Style;
            newFontStyle.Underline = ft.Underline;
            newFontStyle.Family = ft.FontFamily.Name;
            newFontStyle.Name = ft.Name;
            newFontStyle.Bold = ft.Bold;
        }

        /// <summary>
        /// Unlike FontToFontStyle, this leaves Size, PointSize, Bold and Italic untouched, so the
        /// style keeps its own size.
        /// </summary>
        public static void CopyFontStyleFromGlobalFont(FontStyle newFontStyle, Font ft)
        {
            newFontStyle.Strikeout = ft.Strikeout;
            newFontStyle.Style = ft.Style;
            newFontStyle.Underline = ft.Underline;
            newFontStyle.Family = ft.FontFamily.Name;
            newFontStyle.Name = ft.Name;
        }

        /// <summary>
        /// Acts only when `before` is a different, non-null label whose font size differs from
        /// `actual` while the label size stayed the same, that is, when the label failed to resize
        /// to its new font.
        /// </summary>
        public static void WorkaroundForLabelResizeProblem(Label before, Label actual)
        {
            if (before != actual)
            {
                if (before != null)
                {
                    if (before.FontStyle.Size != actual.FontStyle.Size)
                    {
                        try
                        {
                            if (before.Size == actual.Size)
                            {
                                // Workaround with toogle of the necessary properties because AutoSize = False doesn't work
                                actual.Visible = false;
                                actual.Position = Position.Custom;
                                actual.InheritContainerSize = true;
                                actual.InheritContainerSize = false;
                                // The label always ends at TopLeft and visible, whatever position
                                // it had before.
                                actual.Position = Position.TopLeft;
                                actual.Visible = true;
                            }
                        }
                        catch (Exception)
                        {
                            // Everything is best effort: in case an error has occured, code will be finished silently
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds up MSJO_WERT over the rows returned in date order. A table with no rows gives 0.
        /// </summary>
        public static double CalculateSingleValueFromMeasurementTable(Data.TB_MESZJOURNALDataTable dataTable)
        {
            double sum = 0;
            Data.TB_MESZJOURNALRow[] dt = (Data.TB_MESZJOURNALRow[])dataTable.Select("", "MSJO_DATUM ASC");

            foreach (Data.TB_MESZJOURNALRow r in dt)
            {
                sum += r.MSJO_WERT;
            }

            return sum;
        }
    }
}
