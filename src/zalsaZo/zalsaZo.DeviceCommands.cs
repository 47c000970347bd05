/*
 * Sends configuration and control commands to a connected unit from the main form, by one of two
 * paths. When Galvovio2Connected is true, text console commands go through _wiredConnection.
 * Otherwise numeric parameters and command codes go through `device`, and writes are bracketed by
 * pauseKeepConnection and startKeepConnection. Long jobs such as PIN setup and calibration run on
 * progressWorker behind a ProgressWindow. The debug check boxes build a "+DBG=" mask that is
 * cached in HexDbg. The manual console keeps a history of up to 20 commands in _cmdCommandCache.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using zalsaZo.Services;
using System.Threading;
using System.Xml.Serialization;
using Microsoft.Win32;
using zalsaZo.Logs;
using zalsaZo.WiredConnection;
using static zalsaZo.Logs.Log;
using Timer = System.Windows.Forms.Timer;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Linq;

namespace zalsaZo
{
    public partial class zalsaZo : Form
    {
        #region initialization

        /// <summary>
        /// Background job for PIN setup that runs on the worker thread and always returns null. The
        /// keep-connection loop is paused so it does not interleave with the PIN exchange, and it
        /// is restarted afterwards. The worker and event args are passed through, so the device
        /// call works with the same progress reporting and cancellation state.
        /// </summary>
        private object PINConf(BackgroundWorker worker, DoWorkEventArgs e)
        {
            Thread.Sleep(50);
            device.pauseKeepConnection();
            worker.ReportProgress(0, "PIN setting...");
            Thread.Sleep(25);
            // Combo index 0 is the "nothing selected" entry, which PINValidation reports as 1, so
            // subtracting one maps the first real choice to 0. For example, SelectedIndex 3 is
            // sent as byte 2.
            device.pinConfig((byte)(PINCmb.SelectedIndex - 1), PINNumberTxt.Text, NewPINNumberTxt.Text, worker, e);
            Thread.Sleep(25);
            device.startKeepConnection();
            Thread.Sleep(50);
            return null;
        }

        /// <summary>
        /// Result codes: 0 means the input is valid, 1 means no PIN action is chosen, and 2 means a
        /// PIN field is invalid and an error box has already been shown. A PIN must parse as an
        /// Int32 and be exactly four characters long, so "0042" passes, "12345" parses but fails on
        /// length, and "abcd" throws and lands in the catch.
        /// </summary>
        private int PINValidation()
        {
            var SelIdx = 0;
            // The selected index is read through Invoke so that the combo is accessed on the UI
            // thread; SelIdx is captured by the delegate and read after Invoke returns.
            this.Invoke(new MethodInvoker(delegate
            {
                SelIdx = PINCmb.SelectedIndex;
            }));
            if (SelIdx == 0)
            {
                return 1;
            }

            try
            {
                Convert.ToInt32(PINNumberTxt.Text);
                if (PINNumberTxt.Text.Length != 4)
                {
                    MessageBox.Show("PIN Number is invalid.", "Error!", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return 2;
                }
            }
            catch
            {
                LogMessage("PIN validation failed! PIN Number is invalid.");
                MessageBox.Show("PIN Number is invalid.", "Error!", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return 2;
            }

            // Only the action at combo index 3 uses a second PIN, so the new-PIN field is checked
            // only in that case and is ignored for every other action.
            if (PINCmb.SelectedIndex == 3)
            {
                try
                {
                    Convert.ToInt32(NewPINNumberTxt.Text);
                    if (NewPINNumberTxt.Text.Length != 4)
                    {
                        MessageBox.Show("New PIN Number is invalid.", "Error!", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        return 2;
                    }
                }
                catch
                {
                    MessageBox.Show("New PIN Number is invalid.", "Error!", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return 2;
                }
            }

            return 0;
        }
        #endregion 

        #region Callback functions
        /// <summary>
        /// Parameter 102 is read from the device and shown as text without any parsing.
        /// </summary>
        private void GetPulsometerVal_Click(object sender, EventArgs e)
        {
            string value = device.readParameter(102);
            PulsometerVal.Text = value;
        }

        /// <summary>
        /// Runs on the UI thread, so the five 100 ms sleeps keep the form blocked for at least half
        /// a second. The order is pause keep-connection, write parameter 102, save configuration,
        /// then resume keep-connection.
        /// </summary>
        private void SetPulsometerVal_Click(object sender, EventArgs e)
        {
            Thread.Sleep(100);
            device.pauseKeepConnection();
            Thread.Sleep(100);
            device.writeParameter(102, PulsometerVal.Text);
            Thread.Sleep(100);
            device.saveConfiguration();
            Thread.Sleep(100);
            device.startKeepConnection();
            Thread.Sleep(100);
        }

        private void AccidetActTxt_Click(object sender, EventArgs e)
        {
            // The dialog is built from the trimmed current text. The text box is replaced only
            // when the dialog returns OK, so Cancel leaves it unchanged.
            EditActions act = new EditActions(AccidentActTxt.Text.Trim(), 1, false);

            if (act.ShowDialog() == DialogResult.OK)
            {
                AccidentActTxt.Text = act.result;

            }
        }

        /// <summary>
        /// The handler is subscribed on each click, and CALTab_RunWorkerCompleted removes it again.
        /// Without that removal, repeated runs would stack handlers on the shared progressWorker.
        /// CALTab itself is handed to the worker as its argument.
        /// </summary>
        private void calTabButton_Click(object sender = null, EventArgs e = null)
        {
            progressWindow = new ProgressWindow();
            progressWindow.progressBar.Minimum = 0;
            progressWindow.progressBar.Value = 0;
            progressWindow.progressBar.Maximum = 100;

            progressWindow.Show();
            BackgroundFunc backgroundFunction = CALTab;
            progressWorker.RunWorkerCompleted += CALTab_RunWorkerCompleted;
            progressWorker.RunWorkerAsync(backgroundFunction);

        }

        /// <summary>
        /// Unsubscribes first so that the next calibration run starts with a single handler. On
        /// normal completion neither branch runs, and the progress window is left as the job set
        /// it.
        /// </summary>
        private void CALTab_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressWorker.RunWorkerCompleted -= CALTab_RunWorkerCompleted;
            if (e.Error != null)
            {
                progressWindow.StatusTxt.Text = "Error";
                disconectedButtons();
            }
            else if (e.Cancelled)
            {
                //canceled                                             
                progressWindow.progressBar.Value = 0;
                progressWindow.StatusTxt.Text = "Canceled";

            }

        }

        /// <summary>
        /// Same pause, work and resume sequence as PINConf, with the calibration table as the work.
        /// It reports 0% with a status text before starting.
        /// </summary>
        private object CALTab(BackgroundWorker worker, DoWorkEventArgs e)
        {
            Thread.Sleep(50);
            device.pauseKeepConnection();
            worker.ReportProgress(0, "Calibration...");
            Thread.Sleep(25);
            device.CalibrationTable(worker, e);
            Thread.Sleep(25);
            device.startKeepConnection();

            Thread.Sleep(50);
            return null;
        }

        /// <summary>
        /// Fault codes can be chosen only when CAN mode index 3 is selected. The combo turns red
        /// when brand and model are both chosen and the selected CAN index differs from
        /// CAN.getCANType for that pair. In every other case, including when either selection is
        /// missing, it gets the normal background color.
        /// </summary>
        private void CANOnOffCmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CANOnOffCmb.SelectedIndex == 3)
            {
                FaultCodesCmb.Enabled = true;
            }
            else
            {
                FaultCodesCmb.Enabled = false;
            }

            if (CarBrand.SelectedItem != null && CarModel.SelectedItem != null
                                               && !string.IsNullOrEmpty(CarBrand.SelectedItem.ToString())
                                               && !string.IsNullOrEmpty(CarModel.SelectedItem.ToString())
                                               && ((CANOnOffCmb.SelectedIndex != CAN.getCANType
                                                    (CarBrand.SelectedItem.ToString(),
                                                        CarModel.SelectedItem.ToString()))))
            {
                CANOnOffCmb.BackColor = Color.Red;
            }
            else
            {
                CANOnOffCmb.BackColor = Color.FromArgb(234, 240, 242);
            }
        }

        /// <summary>
        /// On the wired path the console command is sent and the buttons switch to the disconnected
        /// state. On the other path the device handles the request through iSleepForShipment.
        /// </summary>
        private void sleepTabButton_Click(object sender, EventArgs e)
        {
            if (Galvovio2Connected == true)
            {
                _wiredConnection.SendCommand(".shippingmode", true);

                disconectedButtons();
            }
            else
            {

                device.iSleepForShipment();
            }

        }

        /// <summary>
        /// Mirrors the shipping-mode handler, but sends the reset command or calls iSleepRestart.
        /// </summary>
        private void restartTabButton_Click(object sender, EventArgs e)
        {
            if (Galvovio2Connected == true)
            {
                _wiredConnection.SendCommand(".systemreset", true);
                disconectedButtons();
            }
            else
            {
                device.iSleepRestart();
            }
        }

        /// <summary>
        /// Parameters 103 to 110 fill the eight TotalCan text boxes in order, so parameter 103 goes
        /// into TotalCan0Txt and parameter 110 into TotalCan7Txt.
        /// </summary>
        private void GetTotalCan_Click(object sender, EventArgs e)
        {
            string value = device.readParameter(103);
            TotalCan0Txt.Text = value;
            value = device.readParameter(104);
            TotalCan1Txt.Text = value;
            value = device.readParameter(105);
            TotalCan2Txt.Text = value;
            value = device.readParameter(106);
            TotalCan3Txt.Text = value;
            value = device.readParameter(107);
            TotalCan4Txt.Text = value;
            value = device.readParameter(108);
            TotalCan5Txt.Text = value;
            value = device.readParameter(109);
            TotalCan6Txt.Text = value;
            value = device.readParameter(110);
            TotalCan7Txt.Text = value;
            value = device.readParameter(111);
        }

        /// <summary>
        /// Writes the eight text boxes back to parameters 103 to 110, in the same mapping
        /// GetTotalCan uses, and saves once at the end. The twelve 100 ms sleeps block the UI for
        /// at least 1.2 seconds.
        /// </summary>
        private void SetTotalCan_Click(object sender, EventArgs e)
        {
            Thread.Sleep(100);
            device.pauseKeepConnection();
            Thread.Sleep(100);
            device.writeParameter(103, TotalCan0Txt.Text);
            Thread.Sleep(100);
            device.writeParameter(104, TotalCan1Txt.Text);
            Thread.Sleep(100);
            device.writeParameter(105, TotalCan2Txt.Text);
            Thread.Sleep(100);
            device.writeParameter(106, TotalCan3Txt.Text);
            Thread.Sleep(100);
            device.writeParameter(107, TotalCan4Txt.Text);
            Thread.Sleep(100);
            device.writeParameter(108, TotalCan5Txt.Text);
            Thread.Sleep(100);
            device.writeParameter(109, TotalCan6Txt.Text);
            Thread.Sleep(100);
            device.writeParameter(110, TotalCan7Txt.Text);
            Thread.Sleep(100);
            device.saveConfiguration();
            Thread.Sleep(100);
            device.startKeepConnection();
            Thread.Sleep(100);
        }
        #endregion

        #region Connection Click Event Handlers ( REQUIRED )
        /// <summary>
        /// The link that gets closed depends on which connection path is active, but the buttons
        /// are reset in both cases.
        /// </summary>
        private void disconnect_btn_Click(object sender, EventArgs e)
        {
            if (Galvovio2Connected == true)
            {
                _wiredConnection.Disconnect();
            }
            else
            {
                device.stopKeepConnection();
            }
            disconectedButtons();
        }
        private void cmdTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter sends the typed command, using the end-of-line check box to choose how it is
            // terminated.
            if (e.KeyChar == '\r')
            {
                string command = ((TextBox)sender).Text;

                if (string.IsNullOrEmpty(command))
                {
                    return;
                }

                _wiredConnection.SendCommand(command, endOfLineChb.Checked);


                // A command already in the history is not added again, and it keeps its original
                // position. The list stays in order of first use.
                if (!_cmdCommandCache.Contains(command))
                {
                    _cmdCommandCache.Add(command);
                }

                // Caps the history at 20 entries. When a 21st distinct command is added, the
                // oldest entry is removed.
                if (_cmdCommandCache.Count > 20)
                {
                    _cmdCommandCache.Remove(_cmdCommandCache.First());
                }
                cmdTextBox.Clear();
            }
        }

        /// <summary>
        /// Up and Down move through _cmdCommandCache by looking up the current text with IndexOf.
        /// </summary>
        private void cmdTextBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (!_cmdCommandCache.Any())
                {
                    cmdTextBox.Text = "";
                    return;
                }
                // From an empty box, Up shows the newest entry.
                if (string.IsNullOrEmpty(cmdTextBox.Text))
                {
                    cmdTextBox.Text = _cmdCommandCache.Last();
                    return;
                }
                int index = _cmdCommandCache.IndexOf(cmdTextBox.Text);
                // At the oldest entry (index 0), or when the text is not in the history (index
                // -1), Up leaves the box unchanged.
                if (index > 0)
                {
                    cmdTextBox.Text = _cmdCommandCache[index - 1];
                }
            }
            if (e.KeyCode == Keys.Down)
            {
                if (!_cmdCommandCache.Any())
                {
                    cmdTextBox.Text = "";
                    return;
                }
                if (String.IsNullOrEmpty(cmdTextBox.Text))
                {
                    return;
                }

                int index = _cmdCommandCache.IndexOf(cmdTextBox.Text);
                // Down from the newest entry clears the box. When the text is not in the history,
                // IndexOf gives -1, so the next line shows entry 0, the oldest command.
                if (index == (_cmdCommandCache.Count - 1))
                {
                    cmdTextBox.Text = "";
                    return;
                }
                cmdTextBox.Text = _cmdCommandCache[(index + 1)];
            }
        }
        #endregion

        #region Miscellaneous Callback Events
        private void DistanceCmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only indices 0 and 1 change the label; any other index leaves it unchanged.
            switch (((ComboBox)sender).SelectedIndex)
            {
                case 0:
                    SpeedChangeLbl.Text = "Speed Change";
                    break;
                case 1:
                    SpeedChangeLbl.Text = "Dist. Change";
                    break;
            }
        }

        private void checkForUpdatesBtn_Click(object sender, EventArgs e)
        {
            // The button stays disabled here; this handler never enables it again.
            checkForUpdatesBtn.Enabled = false;
            CheckUpdates();
        }
        #endregion

        #region Manual Command Send Button & SendBtn_Click
        /// <summary>
        /// Same send and history rules as pressing Enter in cmdTextBox.
        /// </summary>
        private void SendBtn_Click(object sender, EventArgs e)
        {
            string command = cmdTextBox.Text;

            if (string.IsNullOrEmpty(command))
            { return; }

            _wiredConnection.SendCommand(command, endOfLineChb.Checked);

            if (!_cmdCommandCache.Contains(command))
            {
                _cmdCommandCache.Add(command);
            }
            if (_cmdCommandCache.Count > 20)
            {
                _cmdCommandCache.Remove(_cmdCommandCache.First());
            }
            cmdTextBox.Clear();
        }

        #endregion

        #region Output 1 On Off Btn Event
        /// <summary>
        /// On the `device` path, a single code carries the state of both outputs: 96 is both off,
        /// 97 is only output 1 on, 98 is only output 2 on, and 99 is both on. For example, with
        /// output 2 on and output 1 off, turning output 1 on sends 99. The In1 and In2 flags record
        /// the state the form last sent, and the device is not queried.
        /// </summary>
        private void In1Btn_Click(object sender, EventArgs e)
        {
            if (!Galvovio2Connected)
            {
                if (In2 && !In1)
                {
                    device.sendCommand(99);
                    In1Btn.Text = "Turn off output 1";
                    In1Btn.ForeColor = Color.Green;
                    In1 = true;
                    Out1Lbl.Text = "Output 1 is turned on";
                }
                else if (!In2 && !In1)
                {
                    device.sendCommand(97);
                    In1Btn.Text = "Turn off output 1";
                    In1Btn.ForeColor = Color.Green;
                    In1 = true;
                    Out1Lbl.Text = "Output 1 is turned on";
                }
                else if (In1 && !In2)
                {
                    device.sendCommand(96);
                    In1 = false;
                    In1Btn.ForeColor = DefaultForeColor;
                    In1Btn.Text = "Turn on output 1";
                    Out1Lbl.Text = "Output 1 is turned off";
                }
                else if (In1 && In2)
                {
                    device.sendCommand(98);
                    In1 = false;
                    In1Btn.ForeColor = DefaultForeColor;
                    In1Btn.Text = "Turn on output 1";
                    Out1Lbl.Text = "Output 1 is turned off";
                }
            }
            else
            {
                // +DBG=128 is absolutely necessary, otherwise the console doesn't print responses to .output commands for old firmwares
                int dbg_mask = 128;
                _wiredConnection.SendCommand("+DBG=" + dbg_mask.ToString(), true);
                // On the wired path each output is switched on its own, and only In1 decides
                // whether "on" or "off" is sent.
                if (!In1)
                {
                    _wiredConnection.SendCommand(".output" + " " + "on" + " " + "1", true);
                    In1Btn.Text = "Turn off output 1";
                    In1Btn.ForeColor = Color.Green;
                    In1 = true;
                    Out1Lbl.Text = "Output 1 is turned on";
                }
                else
                {
                    _wiredConnection.SendCommand(".output" + " " + "off" + " " + "1", true);
                    In1 = false;
                    In1Btn.ForeColor = DefaultForeColor;
                    In1Btn.Text = "Turn on output 1";
                    Out1Lbl.Text = "Output 1 is turned off";
                }
            }
        }

        #endregion
        #region IO Configuration Check Boxes Event Handlers
        /// <summary>
        /// Each Plus/GND pair acts as a two-way choice, with exactly one box checked after a
        /// change. Setting the partner fires its handler, which assigns this box the value it
        /// already has. CheckedChanged does not fire again, so the two handlers stop after one
        /// round.
        /// </summary>
        private void Adc2_1Plus_Chb_CheckedChanged(object sender, EventArgs e)
        {
            if (Adc2_1Plus_Chb.Checked)
            {
                Adc2_1GND_Chb.Checked = false;
            }
            else
            {
                Adc2_1GND_Chb.Checked = true;
            }
        }

        private void Adc2_2Plus_Chb_CheckedChanged(object sender, EventArgs e)
        {
            if (Adc2_2Plus_Chb.Checked)
            {
                Adc2_2GND_Chb.Checked = false;
            }
            else
            {
                Adc2_2GND_Chb.Checked = true;
            }
        }

        private void Adc2_3Plus_Chb_CheckedChanged(object sender, EventArgs e)
        {
            if (Adc2_3Plus_Chb.Checked)
            {
                Adc2_3GND_Chb.Checked = false;
            }
            else
            {
                Adc2_3GND_Chb.Checked = true;
            }
        }

        private void Adc2_4Plus_Chb_CheckedChanged(object sender, EventArgs e)
        {
            if (Adc2_4Plus_Chb.Checked)
            {
                Adc2_4GND_Chb.Checked = false;
            }
            else
            {
                Adc2_4GND_Chb.Checked = true;
            }
        }

        private void Adc2_5Plus_Chb_CheckedChanged(object sender, EventArgs e)
        {
            if (Adc2_5Plus_Chb.Checked)
            {
                Adc2_5GND_Chb.Checked = false;
            }
            else
            {
                Adc2_5GND_Chb.Checked = true;
            }
        }

        private void Adc2_6Plus_Chb_CheckedChanged(object sender, EventArgs e)
        {
            if (Adc2_6Plus_Chb.Checked)
            {
                Adc2_6GND_Chb.Checked = false;
            }
            else
            {
                Adc2_6GND_Chb.Checked = true;
            }
        }

        /// <summary>
        /// Counterpart of Adc2_1Plus_Chb_CheckedChanged; together they keep the pair opposite in
        /// either direction.
        /// </summary>
        private void Adc2_1GND_Chb_CheckedChanged(object sender, EventArgs e)
        {
            if (Adc2_1GND_Chb.Checked)
            {
                Adc2_1Plus_Chb.Checked = false;
            }
            else
            {
                Adc2_1Plus_Chb.Checked = true;
            }
        }

        private void Adc2_2GND_Chb_CheckedChanged(object sender, EventArgs e)
        {
            if (Adc2_2GND_Chb.Checked)
            {
                Adc2_2Plus_Chb.Checked = false;
            }
            else
            {
                Adc2_2Plus_Chb.Checked = true;
            }
        }

        private void Adc2_3GND_Chb_CheckedChanged(object sender, EventArgs e)
        {
            if (Adc2_3GND_Chb.Checked)
            {
                Adc2_3Plus_Chb.Checked = false;
            }
            else
            {
                Adc2_3Plus_Chb.Checked = true;
            }
        }

        private void Adc2_4GND_Chb_CheckedChanged(object sender, EventArgs e)
        {
            if (Adc2_4GND_Chb.Checked)
            {
                Adc2_4Plus_Chb.Checked = false;
            }
            else
            {
                Adc2_4Plus_Chb.Checked = true;
            }
        }

        private void Adc2_5GND_Chb_CheckedChanged(object sender, EventArgs e)
        {
            if (Adc2_5GND_Chb.Checked)
            {
                Adc2_5Plus_Chb.Checked = false;
            }
            else
            {
                Adc2_5Plus_Chb.Checked = true;
            }
        }

        private void Adc2_6GND_Chb_CheckedChanged(object sender, EventArgs e)
        {
            if (Adc2_6GND_Chb.Checked)
            {
                Adc2_6Plus_Chb.Checked = false;
            }
            else
            {
                Adc2_6Plus_Chb.Checked = true;
            }
        }
        #endregion

        #region Debug Output Check Boxes Event Handlers
        /// <summary>
        /// "All" sends 255 and "disable" sends 0; otherwise the mask is the sum of the checked
        /// bits: user 1, user2 2, gps 4, gsm 16, mov 64, test 128. For example, user plus gps gives
        /// 5. HexDbg holds the last mask sent, so a command goes out only when the mask changes.
        /// </summary>
        private void ProcessDbg()
        {
            // Processes all control mode checks of the 'Debug" GroupBox
            // Check to see which control mode "radiobutton" is selected
            if (allChb.Checked)
            {
                if (HexDbg != 255)
                {
                    _wiredConnection.SendCommand(string.Format("+DBG={0}", 255), true);
                    HexDbg = 255;
                }
            }
            else if (disableChb.Checked)
            {
                if (HexDbg != 0)
                {
                    _wiredConnection.SendCommand(string.Format("+DBG={0}", 0), true);
                    HexDbg = 0;
                }
            }
            else
            {

                int dbg_mask = 0;

                if (userChb.Checked)
                {
                    dbg_mask += 1;
                }
                if (user2Chb.Checked)
                {
                    dbg_mask += 2;
                }
                if (gpsChb.Checked)
                {
                    dbg_mask += 4;
                }
                if (gsmChb.Checked)
                {
                    dbg_mask += 16;
                }
                if (movChb.Checked)
                {
                    dbg_mask += 64;
                }
                if (testChb.Checked)
                {
                    dbg_mask += 128; // Yes! if 'test' checked, should enable 'monitor'!
                }

                if (HexDbg != dbg_mask)
                {
                    _wiredConnection.SendCommand(string.Format("+DBG={0}", dbg_mask), true);
                    HexDbg = dbg_mask;
                }
            }
        }
        /// <summary>
        /// The boxes are unchecked before they are disabled. Unchecking allChb runs its handler,
        /// which re-enables the boxes, and the lines that follow disable them again. Each unchecked
        /// box also runs its own handler; the first call to ProcessDbg sends 0, and the later calls
        /// find HexDbg already 0 and send nothing.
        /// </summary>
        private void disableChb_CheckedChanged(object sender, EventArgs e)
        {
            if (disableChb.Checked)
            {
                userChb.Checked = false;
                user2Chb.Checked = false;
                gpsChb.Checked = false;
                gsmChb.Checked = false;
                movChb.Checked = false;
                testChb.Checked = false;
                allChb.Checked = false;

                userChb.Enabled = false;
                user2Chb.Enabled = false;
                gpsChb.Enabled = false;
                gsmChb.Enabled = false;
                movChb.Enabled = false;
                testChb.Enabled = false;
                allChb.Enabled = false;
            }
            else
            {
                userChb.Enabled = true;
                user2Chb.Enabled = true;
                gpsChb.Enabled = true;
                gsmChb.Enabled = true;
                movChb.Enabled = true;
                testChb.Enabled = true;
                allChb.Enabled = true;
            }
            // The monitor settings follow the test and gsm boxes, so they are refreshed whenever
            // the debug selection changes.
            MonitorService.Initialize(testChb.Checked, gsmChb.Checked);
            ProcessDbg();
        }

        /// <summary>
        /// The individual-bit handlers all share the same two steps: refresh the monitor from test
        /// and gsm, then recompute and send the mask if it changed.
        /// </summary>
        private void userChb_CheckedChanged(object sender, EventArgs e)
        {
            MonitorService.Initialize(testChb.Checked, gsmChb.Checked);
            ProcessDbg();
        }

        private void user2Chb_CheckedChanged(object sender, EventArgs e)
        {
            MonitorService.Initialize(testChb.Checked, gsmChb.Checked);
            ProcessDbg();
        }

        private void gpsChb_CheckedChanged(object sender, EventArgs e)
        {
            MonitorService.Initialize(testChb.Checked, gsmChb.Checked);
            ProcessDbg();
        }

        private void gsmChb_CheckedChanged(object sender, EventArgs e)
        {
            MonitorService.Initialize(testChb.Checked, gsmChb.Checked);
            ProcessDbg();
        }
        private void movChb_CheckedChanged(object sender, EventArgs e)
        {
            MonitorService.Initialize(testChb.Checked, gsmChb.Checked);
            ProcessDbg();
        }

        private void testChb_CheckedChanged(object sender, EventArgs e)
        {
            MonitorService.Initialize(testChb.Checked, gsmChb.Checked);
            ProcessDbg();
        }

        /// <summary>
        /// Checking "all" clears and locks the individual boxes and "disable", so ProcessDbg takes
        /// its 255 branch. Unlike the other handlers, this one passes true for both monitor flags
        /// whatever the boxes show.
        /// </summary>
        private void allChb_CheckedChanged(object sender, EventArgs e)
        {
            if (allChb.Checked)
            {
                userChb.Checked = false;
                user2Chb.Checked = false;
                gpsChb.Checked = false;
                gsmChb.Checked = false;
                movChb.Checked = false;
                testChb.Checked = false;
                disableChb.Checked = false;

                userChb.Enabled = false;
                user2Chb.Enabled = false;
                gpsChb.Enabled = false;
                gsmChb.Enabled = false;
                movChb.Enabled = false;
                testChb.Enabled = false;
                disableChb.Enabled = false;

            }
            else
            {
                userChb.Enabled = true;
                user2Chb.Enabled = true;
                gpsChb.Enabled = true;
                gsmChb.Enabled = true;
                movChb.Enabled = true;
                testChb.Enabled = true;
                disableChb.Enabled = true;
            }
            MonitorService.Initialize(true, true);
            ProcessDbg();
        }
        #endregion
        /// <summary>
        /// A new BandSettings window is opened without a modal wait on each click.
        /// </summary>
        private void bandSettings_btn_Click(object sender, EventArgs e)
        {
            BandSettings bandSettings = new BandSettings(); 
            bandSettings.Show();
        }


        /// <summary>
        /// Does nothing unless the wired console connection is active.
        /// </summary>
        private void backupCfg_btn_Click(object sender, EventArgs e)
        {
            if (Galvovio2Connected == true)
            {
                _wiredConnection.SendCommand(".saveC2F", true);
            }
        }

        /// <summary>
        /// Only on the wired path. The three console commands are joined with "$0D$0A" markers into
        /// one string and sent with the end-of-line flag set to false.
        /// </summary>
        private void formatDevice_btn_Click(object sender, EventArgs e)
        {
            if (Galvovio2Connected == true)
            {
                _wiredConnection.SendCommand(".eepclr$0D$0A.memclr$0D$0A.hardreset$0D$0A", false);
            }
        }

        #region Output 2 commands - On/Off
        /// <summary>
        /// Uses the same four combined codes as In1Btn_Click, seen from output 2. For example, with
        /// both outputs on, turning output 2 off sends 97, which leaves only output 1 on.
        /// </summary>
        private void In2Btn_Click(object sender, EventArgs e)
        {
            if (!Galvovio2Connected)
            {
                if (In2 && !In1)
                {
                    device.sendCommand(96);
                    In2Btn.Text = "Turn on output 2";
                    In2Btn.ForeColor = DefaultForeColor;
                    In2 = false;
                    Out2Lbl.Text = "Output 2 is turned off";
                }
                else if (!In2 && !In1)
                {
                    device.sendCommand(98);
                    In2Btn.Text = "Turn off output 2";
                    In2Btn.ForeColor = Color.Green;
                    In2 = true;
                    Out2Lbl.Text = "Output 2 is turned on";
                }
                else if (In1 && !In2)
                {
                    device.sendCommand(99);
                    In2Btn.Text = "Turn off output 2";
                    In2Btn.ForeColor = Color.Green;
                    In2 = true;
                    Out2Lbl.Text = "Output 2 is turned on";
                }
                else if (In1 && In2)
                {
                    device.sendCommand(97);
                    In2Btn.Text = "Turn on output 2";
                    In2Btn.ForeColor = DefaultForeColor;
                    In2 = false;
                    Out2Lbl.Text = "Output 2 is turned off";
                }
            }
            else
            {
                // +DBG=128 is absolutely necessary, otherwise the console doesn't print responses to .output commands for old firmwares
                int dbg_mask = 128;
                _wiredConnection.SendCommand("+DBG=" + dbg_mask.ToString(), true);
                if (!In2)
                {
                    _wiredConnection.SendCommand(".output" + " " + "on" + " " + "2", true);
                    In2Btn.Text = "Turn off output 2";
                    In2Btn.ForeColor = Color.Green;
                    In2 = true;
                    Out2Lbl.Text = "Output 2 is turned on";
                }
                else
                {
                    _wiredConnection.SendCommand(".output" + " " + "off" + " " + "2", true);
                    In2 = false;
                    In2Btn.ForeColor = DefaultForeColor;
                    In2Btn.Text = "Turn on output 2";
                    Out2Lbl.Text = "Output 2 is turned off";
                }
            }
        }
        #endregion
        #region Output 3 commands - On/Off
        /// <summary>
        /// Outputs 3 and 4 have no `device` path: they always send a "+DBG=128" command and an
        /// ".output" command over the wired connection, and the In3 flag decides between on and
        /// off.
        /// </summary>
        private void In3Btn_Click(object sender, EventArgs e)
        {
            int dbg_mask = 128;
            _wiredConnection.SendCommand("+DBG=" + dbg_mask.ToString(), true);
            if (!In3)
            {
                _wiredConnection.SendCommand(".output" + " " + "on" + " " + "3", true);
                In3Btn.Text = "Turn off output 3";
                In3Btn.ForeColor = Color.Green;
                In3 = true;
                Out3Lbl.Text = "Output 3 is turned on";
            }
            else
            {
                _wiredConnection.SendCommand(".output" + " " + "off" + " " + "3", true);
                In3 = false;
                In3Btn.ForeColor = DefaultForeColor;
                In3Btn.Text = "Turn on output 3";
                Out3Lbl.Text = "Output 3 is turned off";
            }
        }
        #endregion
        #region Output 4 commands - On/Off
        /// <summary>
        /// Same as In3Btn_Click, for output 4 and the In4 flag.
        /// </summary>
        private void In4Btn_Click(object sender, EventArgs e)
        {
            int dbg_mask = 128;
            _wiredConnection.SendCommand("+DBG=" + dbg_mask.ToString(), true);
            if (!In4)
            {
                _wiredConnection.SendCommand(".output" + " " + "on" + " " + "4", true);
                In4Btn.Text = "Turn off output 4";
                In4Btn.ForeColor = Color.Green;
                In4 = true;
                Out4Lbl.Text = "Output 4 is turned on";
            }
            else
            {
                _wiredConnection.SendCommand(".output" + " " + "off" + " " + "4", true);
                In4 = false;
                In4Btn.ForeColor = DefaultForeColor;
                In4Btn.Text = "Turn on output 4";
                Out4Lbl.Text = "Output 4 is turned off";
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
