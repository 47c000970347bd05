// Stand-in for the USB-HID device library: RSMBP drives the USB radio adapter and, through it, the
// tracker (src/zalsaZo/zalsaZo.Connect.cs ConnectToiBeacon: adapter address, login, password,
// version; src/zalsaZo/zalsaZo.SaveToDevice.cs: parameters by number; src/zalsaZo/zalsaZo.DriverIds.cs,
// zalsaZo.GeofencesOps.cs: files at device addresses; src/zalsaZo/zalsaZo.DeviceCommands.cs: PIN,
// calibration, outputs, sleep, restart; src/zalsaZo/zalsaZo.Constructor.cs: window messages and events). This one is a plain in-memory adapter
// and tracker. Its identity comes from the environment: RSMBP_ADDRESS (hex, default 0001),
// RSMBP_ID (1), RSMBP_PASSWORD (1234), RSMBP_VERSION (2.73.30), RSMBP_ACC (1 = accelerometer),
// RSMBP_MQTT (the answer to parameter 209: YES = MQTT tracker; unset, NO).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace Rika.USBHid
{
    public delegate void SignalPowerEventHandler(object sender, SignalPowerEventArgs args);

    /// <summary>
    /// Link state sent with each keep-connection tick: signal level 0 to 5 and the exchange counters.
    /// </summary>
    public class SignalPowerEventArgs : EventArgs
    {
        public int signalPower { get; }
        public int received { get; }
        public int sent { get; }

        public SignalPowerEventArgs(int signalPower, int received, int sent)
        {
            this.signalPower = signalPower;
            this.received = received;
            this.sent = sent;
        }
    }

    public class RSMBP
    {
        static string Env(string name, string fallback)
        {
            string value = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(value) ? fallback : value;
        }

        readonly ushort address = Convert.ToUInt16(Env("RSMBP_ADDRESS", "0001"), 16);
        readonly string id = Env("RSMBP_ID", "1");
        readonly string password = Env("RSMBP_PASSWORD", "1234");
        readonly object gate = new object();
        readonly Dictionary<int, string> parameters = new Dictionary<int, string>();
        readonly Dictionary<int, KeyValuePair<ushort, byte[]>> files = new Dictionary<int, KeyValuePair<ushort, byte[]>>();
        Dictionary<int, string> saved = new Dictionary<int, string>();
        bool adapterSelected, deviceFound, handleRegistered, arrivalDue;
        System.Threading.Timer keepTimer;
        int received, sent;

        public event EventHandler OnDeviceConnect;
        public event EventHandler OnDeviceDisconnect;
        public event EventHandler OniSBarArrived;
        // Never raised: the stand-in adapter stays plugged in.
#pragma warning disable 67
        public event EventHandler OniSBarRemoved;
#pragma warning restore 67
        public event SignalPowerEventHandler SignalPower;

        /// <summary>Firmware version of the connected tracker, e.g. "2.73.30"; null before a connect.</summary>
        public string deviceVersion { get; private set; }
        public bool AccPresent { get; private set; }

        // State of the stand-in tracker, for tests.
        public bool Connected { get; private set; }
        public int Sent { get { return sent; } }
        /// <summary>Parameters as kept by the last saveConfiguration.</summary>
        public IDictionary<int, string> SavedParameters { get { lock (gate) return new Dictionary<int, string>(saved); } }
        /// <summary>Last PIN operation: mode 0 disable, 1 enable, 2 change (PINCmb index - 1).</summary>
        public byte? LastPinMode { get; private set; }
        public string LastPin { get; private set; }
        public string LastNewPin { get; private set; }
        public bool Output1 { get; private set; }
        public bool Output2 { get; private set; }
        public bool Calibrated { get; private set; }
        public bool ShippingMode { get; private set; }
        public int RestartCount { get; private set; }
        public bool FirmwareUpdated { get; private set; }

        /// <summary>The adapter is present from the start: its arrival is announced once the window handle is registered.</summary>
        public void RegisterHandle(IntPtr hwnd)
        {
            if (!handleRegistered)
                handleRegistered = arrivalDue = true;
            AnnounceArrival();
        }

        /// <summary>Every window message; an arrival not yet heard by anyone is announced here.</summary>
        public void ParseMessages(ref Message m)
        {
            AnnounceArrival();
        }

        void AnnounceArrival()
        {
            EventHandler handler = OniSBarArrived;
            if (arrivalDue && handler != null)
            {
                arrivalDue = false;
                handler(this, EventArgs.Empty);
            }
        }

        public bool setiSBarAddr(ushort addr)
        {
            return adapterSelected = addr == address;
        }

        public bool findDevice(string login)
        {
            return deviceFound = adapterSelected && login == id;
        }

        /// <summary>On success the tracker is connected: version and accelerometer are known, OnDeviceConnect is raised and the connection is kept.</summary>
        public bool checkPassword(string password)
        {
            if (!deviceFound || password != this.password)
                return false;
            deviceVersion = Env("RSMBP_VERSION", "2.73.30");
            AccPresent = Env("RSMBP_ACC", "1") == "1";
            Connected = true;
            OnDeviceConnect?.Invoke(this, EventArgs.Empty);
            startKeepConnection();
            return true;
        }

        /// <summary>Returns the value stored for the number, or null (no answer) when nothing was stored; 209 (MQTT) comes from RSMBP_MQTT.</summary>
        public string readParameter(int number)
        {
            string value;
            lock (gate)
                parameters.TryGetValue(number, out value);
            if (number == 209)
                value = Env("RSMBP_MQTT", "NO");
            Exchange(value != null);
            return value;
        }

        public bool writeParameter(int number, string value)
        {
            lock (gate)
                parameters[number] = value;
            Exchange(true);
            return true;
        }

        public void saveConfiguration()
        {
            lock (gate)
                saved = new Dictionary<int, string>(parameters);
            Exchange(true);
        }

        /// <summary>Keeps the first length bytes of data at the address, with the CRC given.</summary>
        public void writeFileToDevice(int address, ushort crc, int length, byte[] data, BackgroundWorker worker, DoWorkEventArgs e)
        {
            Report(worker, 0, "Writing...");
            byte[] copy = new byte[length];
            Array.Copy(data, copy, length);
            lock (gate)
                files[address] = new KeyValuePair<ushort, byte[]>(crc, copy);
            Exchange(true);
            Report(worker, 100, "Write successful");
        }

        /// <summary>Gives back what was written at the address (at most maxLength bytes); nothing written gives length 0.</summary>
        public void readFileFromDevice(int address, out byte[] data, uint maxLength, out ushort crc, out uint length, BackgroundWorker worker, DoWorkEventArgs e)
        {
            Report(worker, 0, "Reading...");
            KeyValuePair<ushort, byte[]> file;
            lock (gate)
                files.TryGetValue(address, out file);
            data = file.Value ?? new byte[0];
            if (data.Length > maxLength)
                Array.Resize(ref data, (int)maxLength);
            crc = file.Key;
            length = (uint)data.Length;
            Exchange(true);
            Report(worker, 100, "Read successful");
        }

        public void pinConfig(byte mode, string pin, string newPin, BackgroundWorker w, DoWorkEventArgs e)
        {
            LastPinMode = mode;
            LastPin = pin;
            LastNewPin = newPin;
            Exchange(true);
            Report(w, 100, "PIN setting successful");
        }

        public void CalibrationTable(BackgroundWorker w, DoWorkEventArgs e)
        {
            Calibrated = true;
            Exchange(true);
            Report(w, 100, "Calibration successful");
        }

        /// <summary>Output commands: 96 both off, 97 output 1 on, 98 output 2 on, 99 both on.</summary>
        public void sendCommand(int code)
        {
            Output1 = code == 97 || code == 99;
            Output2 = code == 98 || code == 99;
            Exchange(true);
        }

        public void iSleepForShipment()
        {
            ShippingMode = true;
            Exchange(true);
        }

        /// <summary>A restart drops values written but not saved.</summary>
        public void iSleepRestart()
        {
            RestartCount++;
            lock (gate)
            {
                parameters.Clear();
                foreach (var p in saved)
                    parameters[p.Key] = p.Value;
            }
            Exchange(true);
        }

        public void iBeaconUpdate()
        {
            FirmwareUpdated = true;
            Exchange(true);
        }

        /// <summary>Raises SignalPower about once a second, off the UI thread, until paused or stopped.</summary>
        public void startKeepConnection()
        {
            lock (gate)
                if (keepTimer == null)
                    keepTimer = new System.Threading.Timer(KeepTick, null, 1000, 1000);
        }

        public void pauseKeepConnection()
        {
            lock (gate)
            {
                keepTimer?.Dispose();
                keepTimer = null;
            }
        }

        /// <summary>Ends the connection: no more SignalPower, and OnDeviceDisconnect if a tracker was connected.</summary>
        public void stopKeepConnection()
        {
            pauseKeepConnection();
            if (!Connected)
                return;
            Connected = false;
            OnDeviceDisconnect?.Invoke(this, EventArgs.Empty);
        }

        void KeepTick(object state)
        {
            SignalPower?.Invoke(this, new SignalPowerEventArgs(Connected ? 5 : 0, received, sent));
        }

        // One request sent; one answer received unless the tracker stayed silent.
        void Exchange(bool answered)
        {
            Interlocked.Increment(ref sent);
            if (answered)
                Interlocked.Increment(ref received);
        }

        // ReportProgress throws unless the worker reports progress; the form's handler needs a status text.
        static void Report(BackgroundWorker worker, int percent, string status)
        {
            if (worker != null && worker.WorkerReportsProgress)
                worker.ReportProgress(percent, status);
        }
    }
}
