using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using IDE.Controls.XPTable.Events;
using IDE.Controls.XPTable.Models;
using Xunit;
using zalsaZo.GeoFences;

namespace zalsaZo.Tests
{
    /// <summary>
    /// The jobs on the form itself: start and close, the driver ID and geofence tables, the label
    /// editors (actions, alarms, auto-geofence) and the field shaping on the settings tabs.
    /// </summary>
    public class FormTests
    {
        /// <summary>
        /// Fetches a form field by its member name; controls created at start are not fields and go
        /// through Built instead.
        /// </summary>
        static Control C(string name) => Ui.Field<Control>(name);

        /// <summary>A control built at start (sensor fields), by name; call on the UI thread.</summary>
        static Control Built(string name) => zalsaZo.FindControl(Ui.Form, name);

        static string Text(string name) => Ui.Get(() => C(name).Text);

        static void Set(string name, string text) => Ui.Run(() => C(name).Text = text);

        static bool Shown(string name) => Ui.Get(() => C(name).Visible);

        static void Tab(string page) => Ui.Run(() => Ui.Form.tabControl1.SelectedTab = Ui.Field<TabPage>(page));

        /// <summary>
        /// Searches nested containers too; with no control of that name the [0] throws.
        /// </summary>
        static Control Find(Form f, string name) => f.Controls.Find(name, true)[0];

        /// <summary>Answers the next dialog of type T: act fills it in, then its own button is clicked.</summary>
        static Task Answer<T>(Action<T> act, string button = "okBtn") where T : Form =>
            Ui.Answer(f =>
            {
                // A form of another type is left untouched and reported as not answered.
                if (!(f is T t)) return false;
                act(t);
                ((Button)Find(f, button)).PerformClick();
                return true;
            });

        /// <summary>
        /// Runs open, answers the label editor it opens by adding each entry ("name|number|mode",
        /// empty parts skipped; "-" removes the first chosen) through the editor's controls, then
        /// clicks OK or Cancel. Returns the labels the editor showed as chosen when it opened.
        /// </summary>
        static List<string> Edit(Action open, bool ok, params string[] entries)
        {
            // Filled inside the answer before any entry is applied, so it holds what the editor
            // showed on opening.
            List<string> chosen = null;
            // The answer has to be waiting before open runs, because the editor appears during
            // open.
            var answer = Answer<LabelEditor>(d =>
            {
                chosen = ((ListBox)Find(d, "chosenLB")).Items.Cast<string>().ToList();
                foreach (var p in entries.Select(e => e.Split('|')))
                {
                    // "-" always removes the top chosen label, whatever else the entry holds.
                    if (p[0] == "-")
                    {
                        ((ListBox)Find(d, "chosenLB")).SelectedIndex = 0;
                        ((Button)Find(d, "removeBtn")).PerformClick();
                        continue;
                    }
                    ((ListBox)Find(d, "availableLB")).SelectedItem = p[0];
                    // An empty number part, as in "Ignition||High", leaves the number box as it
                    // is.
                    if (p.Length > 1 && p[1] != "") ((NumericUpDown)Find(d, "numberNUD")).Value = int.Parse(p[1]);
                    // The mode is set only when a third part exists.
                    if (p.Length > 2) ((ComboBox)Find(d, "modeCB")).SelectedItem = p[2];
                    ((Button)Find(d, "addBtn")).PerformClick();
                }
            }, ok ? "okBtn" : "cancelBtn");
            open();
            // Blocks until the editor has been answered and closed.
            answer.Wait();
            return chosen;
        }

        /// <summary>
        /// Returns the call without running it, so Edit can start it once its answer is ready;
        /// sender is looked up only when it runs.
        /// </summary>
        static Action Click(string handler, string sender = null) =>
            () => Ui.Call(handler, sender == null ? null : C(sender), EventArgs.Empty);

