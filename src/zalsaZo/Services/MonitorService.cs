using System.Windows.Forms;

namespace zalsaZo.Services
{
    /// <summary>
    /// Fills the Terminal tab's monitor list (Name, Value) from the device's debug output.
    /// Lines of the kinds switched on update the row of their name: "TEST: NAME=VALUE" for the
    /// TEST/ADC kind (0x80) and "GSM: NAME=VALUE" for the GSM kind (0x10), one per line (CR LF).
    /// Other lines are ignored. Runs on the UI thread.
    /// </summary>
    public static class MonitorService
    {
        private static bool showTest;
        private static bool showGsm;
        // Text after the last line break of the chunks seen so far.
        private static string tail = "";

        /// <summary>
        /// Clears the list and the buffered text and sets which kinds of lines are listed.
        /// </summary>
        public static void Initialize(bool test, bool gsm)
        {
            showTest = test;
            showGsm = gsm;
            tail = "";
            global::zalsaZo.zalsaZo._Zalsazo.listViewMonitor.Items.Clear();
        }

        /// <summary>
        /// Takes one chunk of serial output; a line split across chunks is kept until its end
        /// arrives.
        /// </summary>
        public static void ParseParameters(string chunk)
        {
            string[] lines = (tail + chunk).Split('\n');
            tail = lines[lines.Length - 1];
            for (int i = 0; i < lines.Length - 1; i++)
            {
                string line = lines[i].Trim();
                int eq = line.IndexOf('=');
                bool listed = (showTest && line.StartsWith("TEST:")) || (showGsm && line.StartsWith("GSM:"));
                if (!listed || eq < 0)
                    continue;
                int colon = line.IndexOf(':');
                string name = line.Substring(colon + 1, eq - colon - 1).Trim();
                string value = line.Substring(eq + 1).Trim();
                ListView list = global::zalsaZo.zalsaZo._Zalsazo.listViewMonitor;
                ListViewItem row = null;
                foreach (ListViewItem item in list.Items)
                    if (item.Text == name)
                        row = item;
                if (row == null)
                    list.Items.Add(new ListViewItem(new[] { name, value }));
                else
                    row.SubItems[1].Text = value;
            }
        }
    }
}
