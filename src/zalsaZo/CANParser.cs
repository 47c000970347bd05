using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace zalsaZo
{
    /// <summary>
    /// Builds user CAN database entries, in the layout of CANData, for CAN.AddNewParameters:
    /// a root element holding one car element per parameter.
    /// </summary>
    public class CANParser
    {
        // Elements of a plain entry and the slot text boxes (CAN<n>...) they come from.
        private static readonly string[] plainFields = { "canid", "cand0", "cand1", "cand2", "cand3", "canmask", "cana", "canb", "canc", "cand" };
        private static readonly string[] plainBoxes = { "IDTxt", "D0Txt", "D1Txt", "D2Txt", "D3Txt", "MaskTxt", "ATxt", "BTxt", "CTxt", "DTxt" };
        // Elements of an encoded entry and their slot text boxes.
        private static readonly string[] encodedFields = { "parameterenc", "flag", "nr", "threshold" };
        private static readonly string[] encodedBoxes = { "Enc", "CFTxt", "ANTxt", "TRTxt" };

        /// <summary>
        /// One entry per CAN slot that is switched on and set to "Manual" or "Manual_Enc" (slots
        /// set to a database parameter are already in the database), with the brand, model, speed
        /// and CAN type chosen on the tab. The entry is named by CANParameterNameTxt; when several
        /// slots are added, " CAN<n>" is appended to tell them apart.
        /// </summary>
        public XDocument parseTabPage(TabPage canTab)
        {
            Func<string, Control> find = control => zalsaZo.FindControl(canTab, control);
            string brand = find("CarBrand").Text;
            string model = find("CarModel").Text;
            string speed = Math.Max(0, ((ComboBox)find("CANSpeedCmb")).SelectedIndex).ToString();
            string type = Math.Max(0, ((ComboBox)find("CANOnOffCmb")).SelectedIndex).ToString();
            string name = find("CANParameterNameTxt").Text.Trim();

            List<int> slots = new List<int>();
            for (int n = 0; n < 16; n++)
            {
                string value = Convert.ToString(((ComboBox)find("CAN" + n + "Value")).SelectedItem);
                if (((CheckBox)find("CAN" + n + "OnOff")).Checked && (value == "Manual" || value == "Manual_Enc"))
                    slots.Add(n);
            }

            XElement cars = new XElement("cars");
            foreach (int n in slots)
            {
                bool encoded = Convert.ToString(((ComboBox)find("CAN" + n + "Value")).SelectedItem) == "Manual_Enc";
                string[] fields = encoded ? encodedFields : plainFields;
                string[] boxes = encoded ? encodedBoxes : plainBoxes;
                string parameter = slots.Count == 1 && name.Length > 0 ? name : (name + " CAN" + n).Trim();
                cars.Add(NewCar(CAN.getCarId(brand, model), brand, model, speed, type, parameter, encoded,
                    field => find("CAN" + n + boxes[Array.IndexOf(fields, field)]).Text));
            }
            return new XDocument(cars);
        }

        /// <summary>
        /// Reads a CANAnalizer .ini file: one [section] per parameter, the section name being the
        /// parameter name, with key=value lines named like the database elements:
        /// canid, cand0..cand3, canmask, cana, canb, canc, cand for a plain parameter, or
        /// parameterenc (not empty) with flag, nr, threshold for an encoded one. Optional keys
        /// id, speed (CAN speed combo index) and cantype; missing values are "0", a missing id is
        /// the car id of brand and model in the database. Lines starting with ';' are comments.
        /// <code>
        /// [Fuel level]
        /// canid=3E8
        /// cand0=1
        /// canmask=FF
        /// [Odometer]
        /// parameterenc=K12
        /// nr=5
        /// </code>
        /// </summary>
        public XDocument parseCANAnalizerIniFile(string iniPath, string brand, string model)
        {
            List<KeyValuePair<string, Dictionary<string, string>>> sections = new List<KeyValuePair<string, Dictionary<string, string>>>();
            Dictionary<string, string> keys = null;
            foreach (string raw in File.ReadAllLines(iniPath))
            {
                string line = raw.Trim();
                int eq = line.IndexOf('=');
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    keys = new Dictionary<string, string>();
                    sections.Add(new KeyValuePair<string, Dictionary<string, string>>(line.Substring(1, line.Length - 2).Trim(), keys));
                }
                else if (keys != null && eq > 0 && !line.StartsWith(";"))
                {
                    keys[line.Substring(0, eq).Trim().ToLowerInvariant()] = line.Substring(eq + 1).Trim();
                }
            }

            XElement cars = new XElement("cars");
            foreach (KeyValuePair<string, Dictionary<string, string>> section in sections)
            {
                Dictionary<string, string> values = section.Value;
                Func<string, string, string> get = (key, fallback) => values.ContainsKey(key) ? values[key] : fallback;
                cars.Add(NewCar(get("id", CAN.getCarId(brand, model)), brand, model, get("speed", "0"), get("cantype", "0"),
                    section.Key, get("parameterenc", "").Length > 0, field => get(field, "0")));
            }
            return new XDocument(cars);
        }

        /// <summary>
        /// One car element as CAN.cs reads it; value gives the text of each parameter element.
        /// Plain entries carry an empty parameterenc, since lookups by code read it on every car.
        /// </summary>
        private static XElement NewCar(string id, string brand, string model, string speed, string type, string parameter, bool encoded, Func<string, string> value)
        {
            XElement car = new XElement("car",
                new XElement("id", id),
                new XElement("carbrand", brand),
                new XElement("carmodel", new XAttribute("speed", speed), model),
                new XElement("cantype", type),
                new XElement("parameter", parameter));
            if (encoded)
                car.SetAttributeValue("encoded", "true");
            else
                car.Add(new XElement("parameterenc", ""));
            foreach (string field in encoded ? encodedFields : plainFields)
                car.Add(new XElement(field, value(field)));
            return car;
        }
    }
}