        static void CellClick(string handler, string table, int row, int column) =>
            Ui.Call(handler, C(table), new CellMouseEventArgs(new CellPos(row, column)));

        static Row NewRow(params string[] cells)
        {
            var row = new Row();
            foreach (var c in cells) row.Cells.Add(new Cell(c));
            return row;
        }

        [Fact]
        public void StartBuildsBrandedFormWithSensorFieldsAndTables()
        {
            Assert.Equal("GpsLogistic Pro Configurator", Ui.Get(() => Ui.Form.Text));
            // This order fixes the indexes used below: 0 is None, 4 is iPKey, 5 is iGLink.
            Assert.Equal(new object[] { "None", "Drone IO", "Drone OW", "Drone SR (Vepamon)", "iPKey", "iGLink (Garmin)" },
                Ui.Get(() => ((ComboBox)C("RSMBPD7TypeCmb")).Items.Cast<object>().ToArray()));
            // Nine boxes per sensor slot, built in the sensor tab.
            var boxes = Ui.Get(() => Enumerable.Range(0, 72).Select(n => Built("D" + n / 9 + n % 9 + "tb")).ToList());
            // Names run "D" + slot + field: n = 40 gives slot 4, field 4, "D44tb".
            Assert.All(boxes, b => Assert.True(b != null && b.Parent == Ui.Field<TabPage>("SensorsTab")));
            // Clicks below go by these column indexes: driver table 1 Actions, 2 Edit, 3 Remove;
            // geofence table 1 icon, 3 and 4 actions, 5 Remove.
            Assert.Equal(new[] { "Driver ID", "Actions", "Edit Actions", "Remove" }, Ui.Get(() => Ui.Field<ColumnModel>("IDcolumnModel").Columns.Select(c => c.Text).ToArray()));
            Assert.Equal(new[] { "Name", "Zone", "ZoneTxt", "Actions on enter", "Actions on leave", "Remove" }, Ui.Get(() => Ui.Field<ColumnModel>("geoColumnModel").Columns.Select(c => c.Text).ToArray()));
        }

        /// <summary>
        /// These bind Xlib, so the close check needs a reachable X display.
        /// </summary>
        [DllImport("libX11.so.6")] static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11.so.6")] static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport("libX11.so.6")] static extern int XQueryTree(IntPtr display, IntPtr w, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);
        [DllImport("libX11.so.6")] static extern int XFetchName(IntPtr display, IntPtr w, out IntPtr name);
        [DllImport("libX11.so.6")] static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
        [DllImport("libX11.so.6")] static extern int XSendEvent(IntPtr display, IntPtr w, bool propagate, IntPtr mask, long[] xevent);
        [DllImport("libX11.so.6")] static extern int XFlush(IntPtr display);

        /// <summary>The top-level X windows with the given title.</summary>
        static List<IntPtr> Windows(IntPtr display, string title)
        {
            // Only direct children of the root are listed; windows without a name fail XFetchName
            // and are skipped.
            XQueryTree(display, XDefaultRootWindow(display), out _, out _, out IntPtr children, out int count);
            return Enumerable.Range(0, count).Select(i => Marshal.ReadIntPtr(children, i * IntPtr.Size))
                .Where(w => XFetchName(display, w, out IntPtr name) != 0 && Marshal.PtrToStringAnsi(name) == title).ToList();
        }

