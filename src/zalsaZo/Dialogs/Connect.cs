using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace zalsaZo
{
    /// <summary>
    /// Connection dialog, created once and reused. The main form and WiredConnectionService read
    /// its fields even when it has never been shown, so the defaults are set in the designer part:
    /// "Wired" (serial port) is selected, the path that needs only a port.
    /// </summary>
    public partial class Connect : Form
    {
        public Connect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the serial ports again each time the dialog opens. A typed name (for example
        /// /tmp/ttyV0) is kept; with none, the first port found is proposed.
        /// </summary>
        private void Connect_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
                return;
            string port = comPortCB.Text;
            comPortCB.Items.Clear();
            comPortCB.Items.AddRange(SerialPort.GetPortNames());
            if (port.Length == 0 && comPortCB.Items.Count > 0)
                port = (string)comPortCB.Items[0];
            comPortCB.Text = port;
        }
    }
}
