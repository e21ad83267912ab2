/*
 * Drives the selection and editing dialogs: the datapoint picker, the connector matching dialog
 * and the port editor. Every test that calls ShowDialog acts inside Shown, since ShowDialog
 * returns only after a button closes the form. Each such test then checks the dialog result and
 * what the dialog left behind. Protected handlers such as OnKeyPress and OnItemClicked are invoked
 * through reflection to simulate a key press or a tool-strip click without real input.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PrireNex.AddIns.Visualization;
using PrireNex.Gui.UserObjects;
using PrireNex.Visualization.Common;
using PrireNex.Visualization.DataCollector;
using Syncfusion.Windows.Forms.Diagram;
using Xunit;
using static PrireNex.Data;
using static Tests.TestTools;

namespace Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Ids are 1, 2, 3 in name order, so the third name gets id 3.
        /// </summary>
        private static TB_MESSUNGDataTable Datapoints(params string[] names)
        {
            var table = new TB_MESSUNGDataTable();
            for (int i = 0; i < names.Length; i++)
                table.Rows.Add(i + 1L, names[i]);
            return table;
        }

        [Fact]
        public void DatapointDialogGivesTheFilteredRowOnOk()
        {
            using (var form = new DPSelectForm(Datapoints("Boiler", "Pump 1", "Pump 2")))
            {
                form.Shown += (s, e) =>
                {
                    // Filtering to "Pump 2" leaves one row, which OK is expected to return as id 3
                    // with its name and row.
                    Find<TextBox>(form, "txtFilter").Text = "Pump 2";
                    Find<Button>(form, "bt_ok").PerformClick();
                };
                Assert.Equal(DialogResult.OK, form.ShowDialog());
                Assert.Equal(3, form.DPid);
                Assert.Equal("Pump 2", form.DPname);
                Assert.Equal(3L, form.actRow.MESS_ID);
            }
            // A blank filter is expected to become a match-all LIKE '*' on MESS_KTEXT.
            Assert.Equal("MESS_KTEXT LIKE '*'", DPSelectForm.GetCompatibleRowFilterString(" "));
        }

        [Fact]
        public void DatapointDialogWithoutATableOpensEmpty()
        {
            using (var form = new DPSelectForm())
            {
                form.Show();
                // Without a table, the grid is expected to show no rows.
                Assert.Equal(0, Find<DataGridView>(form, "dgv").Rows.Count);
            }
        }

        [Theory]
        [InlineData("Pump*", true)]
        [InlineData("P*p", false)]
        [InlineData("P%p", false)]
        [InlineData("O'Neil", true)]
        public void FilterPatternsAreCheckedBeforeUse(string pattern, bool allowed)
        {
            using (var form = new DPSelectForm(Datapoints()))
                Assert.Equal(allowed, form.IsAllowedRowFilter(pattern));
        }

        [Fact]
        public void DisallowedFilterKeyIsRefused()
        {
            using (var form = new DPSelectForm(Datapoints("Pump")))
            {
                form.Show();
                var filter = Find<StandardTextBox>(form, "txtFilter");
                filter.Text = "Pu";
                // With the caret at 1, the '*' would land inside the text, where the patterns
                // above are refused. The press is expected to be marked Handled and the text left
                // as "Pu".
                filter.SelectionStart = 1;
                var press = new KeyPressEventArgs('*');
                typeof(StandardTextBox).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(filter, new object[] { press });
                Assert.True(press.Handled);
                Assert.Equal("Pu", filter.Text);
            }
        }

        private static VizualizationDiffSymbol Connector(string name)
        {
            var node = new VizualizationDiffSymbol();
            node.Datapoint.DatapointName = name;
            return node;
        }

        [Fact]
        public void ConnectorMatchingDropsEmptyCalculationsOnOk()
        {
            VizualizationDiffSymbol source = Connector("In"), unused = Connector("Spare"), destination = Connector("Out");
            var collector = new ConnectorValueCollector();
            collector.AllConnectorList.AddRange(new[] { source, unused, destination });
            var calc = new ConnectorValueCalculation { DestinationNode = destination };
            calc.ConnectorValuesToAdd.Add(source);
            collector.ConnectorValueCalculationTable.Add(destination, calc);
            collector.ConnectorValueCalculationTable.Add(unused, new ConnectorValueCalculation { DestinationNode = unused });
            using (var form = new ConnectorMatchConfig(collector))
            {
                form.Shown += (s, e) => Find<Button>(form, "bt_ok").PerformClick();
                Assert.Equal(DialogResult.OK, form.ShowDialog());
            }
            Assert.Equal(new object[] { destination }, collector.ConnectorValueCalculationTable.Keys.Cast<object>());
            Assert.Equal(new object[] { source }, collector.InterfaceList.Keys.Cast<object>());
        }

        [Fact]
        public void ConnectorMatchingOnACopyHandsOutTheEditedCollector()
        {
            VizualizationDiffSymbol[] nodes = { Connector("Well 1"), Connector("Well 2"), Connector("Leak"), Connector("Outlet") };
            var collector = new ConnectorValueCollector();
            collector.AllConnectorList.AddRange(nodes);
            ConnectorValueCollector edited;
            using (var form = new ConnectorMatchConfig(null, collector))
            {
                form.Shown += (s, e) =>
                {
                    Find<ListBox>(form, "lbox_AllConnectors").SelectedIndex = 3;
                    var equal = Find<ListBox>(form, "lbox_AllEqualFlows");
                    // Items are picked by Name, so the test does not depend on their order in the
                    // list.
                    foreach (var (name, button) in new[] { ("Well 1", "bt_AddtoAdd"), ("Well 2", "bt_AddtoAdd"), ("Leak", "bt_AddtoSub") })
                    {
                        equal.SelectedItem = equal.Items.Cast<InsertItem>().Single(i => i.Name == name);
                        Find<Button>(form, button).PerformClick();
                    }
                    Find<Button>(form, "bt_ok").PerformClick();
                };
                Assert.Equal(DialogResult.OK, form.ShowDialog());
                edited = form.ValueCollector;
            }
            Assert.Empty(collector.ConnectorValueCalculationTable);
            nodes[0].SupplyValueDirect(new DatabaseDataRecord { dValue = 5 });
            nodes[1].SupplyValueDirect(new DatabaseDataRecord { dValue = 3 });
            nodes[2].SupplyValueDirect(new DatabaseDataRecord { dValue = 1 });

            // The 5m passed here is not part of the expected sum, which comes from the nodes' last
            // values.
            edited.SupplyValueFromNode(5m, nodes[0]);

            Assert.Equal(7m, nodes[3].GetLastValue());
        }

        [Fact]
        public void PortDialogAddsBesideTakenSpotsAndCancelUndoes()
        {
            var node = new Node();
            node.Ports.Add(new ConnectionPoint { OffsetX = 20, OffsetY = 20 });
            using (var form = new PortConfiguration(node))
            {
                form.Shown += (s, e) =>
                {
                    var tools = Find<ToolStrip>(form, "toolBox");
                    // OnItemClicked is protected, so reflection raises the click the way the strip
                    // would.
                    MethodInfo click = typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance);
                    click.Invoke(tools, new object[] { new ToolStripItemClickedEventArgs(tools.Items["toolStripAdd"]) });
                    // The new port is expected at x 25, beside the taken spot at 20.
                    Assert.Equal(new[] { 20f, 25f }, node.Ports.Select(p => p.OffsetX));
                    var grid = Find<DataGridView>(form, "PortGrid");
                    grid.ClearSelection();
                    // Only the new port's row is selected, so the delete removes it and keeps the
                    // original.
                    grid.Rows[1].Selected = true;
                    click.Invoke(tools, new object[] { new ToolStripItemClickedEventArgs(tools.Items["toolStripDelete"]) });
                    Assert.Single(node.Ports);
                    Find<Button>(form, "bt_cancel").PerformClick();
                };
                Assert.Equal(DialogResult.Cancel, form.ShowDialog());
            }
            // After Cancel, the node is expected to hold only its original port at 20.
            Assert.Equal(new[] { 20f }, node.Ports.Select(p => p.OffsetX));
        }
    }
}