        [Fact]
        public void ClosingTheWindowEndsTheProgram()
        {
            // IntPtr.Zero opens the display named by DISPLAY.
            var display = XOpenDisplay(IntPtr.Zero);
            Assert.NotEqual(IntPtr.Zero, display);
            const string title = "GpsLogistic Pro Configurator";
            // The shared form in this host has the same title, so windows that exist now are
            // excluded below.
            var before = Windows(display, title);
            var exe = typeof(zalsaZo).Assembly.Location;
            // A separate process, so ending the program does not end the host; it runs from its
            // own folder.
            var info = new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, WorkingDirectory = System.IO.Path.GetDirectoryName(exe) };
            using (var p = Process.Start(info))
            try
            {
                // Both streams are drained in the background so a full pipe cannot stall the
                // program, and the text is kept for the final check.
                var output = p.StandardOutput.ReadToEndAsync();
                var errors = p.StandardError.ReadToEndAsync();
                IntPtr window = IntPtr.Zero;
                // Polls every 100 ms for up to 600 rounds (60 s), stopping early if the program
                // has exited.
                for (int i = 0; i < 600 && window == IntPtr.Zero && !p.HasExited; i++, Thread.Sleep(100))
                    window = Windows(display, title).Except(before).FirstOrDefault();
                Assert.NotEqual(IntPtr.Zero, window);
                Thread.Sleep(1000);
                // What the window manager sends for the close box: WM_PROTOCOLS / WM_DELETE_WINDOW.
                var close = new long[24];
                close[0] = 33; // ClientMessage
                // Slots in 64-bit longs: 1 serial, 2 send_event and 3 display stay zero; 4 is the
                // target window.
                close[4] = (long)window;
                close[5] = (long)XInternAtom(display, "WM_PROTOCOLS", false);
                // Format 32 makes the data longs; data.l[0], slot 7, names the protocol.
                close[6] = 32;
                close[7] = (long)XInternAtom(display, "WM_DELETE_WINDOW", false);
                // With an empty mask the event goes to the client that created the window.
                XSendEvent(display, window, false, IntPtr.Zero, close);
                XFlush(display);
                Assert.True(p.WaitForExit(10000), "the program did not end");
                // A close that recursed without end would also end the process, so the output is
                // checked for that crash.
                Assert.DoesNotContain("Stack overflow", output.Result + errors.Result);
            }
            finally
            {
                // A failed assertion must not leave the program running.
                if (!p.HasExited) p.Kill();
            }
        }

        [Fact]
        public void DriverIdIsAddedItsActionsEditedAndRemoved()
        {
            var rows = Ui.Field<TableModel>("IDtableModel").Rows;
            // Three known rows, so the added ID lands at index 3 and the usage label starts from a
            // known count.
            Ui.Run(() => { rows.Clear(); for (int i = 0; i < 3; i++) rows.Add(NewRow("1", "Empty", "Edit", "Remove")); });
            var input = Answer<InputBoxDialog>(d => d.txtInput.Text = "A1B2C3");
            Ui.Click("addDriverIDBtn_Click");
            input.Wait();
            Assert.Equal(new[] { "A1B2C3", "Empty", "Edit", "Remove" }, Ui.Get(() => rows[3].Cells.Select(c => c.Text).ToArray()));
            // Four rows read 0.2 %; after the removal below, three read 0.1 %.
            Assert.Equal("Used: 0.2 %", Text("label8"));
            // Cancel adds nothing.
            input = Answer<InputBoxDialog>(d => d.txtInput.Text = "FF", "cancelBtn");
            Ui.Click("addDriverIDBtn_Click");
            input.Wait();
            Assert.Equal(4, Ui.Get(() => rows.Count));

            // Column 2, Edit Actions, opens the editor; an "Empty" cell shows nothing chosen.
            Assert.Empty(Edit(() => CellClick("IDtable_CellClick", "IDtable", 3, 2), true, "Enable Output|3", "2 - GPRS"));
            // Labels are joined with ';' in the order they were added.
            Assert.Equal("Enable Output 3;2 - GPRS", Ui.Get(() => rows[3].Cells[1].Text));
            // The Actions cell itself opens the editor too; Cancel leaves the cell unchanged.
            Assert.Equal(new[] { "Enable Output 3", "2 - GPRS" }, Edit(() => CellClick("IDtable_CellClick", "IDtable", 3, 1), false, "3 - SMS"));
            Assert.Equal("Enable Output 3;2 - GPRS", Ui.Get(() => rows[3].Cells[1].Text));

            // Column 3, Remove, drops row 3, the one added above.
            CellClick("IDtable_CellClick", "IDtable", 3, 3);
            Assert.Equal(new[] { "1", "1", "1" }, Ui.Get(() => rows.Select(r => r.Cells[0].Text).ToArray()));
            Assert.Equal("Used: 0.1 %", Text("label8"));
        }

