/*
 * Drives each USB adapter job of the real form against the RSMBP object the form holds, reading
 * its recorded state to see what reached it: the connected flag, last PIN, saved parameters and
 * counters. Environment variables set before Connect choose what is reported, such as the device
 * list, firmware version or MQTT support. Handlers that open modal dialogs run on a worker task
 * while Run answers each visible window until the handler returns. Background jobs are awaited
 * through progressWorker and their status read from progressWindow. Controls are reached by field
 * name through reflection, or else by control name through zalsaZo.FindControl.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using IDE.Controls.XPTable.Models;
using Rika.USBHid;
using Xunit;
using zalsaZo.iPROBE.Vepamon;

namespace zalsaZo.Tests
{
    /// <summary>
    /// The USB adapter ("Wireless") link: every job over the form's device, the RSMBP stand-in.
    /// </summary>
    public class UsbTests
    {
        /// <summary>
        /// The form's device field, read again on each use.
        /// </summary>
        static RSMBP Device => Ui.Field<RSMBP>("device");

        /// <summary>
        /// Yields null when the form has no field of that name, which lets C fall back to a lookup
        /// by control name.
        /// </summary>
        static object Field(string name) =>
            typeof(zalsaZo).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)?.GetValue(Ui.Form);

        // A control of the form by field name, or by control name for those built at start.
        static Control C(string name) => Field(name) as Control ?? zalsaZo.FindControl(Ui.Form, name);

        /// <summary>Whether a button (tool strip or not) is enabled.</summary>
        static bool On(string name) => Ui.Get(() => Field(name) is ToolStripItem t ? t.Enabled : C(name).Enabled);

        /// <summary>
        /// Read and write go through the UI thread, like all control access here.
        /// </summary>
        static string Text(string name) => Ui.Get(() => C(name).Text);

        static void Set(string name, string text) => Ui.Run(() => C(name).Text = text);

        /// <summary>
        /// Runs the handler and hands every window it opens to <paramref name="answer"/> until the handler
        /// returns: an answer given just as a dialog opens can be lost, so it is given again.
        /// </summary>
        static void Run(string handler, Action<Form> answer)
        {
            // The click runs on a worker task because the handler blocks inside a modal dialog;
            // the UI thread keeps pumping messages meanwhile, so the Ui.Run calls below still
            // execute.
            var click = Task.Run(() => Ui.Click(handler));
            // Every 200 ms until the click finishes, each visible window other than the main form
            // is handed to answer.
            while (Task.WaitAny(new Task[] { click }, 200) < 0)
                Ui.Run(() => Application.OpenForms.Cast<Form>().Where(f => f.Visible && f != Ui.Form).ToList().ForEach(answer));
            // GetResult rethrows a failure from the click directly, not inside an
            // AggregateException; the reflection call may still wrap it, so callers look at
            // GetBaseException.
            click.GetAwaiter().GetResult();
        }

        /// <summary>Answers the dialog of type T the handler opens.</summary>
        static void Dialog<T>(string handler, Action<T> act, DialogResult result = DialogResult.OK) where T : Form =>
            Run(handler, f => { if (f is T t) { act(t); f.DialogResult = result; } });

        /// <summary>Answers the message box the handler opens and returns its text.</summary>
        static string Box(string handler, DialogResult result = DialogResult.OK)
        {
            string text = null;
            // The text comes from the box's private msgbox_text field; if no box opens, text stays
            // null.
            Run(handler, f => { if (f.GetType().Name == "MessageBoxForm") { text = Ui.Private<string>(f, "msgbox_text"); f.DialogResult = result; } });
            return text;
        }

        /// <summary>Settings (adapter address), then Connect with Wireless, login and password.</summary>
        static void Connect(string password = "1234", string address = "0001")
        {
            // The address is stored through Settings before Connect uses it; Connect then logs in
            // over Wireless as user 1.
            Dialog<Settings>("SettingsBtn_Click", d => d.iSBarRSMBPAddressTxt.Text = address);
            Dialog<Connect>("ConnectButton_Click", d => { d.connectionTypeCB.Text = "Wireless"; d.LoginTxt.Text = "1"; d.PasswordTxt.Text = password; });
        }

        /// <summary>Clicks a handler that starts a background job, waits for its end and returns the progress status.</summary>
        static string Job(string handler)
        {
            Ui.Click(handler);
            return Done();
        }

        static string Done()
        {
            // Waits up to 30 seconds for progressWorker to go idle, then closes the progress
            // window and returns its status, so each job leaves no window open.
            Ui.WaitFor(() => !Ui.Field<BackgroundWorker>("progressWorker").IsBusy);
            return Ui.Get(() =>
            {
                var window = Ui.Field<ProgressWindow>("progressWindow");
                window.Close();
                return window.StatusTxt.Text;
            });
        }

        // A control's state as text: combo index, check state or text.
        static string State(Control c) => c is ComboBox b ? b.SelectedIndex.ToString() : c is CheckBox k ? k.Checked.ToString() : c.Text;

        /// <summary>
        /// Applies a value in the same forms State produces; a combo value that is not a number
        /// throws from int.Parse.
        /// </summary>
        static void SetState(Control c, string v)
        {
            if (c is ComboBox b) b.SelectedIndex = int.Parse(v);
            else if (c is CheckBox k) k.Checked = bool.Parse(v);
            else c.Text = v;
        }

        [Fact]
        public void ConnectsThroughTheAdapterWithItsAddressLoginAndPassword()
        {
            // The stand-in adapter is plugged in: the WMI stand-in lists it, so Connect stays enabled.
            Environment.SetEnvironmentVariable("ZALSAZO_USB_DEVICES", "VID_1FC9&PID_F003");
            // With a wrong password the device stays disconnected and Save stays disabled.
            Connect("9999");
            Assert.False(Device.Connected);
            Assert.Equal("Disconnected", Text("connectedLabel"));
            Assert.False(On("SaveToDeviceButton"));

            // A cancelled Settings dialog keeps the stored address; text that is not hex throws on connect.
            Dialog<Settings>("SettingsBtn_Click", d => d.iSBarRSMBPAddressTxt.Text = "00FF", DialogResult.Cancel);
            // After the cancelled dialog the stored address is still 0001.
            Assert.Equal("0001", Ui.Get(() => Ui.Private<Settings>(Ui.Form, "mySettings").iSBarRSMBPAddressTxt.Text));
            // XYZ is not hex; the parse failure surfaces wrapped, so its base exception is
            // checked.
            var error = Assert.ThrowsAny<Exception>(() => Connect(address: "XYZ"));
            Assert.IsType<FormatException>(error.GetBaseException());
            Assert.False(Device.Connected);

            Connect();
            Assert.True(Device.Connected);
            // The label holds a line break between "Connected to" and the login.
            Assert.Equal("Connected to\n1", Text("connectedLabel"));
            Assert.Equal("2.73.30", Text("VersionTxt"));
            Assert.Equal("True", Text("AccPresentTxt"));
            Assert.True(On("SaveToDeviceButton") && On("ConnectButton") && On("iProbeBtn"));
            Assert.True(Ui.Get(() => Ui.Form.tabControl1.TabPages.Contains((TabPage)C("OutputsTab"))));
            // Errors collects exceptions thrown on the UI thread outside an Invoke; none may have
            // occurred.
            Assert.Empty(Ui.Errors);
        }

        [Fact]
        public void ConnectAppliesTheFirmwareVersionRules()
        {
            try
            {
                // Version 2.54.04 leaves PIN at index 0 and disabled and hides the Outputs tab.
                Environment.SetEnvironmentVariable("RSMBP_VERSION", "2.54.04");
                Connect();
                Assert.Equal("0 False False", Ui.Get(() => ((ComboBox)C("PINCmb")).SelectedIndex + " " + C("PINCmb").Enabled + " " + Ui.Form.tabControl1.TabPages.Contains((TabPage)C("OutputsTab"))));
                // MQTT set and version 7.01.00 enable the PIN, Bluetooth and MQTT host controls.
                Environment.SetEnvironmentVariable("RSMBP_MQTT", "YES");
                Environment.SetEnvironmentVariable("RSMBP_VERSION", "7.01.00");
                Connect();
                Assert.True(Ui.Get(() => C("PINCmb").Enabled && C("BluetoothCmb").Enabled && C("mqttHostTxt").Enabled));
                // A version that starts with "V" has no major number: it connects without Bluetooth.
                Environment.SetEnvironmentVariable("RSMBP_VERSION", "V1.00");
                Connect();
                Assert.True(Device.Connected);
                Assert.False(Ui.Get(() => C("BluetoothCmb").Enabled));
            }
            finally
            {
                // Clears both variables and reconnects even when an assertion failed, so later
                // tests get the default version without MQTT.
                Environment.SetEnvironmentVariable("RSMBP_VERSION", null);
                Environment.SetEnvironmentVariable("RSMBP_MQTT", null);
                Connect();
            }
            Assert.False(Ui.Get(() => C("BluetoothCmb").Enabled || C("mqttHostTxt").Enabled));
        }

        [Fact]
        public void SignalPowerShowsThePacketCountersAndAClickTogglesTheIcon()
        {
            Connect();
            // First waits until the counter has left its initial text, then reads the device's
            // Sent count.
            Ui.WaitFor(() => C("transmitedPackets").Text != "T: 99999999");
            int sent = Device.Sent;
            // Substring(3) drops the "T: " prefix; the label can lag the device, so it only has to
            // reach at least Sent.
            Ui.WaitFor(() => int.Parse(C("transmitedPackets").Text.Substring(3)) >= sent && C("receivedPackets").Text.StartsWith("R: "));
            bool visible = Ui.Get(() => C("signalStrength").Visible);
            // Clicking the icon toggles its visibility, and clicking the sent counter toggles it
            // back.
            Ui.Click("signalStrength_Click");
            Assert.Equal(!visible, Ui.Get(() => C("signalStrength").Visible));
            Ui.Click("transmitedPackets_Click");
            Assert.Equal(visible, Ui.Get(() => C("signalStrength").Visible));
        }

        /// <summary>
        /// A field for every parameter of the table: texts, combos (index), check boxes, DNS, ignition,
        /// filters, sensors, a car whose own CAN type and speed differ from the ones set, CAN 0-7
        /// (Manual), actions, alarms; parameter numbers unique.
        /// </summary>
        static Dictionary<string, string> Configuration()
        {
            // Pipe-separated name=value pairs; the key is the text before the first = and the
            // value the text up to the second, so no value may contain = or |, and ToDictionary
            // throws on a repeated name.
            var fields = ("DeviceNameTxt=Truck 12|ServicePhoneNumberTxt=+48600100200|UserPhoneNumberTxt=+48600300400|HostTxt=tracking.example.net|PortTxt=5000" +
                "|PutFileTxt=put|ServiceHostTxt=service.example.net|ServicePortTxt=6000|UpdateFileTxt=fw.bin|ConfigFileTxt=cfg|ServiceMessageTxt=svc" +
                "|APNTxt=internet|LoginTxt=user|PasswordTxt=secret|DNS1Txt=192.0.2.53|DNS2Txt=198.51.100.53|RSMBPAddressTxt=AUTO|LengthTelTxt=12|ThermParameterTxt=60" +
                "|ConnectionTypeCmb=1|AutoCloseConnectionCmb=1|CodingTypeCmb=1|FaultCodesCmb=1|ErrorLogChkBox=True|PlaneModeOn=True|SmsUpdate=True|ShowNameChkBox=False" +
                "|FlagTELcmb=1|EventTELcmb=1|FlagGEObox=True|FilterCfgCmb=1|FlagOPSbox=True|DistanceCmb=1|retransmitTimeout=45" +
                "|Adc2Par0Txt=1|Adc2Par5Txt=6|EcoModeCmb=2|Eco1Txt=11|Eco4Txt=61|Eco5Txt=62|Eco6Txt=63|EcoEvnt1Txt=3|EcoEvnt3Txt=5|AccidentTxt=8|AccidentActTxt=Enable Output 2" +
                "|IgnitionSourceCmb=2|BatteryOffVoltageTxt=12|BatteryOnVoltageTxt=13|ExtenCfgCmb=2|Exten2CfgTxt=9600|TpmsWheelsCmb=1|TpmsModeCmb=1|TpmsParamTxt=4" +
                "|BatteryVoltageParameterTxt=64|SupplyVoltageParameterTxt=65|AnalogParameterTxt=66|HistVoltageTxt=2|AvgAn1Txt=3" +
                "|DKeyTimeoutTxt=30|dkeyAllCb=True|iPkeyOn=True|NrIDsCmb=1|actionsForEachIdLoginTxt=Select Filter 2|actionsForEachIdLogoutTxt=Do Action Group 1" +
                "|Filter3Type=1|Filter3Par0Txt=30|Filter3Par13Txt=7|Filter0Type=1|Filter0Par2Txt=5|odometerPar=67|HRSpeedParCmb=1|AGPSParCmb=1|JammingPar=3|GPSRestartPar=4" +
                "|SleepPar0Txt=600|SleepPar2Cmb=1|SleepPar5Txt=9|TiltTxt=45|TiltPeriodTxt=10|AGFTxt=Ignition Low/High|AGFRadiusTxt=500" +
                "|PulseCmb=1|PulseTxt=68|PulseThreshTxt=100|PulseHystTxt=5|Gci0Txt=71|Gci1Txt=72|Gci2Txt=73|Gci3Txt=74|GsmModeTxt=75" +
                "|RSMBPD2TypeCmb=1|D20tb=0x0001|D21tb=20|D25tb=24|D28tb=9|CarBrand=1|CarModel=0|CANOnOffCmb=1|CANSpeedCmb=6" +
                "|GroupAction0Txt=Enable Output 1;2 - GPRS|GroupAction3Txt=Disable Output 2|OpsAction1Txt=Toggle Output 2|OpsAction4Txt=3 - SMS" +
                "|AlarmAction0Txt=Ignition High;AND;Digital 1 Low|AlarmAction3Txt=Movement").Split('|').ToDictionary(f => f.Split('=')[0], f => f.Split('=')[1]);
            // Turns on CAN slots 0 to 7 with value index 0; Txt gets 30 plus the slot and every
            // other box its name without Txt plus the slot, so slot 2 gives CAN2Txt=32 and
            // CAN2MaskTxt=Mask2.
            for (int n = 0; n < 8; n++)
            {
                fields["CAN" + n + "OnOff"] = "True";
                fields["CAN" + n + "Value"] = "0";
                foreach (var box in new[] { "Txt", "IDTxt", "D0Txt", "D3Txt", "MaskTxt", "ATxt", "BTxt", "CTxt", "DTxt", "CFTxt", "ANTxt", "TRTxt" })
                    fields["CAN" + n + box] = box == "Txt" ? (30 + n).ToString() : box.Substring(0, box.Length - 3) + n;
            }
            fields["CAN3CTxt"] = ""; // B stays when C is empty
            return fields;
        }

        /// <summary>
        /// Reads each named control's State on the UI thread into a dictionary keyed by name.
        /// </summary>
        static Dictionary<string, string> Snapshot(IEnumerable<string> names) => Ui.Get(() => names.ToDictionary(n => n, n => State(C(n))));

        [Fact]
        public void ConfigurationWrittenToTheDeviceReadsBackIntoTheForm()
        {
            Connect();
            var fields = Configuration();
            Ui.Run(() =>
            {
                foreach (var f in fields)
                    SetState(C(f.Key), f.Value);
                // PIN mode index 3 with current and new PINs; after saving, the device must record
                // mode 2 and both PINs.
                SetState(C("PINCmb"), "3");
                C("PINNumberTxt").Text = "1234";
                C("NewPINNumberTxt").Text = "4321";
            });
            // Taken after setting, so the comparison uses what the form actually holds rather than
            // the requested values.
            var written = Snapshot(fields.Keys);
            Job("SaveToDeviceButton_Click");
            Assert.Equal((byte)2, Device.LastPinMode);
            Assert.Equal("1234", Device.LastPin);
            Assert.Equal("4321", Device.LastNewPin);
            // Parameter 5 on the device must hold the device name.
            Assert.Equal("Truck 12", Device.SavedParameters[5]);

            Ui.Run(() =>
            {
                // Every field is reset to index 0, unchecked or empty, so only values read back
                // can make them match again.
                foreach (var f in fields)
                    SetState(C(f.Key), C(f.Key) is ComboBox ? "0" : C(f.Key) is CheckBox ? "False" : "");
            });
            Assert.Equal("Read successful", Job("LoadFromDeviceButton_Click"));
            var read = Snapshot(fields.Keys);
            // Compares the mismatched entries from each side, so a failure lists each control with
            // its written and read state.
            Assert.Equal(written.Where(f => f.Value != read[f.Key]), read.Where(f => f.Value != written[f.Key]));

            // A tracker that gives the CAN type in decimal: "1" is CAN on (1) in mode 0.
            var can = Device.SavedParameters[34].Split(',');
            // Keeps the second and third fields of parameter 34 and replaces only the first with
            // 1.
            Device.writeParameter(34, "1," + can[1] + "," + can[2]);
            Assert.Equal("Read successful", Job("LoadFromDeviceButton_Click"));
            // The speed must come back as written, while on/off and mode follow from the decimal
            // 1.
            Assert.Equal("1 0 " + written["CANSpeedCmb"], Ui.Get(() => State(C("CANOnOffCmb")) + " " + State(C("CANModeCmb")) + " " + State(C("CANSpeedCmb"))));
            Assert.Empty(Ui.Errors);
        }

        [Fact]
        public void PinOperationReachesTheTrackerOnlyWithFourDigitPins()
        {
            Connect();
            // Mode index 1 with a two-digit PIN: the button is enabled, but the click refuses the
            // PIN.
            Ui.Run(() => { SetState(C("PINCmb"), "1"); C("PINNumberTxt").Text = "12"; });
            Assert.True(On("pinConfigButton"));
            Assert.Equal("PIN Number is invalid.", Box("pinConfigButton_Click"));
            // A five-digit new PIN is refused as well; neither refusal reaches the device, so
            // LastPinMode is not 1.
            Ui.Run(() => { SetState(C("PINCmb"), "3"); C("PINNumberTxt").Text = "1234"; C("NewPINNumberTxt").Text = "98765"; });
            Assert.Equal("New PIN Number is invalid.", Box("pinConfigButton_Click"));
            Assert.NotEqual((byte)1, Device.LastPinMode);

            // Mode index 2 with PIN 1234 passes, and the device records mode 1.
            Ui.Run(() => SetState(C("PINCmb"), "2"));
            Job("pinConfigButton_Click");
            Assert.Equal((byte)1, Device.LastPinMode);
            Assert.Equal("1234", Device.LastPin);
        }

        [Fact]
        public void OdometerPulseCounterAndCanTotalsAreWrittenAndReadBack()
        {
            Connect();
            // The pulse counter's buttons sit beside its box, where the user can reach them.
            Assert.True(Ui.Get(() => C("GetPulsometerVal").Parent == C("PulsometerVal").Parent && C("SetPulsometerVal").Parent == C("InputsTab")));
            // Ten boxes, the odometer, the pulse counter and CAN totals 0 to 7, get 5000, 5111 and
            // so on up to 5999.
            var boxes = new[] { "odometerVal", "PulsometerVal" }.Concat(Enumerable.Range(0, 8).Select(n => "TotalCan" + n + "Txt")).ToList();
            Ui.Run(() => { for (int i = 0; i < boxes.Count; i++) C(boxes[i]).Text = (5000 + 111 * i).ToString(); });
            var written = Snapshot(boxes);
            // The three set handlers write the values, the boxes are emptied, and the three get
            // handlers must restore each one.
            Ui.Click("setOdmButton_Click");
            Ui.Click("SetPulsometerVal_Click");
            Ui.Click("SetTotalCan_Click");
            Ui.Run(() => boxes.ForEach(b => C(b).Text = ""));
            Ui.Click("button3_Click");
            Ui.Click("GetPulsometerVal_Click");
            Ui.Click("GetTotalCan_Click");
            Assert.Equal(written, Snapshot(boxes));
            // Parameter 101 on the device must hold the odometer value.
            Assert.Equal(written["odometerVal"], Device.SavedParameters[101]);
        }

        [Fact]
        public void CalibrationShippingRestartAndOutputsReachTheTracker()
        {
            Connect();
            // Calibration runs as a background job; the other handlers finish before their checks.
            Job("calTabButton_Click");
            Assert.True(Device.Calibrated);
            Ui.Click("sleepTabButton_Click");
            Assert.True(Device.ShippingMode);
            int restarts = Device.RestartCount;
            Ui.Click("restartTabButton_Click");
            Assert.Equal(restarts + 1, Device.RestartCount);
            // Outputs are compared with their state before the clicks, so no starting state is
            // assumed.
            bool out1 = Device.Output1, out2 = Device.Output2;
            Ui.Click("In1Btn_Click");
            Assert.Equal(!out1, Device.Output1);
            Ui.Click("In2Btn_Click");
            Assert.Equal(new[] { !out1, !out2 }, new[] { Device.Output1, Device.Output2 });
            Assert.Equal(!out2 ? "Output 2 is turned on" : "Output 2 is turned off", Text("Out2Lbl"));
        }

        [Fact]
        public void FirmwareUpgradeNeedsVersion235AndTheUsersOk()
        {
            Connect();
            // Below 2.35 the upgrade is refused with a box.
            Set("VersionTxt", "2.34.10");
            Assert.Equal("Firmware upgrade is possible from version 2.35", Box("updateFirmwareBtn_Click"));
            Set("VersionTxt", "2.73.30");
            // Cancelling the warning box must leave the firmware untouched.
            Assert.StartsWith("Software update takes about 10 minutes.", Box("updateFirmwareBtn_Click", DialogResult.Cancel));
            Assert.False(Device.FirmwareUpdated);
            Assert.Equal("update2", Upgrade());
            Assert.True(Device.FirmwareUpdated);
            // An MQTT tracker takes the MQ image of its major version.
            Environment.SetEnvironmentVariable("RSMBP_MQTT", "YES");
            try
            {
                Connect();
                Assert.Equal("update2MQ", Upgrade());
            }
            finally
            {
                Environment.SetEnvironmentVariable("RSMBP_MQTT", null);
                Connect();
            }
        }

        /// <summary>Runs the upgrade and returns the name of the image the tracker received (each placeholder image names itself).</summary>
        static string Upgrade()
        {
            // OK on the warning box starts the upgrade as a background job, and Done waits for it.
            Box("updateFirmwareBtn_Click");
            Done();
            // Reads the stored image back from the device; the last space-separated word of its
            // text is the image's name.
            Device.readFileFromDevice(0x400, out byte[] image, uint.MaxValue, out _, out _, null, null);
            return System.Text.Encoding.ASCII.GetString(image).Split(' ').Last().Trim();
        }

        [Fact]
        public void MonitorAndIProbeMonitorShowTheLink()
        {
            Connect();
            string version = null, address = null;
            // The monitor's version label shows the connected device's version.
            Dialog<MonitorForm>("MonitorBtn_Click", f => version = Ui.Private<Label>(f, "versionLbl").Text);
            Assert.Equal("Version: 2.73.30", version);
            // The adapter's arrival enabled the iProbe button; opening it leaves the tracker's buttons off.
            Assert.True(On("iProbeBtn"));
            Dialog<iProbeMonitorForm>("toolStripButton1_Click", f => address = Ui.Private<Label>(f, "versionLbl").Text);
            // The address label holds only uppercase hex digits.
            Assert.Matches("^Address: [0-9A-F]+$", address);
            Assert.False(On("SaveToDeviceButton"));
        }

        static TableModel Table(string name) => Ui.Field<TableModel>(name);

        /// <summary>
        /// Each row becomes its chosen cells joined by |, which gives strings that can be compared.
        /// </summary>
        static List<string> Rows(string name, params int[] cells) =>
            Ui.Get(() => Table(name).Rows.Select(r => string.Join("|", cells.Select(c => r.Cells[c].Text))).ToList());

        /// <summary>
        /// Builds a row of text cells and appends it on the UI thread.
        /// </summary>
        static void AddRow(string table, params string[] cells) => Ui.Run(() =>
        {
            var row = new Row();
            foreach (var c in cells)
                row.Cells.Add(new Cell(c));
            Table(table).Rows.Add(row);
        });

        [Fact]
        public void DriverIdsGeofencesAndOperatorCodesWrittenToTheDeviceReadBack()
        {
            Connect();
            // Both tables are emptied so the written lists hold only the rows added here.
            Ui.Run(() => { Table("IDtableModel").Rows.Clear(); Table("geoTableModel").Rows.Clear(); });
            AddRow("IDtableModel", "00000000000A1B2C", "Enable Output 1;2 - GPRS", "Edit", "Remove");
            AddRow("IDtableModel", "00000000001F2E3D", "Empty", "Edit", "Remove");
            AddRow("geoTableModel", "Depot Nord", "", "45,90;-22.5,11.25;", "Enable Output 1", "Empty", "Remove");
            AddRow("geoTableModel", "Yard", "", "11.25,-135;", "Empty", "Toggle Output 2", "Remove");
            // Groups 2 and 4 stay empty; non-empty groups come back with a trailing comma and
            // space, so "1234, 5678" reads as "1234, 5678, ".
            var groups = new[] { "1234, 5678", "", "42", "" };
            Ui.Run(() => { for (int n = 1; n < 5; n++) C("OpsGroup" + n + "Txt").Text = groups[n - 1]; });
            var ids = Rows("IDtableModel", 0, 1);
            var fences = Rows("geoTableModel", 0, 2, 3, 4);
            Job("writeDriverIDListBtn_Click");
            Job("writeGeofencesBtn_Click");
            Job("writeOpsBtn_Click");

            // Groups 1 and 3 are set to 9 so the read has to overwrite them.
            Ui.Run(() => { Table("IDtableModel").Rows.Clear(); Table("geoTableModel").Rows.Clear(); C("OpsGroup1Txt").Text = C("OpsGroup3Txt").Text = "9"; });
            // The driver ID and ops reads report OK; the geofence read's status is not checked
            // here.
            Assert.Equal("OK", Job("readDriverIDListBtn_Click"));
            Job("readGeofencesBtn_Click");
            Assert.Equal("OK", Job("readOpsBtn_Click"));
            Assert.Equal(ids, Rows("IDtableModel", 0, 1));
            Assert.Equal(fences, Rows("geoTableModel", 0, 2, 3, 4));
            Assert.Equal(new[] { "1234, 5678, ", "", "42, ", "" }, Ui.Get(() => Enumerable.Range(1, 4).Select(n => C("OpsGroup" + n + "Txt").Text).ToArray()));
            Assert.Empty(Ui.Errors);
        }

        [Fact]
        public void ReadsWithACrcMismatchKeepTheFormAndReportAnError()
        {
            Connect();
            // A 25-byte block with 7 as its first byte is written to three areas under a checksum
            // value the reads then reject.
            var data = new byte[25];
            data[0] = 7;
            foreach (int address in new[] { 0x0A0000, 0xB0000, 0xC0000 })
                Device.writeFileToDevice(address, 0x1234, data.Length, data, null, null);
            AddRow("IDtableModel", "0000000000000099", "Empty", "Edit", "Remove");
            Set("OpsGroup2Txt", "77");
            var ids = Rows("IDtableModel", 0);
            // A failed driver ID read leaves the table as it was.
            Assert.Equal("Read error", Job("readDriverIDListBtn_Click"));
            Assert.Equal(ids, Rows("IDtableModel", 0));
            // Reconnects before the geofence read.
            Connect();
            // A geofence CRC error ends the session, so the ops read needs a new Connect.
            Assert.Equal("CRC error. Try again!", Job("readGeofencesBtn_Click"));
            Assert.Equal("Disconnected", Text("connectedLabel"));
            Connect();
            Assert.Equal("Read error", Job("readOpsBtn_Click"));
            // A failed ops read keeps the typed group value.
            Assert.Equal("77", Text("OpsGroup2Txt"));

            // A read the link broke off returns its exception as the result: the window shows it.
            Ui.Run(() => typeof(zalsaZo).GetField("progressWindow", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(Ui.Form, new ProgressWindow()));
            // Calls the completion handler directly, with an IOException as Result and a fresh
            // progress window set by reflection, so the window shows the exception's message.
            Ui.Call("loadFromDevice_RunWorkerCompleted", null, new RunWorkerCompletedEventArgs(new System.IO.IOException("Device not connected"), null, false));
            Assert.Equal("Device not connected", Done());
        }
    }
}
