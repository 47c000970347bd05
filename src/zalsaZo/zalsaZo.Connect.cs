/*
 * Handles the form's connect flow and reads values from the device configuration text.
 * ConnectButton_Click shows the connection dialog and then takes one of two paths. The wired path
 * resets the form and calls _wiredConnection.Connect. The other path resets the form and runs
 * ConnectToiBeacon, which makes three device calls in turn and then sets controls from the version
 * string the device reports. disconectedButtons and connectedButtons switch the same buttons off
 * and on, GetTextFromCmd and AppendTextCmd run access to the cmd box on the UI thread, and the two
 * GetConfigurationValue methods read "KEY=v1,v2,..." lines, each ending in \r\n, from WiredConf.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using zalsaZo.Logs;
using zalsaZo.Services;
using zalsaZo.WiredConnection;
using Rika.USBHid;
using System.Management;
using zalsaZo.DeviceEventsWatcher;
using Microsoft.Ajax.Utilities;

namespace zalsaZo
{
    public partial class zalsaZo : Form
    {
        #region DECLARATIONS

        /// <summary>
        /// Appends an upgrade hint to VersionTxt in three cases: the version starts with "V", its
        /// first character is below 2, or it is 2 and the two characters at index 2 are below the
        /// same two characters of the stored FirmwareVersion setting. For example, "2.40" against a
        /// setting of "2.54" compares 40 with 54 and appends. Convert.ToInt32 throws
        /// FormatException on non-digits in those positions, and strings shorter than four
        /// characters make Substring throw.
        /// </summary>
        private void checkFirmwareVersion(string version)
        {
            if (version.StartsWith("V"))
            {
                VersionTxt.Text += " The lastest firmware version is " + Properties.Settings.Default.FirmwareVersion + ". We recomended upgrade your device firmware.";
                return;
            }
            // The "V" check above returns first, so the digit parsing here never sees a leading V.
            if (Convert.ToInt32(version.Substring(0, 1)) < 2)
                VersionTxt.Text += " The lastest firmware version is " + Properties.Settings.Default.FirmwareVersion + ". We recomended upgrade your device firmware.";
            if (Convert.ToInt32(version.Substring(0, 1)) == 2)
                if (Convert.ToInt32(version.Substring(2, 2)) < Convert.ToInt32(Properties.Settings.Default.FirmwareVersion.Substring(2, 2)))
                    VersionTxt.Text += " The lastest firmware version is " + Properties.Settings.Default.FirmwareVersion + ". We recomended upgrade your device firmware.";
        }
        
        /// <summary>
        /// Each of the three device calls must return true for the next one to run. If any returns
        /// false, the method ends without changing a control, and the form keeps the state it had;
        /// in ConnectButton_Click that is the state set by disconectedButtons.
        /// </summary>
        private void ConnectToiBeacon()
        {
            // The address text is parsed as hexadecimal, so "1F" gives 31. Text that is not hex
            // throws FormatException, and text above FFFF throws OverflowException.
            if (device.setiSBarAddr(Convert.ToUInt16(mySettings.iSBarRSMBPAddressTxt.Text, 16)))
            {
                if (device.findDevice(myConnect.LoginTxt.Text))
                {
                    if (device.checkPassword(myConnect.PasswordTxt.Text))
                    {
                        VersionTxt.Text = device.deviceVersion; // read device version
                        if (device.AccPresent)
                            AccPresentTxt.Text = "True";
                        else
                            AccPresentTxt.Text = "False";
                        // The StartsWith("V") test comes first, so && skips the integer parse for
                        // a V version. For major version 2, PINCmb is forced to index 0 and locked
                        // when the digits at index 2 are below 54, or equal 54 and the digits at
                        // index 5 are below 5. For example, "2.54.03" gives 54 and 3 and locks,
                        // while "2.54.05" gives 54 and 5 and does not.
                        if (!VersionTxt.Text.StartsWith("V") && Convert.ToInt32(VersionTxt.Text.Substring(0, 1)) == 2)
                        {
                            if ((Convert.ToInt32(VersionTxt.Text.Substring(2, 2)) < 54) ||
                                ((Convert.ToInt32(VersionTxt.Text.Substring(2, 2)) == 54) && (Convert.ToInt32(VersionTxt.Text.Substring(5, 2)) < 5)))
                            {
                                PINCmb.SelectedIndex = 0;
                                PINCmb.Enabled = false;
                            }
                        }

                        // Only first digits 6 and 7 enable the Bluetooth combo and its label;
                        // every other version, including one starting with V, disables them.
                        if (!VersionTxt.Text.StartsWith("V") && ((Convert.ToInt32(VersionTxt.Text.Substring(0, 1)) == 6) || (Convert.ToInt32(VersionTxt.Text.Substring(0, 1)) == 7)))
                        {
                            label182.Enabled = BluetoothCmb.Enabled = true;
                        }
                        else
                            label182.Enabled = BluetoothCmb.Enabled = false;
                        string reader = device.readParameter(209); //for know if Device works through MQTT
                        reader = device.readParameter(209);
                        // Only the exact text "YES" sets isMqtt. The password field stays disabled
                        // in both branches.
                        if (reader == "YES")
                        {
                            isMqtt = true;
                            mqttHostTxt.Enabled = true;
                            mqttPortTxt.Enabled = true;
                            mqttStatusTopicTxt.Enabled = true;
                            mqttEventTopicTxt.Enabled = true;
                            mqttRetransmitTimeoutTxt.Enabled = true;
                            mqttPass_txt.Enabled = false;
                        }
                        else
                        {
                            isMqtt = false;
                            mqttHostTxt.Enabled = false;
                            mqttPortTxt.Enabled = false;
                            mqttStatusTopicTxt.Enabled = false;
                            mqttEventTopicTxt.Enabled = false;
                            mqttRetransmitTimeoutTxt.Enabled = false;
                            mqttRetransmitTimeoutTxt.Enabled = false;
                            mqttPass_txt.Enabled = false;
                        }
                  
                        Galvovio2Connected = false;
                        int tmp_version = 0;
                        // tmp_version takes the text after the first two characters, up to a
                        // backslash if there is one, and removes the dots before parsing. So
                        // "2.73.30" gives 7330, and "4.2.30" followed by a backslash and more text
                        // gives 230. Other leading digits leave it at 0, so the test below fails
                        // and OutputsTab is removed. Int32.Parse throws on any other non-digit
                        // left in that part.
                        if (device.deviceVersion.StartsWith("4") || device.deviceVersion.StartsWith("2"))
                            tmp_version = device.deviceVersion.Contains('\\') ? Int32.Parse(device.deviceVersion.Substring(2, device.deviceVersion.IndexOf('\\') - 2).Replace(".", String.Empty)) : Int32.Parse(device.deviceVersion.Substring(2).Replace(".", String.Empty));
                        // Both branches hide the same four input and output controls; they differ
                        // only in whether OutputsTab is added to or removed from tabControl1.
                        if ((device.deviceVersion.StartsWith("4") && tmp_version >= 230) || (device.deviceVersion.StartsWith("2") && tmp_version >= 7330))
                        {
                            tabControl1.Controls.Add(OutputsTab);
                            In3Btn.Visible = false;
                            In4Btn.Visible = false;
                            Out4Lbl.Visible = false;
                            Out3Lbl.Visible = false;
                        }
                        else
                        {
                            tabControl1.Controls.Remove(OutputsTab);
                            In3Btn.Visible = false;
                            In4Btn.Visible = false;
                            Out4Lbl.Visible = false;
                            Out3Lbl.Visible = false;
                        }

                        bandSettings_btn.Visible = false;
                        disconnect_btn.Enabled = true;
                        backupCfg_btn.Enabled = false;
                        formatDevice_btn.Enabled = false;

                        // Hides the CAN controls for indices 8 to 15; the wired path in
                        // ConnectButton_Click shows the OnOff and Txt controls of those indices
                        // again.
                        for (int i = 8; i < 16; i++)
                        {
                           ((CheckBox)FindControl(this, "CAN" + i + "OnOff")).Visible = false;
                           ((ComboBox)FindControl(this, "CAN" + i + "Value")).Visible = false;
                           ((TextBox)FindControl(this, "CAN" + i + "Txt")).Visible = false;
                           ((TextBox)FindControl(this, "CAN" + i + "Enc")).Visible = false;
                           ((TextBox)FindControl(this, "CAN" + i + "CFTxt")).Visible = false;
                           ((TextBox)FindControl(this, "CAN" + i + "ANTxt")).Visible = false;
                           ((TextBox)FindControl(this, "CAN" + i + "TRTxt")).Visible = false;
                           ((TextBox)FindControl(this, "CAN" + i + "IDTxt")).Visible = false;
                           ((TextBox)FindControl(this, "CAN" + i + "D0Txt")).Visible = false;
                           ((TextBox)FindControl(this, "CAN" + i + "D1Txt")).Visible = false;
                           ((TextBox)FindControl(this, "CAN" + i + "D2Txt")).Visible = false;
                           ((TextBox)FindControl(this, "CAN" + i + "D3Txt")).Visible = false;
                           ((TextBox)FindControl(this, "CAN" + i + "MaskTxt")).Visible = false;
                           ((TextBox)FindControl(this, "CAN" + i + "ATxt")).Visible = false;
                           ((TextBox)FindControl(this, "CAN" + i + "CTxt")).Visible = false;
                           ((TextBox)FindControl(this, "CAN" + i + "BTxt")).Visible = false;
                           ((TextBox)FindControl(this, "CAN" + i + "DTxt")).Visible = false;
                           ((TextBox)FindControl(this, "CAN" + i + "CFTxt")).Visible = false;
                           ((TextBox)FindControl(this, "CAN" + i + "ANTxt")).Visible = false;
                           ((TextBox)FindControl(this, "CAN" + i + "TRTxt")).Visible = false;
                        }
                    }
                }
            }
        }
      
        #endregion

        /// <summary>
        /// Detect runs before the dialog opens. On cancel nothing else changes. On OK the Terminal
        /// tab is removed, and both paths stop the keep-connection before resetting the form with
        /// disconectedButtons.
        /// </summary>
        private void ConnectButton_Click(object sender, EventArgs e)
        {
            this.deviceEventsWatcherService.Detect();
            if (myConnect.ShowDialog() == DialogResult.OK)
            {
                tabControl1.Controls.Remove(TerminalTab);
                // The path is chosen by the combo box's text, so only the exact string "Wired"
                // takes this branch; any other text goes to ConnectToiBeacon.
                if (myConnect.connectionTypeCB.Text == "Wired")
                {
                    this.device.stopKeepConnection();
                    disconectedButtons();
                    // Clears the MQTT fields, sets the retransmit timeout to "0", selects the
                    // first APN and GSM modes and unchecks the event boxes before connecting, so
                    // values from an earlier session don't stay in the form.
                    bandSettings_btn.Visible = true;
                    mqttHostTxt.Enabled = false;
                    mqttHostTxt.Text = String.Empty;
                    mqttPortTxt.Enabled = false;
                    mqttPortTxt.Text = String.Empty;
                    mqttStatusTopicTxt.Enabled = false;
                    mqttStatusTopicTxt.Text = String.Empty;
                    mqttPass_txt.Text = String.Empty;
                    mqttEventTopicTxt.Enabled = false;
                    mqttEventTopicTxt.Text = String.Empty;
                    mqttRetransmitTimeoutTxt.Enabled = false;
                    mqttRetransmitTimeoutTxt.Text = "0";
                    apnModeComboBox.Enabled = true;
                    gsmModeComboBox.Enabled = true;
                    apnModeComboBox.SelectedIndex = 0;
                    gsmModeComboBox.SelectedIndex = 0;
                    userChb.Checked = false;
                    user2Chb.Checked = false;
                    gsmChb.Checked = false;
                    gpsChb.Checked = false;
                    movChb.Checked = false;
                    testChb.Checked = false;
                    allChb.Checked = false;
                    disableChb.Checked = false;
                    MonitorService.Initialize(false,false);
                    // Reverses the hiding done in ConnectToiBeacon, but only for the OnOff and Txt
                    // controls of CAN 8 to 15; the other CAN fields of those indices keep their
                    // visibility.
                    for (int i = 8; i < 16; i++)
                    {
                        ((CheckBox)FindControl(this, "CAN" + i + "OnOff")).Visible = true;
                        ((TextBox)FindControl(this, "CAN" + i + "Txt")).Visible = true;
                    }
                    this._wiredConnection.Connect(myConnect.comPortCB.Text, myConnect.PasswordTxt.Text, false);
                }
                else
                {
                    this.device.stopKeepConnection();
                    disconectedButtons();
                    // disconectedButtons has already removed OutputsTab, so ConnectToiBeacon only
                    // has to add it back for versions that qualify.
                    ConnectToiBeacon();
                }
               
            }
            else
                return;
        }

        #region THREADS DEFINITION
        public delegate string GetTextFromCmdCallback();
        /// <summary>
        /// When called from another thread, it calls itself again through Invoke on the UI thread,
        /// where InvokeRequired is false and the text is read. Invoke blocks the caller until that
        /// value comes back.
        /// </summary>
        public string GetTextFromCmd()
        {
            if (this.cmd.InvokeRequired)
            {
                GetTextFromCmdCallback d = new GetTextFromCmdCallback(GetTextFromCmd );
                return (string)this.Invoke(d, new object[] { });
            }
            else
            {
                return this.cmd.Text;
            }
        }
        public delegate void AppendTextCmdCallback(string text, bool clear = false);
        /// <summary>
        /// Moves to the UI thread the same way GetTextFromCmd does. When clear is true the box is
        /// emptied and text is ignored; otherwise text is appended and the box scrolls to the caret
        /// so the newest output stays in view.
        /// </summary>
        public void AppendTextCmd(string text, bool clear = false)
        {
            if (this.cmd.InvokeRequired)
            {
                AppendTextCmdCallback d = new AppendTextCmdCallback(AppendTextCmd);
                this.Invoke(d, new object[] { text, clear });
            }
            else
            {
                if (clear)
                {
                    this.cmd.Clear();
                }
                else
                { 
                    this.cmd.AppendText(text);
                    this.cmd.ScrollToCaret();
                }
            }
        }
        #endregion
       
        /// <summary>
        /// Puts the form in its not-connected state: it clears Galvovio2Connected, sets the status
        /// label, disables the device actions and removes the Terminal and Outputs tabs. PINCmb is
        /// re-enabled, and its change handler is called with a null sender and null args, so that
        /// handler must not use them.
        /// </summary>
        private void disconectedButtons()
        {
            Galvovio2Connected = false;
            connectedLabel.Text = "Disconnected";
            SaveToDeviceButton.Enabled = false;
            LoadFromDeviceButton.Enabled = false;
            MonitorBtn.Enabled = false;
            getOdmButton.Enabled = false;
            setOdmButton.Enabled = false;
            GetPulsometerVal.Enabled = false;
            SetPulsometerVal.Enabled = false;
            GetTotalCan.Enabled = false;
            SetTotalCan.Enabled = false;
            updateFirmwareButton.Enabled = false;
            readGeofencesBtn.Enabled = false;
            writeGeofencesBtn.Enabled = false;
            readDriverIDListBtn.Enabled = false;
            writeDriverIDListBtn.Enabled = false;
            readOpsBtn.Enabled = false;
            writeOpsBtn.Enabled = false;
            PINCmb.Enabled = true;
            PINCmb_SelectedIndexChanged(null, null);
            calTabButton.Enabled = false;
            sleepTabButton.Enabled = false;
            restartTabButton.Enabled = false;
            disconnect_btn.Enabled = false;
            backupCfg_btn.Enabled = false;
            formatDevice_btn.Enabled = false;
            tabControl1.Controls.Remove(TerminalTab);
            tabControl1.Controls.Remove(OutputsTab);
        }
        /// <summary>
        /// Enables the device action buttons that disconectedButtons disables, but leaves the
        /// disconnect, backup and format buttons as they are.
        /// </summary>
        private void connectedButtons()
        {
            SaveToDeviceButton.Enabled = true;
            LoadFromDeviceButton.Enabled = true;
            MonitorBtn.Enabled = true;
            getOdmButton.Enabled = true;
            setOdmButton.Enabled = true;
            GetPulsometerVal.Enabled = true;
            SetPulsometerVal.Enabled = true;
            GetTotalCan.Enabled = true;
            SetTotalCan.Enabled = true;
            updateFirmwareButton.Enabled = true;
            readGeofencesBtn.Enabled = true;
            writeGeofencesBtn.Enabled = true;
            readDriverIDListBtn.Enabled = true;
            writeDriverIDListBtn.Enabled = true;
            readOpsBtn.Enabled = true;
            writeOpsBtn.Enabled = true;
            PINCmb_SelectedIndexChanged(null, null);
            // The calibration button needs AccPresent to be true and a version whose first
            // character is 2 or 3. The V test runs before the parse, so a V version gives false
            // without parsing.
            if (device.AccPresent && !device.deviceVersion.StartsWith("V") && ((Convert.ToInt32(device.deviceVersion.Substring(0, 1)) == 2) || (Convert.ToInt32(device.deviceVersion.Substring(0, 1)) == 3)))
                calTabButton.Enabled = true;
            else
                calTabButton.Enabled = false;
            sleepTabButton.Enabled = true;
            restartTabButton.Enabled = true;
        }
        /// <summary>
        /// possible key values: CAN_ON/OFF, CAN_TXT, CAN_CFG
        /// </summary>
       /// This method splits all possible combominations to suichit words and inserting possible values in dictionary
       private Dictionary<string, string> GetConfigurationValueWithControlName(KeyValuePair<string,string> keyVal)
       {
           // keyVal.Key is the configuration key to find, and keyVal.Value is a comma-separated
           // list of control names; the result maps control names to values. The key matches as a
           // substring, so the first line that contains its text anywhere is used.
           Dictionary<string, string> resDict = new Dictionary<string, string>();
           string startSubs=string.Empty;
           // WiredConf is read on the UI thread through Invoke. The line is taken from the first
           // occurrence of the key. If the key is missing, the line stays empty and null is
           // returned.
           this.Invoke(new MethodInvoker(()=>
           {
              //Opening firstly configuration for extracting characters from the keypair value
                int keyIndex = this.WiredConf.IndexOf(keyVal.Key);
                startSubs = keyIndex >= 0 ? this.WiredConf.Substring(keyIndex) : string.Empty;
           }));
      
           if(string.IsNullOrEmpty(startSubs))
               return null;

           // The line ends at the first \r\n after the key; if none follows, IndexOf returns -1
           // and Substring throws. The line also needs an '=', or tmpResValue[1] throws. For
           // example, "CAN_I12=500,K2,1,2,3\r\n" gives the name "CAN_I12" and the values 500, K2,
           // 1, 2 and 3.
           string resValue = startSubs.Substring(0, startSubs.IndexOf("\r\n"));
           string [] controlValues = keyVal.Value.Split(',');
           string[] tmpResValue = resValue.Split('=');
           string[] secondTmpResValue = tmpResValue[1].Split(',');
           if (tmpResValue[0].Contains("CAN_I"))/*If CAN Configuration is get - checks if RFID or OP is*/
           {
               string tmpCANID = string.Empty;
               // The CAN index is one character after "CAN_ID" or two characters after "CAN_I", so
               // "CAN_ID3" gives "3" and "CAN_I12" gives "12".
               if (tmpResValue[0].Contains("CAN_ID"))
                   tmpCANID = tmpResValue[0].Substring(6, 1);
               else
                   tmpCANID = tmpResValue[0].Substring(5, 2);
               // This case needs a first value that is not empty and doesn't start with 0, and a
               // second value that starts with K. It then fills OnOff, Txt, Value, Enc, CFTxt,
               // ANTxt and TRTxt from the first five values and skips the control list. For
               // example, "500,K2,1,2,3" at index 12 maps CAN12Txt to 500 and both CAN12Value and
               // CAN12Enc to K2. A line with fewer values than this case reads throws
               // IndexOutOfRangeException once the first test passes.
               if (!string.IsNullOrEmpty(secondTmpResValue[0]) && !secondTmpResValue[0].StartsWith("0") && !string.IsNullOrEmpty(secondTmpResValue[1]) && secondTmpResValue[1].Substring(0, 1) == "K")
               {
                   resDict.Add("CAN" + tmpCANID + "OnOff","1");
                   resDict.Add("CAN" + tmpCANID + "Txt",secondTmpResValue[0]);
                   resDict.Add("CAN" + tmpCANID + "Value",secondTmpResValue[1]);
                   resDict.Add("CAN" + tmpCANID + "Enc",secondTmpResValue[1]);
                   resDict.Add("CAN" + tmpCANID + "CFTxt",secondTmpResValue[2]);
                   resDict.Add("CAN" + tmpCANID + "ANTxt",secondTmpResValue[3]);
                   resDict.Add("CAN" + tmpCANID + "TRTxt",secondTmpResValue[4]);
                   return resDict;
               }
               // This test uses Equals rather than StartsWith, so "05" fails the test above but
               // still sets OnOff to 1 here. If the control list also names this OnOff key, the
               // Add in the loop throws ArgumentException for the duplicate key.
               if(!string.IsNullOrEmpty(secondTmpResValue[0]) && !secondTmpResValue[0].Equals("0"))
                   resDict.Add("CAN" + tmpCANID + "OnOff","1");
           }
           // Pairs control names with values by position and stops at the shorter list. A single
           // control name gets the whole text between the first and second '=', commas included,
           // so "X=a,b" gives "a,b".
           for (int i = 0; i < controlValues.Length; i++)
           {
               if (i >= secondTmpResValue.Length)
                   break;
               if (controlValues.Length == 1)
               {
                   resDict.Add(controlValues[i], resValue.Split('=')[1]);
                   break;
               }
               resDict.Add(controlValues[i],secondTmpResValue[i]);
           }
           // For CAN_CFG the entries are copied into a new dictionary in the reverse of resDict's
           // enumeration order.
           if (keyVal.Key == "CAN_CFG")
           {
               Dictionary<string, string> tmpDict = new Dictionary<string, string>();
               var tmpList = resDict.Reverse();
               tmpList.ForEach(x => {
                   tmpDict.Add(x.Key, x.Value);
               });
               return tmpDict;
           }
           return resDict;
       }
        /// <summary>
        /// Method value can be any value from Configuration and method give this value for caller
        /// </summary>
        public string GetConfigurationValue(string searchedValue)
        {
            // Unlike GetConfigurationValueWithControlName, this reads WiredConf on the calling
            // thread without Invoke. The key matches as a substring at its first occurrence, and
            // the result is the text between the first and second '=' of that line, so "A=1,2"
            // gives "1,2". A missing key is logged and returns an empty string, while a line
            // without '=' or without a following \r\n throws.
            if (WiredConf.Contains(searchedValue))
            {
                var startSubs = this.WiredConf.Substring(this.WiredConf.IndexOf(searchedValue));
                var resValue = startSubs.Substring(0, startSubs.IndexOf("\r\n"));
                return resValue.Split('=')[1];
            }
            else
            {
                Log.LogMessage("Program cannot get configuration value named: " + searchedValue);
                return string.Empty;

            }
        }
    }
}
