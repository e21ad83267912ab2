/*
 * Builds a designer core over a server session on the sample data file, registers it with
 * DataBaseHelper, and sets up a VizualizationDiffSymbol whose datapoint is filled and refreshed
 * before any window exists. A form shows the symbol in a property grid under a Configure menu.
 * Each menu entry opens one configuration screen through ShowScreen, which fills the screen's
 * bindings only while the dialog loads and reports whether OK closed it. A data collector
 * registered for the symbol starts when the window loads and stops when it closes. After
 * Application.Run returns, the console gets the symbol's datapoints, validation, plausibility,
 * flow type, last value and the time range that one screen edited.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ApplicationServer;
using PrireNex.AddIns.Sankey;
using PrireNex.AddIns.Visualization;
using PrireNex.DataAccessWorks;
using PrireNex.Gui.Basis;
using PrireNex.Visualization.Common;
using PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls;
using PrireNex.Visualization.Dashboard.Common;
using PrireNex.Visualization.Dashboard.Common_Controls;
using PrireNex.Visualization.DataCollector;

namespace Example
{
    /// <summary>
    /// The host's part: a session of the server stand-in over its sample data, the core handed to
    /// the screens, one diff symbol on the sample "Energy panel" (node 11) in a property grid, and a
    /// menu opening the symbol's configuration screens and the flow-type editor. A data collector
    /// hands the symbol its datapoint's newest value while the window is open. Prints the symbol's
    /// settings and last value when the window closes.
    /// </summary>
    internal static class Program
    {
        /// <summary>The designer's core: the session and its message box.</summary>
        private class Core : ICore
        {
            /// <summary>
            /// The session passed in is what DataAccess returns for every reader of the core.
            /// </summary>
            public Core(ISessionAccess session)
            {
                DataAccess = session;
            }

            public ISessionAccess DataAccess { get; }

            /// <summary>
            /// The caption is always "Example"; okOnly true shows a lone OK button, false shows OK
            /// and Cancel.
            /// </summary>
            public DialogResult ShowDialogPrireNexMsgBox(IWin32Window owner, Icon icon, string text, bool okOnly)
            {
                return MessageBox.Show(owner, text, "Example", okOnly ? MessageBoxButtons.OK : MessageBoxButtons.OKCancel);
            }

            /// <summary>
            /// Delegates to the full overload with a null owner, so all three overloads share one
            /// caption and one button choice.
            /// </summary>
            public DialogResult ShowDialogPrireNexMsgBox(Icon icon, string text, bool okOnly) => ShowDialogPrireNexMsgBox(null, icon, text, okOnly);

            /// <summary>
            /// Delegates with a null icon to the same full overload.
            /// </summary>
            public DialogResult ShowDialogPrireNexMsgBox(IWin32Window owner, string text, bool okOnly) => ShowDialogPrireNexMsgBox(owner, null, text, okOnly);
        }

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread for the dialogs and the
        /// property grid.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // The core is set on DataBaseHelper before the symbol and any screen are created, so
            // it is in place before any of them runs.
            Core core = new Core(new ServerSession(ServerSession.SampleDataFile));
            DataBaseHelper.SetCore(core);

            VizualizationDiffSymbol element = new VizualizationDiffSymbol { ActualNodeId = 11 };
            // A static field, so the symbol stays set there for the whole run.
            DPSelectForm.statConfSupply = element;
            // ID and name are both set before RefreshNow, so the refresh sees the final pair; the
            // Datapoint entry below repeats this order.
            element.Datapoint.DatapointID = 5001;
            element.Datapoint.DatapointName = "Main meter electricity";
            element.Datapoint.RefreshNow();
            // Lives outside every dialog, so what the time-range screen leaves in it is still
            // there for the console output at exit.
            DataConnectionInfos timeRange = new DataConnectionInfos();

            Form window = new Form { Text = "Dashboard element", Size = new Size(520, 640) };
            PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = element };
            ToolStripMenuItem configure = new ToolStripMenuItem("Configure");
            MenuStrip menu = new MenuStrip();
            menu.Items.Add(configure);
            // The grid is added before the menu; docking lays out the later-added control first,
            // so the menu takes the top edge and the grid fills the rest.
            window.Controls.Add(grid);
            window.Controls.Add(menu);
            // Makes the strip the form's main menu for keyboard menu activation.
            window.MainMenuStrip = menu;

            PrireNexBaseDataCollector collector = new PrireNexBaseDataCollector();
            collector.InsertManager(900, 0, false);
            // The item ties the datapoint's cycle time and ID, as they stand at this point, to the
            // symbol.
            collector.VisuItemManager.AddItem(new PrireNexBaseDataCollector.DataCollectorItem(element.Datapoint.CycleTime, element.Datapoint.DatapointID, element));
            // The symbol gets the window before Load starts the collector.
            element.SetInvokeObject(window);
            // Collection starts only once the window loads and stops when it closes, so it runs
            // only while the window is open.
            window.Load += (s, e) => collector.StartCollector("localhost");
            window.FormClosed += (s, e) => collector.StopCollector();

            configure.DropDownItems.Add("Datapoint", null, (s, e) =>
            {
                // The parameter starts from the symbol's current datapoint; ID and name are copied
                // back and refreshed only after OK, so closing the dialog any other way leaves the
                // symbol as it was.
                DatapointBindingParameter para = new DatapointBindingParameter(element.Datapoint.DatapointID, element.Datapoint.DatapointName, false, "",
                    element.GetDatapointSource(), "", element.Datapoint.CycleTime, 900, 0);
                DataAcquisitionConfigurationCtrl screen = new DataAcquisitionConfigurationCtrl();
                if (ShowScreen(window, "Datapoint", screen, () => screen.FillBindings(para, element.GetAllDatapoints())))
                {
                    element.Datapoint.DatapointID = para.ID;
                    element.Datapoint.DatapointName = para.DpName;
                    element.Datapoint.RefreshNow();
                }
            });
            configure.DropDownItems.Add("Time range", null, (s, e) =>
            {
                DataAcquisitionConfigurationExtCycle screen = new DataAcquisitionConfigurationExtCycle();
                // The core is given to the screen before it is bound to timeRange; the dialog
                // result is not checked here.
                ShowScreen(window, "Time range", screen, () => { screen.InitializeData(core); screen.FillBindungs(timeRange); });
            });
            configure.DropDownItems.Add("Diff-value calculation", null, (s, e) =>
            {
                DiffValueCalculationConfigurationCtrl screen = new DiffValueCalculationConfigurationCtrl();
                // The screen is bound straight to the symbol and the dialog result is not checked.
                ShowScreen(window, "Diff-value calculation", screen, () => screen.FillBindings(element));
            });
            configure.DropDownItems.Add("Plausibility", null, (s, e) =>
            {
                PlausibilityConfigurationControl screen = new PlausibilityConfigurationControl();
                ShowScreen(window, "Plausibility", screen, () =>
                {
                    // Bindings are filled first, then the stored DiffDP configuration is written
                    // back into the screen; both run inside the dialog's Load, in this order.
                    CommonPlausibilityFunctions.FillBindingsToControl(screen, element.PlausibilityCheck, element.PlausibilityCheck.DiffDP, element);
                    CommonPlausibilityFunctions.ReFillPlausibilityConfigurationToControl(screen, element.PlausibilityCheck.DiffDP);
                });
            });
            configure.DropDownItems.Add("Flow type", null, (s, e) =>
            {
                FlowTypeConfigurationCtrl screen = new FlowTypeConfigurationCtrl();
                // After OK the selection is cast with as, so no selection or an item of another
                // type reaches SetFlow as null.
                if (ShowScreen(window, "Flow type", screen, () => { screen.FillBindings(element); screen.SelectItem(element.GetFlow()); }))
                    element.SetFlow(screen.ctrl_flowtype.SelectedItem as GListBoxItems);
            });
            // The flow-types editor is its own modal form and does not go through ShowScreen.
            configure.DropDownItems.Add("Flow types editor", null, (s, e) => new ConnectionTypePanelForm(element).ShowDialog(window));
            // After any menu entry, a posted Refresh makes the property grid re-read the symbol's
            // properties so values changed by a screen show up.
            configure.DropDownItemClicked += (s, e) => window.BeginInvoke((Action)grid.Refresh);

            // Run blocks until the window closes; by then FormClosed has stopped the collector and
            // the lines below run.
            Application.Run(window);

            GListBoxItems flow = element.GetFlow();
            Console.WriteLine("Datapoint: {0} {1} (cycle {2})", element.Datapoint.DatapointID, element.Datapoint.DatapointName, element.Datapoint.CycleTime);
            Console.WriteLine("Reference datapoint: {0} {1}", element.ReferenceDatapoint.DatapointID, element.ReferenceDatapoint.DatapointName);
            Console.WriteLine("Validation: {0}, warning level {1}, equal timestamps {2}", element.ValidationType, element.WarningLevel, element.CheckEqualTimeStamps);
            Console.WriteLine("Plausibility: previous period {0} ({1} %), upper limit {2} {3}", element.PlausibilityCheck.MaxDiffLastPeriodPlausi.IsActive,
                element.PlausibilityCheck.MaxDiffLastPeriodPlausi.RelLimit.Limit, element.PlausibilityCheck.UpperLimitPlausi.Limit.IsActive, element.PlausibilityCheck.UpperLimitPlausi.Limit.Limit);
            // GetFlow can return null, which prints as "(none)".
            Console.WriteLine("Flow type: {0}", flow == null ? "(none)" : flow.ID + " " + flow.Name + " " + flow.ColorString);
            // IsLastValueNull guards both GetLastValue and the timestamp, so a symbol that never
            // got a value prints "(none)".
            Console.WriteLine("Last value: {0}", element.IsLastValueNull() ? "(none)" : element.GetLastValue() + " at " + element.LastValue.dtTimeStamp.ToString("yyyy-MM-dd HH:mm"));
            Console.WriteLine("Time range: query type {0}, offset {1}, {2} - {3}, comp level {4}", timeRange.QueryTypeID, timeRange.OffsetValue,
                timeRange.FromTimestamp, timeRange.ToTimestamp, timeRange.CompLevelID);
        }

        /// <summary>Shows a configuration screen in a dialog; fill binds it once the dialog is loading.</summary>
        private static bool ShowScreen(Form owner, string title, Control screen, Action fill)
        {
            // Disposing the dialog at the end of using also disposes the screen, which is its
            // child by then.
            using (Form dialog = new Form { Text = title, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false })
            {
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                // Client size is the screen's size, at least 300 wide, plus the button's height; a
                // 250×400 screen gives 300 wide and 400 plus the button height tall.
                dialog.ClientSize = new Size(Math.Max(screen.Width, 300), screen.Height + ok.Height);
                // The screen is added before the button, so the bottom-docked button is laid out
                // first and the filled screen takes what remains.
                screen.Dock = DockStyle.Fill;
                dialog.Controls.Add(screen);
                dialog.Controls.Add(ok);
                // Enter presses OK, and the button's DialogResult closes the dialog with OK.
                dialog.AcceptButton = ok;
                // fill runs during Load, when the screen is already on the dialog, not before
                // ShowDialog.
                dialog.Load += (s, e) => fill();
                // Only OK counts; the close box or Escape gives false.
                return dialog.ShowDialog(owner) == DialogResult.OK;
            }
        }
    }
}
