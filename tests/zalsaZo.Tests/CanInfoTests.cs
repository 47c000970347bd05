using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace zalsaZo.Tests
{
    /// <summary>CAN tab and Info tab.</summary>
    public class CanInfoTests
    {
        /// <summary>
        /// Looks the control up by field name, so a renamed designer field fails here rather than
        /// in the assertion.
        /// </summary>
        static T F<T>(string name) => Ui.Field<T>(name);

        /// <summary>
        /// Reads the items on the UI thread and returns them as strings, in list order.
        /// </summary>
        static string[] Items(string combo) => Ui.Get(() => F<ComboBox>(combo).Items.Cast<object>().Select(o => o.ToString()).ToArray());

        /// <summary>
        /// The brand goes in before the model, because choosing a brand refills the model list; a
        /// model set first would not be in the list yet.
        /// </summary>
        static void Pick(string brand, string model) => Ui.Run(() =>
        {
            Ui.Form.tabControl1.SelectedTab = F<TabPage>("CANTab");
            F<ComboBox>("CarBrand").SelectedItem = brand;
            F<ComboBox>("CarModel").SelectedItem = model;
        });

        /// <summary>
        /// Walks up from the test assembly's folder to the first one holding "stubs". With no such
        /// folder, the walk reaches the root, GetDirectoryName gives null and Path.Combine throws.
        /// </summary>
        static string Repo(string path)
        {
            var dir = Path.GetDirectoryName(typeof(CanInfoTests).Assembly.Location);
            while (!Directory.Exists(Path.Combine(dir, "stubs"))) dir = Path.GetDirectoryName(dir);
            return Path.Combine(dir, path);
        }

        /// <summary>Runs with a fresh current directory, where the user CAN database (.\UserCAN.xml) goes; then back to the default database.</summary>
        static void InTempDir(Action act)
        {
            // The "N" format gives 32 hex digits with no dashes, so each run gets its own folder
            // name.
            string old = Directory.GetCurrentDirectory(), tmp = Path.Combine(Path.GetTempPath(), "can" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(tmp);
            // The user database is written to a relative path, so it lands in this folder and not
            // beside the program.
            Directory.SetCurrentDirectory(tmp);
            try { act(); }
            finally
            {
                // The old directory comes back before the delete, so the folder being removed is
                // no longer the current directory.
                Directory.SetCurrentDirectory(old);
                Directory.Delete(tmp, true);
                // Runs after the directory is restored, so the database is reloaded without the
                // user file this test wrote.
                CAN.Init();
                // The brand combo is filled only from the database, so an imported brand would
                // stay listed unless it is refilled here.
                Ui.Run(() => { var b = F<ComboBox>("CarBrand"); b.Items.Clear(); foreach (var x in CAN.getBrands()) b.Items.Add(x); });
            }
        }

        [Fact]
        public void BrandAndModelFillSlotListsSpeedsAndMode()
        {
            Pick("Acme", "Van 2.0");
            Assert.Equal(new[] { "Truck 12", "Van 2.0" }, Items("CarModel"));
            // Every slot list starts with the two manual entries, followed by the model's
            // parameters.
            Assert.Equal(new[] { "Manual", "Manual_Enc", "Engine speed", "Fuel level", "Odometer" }, Items("CAN15Value"));
            // Both channels take the car's speed and mode.
            Assert.Equal(6, Ui.Get(() => F<ComboBox>("CANSpeedCmb").SelectedIndex));
            Assert.Equal(6, Ui.Get(() => F<ComboBox>("CAN2SpeedCmb").SelectedIndex));
            Assert.Equal(1, Ui.Get(() => F<ComboBox>("CANOnOffCmb").SelectedIndex));
            Assert.Equal(1, Ui.Get(() => F<ComboBox>("CAN2OnOffCmb").SelectedIndex));
            // Another brand drops the old model's parameters from the slots.
            Ui.Run(() => F<ComboBox>("CarBrand").SelectedItem = "Bolt");
            Assert.Equal(new[] { "City 1.4" }, Items("CarModel"));
            Assert.Equal(new[] { "Manual", "Manual_Enc" }, Items("CAN0Value"));

            // A configuration file without CarID leaves the blank brand (index 0) and no model, and
            // its own CAN type and speed; saved, it names car 0.
            Pick("Acme", "Truck 12");
            string cfg = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".zalsazo");
            File.WriteAllText(cfg, "<DeviceConfiguration><DeviceName>Min 1</DeviceName><CANEnable>1</CANEnable><CANSpeed>6</CANSpeed></DeviceConfiguration>");
            Ui.Call("LoadFile", cfg);
            File.Delete(cfg);
            // The blank brand at index 0 reads as a single space. The file's CANEnable 1 and
            // CANSpeed 6 win over any car default.
            Assert.Equal("[ ] [] 1 6", Ui.Get(() => "[" + F<ComboBox>("CarBrand").Text + "] [" + F<ComboBox>("CarModel").Text + "] "
                + F<ComboBox>("CANOnOffCmb").SelectedIndex + " " + F<ComboBox>("CANSpeedCmb").SelectedIndex));
            // CAN type 1 is written as 0x1 and speed index 6 as 250.
            Assert.Contains(".set CAN_CFG 0x1,250,0,0", Ui.Get(() => Ui.Form.GetDataToSave()));
        }

        [Fact]
        public void SlotOnOffParameterChoiceAndModeCombo()
        {
            Pick("Acme", "Van 2.0");
            // Builds slot 12's field names, e.g. "IDTxt" gives "CAN12IDTxt".
            Func<string, TextBox> box = n => F<TextBox>("CAN12" + n);
            Ui.Run(() => F<CheckBox>("CAN12OnOff").Checked = true);
            // A new slot starts on "Manual", which uses the ID box and hides the code box.
            Assert.True(Ui.Get(() => F<ComboBox>("CAN12Value").Enabled && box("IDTxt").Visible && !box("Enc").Visible));
            Ui.Run(() => F<ComboBox>("CAN12Value").SelectedItem = "Fuel level");
            // A plain parameter copies its ID, mask and A value from the database.
            Assert.Equal("3E8 FF 1", Ui.Get(() => box("IDTxt").Text + " " + box("MaskTxt").Text + " " + box("ATxt").Text));
            Ui.Run(() => F<ComboBox>("CAN12Value").SelectedItem = "Odometer");
            Assert.Equal("K12 1 5 10", Ui.Get(() => box("Enc").Text + " " + box("CFTxt").Text + " " + box("ANTxt").Text + " " + box("TRTxt").Text));
            // An encoded parameter swaps the ID box for the code box.
            Assert.True(Ui.Get(() => box("Enc").Visible && !box("IDTxt").Visible));
            Ui.Run(() => F<CheckBox>("CAN12OnOff").Checked = false);
            // Switching the slot off clears the code and puts the choice back to "Manual".
            Assert.True(Ui.Get(() => !box("Enc").Visible && !box("CFTxt").Visible && box("Enc").Text == "" && (string)F<ComboBox>("CAN12Value").SelectedItem == "Manual"));

            // The mode combo: fault codes only for FMS, red when unlike the car's own type (Standard).
            Ui.Run(() => F<ComboBox>("CANOnOffCmb").SelectedIndex = 3);
            // Index 3 is FMS. It differs from the car's type, index 1.
            Assert.True(Ui.Get(() => F<ComboBox>("FaultCodesCmb").Enabled && F<ComboBox>("CANOnOffCmb").BackColor.ToArgb() == Color.Red.ToArgb()));
            Ui.Run(() => F<ComboBox>("CANOnOffCmb").SelectedIndex = 1);
            // Matching the car's type again restores the form's normal background colour.
            Assert.True(Ui.Get(() => !F<ComboBox>("FaultCodesCmb").Enabled && F<ComboBox>("CANOnOffCmb").BackColor.ToArgb() == Color.FromArgb(234, 240, 242).ToArgb()));
        }

        [Fact]
        public void ImportIniAddsBrandAndModel() => InTempDir(() =>
        {
            // Resolves against the temporary current directory, since the file dialog is answered
            // with a full path.
            string ini = Path.GetFullPath("zeta.ini");
            // Each section becomes a parameter named after it. The line starting with ";" is
            // skipped.
            File.WriteAllLines(ini, new[] { "; exported", "[Coolant]", "canid=5A0", "cand0=2", "canmask=FF", "[Trip]", "parameterenc=K77", "nr=3" });
            // The dialog and both prompts are answered in advance, so the answers wait for the
            // forms the import opens.
            var fd = Ui.FileDialog(ini);
            var brand = Prompt("Enter car brand", "Zeta");
            var model = Prompt("Enter car model", "Z1");
            Ui.Click("ImportFromCanalizerBtn_Click");
            Task.WaitAll(fd, brand, model);
            Assert.Contains("Zeta", Items("CarBrand"));
            Assert.True(File.Exists(".\\UserCAN.xml"));
            // Parameters come back in the order of their sections.
            Assert.Equal(new[] { "Coolant", "Trip" }, CAN.getParameters("Zeta", "Z1").Cast<string>());
            var coolant = CAN.getParameterValue("Zeta", "Z1", "Coolant").Single();
            // A key missing from the section, here cand1, reads "0".
            Assert.Equal("5A0 2 0 FF", string.Join(" ", coolant.canid, coolant.cand0, coolant.cand1, coolant.canmask));
            var trip = CAN.getParameterValue("Zeta", "Z1", "Trip").Single();
            // Only nr is given, so flag and threshold read 0.
            Assert.Equal("K77 0 3 0", string.Join(" ", trip.parameterenc, trip.Flag, trip.Nr, trip.Threshold));
        });

        static Task Prompt(string prompt, string answer) =>
            Ui.Answer(f =>
            {
                // Any other form, or a prompt with other text, is not taken as this prompt.
                if (!(f is InputBoxDialog d) || Ui.Private<Label>(d, "promptLbl").Text != prompt) return false;
                d.txtInput.Text = answer;
                d.DialogResult = DialogResult.OK;
                return true;
            });

        [Fact]
        public void AddTabParametersToUserDatabase() => InTempDir(() =>
        {
            Pick("Acme", "Van 2.0");
            Ui.Run(() =>
            {
                F<TextBox>("CANParameterNameTxt").Text = "Oil";
                // Only slots 12 and 13 are on, so exactly two parameters are added, each named
                // "Oil" plus its slot.
                for (int n = 0; n < 16; n++) F<CheckBox>("CAN" + n + "OnOff").Checked = n == 12 || n == 13;
                // Slot 12 stays "Manual" and is saved by its ID; slot 13 is saved by its code.
                F<ComboBox>("CAN13Value").SelectedItem = "Manual_Enc";
                F<TextBox>("CAN12IDTxt").Text = "7E0";
                F<TextBox>("CAN13Enc").Text = "K99";
                F<TextBox>("CAN13ANTxt").Text = "4";
            });
            try
            {
                Ui.Click("AddCANParamBtn_Click");
                Assert.Contains("<parameter>Oil CAN13</parameter>", File.ReadAllText(".\\UserCAN.xml"));
                Assert.Equal(new[] { "Engine speed", "Fuel level", "Odometer", "Oil CAN12", "Oil CAN13" }, CAN.getParameters("Acme", "Van 2.0").Cast<string>());
                Assert.Equal("7E0", CAN.getParameterValue("Acme", "Van 2.0", "Oil CAN12").Single().canid);
                var enc = CAN.getParameterValue("Acme", "Van 2.0", "Oil CAN13").Single();
                // The new parameter takes the chosen model's car id, 101.
                Assert.Equal("K99 101 4", string.Join(" ", enc.parameterenc, enc.carid, enc.Nr));
            }
            finally { Ui.Run(() => F<CheckBox>("CAN12OnOff").Checked = F<CheckBox>("CAN13OnOff").Checked = false); }
        });

        [Fact]
        public void CarListShowsBrandsAndModels()
        {
            string[] tree = null;
            var d = Ui.Dialog<CarList>(c => tree = Ui.Private<TreeView>(c, "carTree").Nodes.Cast<TreeNode>()
                .Select(n => n.Text + ": " + string.Join(", ", n.Nodes.Cast<TreeNode>().Select(m => m.Text))).ToArray());
            Ui.Click("listOfSupportedVehiclesBtn_Click");
            d.Wait();
            Assert.Equal(new[] { "Acme: Truck 12, Van 2.0", "Bolt: City 1.4" }, tree); // no node for the blank car
        }

        [Fact]
        public void CheckForUpdatesAgainstTheServer()
        {
            var button = F<Button>("checkForUpdatesBtn"); // the form starts (and checks once) before the address is set
            // Port 0 makes the system pick a free port. The listener stops again so the Python
            // server can bind it.
            var free = new TcpListener(System.Net.IPAddress.Loopback, 0);
            free.Start();
            int port = ((System.Net.IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // Kept so the variable can be put back afterwards.
            string old = Environment.GetEnvironmentVariable("ZALSAZO_UPDATE_URL");
            Environment.SetEnvironmentVariable("ZALSAZO_UPDATE_URL", "http://127.0.0.1:" + port + "/");
            // A newer version, then an older one than the program's.
            foreach (var version in new[] { "9.0.0.0", "0.9.0.0" })
            {
                // Needs python3 on PATH. The script path is quoted in case it holds spaces.
                var server = Process.Start(new ProcessStartInfo("python3", "\"" + Repo("stubs/UpdateServer/update_server.py") + "\" " + port + " " + version) { UseShellExecute = false });
                try
                {
                    // Tries up to 100 connections, 100 ms apart, so the server has about 10 s to
                    // start.
                    for (int i = 0; ; i++)
                        try { new TcpClient("127.0.0.1", port).Close(); break; }
                        catch (SocketException) { Assert.True(i < 100, "update server did not start"); Thread.Sleep(100); }
                    var box = version == "9.0.0.0" ? Ui.MessageBox() : null;
                    Ui.Click("checkForUpdatesBtn_Click");
                    if (box != null) Assert.Contains("new version 9.0.0.0", box.Result);
                    // The button is enabled again once the check has ended, so an older version
                    // can be checked without waiting on a message.
                    Ui.WaitFor(() => button.Enabled);
                    // No message box is open after an older version.
                    if (box == null) Assert.False(Ui.Get(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm")));
                }
                finally { server.Kill(); server.WaitForExit(); }
            }
            Environment.SetEnvironmentVariable("ZALSAZO_UPDATE_URL", old);
        }

        [Fact]
        public void ChangeLogShowsItsText()
        {
            Ui.Click("changelogBtn_Click");
            var log = Ui.Get(() => Application.OpenForms.OfType<ChangeLog>().Single());
            Assert.StartsWith("Version 1.0.0.0", Ui.Get(() => Ui.Private<TextBox>(log, "changeLogTxt").Text));
            // Closed, so no later test finds a ChangeLog still open.
            Ui.Run(log.Close);
        }

        [Fact]
        public void LinksOpenTheHomeAddresses()
        {
            // stubs/Desktop on PATH stands in for the browser and the mail client.
            string opened = Path.GetTempFileName(), oldPath = Environment.GetEnvironmentVariable("PATH");
            // ":" is the Unix PATH separator. The stubs come first, so they are found before any
            // real programs.
            Environment.SetEnvironmentVariable("PATH", Repo("stubs/Desktop") + ":" + oldPath);
            // The stubs append what they were asked to open to this file, one target per line.
            Environment.SetEnvironmentVariable("ZALSAZO_OPENED", opened);
            try
            {
                foreach (var name in new[] { "webSiteLink", "mailLink" })
                {
                    var link = F<LinkLabel>(name);
                    // The links show the support addresses but open the home ones.
                    string target = name == "mailLink" ? "mailto:info@configurator-home.example" : "http://www.configurator-home.example";
                    // The mail link has its own handler, whose name ends in "_1". The event
                    // arguments are built on the UI thread.
                    Ui.Call(name == "mailLink" ? "linkLabel1_LinkClicked_1" : "linkLabel1_LinkClicked", link, Ui.Get(() => new LinkLabelLinkClickedEventArgs(link.Links[0])));
                    // Waits, since the opener runs in its own process.
                    Ui.WaitFor(() => File.ReadAllText(opened).Contains(target + "\n"));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", oldPath);
                Environment.SetEnvironmentVariable("ZALSAZO_OPENED", null);
                File.Delete(opened);
            }
        }

        [Fact]
        public void VersionLabelOpensTheProgramFolder()
        {
            string opened = Path.GetTempFileName(), oldWin = Environment.GetEnvironmentVariable("WINDIR");
            // A program the handler starts from WINDIR is then the stub in stubs/Desktop.
            Environment.SetEnvironmentVariable("WINDIR", Repo("stubs/Desktop"));
            Environment.SetEnvironmentVariable("ZALSAZO_OPENED", opened);
            try
            {
                Ui.Click("SoftwareVersionTxt_Click");
                // The stub records the folder it was given, which should be the program's own
                // folder.
                Ui.WaitFor(() => File.ReadAllText(opened) == Application.StartupPath + "\n");
            }
            finally
            {
                Environment.SetEnvironmentVariable("WINDIR", oldWin);
                Environment.SetEnvironmentVariable("ZALSAZO_OPENED", null);
                File.Delete(opened);
            }
        }

        [Fact]
        public void CanDatabaseRules()
        {
            // An encoded parameter without flag, nr or threshold reads "0" for each.
            var speed = CAN.getParameterValue("Acme", "Truck 12", "Vehicle speed").Single();
            Assert.Equal("K40 102 0 0 0", string.Join(" ", speed.parameterenc, speed.carid, speed.Flag, speed.Nr, speed.Threshold));
            Assert.Equal(7, CAN.getSpeed("Acme", "Truck 12"));
            Assert.Equal(3, CAN.getCANType("Acme", "Truck 12"));
            // A configuration file names its car by id; unknown cars give "0", "" and "notfound".
            Assert.Equal("Bolt City 1.4", CAN.getBrand("201") + " " + CAN.getModel("201"));
            Assert.Equal("201", CAN.getCarId("Bolt", "City 1.4"));
            // An unknown model and a null brand both give car id "0".
            Assert.Equal("0 0", CAN.getCarId("Bolt", "X") + " " + CAN.getCarId(null, "City 1.4"));
            Assert.Equal("", CAN.getBrand("7"));
            Assert.Equal("Odometer notfound", CAN.getParameterName("Acme", "Van 2.0", "K12") + " " + CAN.getParameterName("Acme", "Van 2.0", "K99"));
            Assert.True(CAN.parameterIsEncoded("Acme", "Van 2.0", "Odometer"));
            Assert.False(CAN.parameterIsEncoded("Acme", "Van 2.0", "Fuel level"));
        }
    }
}
