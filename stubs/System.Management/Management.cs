// Stand-in for the framework's WMI library (System.Management), whose Mono build throws
// NotImplementedException. Only what src/zalsaZo/DeviceEventsWatcher/
// DeviceEventsWatcherService.cs uses: a searcher counting the plug-and-play devices whose DeviceID
// is LIKE a pattern ('%VID_1FC9&PID_F003%'), and creation/deletion watchers that raise EventArrived
// off the UI thread when a device is plugged in or removed. The devices are this machine's USB
// devices from sysfs (/sys/bus/usb/devices/*/idVendor, idProduct), with DeviceID
// "USB\VID_xxxx&PID_yyyy\<sysfs name>", and the devices listed in ZALSAZO_USB_DEVICES (";"-separated,
// e.g. "VID_1FC9&PID_F003" for the USB adapter that the Rika.USBHid stand-in plays, which has no sysfs entry).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;

namespace System.Management
{
    /// <summary>A WMI object: named properties read through the indexer.</summary>
    public class ManagementBaseObject
    {
        readonly Dictionary<string, object> properties;

        internal ManagementBaseObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }

        internal string DeviceID { get { return (string)properties["DeviceID"]; } }

        // The USB devices present now, one object each.
        internal static List<ManagementBaseObject> UsbDevices()
        {
            var devices = new List<ManagementBaseObject>();
            foreach (string id in (Environment.GetEnvironmentVariable("ZALSAZO_USB_DEVICES") ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                devices.Add(new ManagementBaseObject(new Dictionary<string, object> { { "DeviceID", "USB\\" + id + "\\env" } }));
            const string root = "/sys/bus/usb/devices";
            if (!Directory.Exists(root))
                return devices;
            foreach (string dir in Directory.GetDirectories(root))
            {
                string vid = Path.Combine(dir, "idVendor"), pid = Path.Combine(dir, "idProduct");
                if (!File.Exists(vid) || !File.Exists(pid))
                    continue;
                try
                {
                    string id = string.Format("USB\\VID_{0}&PID_{1}\\{2}", File.ReadAllText(vid).Trim().ToUpperInvariant(),
                        File.ReadAllText(pid).Trim().ToUpperInvariant(), Path.GetFileName(dir));
                    devices.Add(new ManagementBaseObject(new Dictionary<string, object> { { "DeviceID", id } }));
                }
                catch (IOException)
                {
                    // unplugged while being read
                }
            }
            return devices;
        }
    }

    public class ManagementObjectCollection
    {
        readonly List<ManagementBaseObject> items;

        internal ManagementObjectCollection(List<ManagementBaseObject> items)
        {
            this.items = items;
        }

        public int Count { get { return items.Count; } }
    }

    /// <summary>Answers "SELECT * FROM Win32_PnPEntity where DeviceID LIKE '...'" (case-insensitive).</summary>
    public class ManagementObjectSearcher
    {
        readonly Regex deviceId;

        public ManagementObjectSearcher(string queryString)
        {
            // LIKE pattern: % any text, _ any one character.
            string like = Regex.Match(queryString, "LIKE\\s+'([^']*)'", RegexOptions.IgnoreCase).Groups[1].Value;
            deviceId = new Regex("^" + Regex.Escape(like).Replace("%", ".*").Replace("_", ".") + "$", RegexOptions.IgnoreCase);
        }

        public ManagementObjectCollection Get()
        {
            return new ManagementObjectCollection(ManagementBaseObject.UsbDevices().Where(d => deviceId.IsMatch(d.DeviceID)).ToList());
        }
    }

    public delegate void EventArrivedEventHandler(object sender, EventArrivedEventArgs e);

    public class EventArrivedEventArgs : EventArgs
    {
        internal EventArrivedEventArgs(ManagementBaseObject newEvent)
        {
            NewEvent = newEvent;
        }

        /// <summary>The event; its "TargetInstance" is the device plugged in or removed.</summary>
        public ManagementBaseObject NewEvent { get; }
    }

    /// <summary>
    /// Watches "SELECT * FROM __InstanceCreationEvent WITHIN n ..." (a device appeared) or
    /// "__InstanceDeletionEvent" (a device went away) by polling the device list every n seconds.
    /// </summary>
    public class ManagementEventWatcher
    {
        readonly bool creation;
        readonly int period;
        readonly object pollGate = new object();
        System.Threading.Timer timer;
        Dictionary<string, ManagementBaseObject> known;

        public event EventArrivedEventHandler EventArrived;

        public ManagementEventWatcher(string query)
        {
            creation = query.IndexOf("__InstanceCreationEvent", StringComparison.OrdinalIgnoreCase) >= 0;
            Match within = Regex.Match(query, "WITHIN\\s+(\\d+)", RegexOptions.IgnoreCase);
            period = (within.Success ? int.Parse(within.Groups[1].Value) : 2) * 1000;
        }

        public void Start()
        {
            known = ManagementBaseObject.UsbDevices().ToDictionary(d => d.DeviceID);
            timer = new System.Threading.Timer(Poll, null, period, period);
        }

        void Poll(object state)
        {
            var now = ManagementBaseObject.UsbDevices().ToDictionary(d => d.DeviceID);
            List<ManagementBaseObject> changed;
            lock (pollGate)
            {
                changed = creation ? now.Values.Where(d => !known.ContainsKey(d.DeviceID)).ToList()
                                   : known.Values.Where(d => !now.ContainsKey(d.DeviceID)).ToList();
                known = now;
            }
            foreach (var device in changed)
                EventArrived?.Invoke(this, new EventArrivedEventArgs(
                    new ManagementBaseObject(new Dictionary<string, object> { { "TargetInstance", device } })));
        }
    }
}
