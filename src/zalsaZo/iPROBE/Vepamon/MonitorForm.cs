using System;
using System.Windows.Forms;
using Rika.USBHid;

namespace zalsaZo.iPROBE.Vepamon
{
    /// <summary>
    /// Live view of the connected tracker: version and accelerometer as the device reports them,
    /// signal level and packet counters as its SignalPower events arrive.
    /// </summary>
    public partial class MonitorForm : Form
    {
        private RSMBP device;

        public MonitorForm(RSMBP device)
        {
            InitializeComponent();
            this.device = device;
        }

        private void MonitorForm_Load(object sender, EventArgs e)
        {
            versionLbl.Text = "Version: " + device.deviceVersion;
            accLbl.Text = "Accelerometer: " + (device.AccPresent ? "present" : "not present");
            device.SignalPower += device_SignalPower;
        }

        private void MonitorForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            device.SignalPower -= device_SignalPower;
        }

        /// <summary>
        /// Raised off the UI thread, so the labels are updated through BeginInvoke. An event that
        /// arrives while the window is closing is dropped.
        /// </summary>
        private void device_SignalPower(object sender, SignalPowerEventArgs args)
        {
            try
            {
                BeginInvoke(new Action(() =>
                {
                    signalLbl.Text = "Signal: " + args.signalPower.ToString() + "/5";
                    receivedLbl.Text = "Received packets: " + args.received.ToString();
                    sentLbl.Text = "Sent packets: " + args.sent.ToString();
                }));
            }
            catch (InvalidOperationException)
            {
            }
        }
    }
}
