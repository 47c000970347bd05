/*
 * Checks the form's configuration fields, then writes the matching device parameters from a
 * background worker and can also read them back. SaveToDeviceButton_Click runs
 * CheckParametersNumbers and ValidateData first. For a wired connection it only calls
 * GetDataToSave and returns. Otherwise it opens a ProgressWindow and passes a BackgroundFunc
 * wrapping saveToDevice to the shared progressWorker. Both the save and load paths pick parameters
 * from Parametry whose Version is a prefix of VersionTxt, and they pause the device
 * keep-connection while transferring. saveToDevice_RunWorkerCompleted detaches itself on each run,
 * so every start must attach it again.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using IDE.Controls;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using zalsaZo.Properties;
using zalsaZo.Logs;
using zalsaZo.WiredConnection;
using System.Management;
using System.Reflection;

namespace zalsaZo
{
    public partial class zalsaZo : Form
    {

        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure, which shows an error
        /// box and returns false. Several checks use Convert.ToInt32 only to see whether it throws,
        /// since non-numeric, empty or out-of-range text raises an exception that the catch turns
        /// into a rejection. Host and port problems only warn when mqttHostTxt is enabled.
        /// </summary>
        private bool ValidateData()
        {
            try
            {
                // "AUTO" skips the check, and any other text must parse as hexadecimal. For
                // example "1A" parses as 26, while "G1" throws and is rejected.
                if (RSMBPAddressTxt.Text != "AUTO")
                    Convert.ToInt32(RSMBPAddressTxt.Text, 16);
            }
            catch
            {
                string message = "RSMBP Address is invalid.";
                Log.LogMessage(message);
                MessageBox.Show(message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            try
            {
                // The PIN must parse as an integer and also be exactly four characters long.
                // "0123" passes both tests. "12345" parses but fails the length test, and "abcd"
                // throws.
                Convert.ToInt32(PINNumberTxt.Text);
                if (PINNumberTxt.Text.Length != 4)
                {
                    string message = "PIN Number is invalid.";
                    Log.LogMessage(message);
                    MessageBox.Show(message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch
            {
                string message = "PIN Number is invalid.";
                Log.LogMessage(message);
                MessageBox.Show(message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Index 3 of PINCmb is the only choice that needs a new PIN, and that PIN gets the
            // same four-character numeric rule.
            if (PINCmb.SelectedIndex == 3)
            {
                try
                {
                    Convert.ToInt32(NewPINNumberTxt.Text);
                    if (NewPINNumberTxt.Text.Length != 4)
                    {
                        string message = "New PIN Number is invalid.";
                        Log.LogMessage(message);
                        MessageBox.Show(message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                catch
                {
                    string message = "New PIN Number is invalid.";
                    Log.LogMessage(message);
                    MessageBox.Show(message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            if (APNTxt.Text.Length == 0)
            {
                string message = "You did not specify the APN.";
                Log.LogMessage(message);
                MessageBox.Show(message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // DNS 1 is optional, but when it is filled in it must pass IsValidIP.
            if (DNS1Txt.Text.Length != 0 && IsValidIP(DNS1Txt.Text) == false)
            {
                string message = "DNS 1 is invalid.";
                Log.LogMessage(message);
                MessageBox.Show(message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;

            }
            if (DNS2Txt.Text.Length != 0)
            {
                if (IsValidIP(DNS2Txt.Text) == false || DNS1Txt.Text.Length == 0)
                {
                    string message = "DNS 2 is invalid or DNS 1 empty.";
                    Log.LogMessage(message);
                    MessageBox.Show(message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;

                }
            }
            // An empty host is fatal only while mqttHostTxt is disabled. When it is enabled, the
            // user sees a warning and validation goes on.
            if (HostTxt.Text.Length == 0)
            {
                if (mqttHostTxt.Enabled != true)
                {
                    string message = "You did not specify the Host Address.";
                    Log.LogMessage(message);
                    MessageBox.Show(message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    string message = "You did not specify the Host Address. Use on your own risk.";
                    Log.LogMessage(message);
                    MessageBox.Show(message, "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            try
            {
                Convert.ToInt32(PortTxt.Text);
            }
            catch
            {
                // Same split as the host check: a bad port only warns when mqttHostTxt is enabled
                // and does not stop validation.
                if (mqttHostTxt.Enabled != true)
                {
                    MessageBox.Show("Port Number is invalid.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    MessageBox.Show("Port Number is invalid. Use on your own risk.", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            if (ServiceHostTxt.Text.Length == 0)
            {
                MessageBox.Show("You did not specify the Service Host Address.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            try
            {
                Convert.ToInt32(ServicePortTxt.Text);
            }
            catch
            {
                MessageBox.Show("Service Port Number is invalid.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (UpdateFileTxt.Text.Length == 0)
            {
                MessageBox.Show("You did not specify the Update File.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // For ignition source index 1, the input number must lie between 0 and 8 inclusive.
            // For example "9" is rejected, and "x" throws into the catch.
            try
            {
                if (IgnitionSourceCmb.SelectedIndex == 1)
                    if (Convert.ToInt32(IgnitionInputNoTxt.Text) < 0 || Convert.ToInt32(IgnitionInputNoTxt.Text) > 8)
                    {
                        MessageBox.Show("Ignition input number is invalid.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
            }
            catch
            {
                MessageBox.Show("Ignition input number is invalid.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            try
            {
                // Index 0 needs both ignition on and off voltages to parse as integers, and index
                // 2 needs the same for the battery voltages.
                if (IgnitionSourceCmb.SelectedIndex == 0)
                {
                    Convert.ToInt32(IgnitionOnVoltageTxt.Text);
                    Convert.ToInt32(IgnitionOffVoltageTxt.Text);
                }
            }
            catch
            {
                MessageBox.Show("Ignition on/off voltage is invalid.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            try
            {
                if (IgnitionSourceCmb.SelectedIndex == 2)
                {
                    Convert.ToInt32(BatteryOnVoltageTxt.Text);
                    Convert.ToInt32(BatteryOffVoltageTxt.Text);
                }
            }
            catch
            {
                MessageBox.Show("Ignition on/off voltage is invalid.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            try
            {
                var ignitionIndex = IgnitionSourceCmb.SelectedIndex;
            }
            catch
            {
                MessageBox.Show("Ignition ID/Value is invalid.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Reached only when every check passed or only raised a warning.
            return true;
        }
        /// <summary>
        /// Runs off the UI thread and writes each selected parameter with up to five tries. It then
        /// saves the configuration for qualifying firmware versions and applies PIN settings. A
        /// write that fails five times throws, which ends the whole upload.
        /// </summary>
        private object saveToDevice(BackgroundWorker worker, DoWorkEventArgs e)
        {
            int procsSum = 0;
            int procsDone = 0;
            List<Parameter> Params = new List<Parameter>();

            // This first pass selects parameters whose Version prefixes VersionTxt and whose
            // Number is below 200. procsSum counts them so that progress percentages can be
            // computed.
            foreach (Parameter parameter in Parametry)
            {
                if (VersionTxt.Text.StartsWith(parameter.Version) && parameter.Number < 200)
                {
                    procsSum++;
                    Params.Add(parameter);
                }
            }
            // Keep-connection is paused for the whole write and is started again near the end of
            // this method.
            device.pauseKeepConnection();

            Log.LogMessage("Started uploading to device using isBar...");

            worker.ReportProgress(0, "Writing...");
            // value is captured by the lambdas below, so a value set on the UI thread inside
            // Invoke can be read here afterwards.
            string value = "";
            foreach (Parameter parameter in Params)
            {
                value = "";
                if (VersionTxt.Text.StartsWith(parameter.Version) && parameter.Number < 200)
                {
                    // Processed parameters build their value from form controls, so the work is
                    // marshalled to the UI thread with Invoke, since WinForms controls belong to
                    // the thread that created them.
                    if (parameter.Processing)
                    {
                        try
                        {
                            this.Invoke(new Action(() =>
                            {
                                if (parameter.Number == 129)
                                {
                                    // Parameter 129 takes the port through GetValue and reverses
                                    // the resulting characters. For example, "0208" would be
                                    // written as "8020".
                                    value = new string(parameter.GetValue(PortTxt.Text).ToCharArray().Reverse().ToArray());
                                }
                                else if (parameter.Number == 3) //DNS 1
                                {
                                    if (DNS1Txt.Text == string.Empty)
                                    {
                                        value = parameter.GetValue("0.0.0.0");
                                    }
                                    else
                                    {
                                        value = parameter.GetValue(DNS1Txt.Text);
                                    }
                                }
                                else if (parameter.Number == 4) // DNS2
                                {
                                    if (DNS2Txt.Text == string.Empty)
                                    {
                                        value = parameter.GetValue("0.0.0.0");
                                    }
                                    else
                                    {
                                        value = parameter.GetValue(DNS2Txt.Text);
                                    }
                                }
                                else if (parameter.Number == 85)
                                {
                                    // Parameter 85 uses the combo text and input number only when
                                    // the ignition source is index 1. Any other source uses the
                                    // parameter's default GetValue.
                                    if (IgnitionSourceCmb.SelectedIndex != 1)
                                    {
                                        value = parameter.GetValue();
                                    }
                                    else
                                    {
                                        value = parameter.GetValue(IgnitionSourceCmb.Text, IgnitionInputNoTxt.Text);
                                    }
                                }
                                else if (parameter.Number == 87)
                                {
                                    // Parameter 87 is filled from the input number for source
                                    // index 1, from the ignition off voltage for index 0, and from
                                    // the battery off voltage for any other index. Parameter 88
                                    // below mirrors this with the on voltages.
                                    if (IgnitionSourceCmb.SelectedIndex != 1)
                                    {
                                        if (IgnitionSourceCmb.SelectedIndex == 0)
                                        {
                                            value = parameter.GetValue(IgnitionOffVoltageTxt.Text);
                                        }
                                        else
                                        {
                                            value = parameter.GetValue(BatteryOffVoltageTxt.Text);
                                        }
                                    }
                                    else
                                    {
                                        value = parameter.GetValue(IgnitionInputNoTxt.Text);
                                    }
                                }
                                else if (parameter.Number == 88)
                                {
                                    if (IgnitionSourceCmb.SelectedIndex != 1)
                                    {
                                        if (IgnitionSourceCmb.SelectedIndex == 0)
                                        {
                                            value = parameter.GetValue(IgnitionOnVoltageTxt.Text);
                                        }
                                        else
                                        {
                                            value = parameter.GetValue(BatteryOnVoltageTxt.Text);
                                        }
                                    }
                                    else
                                    {
                                        value = parameter.GetValue(IgnitionInputNoTxt.Text);
                                    }
                                }
                                else
                                {
                                    value = parameter.GetValue();
                                }
                            }));
                        }
                        catch (Exception ex)
                        {
                            // The failure is logged with the parameter name and number. A new,
                            // message-less exception is then thrown, which aborts the upload.
                            Log.LogMessage(String.Format("ERROR while getting {0} and number {1} with value {2}. Ex message: \n {3}", parameter.Name, parameter.Number, value, ex.Message));
                            throw new Exception();
                        }
                    }
                    else
                    {
                        // Unprocessed parameters copy the text of the control that FindControl
                        // returns for the parameter's Name. If no control is found, value stays
                        // "".
                        Control control = FindControl(this, parameter.Name);
                        if (control != null)
                        {
                            value = control.Text;
                        }
                    }
                    // The loop breaks on the first successful write. Parameter 199 breaks after
                    // the first attempt whatever the result, so it can never cause the error
                    // below.
                    int j;
                    for (j = 0; j < 5; j++)
                    {
                        Log.LogMessage(String.Format("Writing parameter with name {0} and number {1} with value {2}, try no. {3}...", parameter.Name, parameter.Number, value, j + 1));
                        if (device.writeParameter(parameter.Number, value) || parameter.Number == 199)
                            break;
                    }
                    // j reaches 5 only when all five attempts returned false.
                    if (j >= 5)
                    {
                        Log.LogMessage(String.Format("Write parameter {0} error!", parameter.Number));
                        throw new Exception(String.Format("Write parameter {0} error!", parameter.Number));
                    }

                    procsDone++;
                    // Integer percentage of parameters written so far. For example, 10 of 40 gives
                    // 25. procsSum is at least 1 here because this parameter was counted in the
                    // first pass.
                    worker.ReportProgress((procsDone * 100) / procsSum, "Writing...");
                }
            }

            // Saves the configuration when the first character of VersionTxt is 3 to 7, or when it
            // is 2 with later fields above 54.04. For example, "2.54.05" reads "54" at offset 2
            // and "05" at offset 5, and 5 >= 5, so it saves; "2.54.04" does not. A non-digit first
            // character throws here.
            if ((Convert.ToInt32(VersionTxt.Text.Substring(0, 1)) == 7) || ((Convert.ToInt32(VersionTxt.Text.Substring(0, 1)) == 6)) || ((Convert.ToInt32(VersionTxt.Text.Substring(0, 1)) == 5)) ||
            (Convert.ToInt32(VersionTxt.Text.Substring(0, 1)) == 4) || (Convert.ToInt32(VersionTxt.Text.Substring(0, 1)) == 3) ||
            ((Convert.ToInt32(VersionTxt.Text.Substring(0, 1)) == 2) && ((Convert.ToInt32(VersionTxt.Text.Substring(2, 2)) > 54) ||
            ((Convert.ToInt32(VersionTxt.Text.Substring(2, 2)) == 54) && (Convert.ToInt32(VersionTxt.Text.Substring(5, 2)) >= 5)))))
            {
                // Short fixed pauses are placed before and after the save command.
                Thread.Sleep(25);
                device.saveConfiguration();
                Thread.Sleep(25);
            }

            // A PINValidation result of 1 means no PIN step is needed and the job ends at 100%.
            // Any other result stops at 99% and calls pinConfig with the combo index minus one.
            // For example, index 3 is passed as 2.
            int pinSetVal = PINValidation();
            if (pinSetVal == 1)
            {
                worker.ReportProgress(100, "Write successful");
            }
            else
            {
                worker.ReportProgress(99, "Write successful" + Environment.NewLine + "PIN setting...");
                device.pinConfig((byte)(PINCmb.SelectedIndex - 1), PINNumberTxt.Text, NewPINNumberTxt.Text, worker, e);
                Log.LogMessage("Upload success!");
            }

            // Restarts keep-connection on the normal path. The worker's result is null.
            device.startKeepConnection();
            return null;
        }

        /// <summary>
        /// Removes itself first, so handlers do not pile up on the shared progressWorker, which
        /// both start paths attach to before every run. An error shows its message and puts the UI
        /// into the disconnected state. A cancellation resets the bar. Success needs nothing more
        /// here.
        /// </summary>
        private void saveToDevice_RunWorkerCompleted(object sender,
                RunWorkerCompletedEventArgs e)
        {
            progressWorker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(this.saveToDevice_RunWorkerCompleted);
            if (e.Error != null)
            {
                progressWindow.StatusTxt.Text = e.Error.Message;
                connectedLabel.Text = "Disconnected";
                disconectedButtons();
            }
            else if (e.Cancelled)
            {
                progressWindow.progressBar.Value = 0;
                progressWindow.StatusTxt.Text = "Canceled";
            }
        }
        /// <summary>
        /// Starts the wired upload with the same progress window setup as the wireless path. The
        /// difference is that the worker argument is a pair carrying both the WriteToDevice
        /// delegate and the configuration lines it is to write.
        /// </summary>
        public void RunUploadToWiredDevice(List<String> configurationLines)
        {
            progressWindow = new ProgressWindow();
            progressWindow.progressBar.Minimum = 0;
            progressWindow.progressBar.Value = 0;
            progressWindow.progressBar.Maximum = 100;
            progressWindow.Show();

            // Start the asynchronous operation.
            var backgroundFunc = new BackgroundFunc(_wiredConnection.WriteToDevice);
            var parameters = new KeyValuePair<object, object>(backgroundFunc, configurationLines);

            // The completion handler is attached before the start so the finish is not missed, and
            // it removes itself when it runs.
            progressWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.saveToDevice_RunWorkerCompleted);
            progressWorker.RunWorkerAsync(parameters);
        }


        /// <summary>
        /// Both checks must pass before anything is sent to the device.
        /// </summary>
        private void SaveToDeviceButton_Click(object sender, EventArgs e)
        {
            if (!CheckParametersNumbers())
                return;
            if (!ValidateData())
                return;
            // The wired path only calls GetDataToSave with true and returns, so it starts no
            // worker from this handler.
            if (myConnect.connectionTypeCB.Text == "Wired")
            {
                var configurationLines = GetDataToSave(true);
                return;
            }
            // Display the custom progress dialog box.
            progressWindow = new ProgressWindow();
            progressWindow.progressBar.Minimum = 0;
            progressWindow.progressBar.Value = 0;
            progressWindow.progressBar.Maximum = 100;
            progressWindow.Show();

            // Start the asynchronous operation.
            var backgroundFunc = new BackgroundFunc(this.saveToDevice);

            // Attached here for every run and removed in saveToDevice_RunWorkerCompleted.
            progressWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.saveToDevice_RunWorkerCompleted);
            progressWorker.RunWorkerAsync(backgroundFunc);
        }


        /// <summary>
        /// Reads every parameter whose Version prefixes VersionTxt, with no limit on Number, and
        /// returns a Parameter-to-value dictionary. It returns null when a read yields nothing. Any
        /// exception is caught and returned as the result object instead of being thrown, so the
        /// consumer must check the result's type.
        /// </summary>
        private object loadFromDevice(BackgroundWorker worker, DoWorkEventArgs e)
        {
            try
            {
                Dictionary<Parameter, string> Params = new Dictionary<Parameter, string>();
                List<Parameter> WriteParams = new List<Parameter>();
                int procsSum = 0;
                int procsDone = 0;
                foreach (Parameter parameter in Parametry)
                {
                    if (VersionTxt.Text.StartsWith(parameter.Version))
                    {
                        procsSum++;
                        WriteParams.Add(parameter);
                    }
                }
                device.pauseKeepConnection();
                worker.ReportProgress(0, "Reading...");
                foreach (Parameter parameter in WriteParams)
                {
                    // Once cancellation is requested, each remaining parameter is skipped and only
                    // sets e.Cancel.
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        if (VersionTxt.Text.StartsWith(parameter.Version))
                        {
                            string value = null;
                            // Waits 10 ms before each read.
                            Thread.Sleep(10);
                            value = device.readParameter(parameter.Number);
                            // A null read is treated as a lost connection. Device buttons are
                            // disabled and the label is set to "Disconnected", each through Invoke
                            // because this runs off the UI thread. The method then returns null
                            // without a dictionary.
                            if (value == null)
                            {
                                worker.ReportProgress(0, "Can not read device settings");
                                toolStrip1.Invoke(new Action(() =>
                                {
                                    SaveToDeviceButton.Enabled = false;
                                    LoadFromDeviceButton.Enabled = false;
                                    MonitorBtn.Enabled = false;
                                }));
                                writeDriverIDListBtn.Invoke(new Action(() =>
                                {
                                    writeDriverIDListBtn.Enabled = false;
                                }));
                                readDriverIDListBtn.Invoke(new Action(() =>
                                {
                                    readDriverIDListBtn.Enabled = false;
                                }));
                                getOdmButton.Invoke(new Action(() =>
                                {
                                    getOdmButton.Enabled = false;
                                }));
                                setOdmButton.Invoke(new Action(() =>
                                {
                                    setOdmButton.Enabled = false;
                                }));
                                GetTotalCan.Invoke(new Action(() =>
                                {
                                    GetTotalCan.Enabled = false;
                                }));
                                SetTotalCan.Invoke(new Action(() =>
                                {
                                    SetTotalCan.Enabled = false;
                                }));
                                connectedLabel.Invoke(new Action(() =>
                                {
                                    connectedLabel.Text = "Disconnected";
                                }));
                                return null;
                            }
                            // Dictionary.Add throws if the same Parameter instance was selected
                            // twice. The outer catch then returns that exception as the result.
                            Params.Add(parameter, value);
                            procsDone++;
                            // Same integer percentage as in saveToDevice. procsSum counts at least
                            // this parameter, so it is not zero.
                            worker.ReportProgress((procsDone * 100) / procsSum, "Reading...");
                            System.Threading.Thread.Sleep(1);
                        }
                    }
                    System.Threading.Thread.Sleep(1);
                }
                // After a full read, the terminal-related controls are hidden and the TerminalTab
                // is removed if it is present.
                this.Invoke((MethodInvoker)(() =>
                {
                    ignModeChb.Visible = false;
                    cmd.Visible = false;
                    serialOutputLabel.Visible = false;
                    if (tabControl1.Controls.Contains(TerminalTab))
                        tabControl1.Controls.Remove(TerminalTab);
                }));
                worker.ReportProgress(100, "Read successful");
                // Marks initialization as finished and enables the firmware update button, both on
                // the UI thread.
                this.Invoke((MethodInvoker)(() =>
                {
                    isInitialization = false;
                    updateFirmwareButton.Enabled = true;
                }));
                device.startKeepConnection();
                return Params;
            }
            catch (Exception exception)
            {
                // Returned rather than rethrown, so the worker does not see this as an error.
                return exception;
            }
        }
    }
}
