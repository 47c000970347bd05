/*
 * Drives the real main form over the wired serial link against device programs started fresh for
 * each test. The constructor builds the shim if it is absent and opens two socat pseudo-terminal
 * pairs. On one pair it starts serial_device.py; on the other, a script that only repeats
 * "booting". Tests act through Ui, which calls handlers by reflection and answers dialogs, and
 * then check both sides: the form's controls, plus the log.txt of received lines and state.json of
 * saved configuration. Dispose closes the port, restores the shared form and kills every process
 * started, so each test begins disconnected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using zalsaZo.Abstractions;
using zalsaZo.ConfigViewer;
using zalsaZo.WiredConnection;
using Xunit;

namespace zalsaZo.Tests
{
    /// <summary>
    /// Jobs over the serial ("Wired") link, through the form and WiredConnectionService, against a
    /// fresh tracker stand-in (stubs/SerialDevice) on a pseudo-terminal pair for each test. The test
    /// host must run with LD_PRELOAD=stubs/SerialDevice/ptyshim.so (.ci/run sets it).
    /// </summary>
    public class SerialTests : IDisposable
    {
        /// <summary>
        /// Goes five directories up from the test assembly's folder to reach stubs/SerialDevice, so
        /// the path breaks if the build output depth changes.
        /// </summary>
        static readonly string Stub = Path.GetFullPath(Path.GetDirectoryName(typeof(SerialTests).Assembly.Location) + "/../../../../../stubs/SerialDevice");
        /// <summary>
        /// A unique folder per test instance, since xUnit creates one instance per test; it holds
        /// the pty links, state.json and log.txt, and Dispose deletes it.
        /// </summary>
        readonly string temp = Path.Combine(Path.GetTempPath(), "zt_serial_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Every process started through Start, so Dispose can kill and await each socat and device
        /// script.
        /// </summary>
        readonly List<Process> started = new List<Process>();
        /// <summary>
        /// Port is the program's end of the pair served by serial_device.py; Mute is the program's
        /// end of the pair whose far end never sends a listing.
        /// </summary>
        readonly string Port, Mute;

        public SerialTests()
        {
            // Fails before any process starts when the host was not launched with the shim
            // preloaded.
            Assert.Contains("ptyshim.so", Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "");
            Directory.CreateDirectory(temp);
            Port = temp + "/ttyA";
            Mute = temp + "/ttyC";
            // Compiles the shim with gcc only when the library is missing, and waits for gcc so
            // the file exists before anything uses it.
            if (!File.Exists(Stub + "/ptyshim.so"))
                Start("gcc", $"-shared -fPIC -o {Stub}/ptyshim.so {Stub}/ptyshim.c -ldl").WaitForExit();
            // Each Pty call returns only once socat has created both links, so the device script
            // below can open its end.
            Pty(Port, temp + "/ttyB");
            Pty(Mute, temp + "/ttyD");
            // Password 1234 matches Login's default; the state and log paths are what Config and
            // Received read back.
            Start("python3", $"{Stub}/serial_device.py --port {temp}/ttyB --password 1234 --state {temp}/state.json --log {temp}/log.txt");
            // A far end that talks but sends no listing (Mono's ReadExisting waits for data).
            Start("python3", $"-c \"import os,time; fd=os.open('{temp}/ttyD',os.O_RDWR); any(os.write(fd,b'booting\\r\\n') and time.sleep(0.5) for _ in iter(int,1))\"");
            Thread.Sleep(500); // lets the stand-in open its end before the program writes
        }

        public void Dispose()
        {
            // Leaves the shared form with the port closed and the Terminal tab in place.
            Ui.Run(() =>
            {
                // Runs on the UI thread because the service and controls live on the form's
                // thread; the port is closed here before the device processes are killed below.
                Service.Disconnect();
                // Cleared directly as well, so the shared form carries no connected state into the
                // next test.
                Ui.Form.Galvovio2Connected = false;
                // Adds the Terminal tab back only when a test removed it, so it is never added
                // twice.
                if (!Ui.Form.tabControl1.Controls.Contains(Ui.Form.TerminalTab))
                    Ui.Form.tabControl1.Controls.Add(Ui.Form.TerminalTab);
                // ToList copies the open forms first, because closing a form while enumerating
                // Application.OpenForms would change the collection.
                Application.OpenForms.OfType<ProgressWindow>().ToList().ForEach(f => f.Close());
            });
            foreach (var p in started)
            {
                // Kill is followed by WaitForExit so the ptys and files are released before the
                // folder is deleted.
                p.Kill();
                p.WaitForExit();
            }
            // The recursive delete removes the links, state and log together with the folder.
            Directory.Delete(temp, true);
        }

        Process Start(string file, string args)
        {
            // UseShellExecute false starts the executable directly with the given arguments and
            // yields a Process that can later be killed.
            var p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false });
            started.Add(p);
            return p;
        }

        void Pty(string a, string b)
        {
            Start("socat", $"pty,raw,echo=0,link={a} pty,raw,echo=0,link={b}");
            // socat creates the links asynchronously; polling until both exist avoids opening a
            // path that is not there yet.
            Until(() => File.Exists(a) && File.Exists(b));
        }

        /// <summary>
        /// Polls every 100 ms for up to 20 seconds and fails the test through an assertion on
        /// timeout; unlike Ui.WaitFor, the condition runs on the calling thread.
        /// </summary>
        static void Until(Func<bool> condition)
        {
            var end = DateTime.Now.AddSeconds(20);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out waiting for the stand-in");
                Thread.Sleep(100);
            }
        }

        /// <summary>Lines the stand-in received.</summary>
        string[] Received() => File.Exists(temp + "/log.txt") ? File.ReadAllLines(temp + "/log.txt") : new string[0];

        /// <summary>One value of the stand-in's saved configuration.</summary>
        string Config(string key) =>
            Regex.Unescape(Regex.Match(File.ReadAllText(temp + "/state.json"), "\"" + key + "\": \"((?:[^\"\\\\]|\\\\.)*)\"").Groups[1].Value);

        /// <summary>
        /// The form's private connection service, looked up by reflection on every access.
        /// </summary>
        static WiredConnectionService Service => Ui.Field<WiredConnectionService>("_wiredConnection");

        /// <summary>
        /// Reads the service's private SerialPort on the UI thread; IsOpen shows whether a connect
        /// or disconnect actually reached the port.
        /// </summary>
        static bool PortOpen => Ui.Get(() => Ui.Private<SerialPort>(Service, "_serialPort").IsOpen);

        static string Text(string control) => Ui.Get(() => Ui.Field<Control>(control).Text);

        /// <summary>Connects through the Connect dialog; returns the text of the message box the connect shows.</summary>
        static string Login(string port, string password = "1234")
        {
            // The message box watcher starts before the click, so it is already polling when the
            // box opens; Result blocks until a box is answered or the watcher times out.
            var box = Ui.MessageBox();
            var dialog = Ui.Dialog<Connect>(c => { c.connectionTypeCB.Text = "Wired"; c.comPortCB.Text = port; c.PasswordTxt.Text = password; });
            // The click blocks until the handler returns, and the handler runs the modal Connect
            // dialog and the message box inside it, so both watchers must be running beforehand.
            Ui.Click("ConnectButton_Click");
            // Waiting on the dialog task rethrows its timeout if no Connect dialog appeared.
            dialog.Wait();
            return box.Result;
        }

        static void Read()
        {
            // The load handler returns before the background read ends, so this waits up to 60
            // seconds for progressWorker to go idle.
            Ui.Click("LoadFromDeviceButton_Click");
            Ui.WaitFor(() => !Ui.Field<BackgroundWorker>("progressWorker").IsBusy, 60000);
        }

        /// <summary>
        /// The port must hold one DataReceived handler however many commands were sent.
        /// </summary>
        static void DataReceived()
        {
            // The port object is read on the UI thread, like all other form state in these tests.
            var port = Ui.Get(() => Ui.Private<SerialPort>(Service, "_serialPort"));
            // Reads the private data_received key under which SerialPort stores its DataReceived
            // handlers in Component's Events list; both static and instance flags are given so the
            // lookup works either way.
            var key = typeof(SerialPort).GetField("data_received", BindingFlags.Static | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(port);
            var events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(port);
            // The stored handler is a multicast delegate, and a single entry in its invocation
            // list means exactly one subscription exists.
            var handler = (SerialDataReceivedEventHandler)events[key];
            Assert.Single(handler.GetInvocationList());
        }

        [Fact]
        public void WrongPasswordIsRefusedLoginConnectsAndDisconnectClosesThePort()
        {
            // The refused attempt must leave the port closed, and the same port then connects in
            // the same test, so a refusal leaves nothing that blocks the next attempt.
            Assert.Equal("Wrong PASSWORD!", Login(Port, "0000"));
            Assert.False(PortOpen);
            Assert.Equal("Connection to GLP v2.0 succeeded", Login(Port));
            Assert.True(PortOpen);
            Assert.True(Ui.Get(() => Ui.Form.Galvovio2Connected));
            // The device name and version in the label come from the listing serial_device.py
            // sends on connect.
            Assert.Equal("Connected to Truck 12 v.2.73.30", Text("connectedLabel"));
            Assert.Equal("True", Text("AccPresentTxt"));
            Assert.Contains("SERVER_HOST=tracking.example.net", Text("cmd"));
            Assert.True(Ui.Get(() => Ui.Form.tabControl1.Controls.Contains(Ui.Form.OutputsTab) && Ui.Form.tabControl1.Controls.Contains(Ui.Form.TerminalTab)));

            // Disconnecting must close the port and reset both the flag and the label.
            Ui.Click("disconnect_btn_Click");
            Assert.False(PortOpen);
            Assert.False(Ui.Get(() => Ui.Form.Galvovio2Connected));
            Assert.Equal("Disconnected", Text("connectedLabel"));
        }

        [Fact]
        public void ConnectWaitsForTheListEndAndGivesUpWithoutIt()
        {
            // Mute's far end only repeats "booting", so the connect never sees a list end and must
            // report failure, close the port and reset the label.
            Assert.Equal("Trying to connect failed", Login(Mute));
            Assert.False(PortOpen);
            Assert.False(Ui.Get(() => Ui.Form.Galvovio2Connected));
            Assert.Equal("Disconnected", Text("connectedLabel"));

            // A listing whose end marker comes in two reads a second apart still connects.
            Pty(temp + "/ttyE", temp + "/ttyF");
            // The script first reads the connect command, then sends the name and the end marker
            // split into !LIST and, 1.5 s later, _END; the connect has to join both reads to find
            // the marker.
            Start("python3", $"-c \"import os,time; fd=os.open('{temp}/ttyF',os.O_RDWR); os.read(fd,64); os.write(fd,b'DEV_NAME=Van 3\\r\\n!LIST'); time.sleep(1.5); os.write(fd,b'_END\\r\\n'); any(os.write(fd,b'booting\\r\\n') and time.sleep(0.5) for _ in iter(int,1))\"");
            // Gives the script time to open its end before Login writes.
            Thread.Sleep(500);
            Assert.Equal("Connection to GLP v2.0 succeeded", Login(temp + "/ttyE"));
            // Van 3 comes from the part sent before the split marker, so that part must have been
            // kept.
            Assert.StartsWith("Connected to Van 3", Text("connectedLabel"));
        }

        [Fact]
        public void UploadSendsThePreviewedLinesWithTheBandsAndReadFillsTheFormBack()
        {
            Login(Port);
            // The stand-in's listing holds CAN_CFG=0x41,250,0,1: no car (id 0), CAN type, mode,
            // speed and ignition still come from it.
            Read();
            // Packs the on/off and mode indexes, the speed text, the ignition check and the brand
            // into one string; the brackets make an empty brand visible.
            Assert.Equal("1 1 250 True [ ]", Ui.Get(() => Ui.Field<ComboBox>("CANOnOffCmb").SelectedIndex + " " + Ui.Field<ComboBox>("CANModeCmb").SelectedIndex
                + " " + Text("CANSpeedCmb") + " " + Ui.Field<CheckBox>("ignModeChb").Checked + " [" + Text("CarBrand") + "]"));
            // The click returns while the band window is still open, so the window is reached
            // afterwards among the open forms.
            Ui.Click("bandSettings_btn_Click");
            Ui.Run(() =>
            {
                // Last takes the most recently opened BandSettings if more than one is open.
                var bands = Application.OpenForms.OfType<BandSettings>().Last();
                ((CheckBox)bands.Controls["gsm_900_chb"]).Checked = true;
                ((CheckBox)bands.Controls["gsm_1800_chb"]).Checked = true;
                // The two GSM boxes ticked before closing later show up as BandService.GsmKeys and
                // as 3 in the fifth field of GSM_CFG.
                bands.Close();
                // The form is reset so that only the values set below are present.
                Ui.Form.ResetAllControls();
                var values = new Dictionary<string, string> { { "DeviceNameTxt", "Truck 99" }, { "LimitTelTxt", "+37120000000" }, { "PINNumberTxt", "1234" },
                    { "APNTxt", "internet" }, { "HostTxt", "tracking.example.net" }, { "PortTxt", "5000" }, { "ServiceHostTxt", "service.example.net" },
                    { "ServicePortTxt", "6000" }, { "UpdateFileTxt", "fw.bin" }, { "RSMBPAddressTxt", "AUTO" }, { "IgnitionInputNoTxt", "3" } };
                foreach (var v in values)
                    Ui.Field<Control>(v.Key).Text = v.Value;
                // Ignition source index 1 with input 3 must arrive as IGNITION_CFG 2,3.
                Ui.Field<ComboBox>("IgnitionSourceCmb").SelectedIndex = 1;
                // A car of the database, its mode and one CAN slot with one of its parameters.
                Ui.Field<ComboBox>("CarBrand").SelectedItem = "Acme";
                Ui.Field<ComboBox>("CarModel").SelectedItem = "Truck 12";
                Ui.Field<ComboBox>("CANModeCmb").SelectedIndex = 1;
                Ui.Field<CheckBox>("CAN0OnOff").Checked = true;
                Ui.Field<ComboBox>("CAN0Value").SelectedItem = "Fuel level";
                Ui.Field<Control>("CAN0Txt").Text = "21";
            });
            string preview = null;
            // Starts a watcher that copies the ConfigView preview text and presses the named
            // button; it must start before the Save click, which blocks while the preview is open.
            Func<string, System.Threading.Tasks.Task> answer = button => Ui.Answer(f =>
            {
                if (!(f is ConfigView)) return false;
                preview = f.Controls.Find("configRichTextBox", true)[0].Text;
                ((Button)f.Controls.Find(button, true)[0]).PerformClick();
                return true;
            });
            // Cancelling must still show the .set line in the preview while the device log
            // receives no .set line at all.
            var view = answer("cancelBtn");
            Ui.Click("SaveToDeviceButton_Click");
            view.Wait();
            Assert.Contains(".set DEV_NAME Truck 99", preview);
            Assert.DoesNotContain(Received(), l => l.StartsWith(".set"));

            // Uploading returns before the background write ends, hence the wait on progressWorker
            // before reading state.json.
            view = answer("uploadBtn");
            Ui.Click("SaveToDeviceButton_Click");
            view.Wait();
            Ui.WaitFor(() => !Ui.Field<BackgroundWorker>("progressWorker").IsBusy, 60000);
            Assert.Equal("Truck 99", Config("DEV_NAME"));
            Assert.Equal("2,3", Config("IGNITION_CFG"));
            Assert.Equal("3", Config("GSM_CFG").Split(',')[4]);
            // CAN_CFG is checked in full after choosing the car and mode index 1; CAN_ID0 begins
            // with slot 0's typed 21.
            Assert.Equal("0x43,500,102,0", Config("CAN_CFG"));
            Assert.Equal("21,K31,0,2,0", Config("CAN_ID0"));

            // Reading clears the form first; the values come back from the device, the limit
            // phone too under the name it was written with.
            Read();
            // Select(Text) maps each control name through the Text helper; VersionTxt is filled
            // only by the read.
            Assert.Equal(new[] { "Truck 99", "+37120000000", "internet", "tracking.example.net", "5000", "3", "2.73.30" },
                new[] { "DeviceNameTxt", "LimitTelTxt", "APNTxt", "HostTxt", "PortTxt", "IgnitionInputNoTxt", "VersionTxt" }.Select(Text));
            Assert.Equal(1, Ui.Get(() => Ui.Field<ComboBox>("IgnitionSourceCmb").SelectedIndex));
            Assert.Equal(new[] { "Acme", "Truck 12", "3", "Fuel level", "21", "K31", "2" },
                new[] { "CarBrand", "CarModel", "CANOnOffCmb", "CAN0Value", "CAN0Txt", "CAN0Enc", "CAN0ANTxt" }.Select(c => c == "CANOnOffCmb" ? Ui.Get(() => Ui.Field<ComboBox>(c).SelectedIndex.ToString()) : Text(c)));
            // After the read, GsmKeys holds the two GSM boxes in this order; it is static, so it
            // is reset at the end of the test.
            Assert.Equal(new[] { "gsm_1800_chb", "gsm_900_chb" }, BandService.GsmKeys);

            // Uploaded again after the read, the CAN lines are the same.
            view = answer("uploadBtn");
            Ui.Click("SaveToDeviceButton_Click");
            view.Wait();
            Ui.WaitFor(() => !Ui.Field<BackgroundWorker>("progressWorker").IsBusy, 60000);
            // log.txt keeps every line from both uploads; each upload sends 17 CAN lines, so 34 in
            // all, and the second 17 must equal the first.
            var can = Received().Where(l => l.StartsWith(".set CAN_")).ToList();
            Assert.Equal(34, can.Count);
            Assert.Equal(can.Take(17), can.Skip(17));
            // Sets the static band list to gsm_any_chb so the GSM bands chosen here do not carry
            // into later tests.
            BandService.GsmKeys = new List<string> { "gsm_any_chb" };
        }

        [Fact]
        public void OutputsBackupFormatShippingAndRestartSendTheirCommands()
        {
            Login(Port);
            // Each of outputs 1 to 4 is clicked twice, so each toggles one way and back.
            for (int n = 1; n <= 4; n++)
                for (int k = 0; k < 2; k++)
                {
                    Ui.Click("In" + n + "Btn_Click");
                    // The label, read after the click, gives the state the logged command must
                    // carry.
                    var state = Text("Out" + n + "Lbl").EndsWith("on") ? "on" : "off";
                    Until(() => Received().LastOrDefault() == $".output {state} {n}");
                    // Each output command must be logged right after +DBG=128.
                    Assert.Equal("+DBG=128", Received().Reverse().Skip(1).First());
                }
            Ui.Click("backupCfg_btn_Click");
            Until(() => Received().LastOrDefault() == ".saveC2F");
            Ui.Click("formatDevice_btn_Click");
            // Formatting must log these three commands in this order as its last three lines.
            Until(() => Received().Skip(Received().Length - 3).SequenceEqual(new[] { ".eepclr", ".memclr", ".hardreset" }));
            Ui.Click("sleepTabButton_Click");
            Until(() => Received().LastOrDefault() == ".shippingmode");
            // Shipping mode ends the session, so the label resets and a new Login is needed before
            // the restart.
            Assert.Equal("Disconnected", Text("connectedLabel"));

            Login(Port);
            Ui.Click("restartTabButton_Click");
            Until(() => Received().LastOrDefault() == ".systemreset");
        }

        [Fact]
        public void ConsoleCommandsReachTheDeviceOnceAndKeepAHistory()
        {
            Login(Port);
            Ui.Run(() =>
            {
                // Emptying the history leaves only hello and ping for the Up/Down checks below.
                Ui.Field<List<string>>("_cmdCommandCache").Clear();
                Ui.Form.terminalChb.Checked = true;
                Ui.Field<CheckBox>("endOfLineChb").Checked = true;
                Ui.Field<Control>("cmdTextBox").Text = "hello";
            });
            // hello goes through the Send button and ping through an Enter key press, so both
            // paths must reach the device.
            Ui.Click("SendBtn_Click");
            Ui.Run(() => Ui.Field<Control>("cmdTextBox").Text = "ping");
            Ui.Call("cmdTextBox_KeyPress", Ui.Field<TextBox>("cmdTextBox"), new KeyPressEventArgs('\r'));
            Until(() => Received().Contains("ping"));
            Assert.Contains("hello", Received());
            // The pause lets the replies arrive; DataReceived then checks that sending two
            // commands left one handler on the port.
            Thread.Sleep(300);
            DataReceived();
            // Both commands are answered with ERR lines, which appear in cmd in the order sent.
            Ui.WaitFor(() => Text("cmd").Contains("ERR hello\r\nERR ping"));

            // Up twice walks back from ping to hello; Down twice returns through ping to an empty
            // box.
            var keys = new[] { Keys.Up, Keys.Up, Keys.Down, Keys.Down };
            // Select is lazy, so each key is sent and the box read only when ToArray enumerates,
            // in key order.
            var shown = keys.Select(key =>
            {
                Ui.Call("cmdTextBox_PreviewKeyDown", null, new PreviewKeyDownEventArgs(key));
                return Text("cmdTextBox");
            });
            Assert.Equal(new[] { "ping", "hello", "ping", "" }, shown.ToArray());
        }

        [Fact]
        public void DebugCategoriesSetTheMaskFillTheMonitorAndEchoOnlyWhenTicked()
        {
            Login(Port);
            // Lists the monitor's name=value pairs sorted, so the comparison does not depend on
            // arrival order.
            Func<List<string>> rows = () => Ui.Get(() => Ui.Form.listViewMonitor.Items.Cast<ListViewItem>().Select(i => i.Text + "=" + i.SubItems[1].Text).OrderBy(s => s).ToList());
            Ui.Run(() =>
            {
                Ui.Form.terminalChb.Checked = true;
                // Ticking gsm and test one after the other sends a mask each time; the log must
                // hold +DBG=16 and reach +DBG=144.
                Ui.Field<CheckBox>("gsmChb").Checked = true;
                Ui.Field<CheckBox>("testChb").Checked = true;
            });
            Until(() => Received().Contains("+DBG=144"));
            Assert.Contains("+DBG=16", Received());
            Thread.Sleep(1500); // the stand-in sends its debug lines once a second
            DataReceived();
            // Once test is unticked below, only CSQ and OPERATOR remain, so the two ADC rows come
            // from the test category.
            Ui.WaitFor(() => rows().SequenceEqual(new[] { "ADC1=12.3", "ADC2=0.0", "CSQ=21", "OPERATOR=Test" }));
            // With terminalChb ticked, the test line is also echoed to cmd.
            Ui.WaitFor(() => Text("cmd").Contains("TEST: ADC1=12.3"));

            Ui.Run(() =>
            {
                // Terminal is unticked and cmd cleared first, so the final check shows that
                // nothing is echoed while the monitor keeps filling.
                Ui.Form.terminalChb.Checked = false;
                Ui.Field<RichTextBox>("cmd").Clear();
                Ui.Field<CheckBox>("testChb").Checked = false;
            });
            // With test unticked the mask falls back to 16.
            Until(() => Received().LastOrDefault() == "+DBG=16");
            Thread.Sleep(1500);
            DataReceived();
            Ui.WaitFor(() => rows().SequenceEqual(new[] { "CSQ=21", "OPERATOR=Test" }));
            // The pause gives any echo time to appear before cmd must be empty.
            Thread.Sleep(300);
            Assert.Equal("", Text("cmd"));

            // allChb must send 255 and disableChb 0; disableChb is then unticked so the next test
            // does not start with it ticked.
            Ui.Run(() => Ui.Field<CheckBox>("allChb").Checked = true);
            Until(() => Received().LastOrDefault() == "+DBG=255");
            Ui.Run(() => Ui.Field<CheckBox>("disableChb").Checked = true);
            Until(() => Received().LastOrDefault() == "+DBG=0");
            Ui.Run(() => Ui.Field<CheckBox>("disableChb").Checked = false);
        }
    }
}
