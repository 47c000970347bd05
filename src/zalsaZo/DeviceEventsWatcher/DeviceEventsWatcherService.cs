/*
 * Watches WMI for Plug and Play devices being added or removed and, on each event, re-evaluates
 * whether the main form's connect button should be enabled. Detect marshals onto the main form's
 * thread. It sets IsBarConnected from whether a device with the given USB vendor and product ID is
 * present, and enables the button regardless when any serial port exists. StartWatching must be
 * called before any events arrive.
 */
using System;
using System.IO.Ports;
using System.Management;

namespace zalsaZo.DeviceEventsWatcher
{
    public class DeviceEventsWatcherService
    {
        private ManagementEventWatcher insertWatcher, removeWatcher;

        /// <summary>
        /// Starts watching for devices being plugged in and removed; each change runs Detect().
        /// </summary>
        public void StartWatching()
        {
            // WITHIN 2 makes WMI poll for new instances every two seconds, so an event can lag a
            // plug-in by up to that long.
            insertWatcher = new ManagementEventWatcher("SELECT * FROM __InstanceCreationEvent WITHIN 2 WHERE TargetInstance ISA 'Win32_PnPEntity'");
            insertWatcher.EventArrived += DeviceInsertEvent;
            insertWatcher.Start();
            removeWatcher = new ManagementEventWatcher("SELECT * FROM __InstanceDeletionEvent WITHIN 2 WHERE TargetInstance ISA 'Win32_PnPEntity'");
            removeWatcher.EventArrived += DeviceRemoveEvent;
            removeWatcher.Start();
        }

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

        public void Detect()
        {
            // Insert and remove both trigger this same full rescan. The handlers run on WMI
            // threads, hence the Invoke to reach the form's controls.
            zalsaZo._Zalsazo.Invoke(new Action(() =>
            {
                var isInFwMode = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity where DeviceID LIKE '%VID_1FC9&PID_F003%'");
                var collection = isInFwMode.Get();
                if (collection.Count > 0)
                {
                    zalsaZo._Zalsazo.ConnectButton.Enabled = true;
                    zalsaZo._Zalsazo.IsBarConnected = true;
                }
                else
                {
                    zalsaZo._Zalsazo.IsBarConnected = false;
                    zalsaZo._Zalsazo.ConnectButton.Enabled = false;
                }

                var ports = SerialPort.GetPortNames();
                if (ports.Length > 0)
                {
                    zalsaZo._Zalsazo.Invoke(new Action(() =>
                    {
                        zalsaZo._Zalsazo.ConnectButton.Enabled = true;
                    }));
                }
            }));
        }
    }
}
