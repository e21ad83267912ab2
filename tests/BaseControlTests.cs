/*
 * Tests the configuration panels and dialogs of the dashboard and Sankey add-ins by building real
 * WinForms controls around a faked core. CoreWith gives every test an ICore whose members are all
 * answered by one switch on the member name. That switch returns the lookup tables the test passes
 * in and records message-box texts in a list. Several tests bind a DataConnectionInfos or a
 * similar object to a control, change a child control found by name, and then check the bound
 * object, the dialog result or the recorded messages. Modal tests act from the Shown handler
 * because ShowDialog blocks until the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PrireNex.AddIns.Sankey;
using PrireNex.DataAccessWorks;
using PrireNex.Gui.Basis;
using PrireNex.Gui.UserObjects;
using PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls;
using PrireNex.Visualization.Dashboard;
using PrireNex.Visualization.Dashboard.Common_Controls;
using Xunit;
using static PrireNex.Data;

// Windows of Mono's WinForms are not safe to create from parallel threads.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class BaseControlTests
    {
        /// <summary>
        /// Builds a fake ICore from one answer function. The session-access, report and common
        /// objects it hands out use the same function, so every nested call lands in the same
        /// switch. messages may be null only when no message box is shown; otherwise the Add call
        /// throws.
        /// </summary>
        private static ICore CoreWith(TB_ABFRAGE_ARTDataTable queryTypes, TB_COMP_LEVELDataTable compLevels, List<string> messages = null)
        {
            // Declared as null first so the lambda below can refer to itself when it builds nested
            // fakes; C# rejects a lambda that uses its own variable in the same declaration.
            Func<string, object[], object> answer = null;
            answer = (m, a) =>
            {
                switch (m)
                {
                    // Each nested fake is built on answer again, so calls made through DataAccess,
                    // Report or Common reach this same switch.
                    case "get_DataAccess": return Fake<ISessionAccess>.Of(answer);
                    case "get_Report": return Fake<IReport>.Of(answer);
                    case "get_Common": return Fake<ICommon>.Of(answer);
                    case "SelectAllQueryTypes": return queryTypes;
                    case "GetAllValuesForCompLevel": return compLevels;
                    case "GetAllValuesForUnit": return new TB_EINHEITDataTable();
                    // The message text is taken from the second-to-last argument, and the box is
                    // answered with OK.
                    case "ShowDialogPrireNexMsgBox": messages.Add((string)a[a.Length - 2]); return DialogResult.OK;
                    case "SelectReportTextTypes": return new TB_XTEXT_ARTDataTable();
                    case "GetCycleTimeValues": return new TB_ZYKLUSZEITDataTable();
                    case "SelectCorrStatus": return new TB_STATUS_KORDataTable();
                    case "SelectChargeValuesForMatrix": return new TB_MESSUNGDataTable();
                    // Any member the test does not expect throws with its name, so a screen that
                    // starts calling something new fails here instead of receiving a default
                    // value.
                    default: throw new NotSupportedException(m);
                }
            };
            return Fake<ICore>.Of(answer);
        }

        [Fact]
        public void DataConnectionPanelStartsOnAllCorrectionStatesAndKeepsTheQueryTypeItSelectsById()
        {
            var queryTypes = new TB_ABFRAGE_ARTDataTable();
            var compLevels = new TB_COMP_LEVELDataTable();
            // Ids 1 to 3 go to the query types and 2101 to 2103 to the comp levels, so 2102 picks
            // the middle level.
            for (int i = 1; i <= 3; i++)
            {
                queryTypes.Rows.Add(i, "Query " + i);
                compLevels.Rows.Add(2100 + i, "Level " + i);
            }
            var infos = new DataConnectionInfos { QueryTypeID = 3, CycleTimeID = -1, CorrStateID = -1, CompLevelID = 2102 };
            using (var panel = new UCDataConnectionConfiguration())
            {
                panel.InitializeData(CoreWith(queryTypes, compLevels));
                // Both combos are expected to start on the -1 entry held as a decimal, so the
                // expected values are -1m; a boxed int -1 would not equal a boxed decimal.
                Assert.Equal(new object[] { -1m, -1m }, new[] { panel.cmbCorrState.SelectedValue, panel.cmbCycleTime.SelectedValue });
                // infos is passed by ref, so the asserts below read whatever the panel left in the
                // variable, after the panel is disposed.
                panel.RebuildValueInterpretation(ref infos);
            }
            Assert.Equal(3, infos.QueryTypeID);
            Assert.Equal(2102, infos.CompLevelID);
        }

        /// <summary>
        /// One row per id, named "Query " plus the id; for example 1001 gives "Query 1001".
        /// </summary>
        private static TB_ABFRAGE_ARTDataTable QueryTypes(params decimal[] ids)
        {
            var table = new TB_ABFRAGE_ARTDataTable();
            foreach (decimal id in ids)
                table.Rows.Add(id, "Query " + id);
            return table;
        }

        [Theory]
        [InlineData(typeof(DataAcquisitionConfigurationExtCycle))]
        [InlineData(typeof(DataAcquisitionConfigurationExt))]
        [InlineData(typeof(DataAcquisitionConfigurationExt_WithoutCycle))]
        public void UnknownQueryTypeIsReportedByIdAndDropped(Type screen)
        {
            var messages = new List<string>();
            var infos = new DataConnectionInfos { QueryTypeID = 1099 };
            using (var ctrl = (Control)Activator.CreateInstance(screen))
            {
                // InitializeData receives the fake core, false and null; FillBindungs receives
                // infos and false.
                screen.GetMethod("InitializeData").Invoke(ctrl, new object[] { CoreWith(QueryTypes(1001, 1002), new TB_COMP_LEVELDataTable(), messages), false, null });
                screen.GetMethod("FillBindungs").Invoke(ctrl, new object[] { infos, false });
            }
            // Exactly one message is expected; a second box for the same problem would fail the
            // equality.
            Assert.Equal(new[] { "The query type 1099 does not exist." }, messages);
            Assert.Equal(-1, infos.QueryTypeID);
        }

        [Fact]
        public void PickerChosenWithItsNameGivesItsGuid()
        {
            var guid = Guid.NewGuid();
            var picker = Fake<IDateTimePicker>.Of((m, a) => m == "GetDateTimePickerGUID" ? guid : (object)null);
            var infos = new DataConnectionInfos { QueryTypeID = 1001 };
            using (var ctrl = new DataAcquisitionConfigurationExt())
            {
                ctrl.InitializeData(CoreWith(QueryTypes(1001), new TB_COMP_LEVELDataTable()));
                // FillBindungs runs first so that infos is the object the control writes to when
                // the picker selection arrives.
                ctrl.FillBindungs(infos);
                TestTools.Find<ComboBox>(ctrl, "combox_datetime_picker").DataSource =
                    new List<KeyValuePair<object, string>> { new KeyValuePair<object, string>(picker, "Picker 1") };
            }
            Assert.Equal(guid, infos.DateTimePickerGUID);
        }

        [Fact]
        public void DashboardPanelKeepsTheEditedEndInFixMode()
        {
            var infos = new DataConnectionInfos { IsTimeConfigOffset = false, IsTimeConfigFix = true, FromTimestamp = TestTools.T0, ToTimestamp = TestTools.T0.AddHours(1) };
            using (var form = new Form())
            {
                var panel = new UCDataConnectionConfiguration_Dashboard();
                form.Controls.Add(panel);
                panel.InitializeData(CoreWith(QueryTypes(1001, 1002), new TB_COMP_LEVELDataTable()));
                panel.FillBindungs(infos);
                // ValidateChildren only validates children that can be selected, which needs them
                // visible, so the form is shown first.
                form.Show();
                TestTools.Find<StandardDateTimeInput>(form, "dt_tm_to").Value = TestTools.T0.AddDays(1);
                form.ValidateChildren();
            }
            Assert.Equal(TestTools.T0.AddDays(1), infos.ToTimestamp);
        }

        [Theory]
        [InlineData("bt_ok", DialogResult.OK, true, "Steam", 1608)]
        [InlineData("bt_cancel", DialogResult.Cancel, false, "newFlow", 1608)]
        [InlineData("bt_ok", DialogResult.OK, true, "Steam", 1609)]
        public void FlowTypeDialogWritesBackOnlyOnOk(string button, DialogResult result, bool changed, string name, decimal unitInTable)
        {
            var units = new TB_EINHEITDataTable();
            units.Rows.Add(unitInTable, "kWh");
            var flowType = new ConnectionTypeProp(units);
            using (var form = new ManipulateTypesForm(flowType))
            {
                // ShowDialog blocks until the form closes, so the typing and the click run in
                // Shown, once the dialog's message loop is running.
                form.Shown += (s, e) =>
                {
                    form.Controls.Find("tb_name", true)[0].Text = "Steam";
                    TestTools.Find<Button>(form, button).PerformClick();
                };
                Assert.Equal(result, form.ShowDialog());
                Assert.Equal(changed, form.Changed);
            }
            Assert.Equal(name, flowType.Name);
            Assert.Equal(1608m, flowType.UnitID);
        }

        /// <summary>
        /// A ClientForm whose OK handler counts each call and cancels the event. It lets the test
        /// check that a refused save keeps the dialog open.
        /// </summary>
        private class RefusingForm : ClientForm
        {
            public int Saves;

            public RefusingForm()
            {
                var buttons = new bt_OK_Cancel();
                Controls.Add(buttons);
                // The button pair is a child, so Find reaches bt_ok and bt_cancel. The test relies
                // on the base form handling their clicks through OK_Cancel_Control.
                OK_Cancel_Control = buttons;
            }

            protected override void ClientFormEvent_OkSave(object sender, CancelEventArgs cea)
            {
                Saves++;
                // Cancelling the event refuses the save; the form is expected to stay open.
                cea.Cancel = true;
            }
        }

        [Fact]
        public void RefusedSaveKeepsTheDialogOpen()
        {
            using (var form = new RefusingForm())
            {
                bool openAfterOk = false;
                form.Shown += (s, e) =>
                {
                    TestTools.Find<Button>(form, "bt_ok").PerformClick();
                    // Read right after the OK click; had the form closed, Visible would already be
                    // false.
                    openAfterOk = form.Visible;
                    TestTools.Find<Button>(form, "bt_cancel").PerformClick();
                };
                Assert.Equal(DialogResult.Cancel, form.ShowDialog());
                Assert.Equal(1, form.Saves);
                Assert.True(openAfterOk);
            }
        }

        /// <summary>
        /// Binding target whose refresh cycle starts at 60, so a blocked entry leaves 60 behind.
        /// </summary>
        public class Cycle
        {
            public decimal ObjectRefreshCycle { get; set; } = 60;
            public decimal ObjectRefreshTimeShift { get; set; }
        }

        [Theory]
        [InlineData(NumericLimitViolationBehavior.GiveMeTheMinOrMaxViolatedValue, "9999", 3600)]
        [InlineData(NumericLimitViolationBehavior.GiveMeTheMinOrMaxViolatedValue, "1", 5)]
        [InlineData(NumericLimitViolationBehavior.Block, "9999", 60)]
        [InlineData(NumericLimitViolationBehavior.Block, "120", 120)]
        public void RefreshCycleEntryHonoursItsLimits(NumericLimitViolationBehavior behavior, string typed, decimal expected)
        {
            var cycle = new Cycle();
            using (var form = new Form())
            {
                var ctrl = new RefreshCycleWithTimeshiftConfigurationCtrl();
                form.Controls.Add(ctrl);
                // Set before binding and typing, so the validation triggered by ValidateChildren
                // applies this behaviour.
                ctrl.numedit_refresh_cycle.LimitViolationBehavior = behavior;
                ctrl.FillBindings(cycle);
                form.Show();
                ctrl.numedit_refresh_cycle.Text = typed;
                form.ValidateChildren();
            }
            Assert.Equal(expected, cycle.ObjectRefreshCycle);
        }

        [Fact]
        public void ClearedRadiusGivesTheLastValidatedOne()
        {
            using (var ctrl = new LineStyleWithRadiusConfigurationCtrl())
            {
                var radius = TestTools.Find<StandardNumeric>(ctrl, "numedit_radius");
                radius.Value = 7;
                radius.Text = "";
                Assert.Equal(7f, ctrl.GetRadius());
            }
        }
    }
}
