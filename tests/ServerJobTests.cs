/*
 * Runs screens, the data collector and plausibility checks against a session opened on the sample
 * data file. The constructor registers that session through SetCore, so every test body works with
 * its own instance's session. Answering drives modal dialogs by polling open forms from a Windows
 * Forms timer while the action blocks. Click presses a button found by name or text, and Flow
 * reads a flow row back from the session to check what a screen stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ApplicationServer;
using PrireNex;
using PrireNex.AddIns.Sankey;
using PrireNex.AddIns.Visualization;
using PrireNex.Dashboard.Plausibility;
using PrireNex.Gui.Basis;
using PrireNex.Visualization.Common;
using PrireNex.Processing.Dashboard;
using PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls;
using PrireNex.Visualization.Dashboard.Common;
using PrireNex.Visualization.Dashboard.Common_Controls;
using PrireNex.Visualization.DataCollector;
using Xunit;

namespace Tests
{
    public class ServerJobTests
    {
        private readonly ServerSession session = new ServerSession(ServerSession.SampleDataFile);

        public ServerJobTests()
        {
            DataBaseHelper.SetCore(session);
        }

        /// <summary>Answers the modal dialogs the action opens: each open form of type T is handed to answer.</summary>
        private static void Answering<T>(Action<T> answer, Action action) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread through the message loop. Its ticks
            // therefore still run while the action waits inside a modal dialog's own loop.
            using (Timer timer = new Timer { Interval = 50 })
            {
                // The open forms are copied to a list first because answering can close forms and
                // change Application.OpenForms. A form that stays visible is answered again on the
                // next tick.
                timer.Tick += (s, e) => { foreach (T form in Application.OpenForms.OfType<T>().Where(f => f.Visible).ToList()) answer(form); };
                timer.Start();
                action();
            }
        }

        private static void Click(Control parent, string nameOrText)
        {
            // Name matches from Controls.Find come before text matches among all descendants. The
            // first Button wins, and First throws when there is none.
            parent.Controls.Find(nameOrText, true).Concat(Descendants(parent).Where(c => c.Text == nameOrText)).OfType<Button>().First().PerformClick();
        }

        private static IEnumerable<Control> Descendants(Control parent)
        {
            // Depth-first: each child comes before its own descendants, which come before its next
            // sibling.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        private DashboardData.TB_SANKEY_CONNECTION_TYPESRow Flow(string name)
        {
            // SingleOrDefault gives null for a missing name and throws if two flows share it.
            return ((DashboardData.TB_SANKEY_CONNECTION_TYPESDataTable)session.SelectAllFlows()).SingleOrDefault(f => f.SCONN_NAME == name);
        }

        [Fact]
        public void FlowTypeEditorAddsEditsAndDeletesFlowTypesOfTheSession()
        {
            using (ConnectionTypePanelForm editor = new ConnectionTypePanelForm(new VizualizationDiffSymbol()))
            {
                editor.Show();
                TabPage allTypes = TestTools.Find<ConnectionTypePanel>(editor, "pnlConnetionTypes").tb_ConnectionTypeAll;
                ((TabControl)allTypes.Parent).SelectedTab = allTypes;
                DataGridView grid = TestTools.Find<DataGridView>(allTypes, "dataGridView1");
                // Selects a row by making its SCONN_NAME cell current; Single throws unless
                // exactly one row has that name.
                Action<string> select = type => grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["SCONN_NAME"].Value == type).Cells["SCONN_NAME"];
                string name = "Gas";
                // name is read when a dialog is answered, so setting it before each Answering
                // changes the text typed.
                Action<ManipulateTypesForm> rename = dialog => { dialog.Controls.Find("tb_name", true)[0].Text = name; Click(dialog, "bt_ok"); };

                Answering(rename, () => Click(editor, "New"));
                // A new flow type is expected to get unit 1608.
                Assert.Equal(1608m, Flow("Gas").EINH_ID);

                select("Gas");
                name = "Natural gas";
                Answering(rename, () => Click(editor, "Edit"));
                Assert.Null(Flow("Gas"));
                // The renamed type is expected under the new name only, coloured Gray.
                Assert.Equal("Gray", Flow("Natural gas").SCONN_COLOR);

                select("Natural gas");
                // Every visible form other than the editor is taken as the confirmation box and
                // answered Yes.
                Answering<Form>(box => { if (box != editor) Click(box, "Yes"); }, () => Click(editor, "Delete"));
                Assert.Null(Flow("Natural gas"));
                Assert.Equal(4, session.SelectAllFlows().Rows.Count);

                // With whole rows selected, Edit opens one editor and Delete removes that row alone.
                grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                select("Water");
                int editors = 0;
                name = "Water";
                // editors counts the dialogs answered, so 1 means Edit opened one dialog for the
                // selected row. Water is typed back, so the name stays.
                Answering<ManipulateTypesForm>(dialog => { editors++; rename(dialog); }, () => Click(editor, "Edit"));
                Assert.Equal(1, editors);
                select("Water");
                Answering<Form>(box => { if (box != editor) Click(box, "Yes"); }, () => Click(editor, "Delete"));
                Assert.Null(Flow("Water"));
                // Only Water is gone, leaving one row fewer than after the first delete.
                Assert.Equal(3, session.SelectAllFlows().Rows.Count);
            }
        }

        [Fact]
        public void CollectorHandsEachSymbolTheNewestValueOfItsDatapoint()
        {
            long[] ids = { 5001, 5002, 5005 };
            VizualizationDiffSymbol[] symbols = ids.Select(id => new VizualizationDiffSymbol()).ToArray();
            PrireNexBaseDataCollector collector = new PrireNexBaseDataCollector();
            collector.InsertManager(900, 0, false);
            for (int i = 0; i < ids.Length; i++)
            {
                // A value from before, so that the datapoint without journal rows is seen to get none.
                symbols[i].SupplyValueDirect(new DatabaseDataRecord());
                collector.VisuItemManager.AddItem(new PrireNexBaseDataCollector.DataCollectorItem(1814, ids[i], symbols[i]));
            }

            collector.StartCollector("localhost");
            try
            {
                // The cleared value of the third symbol shows that the collector has run.
                // SpinUntil returns false after 5000 ms, which fails the assert.
                Assert.True(System.Threading.SpinWait.SpinUntil(symbols[2].IsLastValueNull, 5000));
            }
            finally
            {
                // Stopping in finally ends the collector even when the wait times out.
                collector.StopCollector();
            }
            // The first two symbols are expected to hold the newest value of their datapoint
            // together with its timestamp.
            Assert.Equal(new object[] { 1256.2m, new DateTime(2024, 4, 1), 625.9m, new DateTime(2024, 4, 1) }, new object[] {
                symbols[0].GetLastValue(), symbols[0].LastValue.dtTimeStamp, symbols[1].GetLastValue(), symbols[1].LastValue.dtTimeStamp });
        }

        private PlausibilityStates StateOfMonth(PlausibilityConfiguration check, int month)
        {
            // The range runs from the first of the month to the first of the next month for
            // datapoint 5001. month must be at most 11, since DateTime rejects month 13.
            MeasurementValuesSelectData range = new MeasurementValuesSelectData { FromStart = new DateTime(2024, month, 1), FromEnd = new DateTime(2024, month + 1, 1), CompLevelID = 2100 };
            range.AddMessID(5001);
            // All values in the range are aggregated, not only the newest, before the check.
            return check.CheckPlausibility(PlausibilitySourceData.CalculateDataFromMeasurementTable(session.SelectAllValues(range), false), range).PlausiState;
        }

        [Fact]
        public void PlausibilityOfTheSampleDatapointComparesEachMonthWithThePreviousOne()
        {
            PlausibilityConfiguration check = new PlausibilityConfiguration();
            Assert.True(PlausibilityConfiguration.InitializePlausibility(new DataBaseHelperX(session), check, 5001));
            check.BuildPlausibility(5001, 86400);

            // Each month is rated against the month before. February is expected to pass, March to
            // alarm, and the first month to give NULL.
            Assert.Equal(PlausibilityStates.OK, StateOfMonth(check, 2));
            Assert.Equal(PlausibilityStates.ALARM, StateOfMonth(check, 3));
            Assert.Equal(PlausibilityStates.NULL, StateOfMonth(check, 1));
        }

        [Fact]
        public void AbsoluteRiseOnThePreviousPeriodIsCheckedAgainstTheUpperLimit()
        {
            PlausibilityConfiguration check = new PlausibilityConfiguration();
            PlausibilityConfiguration.InitializePlausibility(new DataBaseHelperX(session), check, 5001);
            // Only the absolute check stays on, with 5000 as lower and 10000 as upper bound.
            check.MaxDiffLastPeriodPlausi.RelLimit.IsActive = false;
            check.MaxDiffLastPeriodPlausi.AbsLimit.IsActive = true;
            check.MaxDiffLastPeriodPlausi.AbsLimit.Limit = 10000;
            check.MaxDiffLastPeriodPlausi.AbsLowerLimit.Limit = 5000;
            check.BuildPlausibility(5001, 86400);

            // March (38480.5) rose by 9560.8 on February (28919.7).
            Assert.Equal(PlausibilityStates.OK, StateOfMonth(check, 3));
        }

        [Fact]
        public void DiffValueScreenShowsTheReferenceDatapointAndFollowsItsChange()
        {
            VizualizationDiffSymbol symbol = new VizualizationDiffSymbol { ActualNodeId = 11 };
            symbol.ReferenceDatapoint.DatapointID = 5003;
            symbol.ReferenceDatapoint.DatapointName = "Hall B electricity";
            using (DiffValueCalculationConfigurationCtrl screen = new DiffValueCalculationConfigurationCtrl())
            {
                Func<string[]> shown = () => new[] { "lbl_ref_dp_name", "lbl_ref_dp_id", "lbl_ref_dp_cycle" }.Select(n => screen.Controls.Find(n, true)[0].Text).ToArray();
                screen.FillBindings(symbol);
                // The labels show the reference datapoint's name, ID and cycle; 5003 is expected
                // to show cycle 0.
                Assert.Equal(new[] { "Hall B electricity", "5003", "0" }, shown());

                symbol.ReferenceDatapoint.DatapointID = 5004;
                symbol.ReferenceDatapoint.DatapointName = "Water main";
                // After the reference changes, RefreshNow must update the labels, including the
                // cycle found for 5004.
                symbol.ReferenceDatapoint.RefreshNow();
                Assert.Equal(new[] { "Water main", "5004", "1814" }, shown());
            }
        }

        [Fact]
        public void DatapointChosenInTheSelectionFormConfiguresTheSymbol()
        {
            VizualizationDiffSymbol symbol = new VizualizationDiffSymbol { ActualNodeId = 11 };
            // ShowTable opens the selection form modally. The answer makes the row with the wanted
            // name current and confirms.
            Answering<PrireNex.Visualization.Common.DPSelectForm>(form =>
            {
                DataGridView grid = TestTools.Find<DataGridView>(form, "dgv");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => "Hall A electricity".Equals(c.Value))).Cells[0];
                Click(form, "bt_ok");
            }, symbol.Datapoint.ShowTable);

            Assert.Equal(5002, symbol.Datapoint.DatapointID);
            Assert.Equal("Hall A electricity", symbol.Datapoint.DatapointName);
            Assert.Equal(1814, symbol.Datapoint.CycleTime);
            // Choosing the datapoint is also expected to initialize the symbol's plausibility
            // check.
            Assert.True(symbol.PlausibilityCheck.IsInitialized);
        }

        [Fact]
        public void FlowTypeChoiceShowsTypesAddedInTheEditorAndKeepsItsSelection()
        {
            using (Form form = new Form())
            {
                FlowTypeConfigurationCtrl ctrl = new FlowTypeConfigurationCtrl();
                form.Controls.Add(ctrl);
                ctrl.FillBindings(new VizualizationDiffSymbol());
                form.Show();
                // A selection is made before the editor opens, so the test can check afterwards
                // that it survives.
                ctrl.ctrl_flowtype.SelectedIndex = 1;
                GListBoxItems selected = (GListBoxItems)ctrl.ctrl_flowtype.SelectedItem;

                // The new flow goes straight into the session while the editor is open. Closing
                // the editor is expected to refill the list.
                Answering<ConnectionTypePanelForm>(editor => { session.InsertNewFlow("Nitrogen", "", "Green", 1608m); editor.Close(); }, () => Click(ctrl, "bt_editflows"));

                Assert.Contains("Nitrogen", ctrl.ctrl_flowtype.Items.Cast<GListBoxItems>().Select(i => i.Name));
                // Items are compared by ID, since the refilled list may hold new item objects.
                Assert.Equal(selected.ID, ((GListBoxItems)ctrl.ctrl_flowtype.SelectedItem).ID);
            }
        }

        [Fact]
        public void DashboardTimeRangeFollowsTheChosenQueryType()
        {
            DataConnectionInfos infos = new DataConnectionInfos { QueryTypeID = 1002, IsTimeConfigOffset = true };
            using (Form form = new Form())
            {
                UCDataConnectionConfiguration_Dashboard panel = new UCDataConnectionConfiguration_Dashboard();
                form.Controls.Add(panel);
                // Every call on the fake core answers with the session.
                panel.InitializeData(Fake<ICore>.Of((m, a) => session));
                panel.FillBindungs(infos);
                form.Show();
                // Changing the query type is expected to write the new range into infos at once.
                // infos is read only after the form is disposed.
                TestTools.Find<ComboBox>(form, "combox_querytype").SelectedValue = 1004m;
            }
            DateTime thisMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            Assert.Equal(new[] { thisMonth, thisMonth.AddMonths(1) }, new[] { infos.FromTimestamp, infos.ToTimestamp });
        }

        [Fact]
        public void OffsetTimeRangeIsTheQueryTypesRangeShiftedFromNow()
        {
            DataConnectionInfos infos = new DataConnectionInfos { QueryTypeID = 1004, IsTimeConfigOffset = true, OffsetValue = -1 };
            // Offset -1 moves the current-month range that query type 1004 gives in the previous
            // test back by one month.
            new ValueAcquisitionCalculation(session).RebuildValueInterpretation(infos);

            DateTime thisMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            Assert.Equal(thisMonth.AddMonths(-1), infos.FromTimestamp);
            Assert.Equal(thisMonth, infos.ToTimestamp);
        }

        [Fact]
        public void MeasurementSettingsAreReadOnceAndUnknownOnesFallBack()
        {
            DataBaseHelperX helper = new DataBaseHelperX(session);
            // Getting the same object from repeated calls shows that the settings are read once
            // per datapoint and then kept.
            Assert.Same(helper.GetAllConfigFromMeasurement(5001), helper.GetAllConfigFromMeasurement(5001));
            Assert.Equal(86400, helper.GetMeasurementCycleInSeconds(5001));
            Assert.Null(helper.GetTBMessungObject(4711));
            // An unknown datapoint has no row and falls back to a 900-second cycle.
            Assert.Equal(900, helper.GetMeasurementCycleInSeconds(4711));
            Assert.Equal("m3", helper.GetUnitInfo(1609));
            // GetCycleInfo gives 3600 for 1810 and 0 for an unknown ID, from the instance and the
            // static helper alike.
            Assert.Equal(new decimal[] { 3600, 0, 0 }, new[] { helper.GetCycleInfo(1810), helper.GetCycleInfo(4711), DataBaseHelper.GetCycleInfo(4711) });
        }
    }
}