        [Fact]
        public void CommonLoginAndLogoutActions()
        {
            Set("actionsForEachIdLoginTxt", "Enable Output 1");
            Assert.Equal(new[] { "Enable Output 1" }, Edit(Click("editActonsBtn_Click"), true, "Do Action Group|2"));
            Assert.Equal("Enable Output 1;Do Action Group 2", Text("actionsForEachIdLoginTxt"));
            // Codes are hex: Enable Output 1 is 101, Do Action Group 2 is 502.
            Assert.Equal("101,502", Actions.convertActionsToString(Text("actionsForEachIdLoginTxt"))); // DKEY_LOGON

            Set("actionsForEachIdLogoutTxt", "Empty");
            Assert.Empty(Edit(Click("editActonsLeaveBtn_Click"), true, "1 - Save GPS Position"));
            Assert.Equal("1 - Save GPS Position", Text("actionsForEachIdLogoutTxt"));
            // Clicking the text box opens the same editor; Cancel keeps its text.
            Edit(Click("actionsForEachIdLogoutTxt_Click"), false, "2 - GPRS");
            Assert.Equal("1 - Save GPS Position", Text("actionsForEachIdLogoutTxt"));
        }

        /// <summary>
        /// Looked up by name through reflection; the setting persists beyond this run, so it is put
        /// back in finally.
        /// </summary>
        static ApplicationSettingsBase Prefs =>
            (ApplicationSettingsBase)typeof(zalsaZo).Assembly.GetType("zalsaZo.Properties.Settings").GetProperty("Default").GetValue(null);

        [Fact]
        public void AutoAddIdWindowEditsTheIProbeSettingAndClosesOnOk()
        {
            var old = (string)Prefs["iProbeAddress"];
            try
            {
                Ui.Click("addDriverIdsBtn_Click");
                // Last picks the newest open window with that title.
                var f = Ui.Get(() => Application.OpenForms.Cast<Form>().Last(x => x.Text == "Auto Add Driver ID"));
                Assert.Equal(old, Ui.Get(() => Find(f, "iProbeID").Text));
                Ui.Run(() => Find(f, "iProbeID").Text = "BE07");
                // Typing in the field writes the setting at once, before OK.
                Assert.Equal("BE07", (string)Prefs["iProbeAddress"]);
                // Start has an empty body: the window stays.
                Ui.Run(() => ((Button)Find(f, "startBtn")).PerformClick());
                Assert.True(Ui.Get(() => f.Visible));
                Ui.Run(() => ((Button)Find(f, "okBtn")).PerformClick());
                // Either disposed or only hidden counts as closed.
                Assert.True(Ui.Get(() => f.IsDisposed || !f.Visible));
            }
            finally
            {
                Prefs["iProbeAddress"] = old;
            }
        }

