using System;
using System.IO.Ports;
using System.Management;

namespace DeviceConfigurator.DeviceEventsWatcher
{
    public class DeviceEventsWatcherService
    {
        private void DeviceInsertEvent(object sender, EventArrivedEventArgs e)
        {
            var device = (ManagementBaseObject)e.NewEvent["TargetInstance"];
            Detect();
        }
        
        private void DeviceRemoveEvent(object sender, EventArrivedEventArgs e)
        {
            var device = (ManagementBaseObject)e.NewEvent["TargetInstance"];
            Detect();
        }

        /// <summary>
        /// WMI events arrive off the UI thread, so the whole scan runs through Invoke on the form
        /// and blocks the caller until it finishes.
        /// </summary>
        public void Detect()
        {
            ConfigurationForm._Zalsazo.Invoke(new Action(() =>
            {
                var isInFwMode = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity where DeviceID LIKE '%VID_1FC9&PID_F003%'");
                var collection = isInFwMode.Get();
                if (collection.Count > 0)
                {
                    ConfigurationForm._Zalsazo.ConnectButton.Enabled = true;
                    ConfigurationForm._Zalsazo.IsBarConnected = true;
                }
                else
                {
                    ConfigurationForm._Zalsazo.IsBarConnected = false;
                    ConfigurationForm._Zalsazo.ConnectButton.Enabled = false;
                }

                // Any serial port enables Connect even when the USB device is absent;
                // IsBarConnected stays false in that case.
                var ports = SerialPort.GetPortNames();
                if (ports.Length > 0)
                {
                    ConfigurationForm._Zalsazo.Invoke(new Action(() =>
                    {
                        ConfigurationForm._Zalsazo.ConnectButton.Enabled = true;
                    }));
                }
            }));
        }
    }
}
