/*
 * Tests how flow types from the connection-type table reach the diagram. The refresh helpers
 * recolour nodes that carry a flow, the two configuration controls fill their flow list without
 * duplicates, and the extended grid shows each row's unit and colour. Flows supplies the two-row
 * table that all three tests share.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PrireNex.Visualization.Common;
using PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls;
using PrireNex.Visualization.Common.Sankey.Interfaces;
using PrireNex.Visualization.Dashboard.Common;
using Syncfusion.Windows.Forms.Diagram;
using Xunit;
using static PrireNex.DashboardData;

namespace Tests
{
    public class FlowTests
    {
        private static TB_SANKEY_CONNECTION_TYPESDataTable Flows()
        {
            var table = new TB_SANKEY_CONNECTION_TYPESDataTable();
            // Two flow rows, Steam in Red and Water in Blue, both with unit 1608, which the grid
            // test maps to kWh.
            table.Rows.Add(1m, "Steam", null, "Red", 1608m);
            table.Rows.Add(2m, "Water", null, "Blue", 1608m);
            return table;
        }

        /// <summary>
        /// A node that records what the refresh does to it: the flow it holds, the item passed to
        /// SetAlteredFlow and whether RePaintFlow ran. Flow stays null on a node built without one.
        /// </summary>
        class FlowNode : Node, ISankeyConfiguration
        {
            public GListBoxItems Flow, Altered;
            public bool Repainted;

            public DataTable GetAllFlows() => null;
            public BindingList<GListBoxItems> GetAllUserFlows() => null;
            public GListBoxItems GetFlow() => Flow;
            public void SetFlow(GListBoxItems item) => Flow = item;
            public void SetAlteredFlow(GListBoxItems item) => Altered = item;
            public void RePaintFlow() => Repainted = true;
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void FlowColoursFollowTheTablePastNodesWithoutFlow(bool web)
        {
            var table = Flows();
            // The stale node holds a flow made from the Steam row but recoloured Green, so the
            // refresh must restore Red from the table. It sits after a node with no flow, so the
            // refresh has to pass over that node to reach it.
            var stale = new FlowNode { Flow = new GListBoxItems(table[0], "kWh") };
            stale.Flow.SetColor("Green");
            var nodes = new NodeCollection { new FlowNode(), stale };

            if (web)
                SankeyFlowConfigurationRefresh.CheckAndSetDifferentFlowConfigurationWEB(nodes, table);
            else
                SankeyFlowConfigurationRefresh.CheckAndSetDifferentFlowConfiguration(nodes, table);

            Assert.Equal(Color.Red, stale.Flow.Color);
            // The web variant is expected to repaint the node, and the other variant to report the
            // same flow object through SetAlteredFlow.
            Assert.True(web ? stale.Repainted : stale.Altered == stale.Flow);
        }

        [Theory]
        [InlineData(typeof(FlowTypeConfigurationCtrl))]
        [InlineData(typeof(FlowConnectorSelectionConfigurationCtrl))]
        public void FlowListHoldsEachFlowOnceAfterRefill(Type ctrlType)
        {
            // The fake supply returns the two-row table for GetAllFlows and null for every other
            // call.
            var supply = Fake<IConfigurationSupply>.Of((m, a) => m == "GetAllFlows" ? Flows() : (object)null);
            using (var ctrl = (Control)Activator.CreateInstance(ctrlType))
            {
                var fill = ctrlType.GetMethod("FillBindings");
                // Filling twice checks that the second fill replaces the combo items instead of
                // appending to them, so each name appears once.
                fill.Invoke(ctrl, new object[] { supply });
                fill.Invoke(ctrl, new object[] { supply });
                var items = TestTools.Find<ComboBox>(ctrl, "ctrl_flowtype").Items.Cast<GListBoxItems>();
                Assert.Equal(new[] { "Steam", "Water" }, items.Select(i => i.Name));
            }
        }

        [Fact]
        public void ExtendedFlowGridShowsTheUnitAndColourOfItsRows()
        {
            var units = new PrireNex.Data.TB_EINHEITDataTable();
            units.Rows.Add(1608m, "kWh");
            using (var form = new Form())
            {
                var ctrl = new PrireNex.AddIns.Sankey.GridWithManipulationExtented { AllUnits = units };
                form.Controls.Add(ctrl);
                var grid = TestTools.Find<DataGridView>(ctrl, "dataGridView1");
                // The item's unit text is empty, so the kWh expected under UNIT has to come from
                // AllUnits through unit 1608.
                grid.DataSource = new BindingList<GListBoxItems> { new GListBoxItems(Flows()[0], "") };
                form.Show();
                grid.Refresh();
                Assert.Equal("kWh", grid["UNIT", 0].Value);
                Assert.Equal(Color.Red, grid["PaintedColor", 0].Style.BackColor);
            }
        }
    }
}