        [Fact]
        public void GeofenceIsAddedEditedAndRemoved()
        {
            var rows = Ui.Field<TableModel>("geoTableModel").Rows;
            Ui.Run(() => rows.Clear());
            // Points are typed one per line.
            var dialog = Answer<EditGeofence>(d => { d.geofenceNameTxt.Text = "Depot"; Find(d, "pointsTxt").Text = "50.06,19.93\n50.07,19.94\n50.05,19.95"; }, "addGeofenceBtn");
            Ui.Click("addGeoFenceBtn_Click");
            dialog.Wait();
            // Points are stored joined by ';' with a trailing ';'; the Zone cell has no text, only
            // an image.
            Assert.Equal(new[] { "Depot", "", "50.06,19.93;50.07,19.94;50.05,19.95;", "Empty", "Empty", "Remove" }, Ui.Get(() => rows[0].Cells.Select(c => c.Text).ToArray()));
            var image = Ui.Get(() => rows[0].Cells[1].Image);
            Assert.Equal(100, image.Width);
            Assert.Equal("Used: 0.1 %", Text("label22"));

            Edit(() => CellClick("geoTable_CellClick", "geoTable", 0, 3), true, "Toggle Output|2");
            Edit(() => CellClick("geoTable_CellClick", "geoTable", 0, 4), true, "Enable Out on 2s|1");
            Assert.Equal(new[] { "Toggle Output 2", "Enable Out on 2s 1" }, Ui.Get(() => new[] { rows[0].Cells[3].Text, rows[0].Cells[4].Text }));

            // The name or the icon opens the editor on the fence; Save replaces name, points and icon.
            string shown = null;
            dialog = Answer<EditGeofence>(d =>
            {
                // "\r" is dropped so the comparison does not depend on line ends.
                shown = Find(d, "pointsTxt").Text.Replace("\r", "");
                d.geofenceNameTxt.Text = "Yard";
                // Points given with ';' are kept as typed.
                Find(d, "pointsTxt").Text = "1,2;3,4;5,5;";
            }, "addGeofenceBtn");
            CellClick("geoTable_CellClick", "geoTable", 0, 1);
            dialog.Wait();
            Assert.Equal("50.06,19.93\n50.07,19.94\n50.05,19.95", shown);
            Assert.Equal(new[] { "Yard", "1,2;3,4;5,5;" }, Ui.Get(() => new[] { rows[0].Cells[0].Text, rows[0].Cells[2].Text }));
            // Save draws a new icon instead of keeping the old image.
            Assert.NotSame(image, Ui.Get(() => rows[0].Cells[1].Image));

            CellClick("geoTable_CellClick", "geoTable", 0, 5);
            Assert.Equal(0, Ui.Get(() => rows.Count));
            // With no fences the label reads 0.0 %.
            Assert.Equal("Used: 0.0 %", Text("label22"));
        }

        [Fact]
        public void ActionListsForGroupsAccidentAndFilterParameters()
        {
            Set("GroupAction0Txt", "Empty");
            Edit(Click("GroupAction0Txt_Click"), true, "Select Filter|12", "Disable accelerometer");
            Assert.Equal("Select Filter 12;Disable accelerometer", Text("GroupAction0Txt"));
            // Select Filter 12 is 40C (hex); Disable accelerometer is A.
            Assert.Equal("40C,A", Actions.convertActionsToString(Text("GroupAction0Txt"))); // ACT_GROUP0

            // The accident action takes one entry; a second is not added.
            Set("AccidentActTxt", "Empty");
            Edit(Click("AccidetActTxt_Click"), true, "Toggle Output|1", "2 - GPRS");
            Assert.Equal("Toggle Output 1", Text("AccidentActTxt"));

            // Filter parameters hold the device code; it is read back into the editor as labels.
            Set("Filter0Par6Txt", "0");
            // A parameter of "0" shows nothing chosen.
            Assert.Empty(Edit(Click("FilterParTxt_Click", "Filter0Par6Txt"), true, "Enable Out on 2s|1"));
            // The box holds the hex code, not the label.
            Assert.Equal("111", Text("Filter0Par6Txt"));
            Assert.Equal(new[] { "Enable Out on 2s 1" }, Edit(Click("FilterParTxt_Click", "Filter0Par6Txt"), false));
            // Removing the only label writes "0" back.
            Edit(Click("FilterParTxt_Click", "Filter0Par6Txt"), true, "-");
            Assert.Equal("0", Text("Filter0Par6Txt"));
            // "Enable Output" 15 is the last before "Enable Out on 2s" (0x110).
            Edit(Click("FilterParTxt_Click", "Filter0Par6Txt"), true, "Enable Output|15");
            // 10F is 0x100 + 15.
            Assert.Equal("10F", Text("Filter0Par6Txt"));
            Assert.Equal(new[] { "Enable Output 15" }, Edit(Click("FilterParTxt_Click", "Filter0Par6Txt"), true, "-"));
            // Element 1 of the result holds the labels for "111,503".
            Assert.Equal("Enable Out on 2s 1;Do Action Group 3", Actions.convertStringToActions("0;111,503")[1]); // serial read-back

            // Which names take a number, and up to what.
            var numbers = new List<decimal>();
            // Only reads each name's number box; Cancel leaves the group text as it was.
            var answer = Answer<LabelEditor>(d =>
            {
                foreach (var name in new[] { "Enable Out on 2s", "Enable Output", "Disable Output", "2 - GPRS" })
                {
                    ((ListBox)Find(d, "availableLB")).SelectedItem = name;
                    var nud = (NumericUpDown)Find(d, "numberNUD");
                    numbers.Add(nud.Enabled ? nud.Maximum : -1);
                }
            }, "cancelBtn");
            Click("GroupAction0Txt_Click")();
            answer.Wait();
            // -1 marks a disabled box: "2 - GPRS" takes no number.
            Assert.Equal(new decimal[] { 15, 15, 255, -1 }, numbers);
        }

