/*
 * This partial form class connects a device object to the window's message loop, shows the
 * device's connection and signal state in the UI, and runs delegates on a background worker. The
 * constructor builds the form, creates the device and sets label tooltips. OnHandleCreated
 * registers the window handle with the device, and WndProc gives every window message to the
 * device before the default handling. The device event handlers enable or disable buttons and
 * update labels and the signal image. Closing the form ends the application and then the process.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Rika.USBHid;

namespace zalsaZo
{
    public partial class zalsaZo : Form
    {
        /// <summary>
        /// Depth-first search. Each direct child's name is checked before the search descends into
        /// that child, so the first match in that order wins. For example, if panel A holds a
        /// button named "x" and a later sibling B is also named "x", the button inside A is
        /// returned. Returns null when nothing matches.
        /// </summary>
        static public Control FindControl(Control root, string Name)
        {
            foreach(Control ctrl in root.Controls)
            {
                if (ctrl.Name == Name) return ctrl;
                Control child = FindControl(ctrl, Name);
                if (child != null) return child;
            }
            return null;
        }

        /// <summary>
        /// Its LoginTxt text is shown in the connected label when the device connects.
        /// </summary>
        public Connect myConnect = new Connect();
        Settings mySettings = new Settings();
        private List<Parameter> Parametry = new List<Parameter>();

        IDE.Controls.XPTable.Models.ColumnModel IDcolumnModel =
                new IDE.Controls.XPTable.Models.ColumnModel();
        IDE.Controls.XPTable.Models.TableModel IDtableModel =
                new IDE.Controls.XPTable.Models.TableModel();

        IDE.Controls.XPTable.Models.ColumnModel geoColumnModel =
                        new IDE.Controls.XPTable.Models.ColumnModel();
        IDE.Controls.XPTable.Models.TableModel geoTableModel =
                        new IDE.Controls.XPTable.Models.TableModel();

        ToolTip _labelToolTip = new ToolTip();
        private WiredConnection.WiredConnectionService _wiredConnection = new WiredConnection.WiredConnectionService();
        public string WiredConf = String.Empty;
        DeviceEventsWatcher.DeviceEventsWatcherService deviceEventsWatcherService = new DeviceEventsWatcher.DeviceEventsWatcherService();

        public List<string> _cmdCommandCache = new List<string>();

        public zalsaZo()
        {
            // InitializeComponent must run first, because the tooltips below refer to labels it
            // creates.
            InitializeComponent();

            _Zalsazo = this;

            // WndProc and OnHandleCreated both call into this device object.
            device = new RSMBP();

            this._labelToolTip.SetToolTip(this.activeLowLbl, "Active low  means: input will be activate after putting GND signal on DINx wire");
            this._labelToolTip.SetToolTip(this.activeHighLbl, "Active high means: input will be activate after putting VCC signal on DINx wire");
        }

        /// <summary>
        /// Maps signal levels 0 to 5 onto images for 0, 20, 40, 60, 80 and 100 percent; for
        /// example, level 3 shows poziom_sygnalu_60. Any other level leaves the image unchanged.
        /// Each update goes through Invoke so it runs on the control's UI thread, and exceptions
        /// are caught, so none reaches the code that raised the event.
        /// </summary>
        private void device_SignalPower(object sender, SignalPowerEventArgs args)
        {
            try
            {
                switch (args.signalPower)
                {
                    case 0:
                        signalStrength.Invoke(new Action(() => { signalStrength.Image = global::zalsaZo.Properties.Resources.poziom_sygnalu_00; }));
                        break;
                    case 1:
                        signalStrength.Invoke(new Action(() => { signalStrength.Image = global::zalsaZo.Properties.Resources.poziom_sygnalu_20; }));
                        break;
                    case 2:
                        signalStrength.Invoke(new Action(() => { signalStrength.Image = global::zalsaZo.Properties.Resources.poziom_sygnalu_40; }));
                        break;
                    case 3:
                        signalStrength.Invoke(new Action(() => { signalStrength.Image = global::zalsaZo.Properties.Resources.poziom_sygnalu_60; }));
                        break;
                    case 4:
                        signalStrength.Invoke(new Action(() => { signalStrength.Image = global::zalsaZo.Properties.Resources.poziom_sygnalu_80; }));
                        break;
                    case 5:
                        signalStrength.Invoke(new Action(() => { signalStrength.Image = global::zalsaZo.Properties.Resources.poziom_sygnalu_100; }));
                        break;
                }

                // Packet counters are shown as "R: n" for received and "T: n" for sent.
                receivedPackets.Invoke(new Action(() => { receivedPackets.Text = "R: " + args.received.ToString(); }));
                transmitedPackets.Invoke(new Action(() => { transmitedPackets.Text = "T: " + args.sent.ToString(); }));
            }
            catch
            {

            }
        }

        //BGW
        private void progressWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            progressWindow.progressBar.Value = e.ProgressPercentage;
            // UserState must be non-null, because ToString is called on it.
            progressWindow.StatusTxt.Text = e.UserState.ToString();
        }

        /// <summary>
        /// The worker argument is either a BackgroundFunc itself or a KeyValuePair whose Key is the
        /// BackgroundFunc. The pair's Value is not read here, but the delegate receives e and can
        /// read e.Argument. Its return value becomes e.Result for the completion handler.
        /// </summary>
        private void progressWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;
            BackgroundFunc func;
            if (e.Argument is KeyValuePair<object, object>)
            {
                var args = (KeyValuePair<object, object>)e.Argument;
                func = args.Key as BackgroundFunc;
                e.Result = func((worker), e);
            }
            else
            {
                func = e.Argument as BackgroundFunc;
                e.Result = func((worker), e);
            }
        }

        //Device events
        void device_OnDeviceDisconnect(object sender, EventArgs e)
        {
            this.disconectedButtons();
            this.connectedLabel.Text = "Disconnected";
        }

        void device_OnDeviceConnect(object sender, EventArgs e)
        {
            this.connectedButtons();
            this.connectedLabel.Text = "Connected to\n" + myConnect.LoginTxt.Text;
        }

        void device_OniSBarRemoved(object sender, EventArgs e)
        {
            // Removing the bar also disables the iProbe button and the connected-state buttons,
            // while arrival re-enables only the iProbe button.
            IsBarConnected = false;
            iProbeBtn.Enabled = false;
            this.disconectedButtons();
        }

        void device_OniSBarArrived(object sender, EventArgs e)
        {
            IsBarConnected = true;
            iProbeBtn.Enabled = true;
        }

        protected override void WndProc(ref Message m)
        {
            // The device sees each message first; base handling then continues as usual.
            device.ParseMessages(ref m);
            base.WndProc(ref m);
        }

        protected override void OnHandleCreated(EventArgs e)
        {            
            // Registers the new handle so device notifications reach WndProc; this runs again if
            // the handle is recreated.
            device.RegisterHandle(this.Handle);
            base.OnHandleCreated(e);
        }

        private void LoadParameters() { 
            var paramService = new Extensions.ParametersExtension();
            // Replaces the Parametry list with the loaded parameters.
            Parametry = paramService.GetParameters();
            foreach(Parameter parameter in Parametry)
            {
                zalsaZo.FindControl(this, parameter.Name);
            }
        }

        private void zalsaZo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Application.Exit raises FormClosing again; detached first so it does not recurse.
            FormClosing -= zalsaZo_FormClosing;
            Application.Exit();
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }
    }
}
