/*
 * Tests the shared drawing helpers: fill- and font-style copying, conversion between
 * System.Drawing fonts and diagram font styles, connection-point list adaptation, the
 * property-descriptor filters, colour naming and the colour selector's label. Copy tests compare
 * every public property through reflection, so a property the copy skips fails on that property.
 * Filter tests build bare descriptors by name and call each filter by name through reflection.
 * They expect the hidden name removed, the kept one returned and the input collection untouched.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using PrireNex.AddIns.Sankey.ExtVisualization.Charting;
using PrireNex.Visualization.Common;
using PrireNex.Visualization.Common.Dashboard;
using PrireNex.Visualization.Dashboard.Common;
using Syncfusion.Windows.Forms.Diagram;
using Xunit;
using DiagramFontStyle = Syncfusion.Windows.Forms.Diagram.FontStyle;

namespace Tests
{
    public class CommonTests
    {
        /// <summary>
        /// Compares each public property of T with Assert.Equal. Reference-type values such as a
        /// Bitmap pass only if both objects hold the same instance or Equals says they match.
        /// </summary>
        private static void AssertSameProperties<T>(T expected, T actual)
        {
            foreach (PropertyInfo p in typeof(T).GetProperties())
                Assert.Equal(p.GetValue(expected), p.GetValue(actual));
        }

        [Fact]
        public void FillStyleIsCopiedWhole()
        {
            // Every property is set away from its default, so a skipped property cannot pass by
            // matching the target's default.
            var from = new FillStyle
            {
                Type = FillStyleType.Hatch, Color = Color.Red, ForeColor = Color.Blue, ColorAlphaFactor = 100, ForeColorAlphaFactor = 50,
                GradientAngle = 45, GradientCenter = 0.2f, HatchBrushStyle = HatchStyle.Cross, PathBrushStyle = PathGradientBrushStyle.RectangleCenter,
                Texture = new Bitmap(2, 2), TextureWrapMode = WrapMode.Clamp
            };
            var to = new FillStyle();
            CommonFunctions.CopyFillStyle(from, to);
            AssertSameProperties(from, to);
            // The fill-style string is expected to name only the colour and the type, in this
            // exact format.
            Assert.Equal("{Color [Red],Type=Hatch}", CommonFunctions.GetFillStyleString(to));
        }

        [Fact]
        public void FontStyleIsCopiedWhole()
        {
            var from = new DiagramFontStyle { Family = "Courier New", Size = 20, Unit = GraphicsUnit.Pixel, Style = System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline };
            var to = new DiagramFontStyle();
            CommonFunctions.CopyFontStyle(from, to);
            AssertSameProperties(from, to);
        }

        [Theory]
        [InlineData(true, 14f)]
        [InlineData(false, 8f)]
        public void FontTakesFamilyAndStyleAndOptionallySize(bool withSize, float size)
        {
            using (var orig = new Font(FontFamily.GenericSansSerif, 8f))
            using (var ft = new Font(FontFamily.GenericSerif, 14f, System.Drawing.FontStyle.Italic))
            using (var font = CommonFunctions.FontToFont(orig, ft, withSize))
            {
                Assert.Equal(ft.FontFamily, font.FontFamily);
                Assert.Equal(System.Drawing.FontStyle.Italic, font.Style);
                Assert.Equal(size, font.SizeInPoints);
            }
        }

        [Fact]
        public void DiagramFontStyleTakesTheFont()
        {
            var style = new DiagramFontStyle();
            using (var ft = new Font(FontFamily.GenericSerif, 12f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Strikeout))
            {
                CommonFunctions.FontToFontStyle(style, ft);
                // The family name is compared while ft is still alive; PointSize and the style
                // flags are read from style after ft is disposed.
                Assert.Equal(ft.FontFamily.Name, style.Family);
            }
            Assert.Equal(12f, style.PointSize);
            Assert.True(style.Bold && style.Strikeout && !style.Italic);
        }

        private static ConnectionPoint Port(float x, float y)
        {
            return new ConnectionPoint { OffsetX = x, OffsetY = y };
        }

        [Fact]
        public void PortListIsAdaptedToTheSource()
        {
            ConnectionPoint kept = Port(10, 5), added = Port(30, 30);
            var source = new ConnectionPointCollection { Port(10.7f, 5.2f), added };
            var dest = new ConnectionPointCollection { kept, Port(50, 50) };
            CommonConfigurationFunctions.TransformPortList(source, dest);
            // The expected elements are the very objects kept and added.
            Assert.Equal(new[] { kept, added }, dest.ToArray());
        }

        [Theory]
        [InlineData("DoFilter", "Ports", "Size")]
        [InlineData("DoFilterBaseSymbolBase", "Size", "Text")]
        [InlineData("DoFilterTextNode", "WrapText", "Text")]
        [InlineData("DoFilterLine", "LineSegments", "ReadOnly")]
        [InlineData("DoFilterModel", "Name", "FillStyle")]
        [InlineData("DoFilterProcessSummery", "Text", "Name")]
        [InlineData("DoFilterFlowDescriptor", "TailDecorator", "Name")]
        [InlineData("DoFilterLineConnector", "LineStyle", "Text")]
        [InlineData("DoFilterLabel", "MeasureUnit", "Text")]
        [InlineData("DoFilterLineStyle", "DashStyle", "LineColor")]
        public void PropertyFiltersHideTheirNames(string filter, string hidden, string kept)
        {
            // Descriptors are created on typeof(object) with a string type, so the filters can
            // only tell them apart by name.
            var all = new PropertyDescriptorCollection(new[] { hidden, kept }.Select(n => TypeDescriptor.CreateProperty(typeof(object), n, typeof(string))).ToArray());
            var shown = (PropertyDescriptorCollection)typeof(FilterAllProperties).GetMethod(filter).Invoke(null, new object[] { all });
            Assert.Equal(new[] { kept }, shown.Cast<PropertyDescriptor>().Select(p => p.Name));
            // The input collection must still hold both descriptors, so each filter must return a
            // new collection.
            Assert.Equal(2, all.Count);
        }

        [Fact]
        public void DynamicFilterHidesTheListedNames()
        {
            var all = new PropertyDescriptorCollection(new[] { "A", "B", "C" }.Select(n => TypeDescriptor.CreateProperty(typeof(object), n, typeof(string))).ToArray());
            var shown = FilterAllProperties.DoFilterDynamic(all, new List<string> { "B" });
            Assert.Equal(new[] { "A", "C" }, shown.Cast<PropertyDescriptor>().Select(p => p.Name));
        }

        [Fact]
        public void SymbolColourPropertyIsEditedWithTheSymbolColourEditor()
        {
            // The converter's SymbolColorAtribute is attached to a new LineColor descriptor, whose
            // editor is then expected to be a SymbolColorEditor.
            var colour = TypeDescriptor.CreateProperty(typeof(object), "LineColor", typeof(Color), new BaseSymbolConverter().SymbolColorAtribute);
            Assert.IsType<SymbolColorEditor>(colour.GetEditor(typeof(System.Drawing.Design.UITypeEditor)));
        }

        [Theory]
        [InlineData("Red", -65536)]
        [InlineData("AGB_-2146823138", -2146823138)]
        public void ColourNamesRoundTrip(string name, int argb)
        {
            Color colour = CFCN.TranslateNameToColor(name);
            Assert.Equal(argb, colour.ToArgb());
            Assert.Equal(name, CFCN.TranslateColorToName(colour));
        }

        [Theory]
        [InlineData("Red", "Red")]
        [InlineData("", "10; 20; 30; 40")]
        public void ColourSelectorNamesTheShownColour(string named, string text)
        {
            using (var selector = new X_ColorSelector_grid_common())
            {
                selector.SelectedColor = named == "" ? Color.FromArgb(10, 20, 30, 40) : Color.FromName(named);
                Assert.Equal(text, selector.Controls.Find("lbl_colorname", true)[0].Text);
            }
        }
    }
}
