using System;
using System.Windows.Forms;
using Rika.USBHid;

namespace zalsaZo.iPROBE.Vepamon
{
    /// <summary>
    /// Live view of the iProbe kept in the settings: its address and type, and the link's signal
    /// level and packet counters as the device's SignalPower events arrive.
    /// </summary>
    public partial class iProbeMonitorForm : Form
    {
        private RSMBP device;

        public iProbeMonitorForm(RSMBP device)
        {
            InitializeComponent();
            this.device = device;
        }

        private void iProbeMonitorForm_Load(object sender, EventArgs e)
        {
            addressLbl.Text = "Address: " + global::zalsaZo.Properties.Settings.Default.iProbeAddress;
            typeLbl.Text = "Type: " + global::zalsaZo.Properties.Settings.Default.iProbeType;
            device.SignalPower += device_SignalPower;
        }

        private void iProbeMonitorForm_FormClosed(object sender, FormClosedEventArgs e)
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
