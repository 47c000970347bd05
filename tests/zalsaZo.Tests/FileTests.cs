using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using IDE.Controls.XPTable.Models;
using Xunit;

namespace zalsaZo.Tests
{
    /// <summary>
    /// File jobs: configuration (.zalsazo, .tcf, .set), driver IDs (.glu, .dil), geofences (.gfl,
    /// .kml), operator codes (.glu) and files given on the command line, each through the form's
    /// own handlers and Mono's file dialogs, on files written in a temporary folder.
    /// </summary>
    public class FileTests
    {
        /// <summary>
        /// One folder for the whole class, made once when the type is first used.
        /// </summary>
        static readonly string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "zalsaZoFileTests-" + Guid.NewGuid().ToString("N"))).FullName;

        // Every file gets a fresh name, so Mono's save dialog never asks to overwrite.
        static int counter;
        /// <summary>
        /// The prefix increment numbers the files f1, f2 and so on. xUnit runs a class's tests one
        /// at a time, so the counter is not shared between threads.
        /// </summary>
        static string Tmp(string ext) => Path.Combine(Dir, "f" + ++counter + ext);

        /// <summary>Answers the next file dialog: picks the file type (1-based), then the path.</summary>
        static Task FileDialog(string path, int filter = 1) =>
            Ui.Answer(f =>
            {
                // The file-type list is the plain ComboBox of exact type in DropDownList style. A
                // form without it is not a file dialog.
                var type = Ui.All(f).OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDownList);
                if (type == null) return false;
                // Converts the 1-based filter to a 0-based index.
                type.SelectedIndex = filter - 1;
                return true;
            }).ContinueWith(t => { t.Wait(); Ui.FileDialog(path).Wait(); });

        static void Click(string handler, string path, int filter = 1)
        {
            // The answer is set up before the click, so it is ready when the dialog opens.
            var fd = FileDialog(path, filter);
            Ui.Click(handler);
            fd.Wait();
        }

        static void Set(params (string name, object value)[] fields) => Ui.Run(() =>
        {
            foreach (var (name, value) in fields)
            {
                var c = Ui.Field<Control>(name);
                // An int sets a combo's index and a bool sets a check box; anything else is taken
                // as text. A non-bool for a check box throws.
                if (c is ComboBox x && value is int i) x.SelectedIndex = i;
                else if (c is CheckBox b) b.Checked = (bool)value;
                else c.Text = (string)value;
            }
        });

        /// <summary>Resets the settings tabs and fills the fields a configuration save requires.</summary>
        static void Valid()
        {
            // The reset runs first, so values left by earlier tests do not reach the save checks.
            Ui.Call("ResetAllControls");
            // Every value here passes the save checks, and each refused case breaks one of them.
            // An empty DNS 2 is accepted while DNS 1 is set.
            Set(("RSMBPAddressTxt", "AUTO"), ("PINNumberTxt", "1234"), ("PINCmb", 0), ("APNTxt", "internet"), ("DNS1Txt", "192.0.2.53"), ("DNS2Txt", ""),
                ("HostTxt", "tracking.example.net"), ("PortTxt", "5000"), ("ServiceHostTxt", "service.example.net"), ("ServicePortTxt", "6000"),
                ("UpdateFileTxt", "fw.bin"), ("IgnitionSourceCmb", 1), ("IgnitionInputNoTxt", "1"), ("Gci0Txt", "0"), ("Gci1Txt", "0"));
        }

        static readonly string[] Tabs = { "SystemTab", "GSMGPRSTab", "GPSTab", "InputsTab", "SensorsTab", "CANTab", "DriverIDTab", "OpsTab", "GeoFencesTab" };

        // Fields the configuration file never held: hidden operator list, device counters, alarms
        // 4-7, the second CAN channel, CAN totals and the CAN database editor.
        static readonly Regex NotInFile = new Regex(@"^(GSMOprListTxt|PulsometerVal|AlarmAction[4-7]Txt|CAN2(Mode|Speed|OnOff)Cmb|TotalCan\dTxt|CAN(ParameterName|ID|D[0-3]?|Mask|[ABC])Txt|CANSpeedCmb2|Car(Brand|Model)Txt)$");

        /// <summary>
        /// RichTextBox derives from TextBoxBase, not TextBox, so the operator-code boxes are not
        /// compared here.
        /// </summary>
        static List<Control> Fields() => Tabs.SelectMany(t => Ui.All(Ui.Field<TabPage>(t)))
            .Where(c => (c is TextBox || c is CheckBox || c is ComboBox) && !NotInFile.IsMatch(c.Name)).ToList();

        /// <summary>
        /// Check boxes give True or False, combos their index, everything else its text.
        /// ToDictionary throws on a duplicate name.
        /// </summary>
        static Dictionary<string, string> Snapshot() => Ui.Get(() => Fields().ToDictionary(c => c.Name,
            c => c is CheckBox b ? b.Checked.ToString() : c is ComboBox x ? x.SelectedIndex.ToString() : c.Text));

        [Fact]
        public void ConfigurationSavedAndLoadedGivesTheFormBack()
        {
            // Every field gets a value of its own; then a car, a CAN type and speed other than the
            // car's defaults, and the code of a "Manual_Enc" CAN slot.
            Ui.Run(() =>
            {
                Ui.Field<ComboBox>("CarBrand").SelectedItem = "Acme";
                Ui.Field<ComboBox>("CarModel").SelectedItem = "Van 2.0";
                int k = 0;
                // Numbers the text fields v1, v2 and so on, giving each a distinct value. A combo
                // with only one item is left alone.
                foreach (var c in Fields().Where(c => c.Name != "CarBrand" && c.Name != "CarModel"))
                {
                    if (c is CheckBox b) b.Checked = !b.Checked;
                    else if (c is ComboBox x) { if (x.Items.Count > 1) x.SelectedIndex = 1; }
                    else c.Text = "v" + ++k;
                }
            });
            // Fields with a format rule get valid values in place of "vN", so the save is not
            // refused.
            Set(("RSMBPAddressTxt", "AB12"), ("PINNumberTxt", "1234"), ("NewPINNumberTxt", "5678"), ("DNS1Txt", "192.0.2.53"), ("DNS2Txt", "198.51.100.53"),
                ("PortTxt", "5000"), ("ServicePortTxt", "6000"), ("IgnitionInputNoTxt", "3"), ("IgnitionCANValueTxt", "12"), ("Adc2SleepTreshold", "40"),
                ("EcoEvnt3Txt", "e3"), ("EcoEvnt4Txt", "e4"), ("EcoEvnt5Txt", "e5"), ("CANOnOffCmb", 2), ("CANSpeedCmb", 3), ("CAN0Value", 1), ("CAN0Enc", "K12"));
            var saved = Snapshot();
            var path = Tmp(".zalsazo");
            Click("SaveToFileButton_Click", path);

            // Every check box and text box is changed before the load, so any field the load does
            // not set shows up as a difference.
            Ui.Run(() => { foreach (var c in Fields()) if (c is CheckBox b) b.Checked = !b.Checked; else if (c is TextBox) c.Text = "x"; });
            Click("LoadFromFileButton_Click", path);

            var loaded = Snapshot();
            Assert.Equal("Acme/Van 2.0", Ui.Get(() => Ui.Field<ComboBox>("CarBrand").Text + "/" + Ui.Field<ComboBox>("CarModel").Text));
            // An empty list means no differences. Otherwise each failure reads "name: saved ->
            // loaded".
            Assert.Empty(saved.Where(kv => loaded[kv.Key] != kv.Value).Select(kv => kv.Key + ": " + kv.Value + " -> " + loaded[kv.Key]));
        }

        [Fact]
        public void ServerConfigurationAndLegacyScriptHoldTheSetLines()
        {
            Valid();
            Set(("DeviceNameTxt", "Truck 12"), ("Adc2SleepTreshold", "40"), ("EcoEvnt4Txt", "7"), ("GroupAction0Txt", "Enable Output 1;2 - GPRS"));
            // The "for Server" type, name ending .tcf.
            var tcf = Tmp(".tcf");
            // Filter 2 is the server type. The .tcf name selects the server format.
            Click("SaveToFileButton_Click", tcf, 2);
            var lines = File.ReadAllLines(tcf);
            Assert.Contains(".set DEV_NAME Truck 12", lines);
            Assert.Contains(".set PIN_NUMBER 1234", lines);
            // The server format writes the APN with two more quoted values; the legacy script
            // writes it alone.
            Assert.Contains(".set GPRS_APN \"internet\",\"\",\"\"", lines);
            Assert.Contains(".set GPRS_DNS \"192.0.2.53\"", lines);
            Assert.Contains(".set SERVER_PORT 5000", lines);
            Assert.Contains(".set IGNITION_CFG 2,1", lines);
            Assert.Contains(".set SPEED_CFG 7,0", lines);
            Assert.Contains(".set ACT_GROUP0 101,2", lines);
            // The sleep threshold is the seventh comma-separated value of ADC2_CFG.
            Assert.Equal("40", lines.Single(l => l.StartsWith(".set ADC2_CFG ")).Split(',')[6]);

            // The same type with a name of another extension writes the legacy script.
            var set = Tmp(".set");
            Click("SaveToFileButton_Click", set, 2);
            lines = File.ReadAllLines(set);
            Assert.Contains(".set DEV_NAME Truck 12", lines);
            Assert.Contains(".set GPRS_APN \"internet\"", lines);
            Assert.Contains(".set IGNITION_CFG 2,1", lines);
            Assert.Contains(".set ACT_GROUP0 101,2", lines);
            // SPEED_CFG is in the server format only.
            Assert.DoesNotContain(lines, l => l.StartsWith(".set SPEED_CFG"));
            Assert.Equal("40", lines.Single(l => l.StartsWith(".set ADC2_CFG ")).Split(',')[6]);
        }

        [Fact]
        public void SaveRefusesBadFieldsWithTheirMessage()
        {
            var cases = new (string message, (string, object)[] fields)[]
            {
                ("RSMBP Address is invalid.", new (string, object)[] { ("RSMBPAddressTxt", "XY") }),
                ("PIN Number is invalid.", new (string, object)[] { ("PINNumberTxt", "12a4") }),
                ("PIN Number is invalid.", new (string, object)[] { ("PINNumberTxt", "123") }),
                ("New PIN Number is invalid.", new (string, object)[] { ("PINCmb", 3), ("NewPINNumberTxt", "12") }),
                ("You did not specify the APN.", new (string, object)[] { ("APNTxt", "") }),
                ("DNS 1 is invalid.", new (string, object)[] { ("DNS1Txt", "300.1.1.1") }),
                ("DNS 2 is invalid or DNS 1 empty.", new (string, object)[] { ("DNS1Txt", ""), ("DNS2Txt", "192.0.2.54") }),
                ("You did not specify the Host Address.", new (string, object)[] { ("HostTxt", "") }),
                ("Port Number is invalid.", new (string, object)[] { ("PortTxt", "50a") }),
                ("You did not specify the Service Host Address.", new (string, object)[] { ("ServiceHostTxt", "") }),
                ("Service Port Number is invalid.", new (string, object)[] { ("ServicePortTxt", "") }),
                ("You did not specify the Update File.", new (string, object)[] { ("UpdateFileTxt", "") }),
                ("Ignition input number is invalid.", new (string, object)[] { ("IgnitionInputNoTxt", "9") }),
                ("Ignition on/off voltage is invalid.", new (string, object)[] { ("IgnitionSourceCmb", 0), ("IgnitionOnVoltageTxt", "12.5") }),
                ("MCC Parameter is out of range", new (string, object)[] { ("Gci0Txt", "300") }),
                ("You can not assign to MCC Parameter value 70. Value 70 is reserved", new (string, object)[] { ("Gci0Txt", "70") }),
                ("\"MCC Parameter\" and \"MNC Parameter\" have the same parameter number.", new (string, object)[] { ("Gci0Txt", "5"), ("Gci1Txt", "5") }),
            };
            Ui.Run(() => Ui.Field<TextBox>("mqttHostTxt").Enabled = false);
            foreach (var (message, fields) in cases)
            {
                Valid();
                Set(fields);
                var path = Tmp(".zalsazo");
                var fd = FileDialog(path);
                // The message box is answered after the dialog, so the refusal text can be read.
                var box = Ui.MessageBox();
                Ui.Click("SaveToFileButton_Click");
                fd.Wait();
                Assert.Equal(message, box.Result);
                // A refused save leaves no file behind.
                Assert.False(File.Exists(path), message);
            }
        }

        static TableModel Model(string name) => Ui.Field<TableModel>(name);

        static List<string> Rows(string model, params int[] cells) =>
            Ui.Get(() => Model(model).Rows.Cast<Row>().Select(r => string.Join("|", cells.Select(i => r.Cells[i].Text))).ToList());

        static void AddRow(string model, params string[] cells) => Ui.Run(() =>
        {
            var row = new Row();
            foreach (var text in cells) row.Cells.Add(new Cell(text));
            Model(model).Rows.Add(row);
        });

        [Fact]
        public void DriverIdsSavedAndLoadedComeBack()
        {
            Ui.Run(() => Model("IDtableModel").Rows.Clear());
            // The last two cells fill the row's Edit and Remove columns. Only the first two are
            // compared.
            AddRow("IDtableModel", "00000000000A1B2C", "Enable Output 1;2 - GPRS", "Edit", "Remove");
            AddRow("IDtableModel", "00000000001F2E3D", "Empty", "Edit", "Remove");
            var ids = Rows("IDtableModel", 0, 1);
            // The same rows go through a .glu with filter 1 and a .dil with filter 2.
            foreach (var (ext, filter) in new[] { (".glu", 1), (".dil", 2) })
            {
                var path = Tmp(ext);
                Click("saveDriverIDListBtn_Click", path, filter);
                Ui.Run(() => Model("IDtableModel").Rows.Clear());
                Click("loadDriverIDListBtn_Click", path, filter);
                Assert.Equal(ids, Rows("IDtableModel", 0, 1));
                // Two IDs give 0.1 %. The decimal separator depends on the culture.
                Assert.Matches(@"^Used: 0[.,]1 %$", Ui.Get(() => Ui.Field<Label>("label8").Text));
            }
        }

        [Fact]
        public void GeofencesSavedAndLoadedComeBack()
        {
            Ui.Run(() => Model("geoTableModel").Rows.Clear());
            // Points are "lat,lon;" pairs with a trailing ";". The second column stays empty.
            AddRow("geoTableModel", "Depot", "", "50.0615,19.9383;50.062,19.94;50.06,19.941;", "Enable Output 1", "Empty", "Remove");
            AddRow("geoTableModel", "Yard", "", "51.1,17.03;51.2,17.04;51.15,17.1;", "Empty", "Toggle Output 2", "Remove");
            var fences = Rows("geoTableModel", 0, 2, 3, 4);
            var gfl = Tmp(".gfl");
            Click("saveGeofencesToFileBtn_Click", gfl);
            Ui.Run(() => Model("geoTableModel").Rows.Clear());
            Click("loadGeofencesFromFileBtn_Click", gfl);
            Assert.Equal(fences, Rows("geoTableModel", 0, 2, 3, 4));
            Assert.StartsWith("Used: ", Ui.Get(() => Ui.Field<Label>("label22").Text));

            // KML keeps names and points; actions come back as "Empty".
            var kml = Tmp(".kml");
            Click("saveGeofencesToFileBtn_Click", kml, 2);
            Ui.Run(() => Model("geoTableModel").Rows.Clear());
            Click("loadGeofencesFromFileBtn_Click", kml, 2);
            // Only the name and points survive. Both actions come back as "Empty".
            Assert.Equal(fences.Select(f => string.Join("|", f.Split('|').Take(2)) + "|Empty|Empty"), Rows("geoTableModel", 0, 2, 3, 4));
        }

        /// <summary>
        /// Splitting on commas, spaces and semicolons drops the separators, so "1234, 5678" and
        /// "42;43" compare by code alone.
        /// </summary>
        static string[] Ops(int group) => Ui.Get(() => Ui.Field<RichTextBox>("OpsGroup" + group + "Txt").Text)
            .Split(new[] { ',', ' ', ';' }, StringSplitOptions.RemoveEmptyEntries);

        [Fact]
        public void OperatorCodesSavedAndLoadedComeBack()
        {
            Set(("OpsGroup1Txt", "1234, 5678"), ("OpsGroup2Txt", ""), ("OpsGroup3Txt", "42;43"), ("OpsGroup4Txt", ""));
            var path = Tmp(".glu");
            Click("saveOpsBtn_Click", path);
            // Every group is given "9", so empty groups show whether the load cleared them.
            Set(("OpsGroup1Txt", "9"), ("OpsGroup2Txt", "9"), ("OpsGroup3Txt", "9"), ("OpsGroup4Txt", "9"));
            Click("loadOpsBtn_Click", path);
            Assert.Equal(new[] { "1234", "5678" }, Ops(1));
            Assert.Empty(Ops(2));
            Assert.Equal(new[] { "42", "43" }, Ops(3));
            Assert.Empty(Ops(4));
        }

        [Fact]
        public void GluWithWrongCrcIsRefused()
        {
            Ui.Run(() => Model("IDtableModel").Rows.Clear());
            AddRow("IDtableModel", "00000000000A1B2C", "Enable Output 1", "Edit", "Remove");
            Set(("OpsGroup1Txt", "1234"), ("OpsGroup2Txt", ""), ("OpsGroup3Txt", ""), ("OpsGroup4Txt", ""));
            // A changed record byte no longer matches the header's CRC: the list is left as it was.
            foreach (var (save, load, kept) in new (string, string, Func<string>)[] {
                ("saveDriverIDListBtn_Click", "loadDriverIDListBtn_Click", () => string.Join(",", Rows("IDtableModel", 0))),
                ("saveOpsBtn_Click", "loadOpsBtn_Click", () => string.Join(",", Ops(1))) })
            {
                var path = Tmp(".glu");
                Click(save, path);
                var bytes = File.ReadAllBytes(path);
                bytes[35] ^= 0x01;
                File.WriteAllBytes(path, bytes);
                // The lists as they stood after the save, which a refused load must leave
                // unchanged.
                var before = kept();
                var box = Ui.MessageBox();
                Click(load, path);
                Assert.Equal("Wrong file or read error", box.Result);
                Assert.Equal(before, kept());
            }
        }

        [Fact]
        public void FilesGivenOnTheCommandLineAreLoaded()
        {
            var cfg = Tmp(".zalsazo");
            File.WriteAllText(cfg, "<?xml version=\"1.0\"?><DeviceConfiguration><DeviceName>Truck 12</DeviceName><APN>internet</APN><EcoEvnt3>3</EcoEvnt3></DeviceConfiguration>");
            var dil = Tmp(".dil");
            File.WriteAllText(dil, "<?xml version=\"1.0\"?>\n<DriverIDs>\n  <DriverID ID=\"00000000000A1B2C\" Actions=\"Enable Output 1;2 - GPRS\" />\n  <DriverID ID=\"1F2E3D\" Actions=\"Empty\" />\n</DriverIDs>");
            var gfl = Tmp(".gfl");
            File.WriteAllText(gfl, "<?xml version=\"1.0\"?>\n<Geofences>\n  <Geofence Name=\"Depot\" Points=\"50.0615,19.9383;50.0620,19.9400;50.0600,19.9410;\" ActionsEnter=\"Enable Output 1\" ActionsLeave=\"Empty\" />\n</Geofences>");
            var kml = Tmp(".kml");
            File.WriteAllText(kml, "<?xml version=\"1.0\"?>\n<kml xmlns=\"http://www.opengis.net/kml/2.2\"><Document>\n"
                + "<Placemark><name>Gate</name><Polygon><outerBoundaryIs><LinearRing><coordinates>19.9383,50.0615,0 19.9400,50.0620,0 19.9410,50.0600,0</coordinates></LinearRing></outerBoundaryIs></Polygon></Placemark>\n"
                + "<Placemark><name>Park</name><Polygon><outerBoundaryIs><LinearRing><coordinates>17.03,51.1,0 17.04,51.2,0</coordinates></LinearRing></outerBoundaryIs></Polygon></Placemark>\n"
                + "</Document></kml>");
            // The labels are blanked, so the assertions show that loading by file alone sets them.
            Ui.Run(() => { Model("IDtableModel").Rows.Clear(); Model("geoTableModel").Rows.Clear(); Ui.Field<Label>("label8").Text = Ui.Field<Label>("label22").Text = ""; });

            // OnLoad hands every command-line argument, the program path first, to LoadFile. The
            // .kml finds the .gfl's fence in the list and asks whether to clear it: No keeps it.
            foreach (var arg in new[] { typeof(zalsaZo).Assembly.Location, cfg, dil, gfl })
                Ui.Call("LoadFile", arg);
            // Answers the question raised by the .kml load with No.
            var box = Ui.MessageBox(DialogResult.No);
            Ui.Call("LoadFile", kml);
            Assert.Equal("List is not empty. Would you like to clean it before reading the file?", box.Result);

            Assert.Equal("Truck 12|internet|3", Ui.Get(() => Ui.Field<TextBox>("DeviceNameTxt").Text + "|" + Ui.Field<TextBox>("APNTxt").Text + "|" + Ui.Field<TextBox>("EcoEvnt3Txt").Text));
            // The short ID "1F2E3D" comes back as written.
            Assert.Equal(new[] { "00000000000A1B2C|Enable Output 1;2 - GPRS", "1F2E3D|Empty" }, Rows("IDtableModel", 0, 1));
            // KML gives lon,lat,alt. Each point comes back as lat,lon and the altitude is dropped.
            // "Park" loads with only two points.
            Assert.Equal(new[] { "Depot|50.0615,19.9383;50.0620,19.9400;50.0600,19.9410;|Enable Output 1",
                "Gate|50.0615,19.9383;50.0620,19.9400;50.0600,19.9410;|Empty", "Park|51.1,17.03;51.2,17.04;|Empty" }, Rows("geoTableModel", 0, 2, 3));
            // The lists' usage is shown as after their load buttons: 2 of 2621 IDs, 244 of 65535 bytes.
            Assert.Matches(@"^Used: 0[.,]1 %$", Ui.Get(() => Ui.Field<Label>("label8").Text));
            // 244 of 65535 bytes is 0.37 %, shown as 0.4; 2 of 2621 IDs is 0.076 %, shown as 0.1.
            Assert.Matches(@"^Used: 0[.,]4 %$", Ui.Get(() => Ui.Field<Label>("label22").Text));
        }
    }
}