        [Fact]
        public void AlarmConditionIsBuiltFromEventLabels()
        {
            // "OR" alone is an unset alarm: nothing chosen, and the result when nothing is chosen.
            Set("AlarmAction5Txt", "OR");
            // Entries with an empty number part, as for Ignition, add only the name and mode.
            Assert.Empty(Edit(Click("EwentTxt_Click", "AlarmAction5Txt"), true, "Ignition||High", "AND", "Digital|1|Low", "Driver ID||From List"));
            Assert.Equal("Ignition High;AND;Digital 1 Low;Driver ID From List", Text("AlarmAction5Txt"));
            Assert.Equal("101,1,310,511", Ewents.convertEwentsToString(Text("AlarmAction5Txt"))); // ALARMn
            // Four removals, one per label; the returned list is the four labels shown on opening.
            Assert.Equal(4, Edit(Click("EwentTxt_Click", "AlarmAction5Txt"), true, "-", "-", "-", "-").Count);
            Assert.Equal("OR", Text("AlarmAction5Txt"));
        }

        [Fact]
        public void AutoGeofenceTriggerTakesOneLabel()
        {
            Set("AGFTxt", "Disabled");
            // The second label is not added; the trigger keeps the first.
            Assert.Empty(Edit(Click("AGFTxt_Click", "AGFTxt"), true, "Digital|3|High/Low", "Ignition||Low/High"));
            Assert.Equal("Digital 3 High/Low", Text("AGFTxt"));
            Assert.Equal("331", AGFs.convertAGFsToString(Text("AGFTxt"))); // AGF_CFG
            Assert.Equal(new[] { "Digital 3 High/Low" }, Edit(Click("AGFTxt_Click", "AGFTxt"), true, "-"));
            Assert.Equal("Disabled", Text("AGFTxt"));
        }

