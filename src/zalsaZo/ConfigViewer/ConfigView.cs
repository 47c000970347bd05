/*
 * Shows the configuration lines to be sent to the device, sorted, in a text box and in the log.
 * Upload passes the original, unsorted list to the main form's upload routine and then closes;
 * Cancel only logs and closes.
 */
using zalsaZo.Logs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace zalsaZo.ConfigViewer
{
    public partial class ConfigView : Form
    {
        private List<string> LinesToSave;
        public ConfigView(List<string> linesToSave)
        {
            InitializeComponent();
            LinesToSave = linesToSave;
        }
        private void ConfigView_Load(object sender, EventArgs e)
        {
            Log.LogMessage("Following configuration will be uploaded to a device: ");
            foreach (var line in LinesToSave.OrderBy(x => x))
            {
                configRichTextBox.AppendText(line+ Environment.NewLine);
                Log.LogMessage("\t " + line);
            }
        }

        private void uploadBtn_Click(object sender, EventArgs e)
        {            
            this.Invoke(new Action(() =>
            {
                // The click handler already runs on the UI thread, so this runs the upload
                // synchronously and Close happens only after it returns.
                zalsaZo._Zalsazo.RunUploadToWiredDevice(LinesToSave);
            }));
            Close();
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            Log.LogMessage("Uploading cancelled");
            Close();
        }
    }
}
