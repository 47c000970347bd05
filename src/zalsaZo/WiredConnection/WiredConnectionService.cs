/*
 * Talks to the device over a serial port at 115200 baud, 8 data bits, no parity, one stop bit,
 * driving the shared form instance through Invoke and BeginInvoke. Connect logs in with a
 * password, then polls the port once a second, gathering the reply into the form's WiredConf until
 * it contains "!LIST_END", and then updates the form's controls. WriteToDevice reconnects, sends a
 * list of commands, sends "s" and reconnects to read the configuration back. SendCommand connects
 * when needed and writes one command. After a send, sp_DataReceived reads waiting data and posts
 * it to the terminal and to MonitorService; it is raised by the port event or by a 100 ms timer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using zalsaZo.Logs;

namespace zalsaZo.WiredConnection
{
    public class WiredConnectionService
    {
        /// <summary>
        /// The current port. Each Connect replaces it with a new SerialPort object, so a handler
        /// attached earlier stays on the old, closed object.
        /// </summary>
        private SerialPort _serialPort;
        /// <summary>
        /// The port the timer polls, set by WatchData.
        /// </summary>
        private SerialPort _handlerPort;
        /// <summary>
        /// Created on the first WatchData call and reused afterwards, ticking every 100 ms.
        /// </summary>
        private System.Threading.Timer _dataTimer;

        /// <summary>
        /// Mono's SerialPort never raises DataReceived, so a timer raises sp_DataReceived for data
        /// waiting on the port the handler was attached to, while that port is still in use.
        /// </summary>
        private void WatchData()
        {
            _handlerPort = _serialPort;
            if (_dataTimer == null)
                _dataTimer = new System.Threading.Timer(state =>
                {
                    // Read once, so the checks and the read in one tick all see the same port even
                    // if Connect swaps _serialPort meanwhile.
                    var port = _handlerPort;
                    try
                    {
                        // After a later Connect the ports differ and polling pauses until
                        // WatchData runs again. Exceptions are swallowed so that a port closed
                        // mid-tick does not end the timer thread.
                        if (port == _serialPort && port.IsOpen && port.BytesToRead > 0)
                            sp_DataReceived(port, null);
                    }
                    catch (Exception) { }
                }, null, 100, 100);
        }

        /// <summary>
        /// With writing true, the terminal is not cleared, and the success message, accelerometer
        /// check and tab changes are skipped. Exceptions are caught here and shown, so callers
        /// never see them.
        /// </summary>
        public void Connect(string comPort, string password, bool writing = false)
        {
            try
            {
                // Closes the previous port first, so that opening the same COM port name again
                // does not fail on a handle that is still open.
                Disconnect();
                _serialPort = new SerialPort(comPort)
                {
                    BaudRate = 115200,
                    Parity = Parity.None,
                    DataBits = 8,
                    StopBits = StopBits.One
                };
                _serialPort.Open();
                _serialPort.Write($"!LOGIN {password}\r\n");
                int CountConnectLoop = 0;
                // WiredConf is cleared so the listing builds up fresh. Invoke is used because
                // Connect also runs on the BackgroundWorker thread through WriteToDevice.
                zalsaZo._Zalsazo.Invoke(new Action(delegate
                {
                    zalsaZo._Zalsazo.WiredConf = "";
                }));
                if(!writing)
                zalsaZo._Zalsazo.AppendTextCmd("", true);
                bool waitingForListEnd = true;
                while (waitingForListEnd)
                {
                    // ReadExisting returns whatever is buffered, possibly an empty string, and the
                    // loop waits one second between reads.
                    string indata = _serialPort.ReadExisting();
                    if (indata.Contains("Wrong PASSWORD"))
                    {
                        MessageBox.Show("Wrong PASSWORD!");
                        Disconnect();
                        // Returns before the terminal steps below, unlike the timeout path.
                        return;
                    }
                    
                        zalsaZo._Zalsazo.Invoke(new Action(delegate
                        {
                            zalsaZo._Zalsazo.WiredConf += indata;
                        }));
                        // The list marker is looked for in the whole listing so far, since it can
                        // arrive split across two ReadExisting chunks.
                        if (zalsaZo._Zalsazo.WiredConf.Contains("!LIST_END"))
                    {
                        zalsaZo._Zalsazo.Invoke(new Action(delegate
                        {
                            zalsaZo._Zalsazo.disconnect_btn.Enabled = true;
                            zalsaZo._Zalsazo.LoadFromDeviceButton.Enabled = true;
                            zalsaZo._Zalsazo.SaveToDeviceButton.Enabled = true;
                            zalsaZo._Zalsazo.connectedLabel.Text = "Connected to " + zalsaZo._Zalsazo.GetConfigurationValue("DEV_NAME") + " v." + zalsaZo._Zalsazo.GetConfigurationValue("version");
                        }));
                        // In write mode the loop ends once the buttons are enabled.
                        if (writing)
                            break;
                        MessageBox.Show("Connection to GLP v2.0 succeeded");
                        zalsaZo._Zalsazo.Invoke(new Action(delegate
                        {
                            var sensorStatus = zalsaZo._Zalsazo.GetConfigurationValue("accel_cal");
                            if (string.IsNullOrWhiteSpace(sensorStatus))
                            {
                                zalsaZo._Zalsazo.AccPresentTxt.Text = "Not supported by connected device";
                                return;
                            }
                            // Zero or more counts as present, so "-1" shows "False". A non-numeric
                            // value throws, and Invoke carries that exception back to the outer
                            // catch.
                            var sensor = int.Parse(sensorStatus);
                            if (sensor >= 0)
                                zalsaZo._Zalsazo.AccPresentTxt.Text = "True";
                            else
                                zalsaZo._Zalsazo.AccPresentTxt.Text = "False";

                        }));
                        zalsaZo._Zalsazo.Invoke(new Action(delegate ()
                        {
                            zalsaZo._Zalsazo.tabControl1.Controls.Add(zalsaZo._Zalsazo.OutputsTab);
                           
                                zalsaZo._Zalsazo.Galvovio2Connected = true;
                                zalsaZo._Zalsazo.backupCfg_btn.Enabled = true;
                                zalsaZo._Zalsazo.formatDevice_btn.Enabled = true;
                            
                        }));
                        break;
                    }
                    else if(CountConnectLoop > 5)
                    {
                        waitingForListEnd = false;
                        Disconnect();
                        MessageBox.Show("Trying to connect failed");
                    }
                    Thread.Sleep(1000);
                    CountConnectLoop++;
                }

                // Runs after both success and timeout, so the terminal tab and its buttons are
                // enabled even when the listing never completed.
                zalsaZo._Zalsazo.Invoke(new Action(delegate
                {
                    zalsaZo._Zalsazo.AppendTextCmd(zalsaZo._Zalsazo.WiredConf, false);
                }));
                zalsaZo._Zalsazo.Invoke(new Action(delegate ()
                {
                    // The Contains check stops TerminalTab from being added twice on repeated
                    // connects.
                    if (!zalsaZo._Zalsazo.tabControl1.Controls.Contains(zalsaZo._Zalsazo.TerminalTab))
                        zalsaZo._Zalsazo.tabControl1.Controls.Add(zalsaZo._Zalsazo.TerminalTab);
                    zalsaZo._Zalsazo.sleepTabButton.Enabled = true;
                    zalsaZo._Zalsazo.restartTabButton.Enabled = true;
                }));

            }
            catch(Exception e)
            {
                Log.LogMessage($"Wired connection error! \n Msg: {e.Message}");
                MessageBox.Show($"ERROR! \n{e.Message}");
            }
        }

        public void Disconnect()
        {
            // Only closes the port. The object stays in _serialPort, so SendCommand can tell a
            // closed port from a missing one.
            if (_serialPort != null && _serialPort.IsOpen)
            {
                _serialPort.Close();
            }
        }

        /// <summary>
        /// Expects e.Argument to be a KeyValuePair&lt;object, object&gt; whose Value is a
        /// List&lt;string&gt;. With any other argument the list stays empty and only "s" is sent.
        /// </summary>
        public object WriteToDevice(BackgroundWorker worker, DoWorkEventArgs e)
        {
            try
            {
                Log.LogMessage("Upload Started...");
                Connect(zalsaZo._Zalsazo.myConnect.comPortCB.Text, zalsaZo._Zalsazo.myConnect.PasswordTxt.Text, true);
                // The handler is attached to the port that Connect just opened, and WatchData
                // points the timer at it.
                _serialPort.DataReceived += sp_DataReceived;
                WatchData();
                var commands = new List<string>();
                var arg = e.Argument;
                if (arg is KeyValuePair<object, object> argument)
                    commands = (List<string>)argument.Value;

                var count = commands.Count();
                for (int i = 0; i < count; i++)
                {
                    var command = commands.ElementAt(i);
                    _serialPort.Write(command + "\r\n");
                    Log.LogMessage($"Writing {command}...");
                    // Progress is i * 100 / count, so four commands report 0, 25, 50 and 75, and
                    // 100 is reported only after the read-back. With no commands the loop never
                    // runs, so there is no division by zero.
                    worker.ReportProgress(i * 100 / count, "Writing...");
                    Thread.Sleep(50);
                }

                _serialPort.Write("s\r\n");
                Thread.Sleep(50);
                zalsaZo._Zalsazo.AppendTextCmd("\n\nGetting uploaded config from device...", false);
                // Waits three seconds after "s" before reconnecting. The reconnect refills
                // WiredConf with the device's listing of the uploaded configuration.
                Thread.Sleep(3000);
                Connect(zalsaZo._Zalsazo.myConnect.comPortCB.Text, zalsaZo._Zalsazo.myConnect.PasswordTxt.Text, true);
                _serialPort.DataReceived -= sp_DataReceived;
                worker.ReportProgress(100, "Upload successful");
                Log.LogMessage("Upload success!");
                zalsaZo._Zalsazo.AppendTextCmd("\nDone", false);
                return true;

            }
            catch
            {
                // Connect handles its own errors, so this catch only sees failures from the
                // writes, the sleeps and the list cast.
                worker.ReportProgress(0, "Upload failed!");
                _serialPort.DataReceived -= sp_DataReceived;
                return false;
            }
            
        }

        /// <summary>
        /// With endOfLine true, CRLF is appended. Otherwise each literal "$0D$0A" becomes CRLF, so
        /// "a$0D$0Ab" is sent as "a", CRLF, "b".
        /// </summary>
        public void SendCommand(string command, bool endOfLine)
        {
            try
            {
                if (_serialPort == null)
                {
                    Connect(zalsaZo._Zalsazo.myConnect.comPortCB.Text, zalsaZo._Zalsazo.myConnect.PasswordTxt.Text, true);
                }

                // A port closed by Disconnect is reopened here, and then Connect closes it and
                // opens a fresh port for the login.
                if (!_serialPort.IsOpen)
                {
                    _serialPort.Open();
                    Connect(zalsaZo._Zalsazo.myConnect.comPortCB.Text, zalsaZo._Zalsazo.myConnect.PasswordTxt.Text, true);
                }
                // Removed first, so repeated sends on the same port keep one handler.
                _serialPort.DataReceived -= sp_DataReceived;
                _serialPort.DataReceived += sp_DataReceived;
                WatchData();
                string fullCommand;
                if (endOfLine)
                    fullCommand = $"{command}\r\n";
                else fullCommand = command.Replace("$0D$0A", "\r\n");
                _serialPort.Write(fullCommand);
                
            }
            catch (Exception e)
            {
                MessageBox.Show("ERROR WHILE SENDING COMMAND! \n" + e.Message);
                Disconnect();
            }
        }

        public void SetHandlerForProgressOperation(string operationType)
        {
            if (operationType == "formatDevice")
            {
            }
            else if (operationType == "backupCfg")
            {
               
            }
        }

        private void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // Reads from _serialPort rather than sender, so the data always comes from the
                // current port, whichever of the event or the timer fired.
                string indata = _serialPort.ReadExisting();
                // Terminal echo depends on the terminal checkbox; the monitor parser below
                // receives every chunk regardless. Both are posted from this thread, so the UI
                // thread takes the chunks in the order they were read.
                zalsaZo._Zalsazo.BeginInvoke(new Action(delegate
                {
                    if (zalsaZo._Zalsazo.terminalChb.Checked)
                    {
                        zalsaZo._Zalsazo.AppendTextCmd(indata, false);
                    }
                }));

                zalsaZo._Zalsazo.BeginInvoke(new Action(delegate
                {
                    Services.MonitorService.ParseParameters(indata);
                }));
            }
            catch(Exception)
            {
                // Any read failure closes the port and tells the user.
                Disconnect();
                MessageBox.Show("Connection to GLP v2.0 failed");
            }
        }
    }
}