        [Fact]
        public void SensorTypeShowsAndLabelsItsFields()
        {
            Tab("SensorsTab");
            // Choosing another type first makes the wanted index a real change, since setting the
            // current index raises no change event.
            string[] Fields(int slot, int type) => Ui.Get(() =>
            {
                var combo = (ComboBox)C("RSMBPD" + slot + "TypeCmb");
                combo.SelectedIndex = type == 0 ? 1 : 0;
                combo.SelectedIndex = type;
                // Only visible value boxes count; their labels are returned in field order.
                return Enumerable.Range(0, 9).Where(i => Built("D" + slot + i + "tb").Visible)
                    .Select(i => Built("D" + slot + i + "lb").Text).ToArray();
            });
            Assert.Equal(new[] { "Addr", "Analog 1", "Analog 2", "Temp", "Supp Vol", "Dig In" }, Fields(1, 1));
            // With the same type, slot 0 shows the two threshold fields that slot 1 lacks.
            Assert.Equal(new[] { "Addr", "Analog 1", "Analog 2", "Temp", "Supp Vol", "Dig In", "A1 Thresh", "A2 Thresh" }, Fields(0, 1));
            Assert.Equal(new[] { "Addr", "Analog 1", "Analog 2", "Temp", "Supp Vol" }, Fields(2, 2));
            Assert.Equal(new[] { "Addr", "Fuel", "Fuel T", "Temp", "Supp Vol" }, Fields(3, 3));
            // iPKey has the fixed address 0xFFFF, not editable; iGLink an address of its own.
            Assert.Equal(new[] { "Addr" }, Fields(4, 4));
            Assert.Equal("0xFFFF False", Ui.Get(() => Built("D40tb").Text + " " + Built("D40tb").Enabled));
            Assert.Equal(new[] { "Addr" }, Fields(4, 5));
            Assert.True(Ui.Get(() => Built("D40tb").Enabled));
            // Type None hides every field.
            Assert.Empty(Fields(4, 0));
        }

        [Fact]
        public void IgnitionSourceDistanceModeAndAdc2Pairs()
        {
            Tab("InputsTab");
            // Each source index shows one of three fields: 0 on-voltage, 1 input number, 2 battery
            // voltage.
            void Source(int i) => Ui.Run(() => ((ComboBox)C("IgnitionSourceCmb")).SelectedIndex = i);
            Source(1);
            Assert.Equal(new[] { true, false, false }, new[] { Shown("IgnitionInputNoTxt"), Shown("IgnitionOnVoltageTxt"), Shown("BatteryOnVoltageTxt") });
            Source(2);
            Assert.Equal(new[] { false, false, true }, new[] { Shown("IgnitionInputNoTxt"), Shown("IgnitionOnVoltageTxt"), Shown("BatteryOnVoltageTxt") });
            Source(0);
            Assert.Equal(new[] { false, true, false }, new[] { Shown("IgnitionInputNoTxt"), Shown("IgnitionOnVoltageTxt"), Shown("BatteryOnVoltageTxt") });

            // Each ADC2 input is either "+" or "GND"; the "+" ones form the ADC2_CFG mask.
            for (int n = 1; n <= 6; n++)
                Ui.Run(() => ((CheckBox)C("Adc2_" + n + "GND_Chb")).Checked = true);
            // Ticking "+" clears that input's GND box, so after all GND boxes are ticked, inputs
            // 1, 3 and 6 lose theirs.
            Ui.Run(() => { foreach (var n in new[] { 1, 3, 6 }) ((CheckBox)C("Adc2_" + n + "Plus_Chb")).Checked = true; });
            Assert.Equal(new[] { false, true, false, true, true, false }, Ui.Get(() => Enumerable.Range(1, 6).Select(n => ((CheckBox)C("Adc2_" + n + "GND_Chb")).Checked).ToArray()));
            // Bits for inputs 1, 3 and 6: 1 + 4 + 32 = 37.
            Assert.Equal(37, Ui.Call("GetAdc2InputsCfg"));
            // Unticking "+" sets GND again.
            Ui.Run(() => ((CheckBox)C("Adc2_3Plus_Chb")).Checked = false);
            Assert.True(Ui.Get(() => ((CheckBox)C("Adc2_3GND_Chb")).Checked));

            Tab("GPSTab");
            Ui.Run(() => ((ComboBox)C("DistanceCmb")).SelectedIndex = 1);
            Assert.Equal("Dist. Change", Text("SpeedChangeLbl"));
            Ui.Run(() => ((ComboBox)C("DistanceCmb")).SelectedIndex = 0);
            Assert.Equal("Speed Change", Text("SpeedChangeLbl"));
        }
    }
}
