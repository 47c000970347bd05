/*
 * Fills the main form with the configuration read from a device reached through _wiredConnection,
 * and checks parameter numbers and IP text typed by the user. LoadFromWiredConnection is run by a
 * BackgroundWorker, but nearly all of its work happens inside one delegate that Invoke sends to
 * the UI thread. That delegate resets and hides controls, connects, and reads the MQTT mode. It
 * then walks _mappings, asks GetConfigurationValueWithControlName for each entry, and writes every
 * returned name/value pair into the control of that name on whichever tab holds it. Progress goes
 * back through the worker, and a closing delegate sets button states and clears isInitialization.
 * CheckParametersNumbers and IsValidIP are separate checks of form input, each returning a bool.
 */
using zalsaZo.Abstractions;
using zalsaZo.Logs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace zalsaZo
{
    /// <summary>
    /// Primary form for zalsaZo, handles main GUI
    /// </summary>
    public partial class zalsaZo : Form
    {
        /// <summary>
        /// Loads configuration over serial port
        /// </summary>
        /// <param name="worker">Worker for displaying progress</param>
        /// <param name="e">Worker event arguments</param>
        public object LoadFromWiredConnection(BackgroundWorker worker, DoWorkEventArgs e)
        {
            // Reports 0% before the first Invoke, because Invoke keeps the worker thread waiting
            // until the UI-thread delegate has finished.
            Log.LogMessage("Started reading configuration from GLP 2.0...");
            worker.ReportProgress(0, "Reading...");
            // Everything up to the matching close of this delegate runs on the UI thread,
            // including the connect call and the whole mapping loop. Writes below that have no
            // Invoke of their own therefore still touch controls from the UI thread, and each
            // nested Invoke runs at once instead of being queued.
            Invoke((MethodInvoker)delegate
            {
                // These transfer buttons for actions, driver IDs, geofences, operations and the
                // odometer are hidden here, and this method never makes any of them visible again;
                // the closing delegate only changes their Enabled state.
                editActonsEnterBtn.Visible = false;
                editActonsLeaveBtn.Visible = false;
                addDriverIDBtn.Visible = false;
                loadDriverIDListBtn.Visible=false;
                saveDriverIDListBtn.Visible=false;
                readDriverIDListBtn.Visible=false;
                writeDriverIDListBtn.Visible=false;
                addGeoFenceBtn.Visible=false;
                loadGeofencesFromFileBtn.Visible=false;
                saveGeofencesToFileBtn.Visible=false;
                readGeofencesBtn.Visible=false;

                editActonsEnterBtn.Visible = false;
                editActonsLeaveBtn.Visible = false;
                addDriverIDBtn.Visible = false;
                addDriverIdsBtn.Visible = false;
                loadDriverIDListBtn.Visible = false;
                saveDriverIDListBtn.Visible = false;
                readDriverIDListBtn.Visible = false;
                writeDriverIDListBtn.Visible = false;

                loadOpsBtn.Visible = false;
                saveOpsBtn.Visible = false;
                readOpsBtn.Visible = false;
                writeOpsBtn.Visible = false;

                getOdmButton.Visible = false;
                setOdmButton.Visible = false;

                writeGeofencesBtn.Visible = false;

                // The eight RSMBP device type boxes are disabled and their text reset to "0".
                // CheckParametersNumbers reads the SelectedIndex of these same boxes to decide
                // which device parameter fields it checks.
                SensorsTab.Controls["RSMBPD0TypeCmb"].Enabled = false;

                RSMBPD0TypeCmb.Enabled = false;
                RSMBPD1TypeCmb.Enabled = false;
                RSMBPD2TypeCmb.Enabled = false;
                RSMBPD3TypeCmb.Enabled = false;
                RSMBPD4TypeCmb.Enabled = false;
                RSMBPD5TypeCmb.Enabled = false;
                RSMBPD6TypeCmb.Enabled = false;
                RSMBPD7TypeCmb.Enabled = false;

                ignModeChb.Visible = true;
                cmd.Visible = true;
                serialOutputLabel.Visible=true;

                RSMBPD0TypeCmb.Text = "0";
                RSMBPD1TypeCmb.Text = "0";
                RSMBPD2TypeCmb.Text = "0";
                RSMBPD3TypeCmb.Text = "0";
                RSMBPD4TypeCmb.Text = "0";
                RSMBPD5TypeCmb.Text = "0";
                RSMBPD6TypeCmb.Text = "0";
                RSMBPD7TypeCmb.Text = "0";
                updateFirmwareButton.Enabled = false;

                // Connects with the port name and password currently typed in the myConnect
                // dialog. Nothing here catches a failure, so an exception thrown by Connect leaves
                // through Invoke to the worker and skips everything after it.
                _wiredConnection.Connect(myConnect.comPortCB.Text, myConnect.PasswordTxt.Text, true);
                Invoke((MethodInvoker)delegate
                {
                    // MQTT fields are enabled only when the ismqtt value contains "MQTT". In any
                    // other case isMqtt and those fields are left as they were, not reset to false
                    // or disabled.
                    string mode = GetConfigurationValue("ismqtt");
                    if (mode.Contains("MQTT"))
                    {
                        isMqtt = true;
                        mqttHostTxt.Enabled = true;
                        mqttPortTxt.Enabled = true;
                        mqttStatusTopicTxt.Enabled = true;
                        mqttEventTopicTxt.Enabled = true;
                        mqttPass_txt.Enabled = true;
                        mqttRetransmitTimeoutTxt.Enabled = true;
                    }
                });

                // Counts only the mappings that completed without an exception or a null result;
                // it is the numerator of the progress percentage.
                int readCount = 0;
                // Each _mappings entry is handed whole to GetConfigurationValueWithControlName,
                // which returns a dictionary keyed by control name, so one mapping can fill
                // several controls.
                foreach (KeyValuePair<string, string> item in _mappings)
                
                {
                    Dictionary<string, string> values;
                    try
                    {
                        values = new Dictionary<string, string>();
                        Invoke((MethodInvoker)delegate
                        {
                            values = GetConfigurationValueWithControlName(item);
                        });
                        if (values == null)
                        {
                            // A null result is logged and only this mapping is skipped. The loop
                            // goes on to the next, without advancing readCount.
                            Log.LogMessage("ERROR while reading " + item.Key + "! \n No value returned.");
                            continue;
                        }
                        Log.LogMessage("Reading " + item.Key + " with value " + string.Join(",", values.Values));
                        // Each pair is routed by its key, tested in this order: SystemTab,
                        // GSMGPRSTab, the band keys, GPSTab, Adc2Inputs, InputsTab, SensorsTab,
                        // the car brand/model key, the CAN mode key, CANTab, DriverIDTab, OpsTab
                        // and GeoFencesTab. A key that matches none of these is passed over
                        // without a log entry.
                        foreach (KeyValuePair<string, string> val in values)
                        {
                            // On every tab, a CheckBox is checked only for the exact text "1", so
                            // "0", "true" or empty all uncheck it. A ComboBox usually gets
                            // int.Parse of the value as its SelectedIndex, so non-numeric text
                            // throws and lands in the catch at the end of the mapping.
                            if (SystemTab.Controls.ContainsKey(val.Key))
                            {
                                Control control = SystemTab.Controls[val.Key];
                                if (control is CheckBox)
                                {
                                    Invoke((MethodInvoker)delegate
                                    {
                                        ((CheckBox)control).Checked = (val.Value == "1");
                                    });
                                    continue;
                                }
                                control = SystemTab.Controls[val.Key];
                                if (control is System.Windows.Forms.ComboBox)
                                {
                                    Invoke((MethodInvoker)delegate
                                    {
                                        ((System.Windows.Forms.ComboBox)control).SelectedIndex = int.Parse(val.Value);
                                    });
                                }
                                else
                                {
                                    Invoke((MethodInvoker)delegate
                                    {
                                        SystemTab.Controls[val.Key].Text = val.Value;
                                    });
                                }
                            }
                            else if (GSMGPRSTab.Controls.ContainsKey(val.Key))
                            {
                                // These GSM/GPRS writes have no Invoke of their own and depend on
                                // running inside the outer UI-thread delegate.
                                if (GSMGPRSTab.Controls[val.Key] is CheckBox)
                                {
                                    ((CheckBox)GSMGPRSTab.Controls[val.Key]).Checked = (val.Value == "1");
                                }
                                else if (GSMGPRSTab.Controls[val.Key] is System.Windows.Forms.ComboBox)
                                {
                                    ((System.Windows.Forms.ComboBox)GSMGPRSTab.Controls[val.Key]).SelectedIndex = int.Parse(val.Value);
                                }
                                else if (val.Key.Contains("DNS1Txt"))
                                {
                                    // DNS, APN, login and password values have every double quote
                                    // removed, so a stored "internet" in quotes shows as internet.
                                    // Other GSM/GPRS text fields get the value unchanged.
                                    GSMGPRSTab.Controls[val.Key].Text = val.Value.Replace("\"", string.Empty);
                                }
                                else if (val.Key.Contains("DNS2Txt"))
                                {
                                    GSMGPRSTab.Controls[val.Key].Text = val.Value.Replace("\"", string.Empty);
                                }
                                else if (val.Key.Contains("APNTxt"))
                                {
                                    GSMGPRSTab.Controls[val.Key].Text = val.Value.Replace("\"", string.Empty);
                                }
                                else if (val.Key.Contains("LoginTxt"))
                                {
                                    GSMGPRSTab.Controls[val.Key].Text = val.Value.Replace("\"", string.Empty);
                                }
                                else if (val.Key.Contains("PasswordTxt"))
                                {
                                    GSMGPRSTab.Controls[val.Key].Text = val.Value.Replace("\"", string.Empty);
                                }
                                else
                                {
                                    GSMGPRSTab.Controls[val.Key].Text = val.Value;
                                }
                            }
                            else
                            {
                                // The three band checks are separate ifs that do not end routing:
                                // BandService keeps the parsed keys, and the same pair still goes
                                // on to the GPS check and everything after it. "lte1Band" does not
                                // contain "lteBand", so each of these three names updates only its
                                // own list.
                                if (val.Key.Contains("gsmBand"))
                                {
                                    BandService.GsmKeys = BandService.Load(BandService.GsmSettings, val.Value);
                                }

                                if (val.Key.Contains("lteBand"))
                                {
                                    BandService.LteKeys = BandService.Load(BandService.LteCatM1Settings, val.Value);
                                }

                                if (val.Key.Contains("lte1Band"))
                                {
                                    BandService.Lte1Keys = BandService.Load(BandService.Lte1CatNB1Settings, val.Value);
                                }

                                if (GPSTab.Controls.ContainsKey(val.Key))
                                {
                                    if (GPSTab.Controls[val.Key] is CheckBox)
                                    {
                                        ((CheckBox)GPSTab.Controls[val.Key]).Checked = (val.Value == "1");
                                    }
                                    else if (GPSTab.Controls[val.Key] is System.Windows.Forms.ComboBox)
                                    {
                                        ((System.Windows.Forms.ComboBox)GPSTab.Controls[val.Key]).SelectedIndex = int.Parse(val.Value);
                                    }
                                    else if (val.Key.Contains("GroupAction"))
                                    {
                                        // Action text is built by putting "0;" in front of the raw
                                        // value and taking element 1 of what
                                        // convertStringToActions returns. Alarm, AGF, accident,
                                        // driver login/logout and operation actions below follow
                                        // the same pattern with their own converters.
                                        GPSTab.Controls[val.Key].Text = Actions.convertStringToActions("0;" + val.Value)[1];
                                    }
                                    else
                                    {
                                        GPSTab.Controls[val.Key].Text = val.Value;
                                    }
                                }
                                else
                                {
                                    if (val.Key.Contains("Adc2Inputs"))
                                    {
                                        // Adc2Inputs is handled before the InputsTab lookup,
                                        // whether or not a control of that name exists. A blank or
                                        // whitespace value becomes 0 before ConvertDecValToChb
                                        // receives it as an integer.
                                        ConvertDecValToChb((int.Parse(string.IsNullOrWhiteSpace(val.Value) ? "0" : val.Value)));
                                    }
                                    else if (InputsTab.Controls.ContainsKey(val.Key))
                                    {
                                        if (val.Key.Contains("IgnitionSourceCmb"))
                                        {
                                            // The ignition value is "type,a,b". The combo index
                                            // does not follow the type number: type 0 selects
                                            // index 0 with off/on voltages, 2 selects 1 with an
                                            // input number, 3 selects 2 with battery voltages, 5
                                            // selects 4 with CAN id and value, and any other type
                                            // selects 3 with an input number. For example,
                                            // "3,11.5,12.8" selects index 2 with battery off 11.5
                                            // and on 12.8. A missing field throws and is caught
                                            // below.
                                            string[] parts = val.Value.Split(',');
                                            int sourceType = int.Parse(parts[0]);
                                            if (sourceType == 0)
                                            {
                                                IgnitionSourceCmb.SelectedIndex = 0;
                                                IgnitionOffVoltageTxt.Text = parts[1];
                                                IgnitionOnVoltageTxt.Text = parts[2];
                                            }
                                            else if (sourceType == 2)
                                            {
                                                IgnitionSourceCmb.SelectedIndex = 1;
                                                IgnitionInputNoTxt.Text = parts[1];
                                            }
                                            else if (sourceType == 3)
                                            {
                                                IgnitionSourceCmb.SelectedIndex = 2;
                                                BatteryOffVoltageTxt.Text = parts[1];
                                                BatteryOnVoltageTxt.Text = parts[2];
                                            }
                                            else if (sourceType == 5)
                                            {
                                                IgnitionSourceCmb.SelectedIndex = 4;
                                                IgnitionCANIDTxt.Text = parts[1];
                                                IgnitionCANValueTxt.Text = parts[2];
                                            }
                                            else
                                            {
                                                IgnitionSourceCmb.SelectedIndex = 3;
                                                IgnitionInputNoTxt.Text = parts[1];
                                            }
                                        }
                                        else if (InputsTab.Controls[val.Key] is CheckBox)
                                        {
                                            ((CheckBox)InputsTab.Controls[val.Key]).Checked = (val.Value == "1");
                                        }
                                        else if (InputsTab.Controls[val.Key] is System.Windows.Forms.ComboBox)
                                        {
                                            ((System.Windows.Forms.ComboBox)InputsTab.Controls[val.Key]).SelectedIndex = int.Parse(val.Value);
                                        }
                                        else if (val.Key.Contains("AlarmAction"))
                                        {
                                            InputsTab.Controls[val.Key].Text = Ewents.convertStringToEwents("0;" + val.Value)[1];
                                        }
                                        else if (val.Key.Contains("AGFTxt"))
                                        {
                                            InputsTab.Controls[val.Key].Text = AGFs.convertStringToAGFs("0;" + val.Value)[1];
                                        }
                                        else
                                        {
                                            InputsTab.Controls[val.Key].Text = val.Value;
                                        }
                                    }
                                    else
                                    {
                                        // For SensorsTab, a checkbox, a combo box or the accident
                                        // action ends handling of the pair with continue. Any
                                        // other SensorsTab control gets the raw text and then
                                        // still falls through to the car, CAN, driver ID,
                                        // operations and geofence checks below.
                                        if (SensorsTab.Controls.ContainsKey(val.Key))
                                        {
                                            if (SensorsTab.Controls[val.Key] is CheckBox)
                                            {
                                                ((CheckBox)SensorsTab.Controls[val.Key]).Checked = (val.Value == "1");
                                                continue;
                                            }
                                            if (SensorsTab.Controls[val.Key] is System.Windows.Forms.ComboBox)
                                            {
                                                if (val.Key.Contains("EcoModeCmb"))
                                                {
                                                    // For EcoModeCmb, "-1" selects index 0, and any
                                                    // other number is used directly as the index; for
                                                    // example, "2" selects index 2.
                                                    short ecoMode = Convert.ToInt16(val.Value);

                                                    ((System.Windows.Forms.ComboBox)SensorsTab.Controls[val.Key]).SelectedIndex = ((string.IsNullOrEmpty(val.Value) || ecoMode == (-1)) ? 0 : ecoMode);
                                                }
                                                else
                                                {
                                                    ((System.Windows.Forms.ComboBox)SensorsTab.Controls[val.Key]).SelectedIndex = int.Parse(val.Value);
                                                }
                                                continue;
                                            }
                                            if (val.Key.Contains("AccidentActTxt"))
                                            {
                                                SensorsTab.Controls[val.Key].Text = Actions.convertStringToActions("0;" + val.Value)[1];
                                                continue;
                                            }
                                            SensorsTab.Controls[val.Key].Text = val.Value;
                                        }

                                        if (val.Key.Contains("CarBrandCarModel"))
                                        {
                                            // One combined value is split by CAN.getBrand and
                                            // CAN.getModel into the CarBrand and CarModel texts.
                                            // Later CAN parameter lookups read those two boxes.
                                            CANTab.Controls["CarBrand"].Text = CAN.getBrand(val.Value);
                                            CANTab.Controls["CarModel"].Text = CAN.getModel(val.Value);
                                        }
                                        else if (val.Key.Contains("CANOnOffCmbCANModeCmb"))
                                        {
                                            int canMode = 0;
                                            // A value starting with "0x" is read as hex, otherwise
                                            // as decimal. The high nibble picks CANModeCmb (0
                                            // gives index 0, 64 gives 1, 128 gives 2, and any
                                            // other high nibble leaves it unchanged). The low
                                            // nibble is the CANOnOffCmb index. For example, "0x81"
                                            // is 129: 129 & 0xF0 = 128 selects mode index 2, and
                                            // 129 & 0xF = 1 selects on/off index 1.
                                            canMode = ((val.Value.Substring(0, 2) == "0x") ? Convert.ToInt16(val.Value, 16) : Convert.ToInt16(val.Value));
                                            if ((canMode & 0xF0) == 0)
                                            {
                                                CANModeCmb.SelectedIndex = 0;
                                            }

                                            if ((canMode & 0xF0) == 64)
                                            {
                                                CANModeCmb.SelectedIndex = 1;
                                            }

                                            if ((canMode & 0xF0) == 128)
                                            {
                                                CANModeCmb.SelectedIndex = 2;
                                            }

                                            CANOnOffCmb.SelectedIndex = canMode & 0xF;
                                        }
                                        else if (CANTab.Controls.ContainsKey(val.Key))
                                        {
                                            if (CANTab.Controls[val.Key] is CheckBox)
                                            {
                                                ((CheckBox)CANTab.Controls[val.Key]).Checked = (val.Value == "1");
                                            }
                                            else if (CANTab.Controls[val.Key] is System.Windows.Forms.ComboBox)
                                            {
                                                // The parameter name is looked up with whatever
                                                // CarBrand and CarModel hold when this pair arrives,
                                                // so the result depends on the car brand/model pair
                                                // having been applied earlier in the mapping order.
                                                if (val.Key.Contains("CAN") && val.Key.Contains("Value"))
                                                {
                                                    // The digits between "CAN" and "Value" of a key such
                                                    // as "CAN12Value" are the channel. The raw value is
                                                    // also copied into the matching CAN<n>IDTxt.
                                                    string canIndex = val.Key.Substring(3, val.Key.IndexOf("Value") - 3);
                                                    // A code the car does not have ("notfound") keeps the slot's choice.
                                                    string parameterName = CAN.getParameterName((CarBrand.SelectedItem == null) ? string.Empty : CarBrand.SelectedItem.ToString(), (CarModel.SelectedItem == null) ? string.Empty : CarModel.SelectedItem.ToString(), val.Value);
                                                    if (parameterName != "notfound")
                                                        ((System.Windows.Forms.ComboBox)CANTab.Controls[val.Key]).SelectedItem = parameterName;
                                                    CANTab.Controls["CAN" + canIndex + "IDTxt"].Text = val.Value;
                                                }
                                                else
                                                {
                                                    CAN.getSpeed(CANTab.Controls["CarBrand"].Text, CANTab.Controls["CarModel"].Text);
                                                    // CANSpeedCmb is set through Text, so the stored
                                                    // value is shown as the speed itself. Every other
                                                    // CAN combo box takes the value as a SelectedIndex.
                                                    if (val.Key.Contains("CANSpeedCmb"))
                                                    {
                                                        ((System.Windows.Forms.ComboBox)CANTab.Controls[val.Key]).Text = val.Value;
                                                    }
                                                    else
                                                    {
                                                        ((System.Windows.Forms.ComboBox)CANTab.Controls[val.Key]).SelectedIndex = int.Parse(val.Value);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                CANTab.Controls[val.Key].Text = val.Value;
                                            }
                                        }
                                        else if (DriverIDTab.Controls.ContainsKey(val.Key))
                                        {
                                            if (DriverIDTab.Controls[val.Key] is CheckBox)
                                            {
                                                ((CheckBox)DriverIDTab.Controls[val.Key]).Checked = (val.Value == "1");
                                            }
                                            else if (DriverIDTab.Controls[val.Key] is System.Windows.Forms.ComboBox)
                                            {
                                                // The driver ID count box is one-based in the value:
                                                // "1" selects index 0, and "0" gives -1, which
                                                // clears the selection.
                                                if (val.Key.Contains("NrIDsCmb"))
                                                {
                                                    ((System.Windows.Forms.ComboBox)DriverIDTab.Controls[val.Key]).SelectedIndex = int.Parse(val.Value) - 1;
                                                }
                                                else
                                                {
                                                    ((System.Windows.Forms.ComboBox)DriverIDTab.Controls[val.Key]).SelectedIndex = int.Parse(val.Value);
                                                }
                                            }
                                            else if (val.Key.Contains("actionsForEachIdLogoutTxt"))
                                            {
                                                DriverIDTab.Controls[val.Key].Text = Actions.convertStringToActions("0;" + val.Value)[1];
                                            }
                                            else if (val.Key.Contains("actionsForEachIdLoginTxt"))
                                            {
                                                DriverIDTab.Controls[val.Key].Text = Actions.convertStringToActions("0;" + val.Value)[1];
                                            }
                                            else
                                            {
                                                DriverIDTab.Controls[val.Key].Text = val.Value;
                                            }
                                        }
                                        else if (OpsTab.Controls.ContainsKey(val.Key))
                                        {
                                            if (OpsTab.Controls[val.Key] is CheckBox)
                                            {
                                                ((CheckBox)OpsTab.Controls[val.Key]).Checked = (val.Value == "1");
                                            }
                                            else if (OpsTab.Controls[val.Key] is System.Windows.Forms.ComboBox)
                                            {
                                                ((System.Windows.Forms.ComboBox)OpsTab.Controls[val.Key]).SelectedIndex = int.Parse(val.Value);
                                            }
                                            else if (val.Key.Contains("OpsAction"))
                                            {
                                                OpsTab.Controls[val.Key].Text = Actions.convertStringToActions("0;" + val.Value)[1];
                                            }
                                            else
                                            {
                                                OpsTab.Controls[val.Key].Text = val.Value;
                                            }
                                        }
                                        else if (GeoFencesTab.Controls.ContainsKey(val.Key))
                                        {
                                            if (GeoFencesTab.Controls[val.Key] is CheckBox)
                                            {
                                                ((CheckBox)GeoFencesTab.Controls[val.Key]).Checked = (val.Value == "1");
                                            }
                                            else if (GeoFencesTab.Controls[val.Key] is System.Windows.Forms.ComboBox)
                                            {
                                                ((System.Windows.Forms.ComboBox)GeoFencesTab.Controls[val.Key]).SelectedIndex = int.Parse(val.Value);
                                            }
                                            else
                                            {
                                                GeoFencesTab.Controls[val.Key].Text = val.Value;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // readCount rises only after all pairs of a mapping have been written.
                        // Progress is readCount * 100 / _mappings.Count in integer arithmetic, so
                        // 7 of 40 mappings gives 17. Skipped or failed mappings keep this figure
                        // below 100 until the fixed final report.
                        readCount++;
                        worker.ReportProgress(readCount * 100 / _mappings.Count, "Reading...");
                    }
                    catch (Exception ex)
                    {
                        // An exception in any pair stops the rest of that mapping. Pairs already
                        // written stay in the form, readCount does not advance, and the loop goes
                        // on with the next mapping after logging the message.
                        Log.LogMessage("ERROR while reading " + item.Key + "! \n Error message: " + ex.Message);
                    }
                }
            });
            // After the loop, a second UI-thread delegate sets the button states for a connected
            // device. Load, save, sleep, restart, disconnect, backup, format and PIN are enabled.
            // Monitor, odometer, pulsometer, CAN total, firmware, calibration and the read/write
            // list buttons are disabled.
            Invoke((MethodInvoker)delegate
            {
                SaveToDeviceButton.Enabled = false;
                LoadFromDeviceButton.Enabled = true;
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
                // The PIN handler is called directly with a null sender and null arguments so that
                // its handling runs for the value just loaded; its code must therefore work with
                // null arguments.
                PINCmb_SelectedIndexChanged(null, null);
                calTabButton.Enabled = false;
                sleepTabButton.Enabled = true;
                restartTabButton.Enabled = true;
                disconnect_btn.Enabled = true;
                backupCfg_btn.Enabled = true;
                formatDevice_btn.Enabled = true;
                SaveToDeviceButton.Enabled = true;
                // isInitialization is cleared only after every control has been filled and the
                // buttons set.
                this.isInitialization = false;
            });
            // 100% and "Read success!" are reported even when some mappings were logged as errors
            // or skipped; only the log shows those.
            worker.ReportProgress(100, "Read success!");
            Invoke((MethodInvoker)delegate
            {
                // The firmware version is read last, in its own delegate, after success has been
                // reported.
                VersionTxt.Text = GetConfigurationValue("version");
            });
            // The only value returned is true. Failures show up only in the log, or as an
            // exception coming out of an Invoke call.
            return true;
        }

        private bool CheckParametersNumbers()
        {
            // Each ParNo pairs a display name with the raw text of a field. The names appear in
            // the error messages, and the order of the adds decides which name comes first in a
            // duplicate message.
            List<ParNo> list = new List<ParNo>();
            list.Add(new ParNo("MCC Parameter", Gci0Txt.Text));
            list.Add(new ParNo("MNC Parameter", Gci1Txt.Text));
            list.Add(new ParNo("LAC Parameter", Gci2Txt.Text));
            list.Add(new ParNo("Cell ID Parameter", Gci3Txt.Text));
            list.Add(new ParNo("Gsm Mode Parameter", GsmModeTxt.Text));
            list.Add(new ParNo("Battery Voltage Parameter", BatteryVoltageParameterTxt.Text));
            list.Add(new ParNo("Supply Voltage Parameter", SupplyVoltageParameterTxt.Text));
            list.Add(new ParNo("Analog Input Parameter", AnalogParameterTxt.Text));
            // An RSMBP device adds parameters only when its type box's SelectedIndex is not 0. It
            // then adds five fields named d{i}{j}tb for j from 1 to 5; for example, device 3 adds
            // d31tb to d35tb.
            for (int i = 0; i < 8; i++)
            {
                if (((System.Windows.Forms.ComboBox)SensorsTab.Controls["RSMBPD" + i + "TypeCmb"]).SelectedIndex != 0)
                {
                    for (int j = 1; j < 6; j++)
                    {
                        list.Add(new ParNo("RSMBP Device " + i + " Parameter " + j, SensorsTab.Controls["d" + i + j + "tb"].Text));
                    }
                }
            }

            list.Add(new ParNo("CAN 0 Parameter", CAN0Txt.Text));
            list.Add(new ParNo("CAN 1 Parameter", CAN1Txt.Text));
            list.Add(new ParNo("CAN 2 Parameter", CAN2Txt.Text));
            list.Add(new ParNo("CAN 3 Parameter", CAN3Txt.Text));
            list.Add(new ParNo("CAN 4 Parameter", CAN4Txt.Text));
            list.Add(new ParNo("CAN 5 Parameter", CAN5Txt.Text));
            list.Add(new ParNo("CAN 6 Parameter", CAN6Txt.Text));
            list.Add(new ParNo("CAN 7 Parameter", CAN7Txt.Text));

            list.Add(new ParNo("Odometer Parameter", odometerPar.Text));
            list.Add(new ParNo("Pulsometer Parameter", PulseTxt.Text));
            list.Add(new ParNo("Thermometer Parameter", ThermParameterTxt.Text));
            list.Add(new ParNo("Acceleration Parameter", Eco4Txt.Text));
            list.Add(new ParNo("Braking Parameter", Eco5Txt.Text));
            list.Add(new ParNo("Cornering Parameter", Eco6Txt.Text));

            // First pass: a number above 256 fails with a log entry and a message box. Text that
            // does not convert to UInt16, such as empty text, letters or a negative number, throws
            // into the empty catch and passes this check.
            foreach (ParNo item in list)
            {
                try
                {
                    if (Convert.ToUInt16(item.No) > 256 || Convert.ToUInt16(item.No) < 0)
                    {
                        Log.LogMessage(item.Name + " is out of range");
                        MessageBox.Show(item.Name + " is out of range", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }
                catch
                {
                }
            }
            // Second pass: rejects the numbers 1, 192, 193 and 70, which the messages call
            // reserved. Unconvertible text again passes without a message, and the method returns
            // at the first reserved number it finds.
            foreach (ParNo parameter in list)
            {
                try
                {
                    if (Convert.ToUInt16(parameter.No) == 1)
                    {
                        string message = "You can not assign to " + parameter.Name + " value 1. Value 1 is reserved";
                        Log.LogMessage(message);
                        MessageBox.Show(message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                    if (Convert.ToUInt16(parameter.No) == 192)
                    {
                        string message = "You can not assign to " + parameter.Name + " value 192. Value 192 is reserved";
                        Log.LogMessage(message);
                        MessageBox.Show(message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                    if (Convert.ToUInt16(parameter.No) == 193)
                    {
                        string message = "You can not assign to " + parameter.Name + " value 193. Value 193 is reserved";
                        Log.LogMessage(message);
                        MessageBox.Show(message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                    if (Convert.ToUInt16(parameter.No) == 70)
                    {
                        string message = "You can not assign to " + parameter.Name + " value 70. Value 70 is reserved";
                        Log.LogMessage(message);
                        MessageBox.Show(message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }
                catch
                {
                }
            }
            // Third pass: compares the raw text of each entry with every later entry, so "5" and
            // "05" are not treated as the same. "0" and empty text are ignored, so several unused
            // fields may share them. For example, CAN 0 and Odometer both set to "20" produce one
            // message naming CAN 0 first.
            foreach (ParNo current in list)
            {
                for (int k = list.IndexOf(current) + 1; k < list.Count; k++)
                {
                    if (current.No == list[k].No && current.No != "0" && current.No.Length > 0)
                    {
                        string message = "\"" + current.Name + "\" and \"" + list[k].Name + "\" have the same parameter number.";
                        Log.LogMessage(message);
                        MessageBox.Show(message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }
            }
            // Reached only when none of the three passes found a problem.
            return true;
        }

        /// <summary>
        /// Checks if ip address is entered correctly
        /// </summary>
        /// <param name="addr">IP Address</param>
        public bool IsValidIP(string addr)
        {
            string pattern = "^([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])(\\.([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])){3}$";
            Regex regex = new Regex(pattern);
            bool result = false;
            // Empty text returns false without running the pattern; any other text is decided by
            // the pattern alone.
            result = ((!(addr == "")) ? regex.IsMatch(addr) : false);
            return result;
        }
    }
}
