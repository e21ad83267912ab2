/*
 * Tests the pieces that carry values between Sankey nodes: connector items wrapping a node, the
 * collector that sums added and subtracted nodes into a destination, datapoint binding parameters,
 * validation-type texts, state colours, localized display names and font descriptions. The
 * collector tests share a setup. A ConnectorValueCalculation names a destination and its add and
 * subtract lists and is stored in ConnectorValueCalculationTable under that destination.
 * CalculateInterfaceList is called after each table change, before SupplyValueFromNode is used.
 */
using System.Drawing;
using System.Linq;
using PrireNex.AddIns.Visualization;
using PrireNex.Visualization.Common;
using PrireNex.Visualization.Common.Attibuts;
using PrireNex.Visualization.Common.Dashboard;
using PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls;
using PrireNex.Visualization.DataCollector;
using Xunit;
using static PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls.ValidationTypeTransformer;
using static Tests.TestTools;

namespace Tests
{
    public class ConnectorTests
    {
        [Fact]
        public void ConnectorItemSurvivesSerializationWithItsNode()
        {
            var flows = new PrireNex.DashboardData.TB_SANKEY_CONNECTION_TYPESDataTable();
            var node = new VizualizationDiffSymbol();
            node.Datapoint.DatapointName = "P1";
            // The Water name and the Blue colour in this row are expected to reappear after the
            // round trip, in NameExt and in GetColor.
            flows.Rows.Add(2m, "Water", null, "Blue", 1609m);
            node.SetFlow(new GListBoxItems(flows[0], "m3/h"));
            var item = RoundTrip(new ConnectorItem(node));

            // NameExt joins the datapoint name, the flow name and the unit text, while ToString
            // gives only the datapoint name.
            Assert.Equal("P1 [Water-m3/h]", item.NameExt);
            Assert.Equal("P1", item.ToString());
            Assert.Equal(Color.Blue, item.GetColor());
        }

        /// <summary>
        /// Makes a node whose last value is set directly, for use as an input of a calculation.
        /// </summary>
        private static VizualizationDiffSymbol Node(double value)
        {
            var node = new VizualizationDiffSymbol();
            node.SupplyValueDirect(new DatabaseDataRecord { dValue = value });
            return node;
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void CollectorPushesTheBalanceWhenAnyConnectedNodeReports(bool fromAdded)
        {
            var added = Node(5);
            var subtracted = Node(3);
            var destination = new VizualizationDiffSymbol();
            var calc = new ConnectorValueCalculation { DestinationNode = destination };
            calc.ConnectorValuesToAdd.AddRange(new[] { added, new VizualizationDiffSymbol() });
            calc.ConnectorValuesToSubtract.Add(subtracted);
            var collector = new ConnectorValueCollector();
            collector.ConnectorValueCalculationTable.Add(destination, calc);
            collector.CalculateInterfaceList();

            // The 1m passed here is not part of the expected result; the sum is built from the
            // nodes' last values 5 and 3.
            collector.SupplyValueFromNode(1m, fromAdded ? added : subtracted);

            Assert.Equal(2m, destination.GetLastValue());
        }

        [Fact]
        public void RemovedCalculationNoLongerDrivesItsConnector()
        {
            var input = Node(5);
            var destination = new VizualizationDiffSymbol();
            var calc = new ConnectorValueCalculation { DestinationNode = destination };
            calc.ConnectorValuesToAdd.Add(input);
            var collector = new ConnectorValueCollector();
            collector.ConnectorValueCalculationTable.Add(destination, calc);
            collector.CalculateInterfaceList();
            collector.ConnectorValueCalculationTable.Remove(destination);
            collector.CalculateInterfaceList();

            collector.SupplyValueFromNode(5m, input);

            Assert.True(destination.IsLastValueNull());
        }

        [Fact]
        public void BindingParameterCopiesAndComparesOnItsIdentity()
        {
            var para = new DatapointBindingParameter(7, "P1", true, "db", PrireNexBaseDataCollector.DataSourceType.Database, "kW", 60, 900, 0);
            var copy = (DatapointBindingParameter)para.Clone();

            copy.Unit = "MW";
            copy.CycleString = "1000";
            // == and != are separate overloads, so both are checked and must agree.
            Assert.True(para == copy && !(para != copy));
            Assert.Equal(1000, copy.Cycle);
            copy.ID = 8;
            Assert.True(para != copy && !(para == copy));
        }

        [Fact]
        public void ValidationTypeTextsConvertBothWays()
        {
            var list = GetValidationTypeWrapperList();

            Assert.Equal(new[] { ValidationType.diffToMonth, ValidationType.diffToYear, ValidationType.diffToDesired }, list.Select(w => w.DisplayType).ToArray());
            Assert.Equal(3, list.Select(w => w.DisplayText).Where(t => !string.IsNullOrEmpty(t)).Distinct().Count());
            foreach (var w in list)
            {
                Assert.Equal(w.DisplayText, TransformTypeToString(w.DisplayType));
                Assert.Equal(w.DisplayType, TransformStringToType(w.DisplayText));
            }
            Assert.Equal(ValidationType.diffToMonth, TransformStringToType("unknown"));
        }

        [Theory]
        [InlineData(0, 0, 10, 20, 30)]
        [InlineData(8, 3, 255, 128, 0)]
        [InlineData(2048, 3, 0, 128, 0)]
        [InlineData(16, 0, 255, 0, 0)]
        public void StateAndCorrectionStateGiveColour(long state, long corState, int r, int g, int b)
        {
            Assert.Equal(Color.FromArgb(r, g, b), StateCheck.CheckState(state, corState, Color.FromArgb(10, 20, 30)));
        }

        [Theory]
        [InlineData("Warning Level", "Warning level")]
        [InlineData("No such text", "No such text")]
        public void DisplayNameIsLookedUpByKey(string key, string shown)
        {
            Assert.Equal(shown, new DisplayNameAttributeLocalizable(key).DisplayName);
        }

        [Fact]
        public void FontIsDescribedByNameRoundedSizeAndWeight()
        {
            using (var font = new Font("Arial", 11.6f, FontStyle.Bold))
                Assert.Equal(font.Name + "; 12; Bold", FontToStringHelper.ConvertToReadableString(font));
            Assert.Equal("(none)", FontToStringHelper.ConvertToReadableString(null));
        }
    }
}
