/*
 * Tests that the diff symbol keeps its settings through a binary save and load, through its copy
 * constructor, and when a saved stream lacks some values. Each test starts from one symbol built
 * with non-default values, so a lost setting shows up as a mismatch. The tests also check that
 * each datapoint editor's private configuration supply points back to the symbol that owns it
 * afterwards.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using PrireNex.AddIns.Visualization;
using PrireNex.Visualization.Common;
using PrireNex.Visualization.DataCollector;
using Xunit;
using static PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls.ValidationTypeTransformer;

namespace Tests
{
    public class SymbolTests
    {
        /// <summary>
        /// Uses values that differ from the ones a new symbol gets, such as 4 decimal places
        /// instead of 2 and a warning level of 30 instead of 50, so a value that falls back to its
        /// default fails the comparison.
        /// </summary>
        private static VizualizationDiffSymbol Configured()
        {
            var symbol = new VizualizationDiffSymbol
            {
                DecimalPlaces = 4, DigitGrouping = false, AcquisitionType = "Sum", WarningLevel = 30, CheckEqualTimeStamps = true,
                ValidationType = ValidationType.diffToYear, Rule = TransformTypeToString(ValidationType.diffToYear)
            };
            symbol.SetDataSourceType(PrireNexBaseDataCollector.DataSourceType.Kernel);
            symbol.InitialBackgroundFillstyle.Color = Color.Red;
            symbol.InitialTextFillStyle.Color = Color.Blue;
            symbol.Datapoint.DatapointID = 7;
            symbol.Datapoint.DatapointName = "Boiler";
            symbol.ReferenceDatapoint.DatapointID = 9;
            return symbol;
        }

        /// <summary>The configuration supply that the datapoint editor offers its datapoints from.</summary>
        private static object SupplyOf(NameToID datapoint) =>
            typeof(NameToID).GetField("iConfSupply", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(datapoint);

        [Fact]
        public void DiffSymbolSettingsSurviveSaveAndLoad()
        {
            // A full serialize and deserialize pass through a memory stream. The comparisons below
            // read only the loaded object.
            var loaded = TestTools.RoundTrip(Configured());
            // The expected values are boxed, so their types must match exactly: the datapoint ID
            // needs 7L and the warning level needs 30m, because a boxed int does not equal a boxed
            // long.
            Assert.Equal(new object[] { 4, false, "Sum", PrireNexBaseDataCollector.DataSourceType.Kernel, Color.Red, Color.Blue, 7L, "Boiler" },
                new object[] { loaded.DecimalPlaces, loaded.DigitGrouping, loaded.AcquisitionType, loaded.GetDatapointSource(),
                    loaded.InitialBackgroundFillstyle.Color, loaded.InitialTextFillStyle.Color, loaded.Datapoint.DatapointID, loaded.Datapoint.DatapointName });
            Assert.Equal(new object[] { 9L, 30m, true, ValidationType.diffToYear, TransformTypeToString(ValidationType.diffToYear) },
                new object[] { loaded.ReferenceDatapoint.DatapointID, loaded.WarningLevel, loaded.CheckEqualTimeStamps, loaded.ValidationType, loaded.Rule });
            Assert.NotNull(loaded.PlausibilityCheck);
            // After loading, the datapoint editors must point back to the loaded symbol and not to
            // some other instance, or they would offer their datapoints from the wrong object.
            Assert.Same(loaded, SupplyOf(loaded.Datapoint));
            Assert.Same(loaded, SupplyOf(loaded.ReferenceDatapoint));
        }

        [Fact]
        public void CopyKeepsTheComparisonSettings()
        {
            // The copy must also reattach the reference datapoint's supply to itself rather than
            // to the source symbol.
            var copy = new VizualizationDiffSymbol(Configured());
            Assert.Equal(new object[] { 30m, true, ValidationType.diffToYear, "Sum", 9L },
                new object[] { copy.WarningLevel, copy.CheckEqualTimeStamps, copy.ValidationType, copy.AcquisitionType, copy.ReferenceDatapoint.DatapointID });
            Assert.Same(copy, SupplyOf(copy.ReferenceDatapoint));
        }

        [Fact]
        public void OlderStreamsFallBackToTheStatedDefaults()
        {
            // Removes the newer keys to imitate a stream written before those settings existed.
            var old = TestTools.Without(Configured(), "DecimalPlaces", "DigitGrouping", "InitialBackgroundFillstyle", "InitialTextFillStyle",
                "ValidationType", "WarningLevel", "CheckEqualTimeStamps");
            // Calls the non-public serialization constructor directly with the reduced info, the
            // same way the formatter would.
            var loaded = (VizualizationDiffSymbol)Activator.CreateInstance(typeof(VizualizationDiffSymbol), BindingFlags.NonPublic | BindingFlags.Instance,
                null, new object[] { old, default(StreamingContext) }, null);

            // A new symbol supplies the default colours, so the test does not need to hard-code
            // them.
            var fresh = new VizualizationDiffSymbol();
            Assert.Equal(new object[] { 2, true, fresh.InitialBackgroundFillstyle.Color, fresh.InitialTextFillStyle.Color, 50m, false, ValidationType.diffToYear },
                new object[] { loaded.DecimalPlaces, loaded.DigitGrouping, loaded.InitialBackgroundFillstyle.Color, loaded.InitialTextFillStyle.Color,
                    loaded.WarningLevel, loaded.CheckEqualTimeStamps, loaded.ValidationType });
        }
    }
}
