/*
 * Builds a device configuration as an ordered list of ".set KEY value" text lines taken from the
 * form's controls, writes that list to a file, and puts the form's controls back to default
 * values. GetDataToSave reads every control inside one Invoke on the UI thread, can show the
 * result in a dialog, and returns the list. CreateNewTcfFile calls it and writes the lines in the
 * same order, hiding a few secret values in the log. ResetAllControls passes the direct children
 * of nine tabs to ResetControl, which picks a default from the control's type and name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace zalsaZo
{
    public partial class zalsaZo
    {
        /// <summary>
        /// Collects the data.
        /// </summary>
        /// <param name="openConfigView">if set to <c>true</c> [open configuration view].</param>
        public List<string> GetDataToSave(bool openConfigView = false)
        {
            Logs.Log.LogMessage("Collecting data to save in GALVOVIO 2.0...");
            Dictionary<string, string> comandReplacements = new Dictionary<string, string>();
            // Filled inside the Invoke lambda below; the order of the Add calls is the order of
            // the lines in the saved file.
            List<string> configNameValueList = new List<string>();

            this.Invoke(new Action(() => {

                //system

                configNameValueList.Add(".set DEV_NAME " + DeviceNameTxt.Text);

                // Text values are copied as typed, so an empty box gives a line that ends with the
                // trailing space, for example ".set SERVICE_TEL2 ".
                configNameValueList.Add(".set SERVICE_TEL " + ServicePhoneNumberTxt.Text);
                configNameValueList.Add(".set SERVICE_TEL2 " + ServicePhone2NumberTxt.Text);
                configNameValueList.Add(".set SERVICE_TEL3 " + ServicePhone3NumberTxt.Text);
                configNameValueList.Add(".set SERVICE_MESSAGE " + ServiceMessageTxt.Text);
                configNameValueList.Add(".set USER_TEL " + UserPhoneNumberTxt.Text);
                configNameValueList.Add(".set USER_TEL2 " + UserPhone2NumberTxt.Text);
                configNameValueList.Add(".set USER_TEL3 " + UserPhone3NumberTxt.Text);
                configNameValueList.Add(".set LENGTH_TEL " + LengthTelTxt.Text);
                configNameValueList.Add(".set LIMIT_TEL " + LimitTelTxt.Text);
                configNameValueList.Add(".set RSMBP_CFG " + RSMBPAddressTxt.Text);
                configNameValueList.Add(".set REPORT_MESSAGE " + ReportMessageTxt.Text);
                configNameValueList.Add(".set FWD_MESSAGE " + ForwardMessageTxt.Text);
                configNameValueList.Add(".set SLEEP_MESSAGE " + LowBatMessageTxt.Text);
                configNameValueList.Add(".set ACTION_MESSAGE " + ActionMessageTxt.Text);
                // This value, like GPRS_APN and MQTT_PASS, is replaced by "***" when
                // CreateNewTcfFile logs the line, but it is written to the file in full.
                configNameValueList.Add(".set PIN_NUMBER " + PINNumberTxt.Text);

                //gsm

                string gprs_apn = "\"" + APNTxt.Text + "\"";
                // Each part is wrapped in double quotes and joined with commas, and empty parts
                // are still written, so APN "internet" with an empty login and password becomes
                // "internet","","".
                gprs_apn += ",\"" + LoginTxt.Text + "\"";
                gprs_apn += ",\"" + PasswordTxt.Text + "\"";

                configNameValueList.Add(".set GPRS_APN " + gprs_apn);

                string gprs_dns = "";
                // DNS2 is added only when DNS1 has text; with DNS1 empty the value stays empty
                // even if DNS2 is filled, while DNS1 "a" and DNS2 "b" give "a","b".
                if (DNS1Txt.Text.Length > 0)
                {
                    gprs_dns = "\"" + DNS1Txt.Text + "\"";
                    if (DNS2Txt.Text.Length > 0)
                    {
                        gprs_dns += ",\"" + DNS2Txt.Text + "\"";
                    }
                }

                configNameValueList.Add(".set GPRS_DNS " + gprs_dns);

                configNameValueList.Add(".set SERVER_HOST " + HostTxt.Text);
                configNameValueList.Add(".set SERVER_PORT " + PortTxt.Text);
                configNameValueList.Add(".set SERVICE_HOST " + ServiceHostTxt.Text);
                configNameValueList.Add(".set SERVICE_PORT " + ServicePortTxt.Text);
                configNameValueList.Add(".set SERVICE_UPDATE_FILE " + UpdateFileTxt.Text);
                configNameValueList.Add(".set SERVICE_CFG_FILE " + ConfigFileTxt.Text);
                configNameValueList.Add(".set SERVICE_DID_FILE " + DidFileTxt.Text);
                configNameValueList.Add(".set SERVICE_OPS_FILE " + OpsFileTxt.Text);
                // Combo boxes add their SelectedIndex, not the item text, so the first item writes
                // 0 and having no selection writes -1.
                configNameValueList.Add(".set SERVER_TYPE " + ConnectionTypeCmb.SelectedIndex);
                configNameValueList.Add(".set SERVER_CLOSE " + AutoCloseConnectionCmb.SelectedIndex);
                configNameValueList.Add(".set SERVER_CODING " + CodingTypeCmb.SelectedIndex);
                configNameValueList.Add(".set SERVER_PUT_FILE " + PutFileTxt.Text);

                // Check boxes are written as 1 when checked and 0 when not.
                configNameValueList.Add(".set LOG_EREP " + (ErrorLogChkBox.Checked ? 1 : 0));

                // Joins two timeout texts, the APN and GSM mode indices, and three band values
                // from Abstractions.BandService, in this fixed order.
                configNameValueList.Add(".set GSM_CFG " + retransmitTimeout.Text + "," + mqttRetransmitTimeoutTxt.Text + "," + apnModeComboBox.SelectedIndex + "," + gsmModeComboBox.SelectedIndex + "," + Abstractions.BandService.GetGsmValue() + "," + Abstractions.BandService.GetLteValue() + "," + Abstractions.BandService.GetLte1Value());

                configNameValueList.Add(".set FLAG_TEL " + FlagTELcmb.SelectedIndex);
                configNameValueList.Add(".set EVENT_TEL " + EventTELcmb.SelectedIndex);
                configNameValueList.Add(".set UPDATE_SMS " + (SmsUpdate.Checked ? 1 : 0));

                //gps

                configNameValueList.Add(".set GEO_CFG " + (FlagGEObox.Checked ? 1 : 0));
                configNameValueList.Add(".set GCI_CFG " + Gci0Txt.Text + "," + Gci1Txt.Text + "," + Gci2Txt.Text + "," + Gci3Txt.Text);

                configNameValueList.Add(".set PLANE_MODE " + (PlaneModeOn.Checked ? 1 : 0));

                configNameValueList.Add(".set GSMMODE " + GsmModeTxt.Text);

                configNameValueList.Add(".set FILTER_CFG " + FilterCfgCmb.SelectedIndex);

                // Builds lines for the eight filters 0 to 7, each with a type index and 14
                // parameters looked up by name among GPSTab's direct children, such as
                // "Filter2Type" and "Filter2Par0Txt" to "Filter2Par13Txt"; the control names must
                // match these strings exactly.
                for (int i = 0; i < 8; i++)
                {
                    configNameValueList.Add(".set FILTER" + i + " " + ((ComboBox)GPSTab.Controls["Filter" + i + "Type"]).SelectedIndex
                        + "," + GPSTab.Controls["Filter" + i + "Par" + 0 + "Txt"].Text + "," + GPSTab.Controls["Filter" + i + "Par" + 1 + "Txt"].Text + "," + GPSTab.Controls["Filter" + i + "Par" + 2 + "Txt"].Text
                        + "," + GPSTab.Controls["Filter" + i + "Par" + 3 + "Txt"].Text + "," + GPSTab.Controls["Filter" + i + "Par" + 4 + "Txt"].Text + "," + GPSTab.Controls["Filter" + i + "Par" + 5 + "Txt"].Text
                        + "," + GPSTab.Controls["Filter" + i + "Par" + 6 + "Txt"].Text + "," + GPSTab.Controls["Filter" + i + "Par" + 7 + "Txt"].Text + "," + GPSTab.Controls["Filter" + i + "Par" + 8 + "Txt"].Text
                        + "," + GPSTab.Controls["Filter" + i + "Par" + 9 + "Txt"].Text + "," + GPSTab.Controls["Filter" + i + "Par" + 10 + "Txt"].Text + "," + GPSTab.Controls["Filter" + i + "Par" + 11 + "Txt"].Text
                        + "," + GPSTab.Controls["Filter" + i + "Par" + 12 + "Txt"].Text + "," + GPSTab.Controls["Filter" + i + "Par" + 13 + "Txt"].Text);
                }

                configNameValueList.Add(".set GPS_CFG " + odometerPar.Text + "," + HRSpeedParCmb.SelectedIndex + "," + AGPSParCmb.SelectedIndex + "," + JammingPar.Text + "," + GPSRestartPar.Text);

                configNameValueList.Add(".set ODOMETER " + odometerVal.Text);

                //inputs
                switch (IgnitionSourceCmb.SelectedIndex)
                {
                    // Maps the ignition source index to a different first field: 0 writes 0 with
                    // the off/on voltages, 1 writes 2 with an input number, 2 writes 3 with the
                    // battery voltages, 3 writes 4 and 4 writes 5 with no parameters; 1 is never
                    // written, and any other index adds no IGNITION_CFG line.
                    case 0:
                        configNameValueList.Add(".set IGNITION_CFG " + 0 + "," + IgnitionOffVoltageTxt.Text + "," + IgnitionOnVoltageTxt.Text);
                        break;
                    case 1:
                        configNameValueList.Add(".set IGNITION_CFG " + 2 + "," + IgnitionInputNoTxt.Text);
                        break;
                    case 2:
                        configNameValueList.Add(".set IGNITION_CFG " + 3 + "," + BatteryOffVoltageTxt.Text + "," + BatteryOnVoltageTxt.Text);
                        break;
                    case 3:
                        configNameValueList.Add(".set IGNITION_CFG " + 4);
                        break;
                    case 4:
                        configNameValueList.Add(".set IGNITION_CFG " + 5);
                        break;
                }

                // SupplyVoltageParameterTxt is written here and again as the second field of
                // ADC_CFG.
                configNameValueList.Add(".set VCC_CFG " + SupplyVoltageParameterTxt.Text);
                configNameValueList.Add(".set ADC_CFG " + BatteryVoltageParameterTxt.Text + "," + SupplyVoltageParameterTxt.Text + "," + AnalogParameterTxt.Text + "," + SleepVoltageTxt.Text + "," + CutOffVoltageTxt.Text + "," + AnalogVoltageTxt.Text + "," + HistVoltageTxt.Text + "," + AvgAn1Txt.Text);

                // The result of GetAdc2InputsCfg becomes the last field of the ADC2_CFG line.
                int adc2InputBit = GetAdc2InputsCfg();
                // A blank first ADC2 parameter is replaced with "0" in the text box itself, so
                // after a save the form shows 0 as well.
                Adc2Par0Txt.Text = string.IsNullOrWhiteSpace(Adc2Par0Txt.Text) ? "0" : Adc2Par0Txt.Text;
                // The comma here is a char, but adding it to a string still adds one comma.
                configNameValueList.Add(".set ADC2_CFG " + Adc2Par0Txt.Text + "," + Adc2Par1Txt.Text + "," + Adc2Par2Txt.Text + "," + Adc2Par3Txt.Text + "," + Adc2Par4Txt.Text + "," + Adc2Par5Txt.Text + "," + Adc2SleepTreshold.Text + ',' + adc2InputBit);

                configNameValueList.Add(".set PULSE_CFG " + PulseCmb.SelectedIndex + "," + PulseTxt.Text);
                configNameValueList.Add(".set PULSE_THRESH " + PulseThreshTxt.Text + "," + PulseHystTxt.Text);

                configNameValueList.Add(".set EXTEN_CFG " + ExtenCfgCmb.SelectedIndex + "," + Exten2CfgTxt.Text);

                //system

                configNameValueList.Add(".set ECO_CFG " + EcoModeCmb.SelectedIndex + "," + Eco1Txt.Text + "," + Eco2Txt.Text + "," + Eco3Txt.Text + "," +
                                Eco4Txt.Text + "," + Eco5Txt.Text + "," + Eco6Txt.Text + "," +
                                EcoEvnt1Txt.Text + "," + EcoEvnt2Txt.Text + "," + EcoEvnt3Txt.Text);

                configNameValueList.Add(".set SPEED_CFG " + (string.IsNullOrWhiteSpace(EcoEvnt4Txt.Text) ? "0" : EcoEvnt4Txt.Text) + "," +
                                (string.IsNullOrWhiteSpace(EcoEvnt5Txt.Text) ? "0" : EcoEvnt5Txt.Text));

                configNameValueList.Add(".set SLEEP_CFG " + SleepPar0Txt.Text + "," + SleepPar1Cmb.SelectedIndex + "," + SleepPar2Cmb.SelectedIndex + "," + SleepPar3Cmb.SelectedIndex + "," + SleepPar4Cmb.SelectedIndex + "," + SleepPar5Txt.Text);

                configNameValueList.Add(".set THERM_CFG " + ThermParameterTxt.Text);
                configNameValueList.Add(".set TILT_CFG " + TiltTxt.Text + "," + TiltTimeTxt.Text + "," + TiltNumberTxt.Text + "," + TiltPeriodTxt.Text);
                // Actions are added only when the text does not begin with "Empty", the default
                // that ResetControl puts in this box; otherwise they are converted and added after
                // a comma, and the line then holds only AccidentTxt.
                configNameValueList.Add(".set ACCIDENT_CFG " + AccidentTxt.Text + (!AccidentActTxt.Text.StartsWith("Empty") ? ',' + Actions.convertActionsToString(AccidentActTxt.Text) : string.Empty ));

                // The TPMS line is added only when fbrand.getTpms() returns true, so the number of
                // lines in the list can differ between saves.
                if (fbrand.getTpms())
                {
                    configNameValueList.Add(".set TPMS_CFG " + TpmsWheelsCmb.SelectedIndex + "," + TpmsModeCmb.SelectedIndex + "," + TpmsParamTxt.Text);
                }

                // Each alarm box's text is converted by Ewents.convertEwentsToString before it is
                // written.
                configNameValueList.Add(".set ALARM0 " + Ewents.convertEwentsToString(AlarmAction0Txt.Text));
                configNameValueList.Add(".set ALARM1 " + Ewents.convertEwentsToString(AlarmAction1Txt.Text));
                configNameValueList.Add(".set ALARM2 " + Ewents.convertEwentsToString(AlarmAction2Txt.Text));
                configNameValueList.Add(".set ALARM3 " + Ewents.convertEwentsToString(AlarmAction3Txt.Text));

                configNameValueList.Add(".set AGF_CFG " + AGFs.convertAGFsToString(AGFTxt.Text) + "," + AGFRadiusTxt.Text);

                // Builds one DEVICE line for each of eight sensor slots, 0 to 7, on SensorsTab.
                for (int i = 0; i < 8; i++)
                {
                    int type = 0;

                    // Maps the type combo index to a fixed type code; an index outside 0 to 5
                    // (including -1) leaves type at 0.
                    switch (((ComboBox)SensorsTab.Controls["RSMBPD" + i + "TypeCmb"]).SelectedIndex)
                    {
                        case 0:
                            type = 0x00;
                            break;
                        case 1:
                            type = 0x20;
                            break;
                        case 2:
                            type = 0x21;
                            break;
                        case 3:
                            type = 0x22;
                            break;
                        case 4:
                            type = 0x30;
                            break;
                        case 5:
                            type = 0x12;
                            break;

                    }

                    // Convert.ToString(type, 16) gives lowercase hex with no padding, so index 0
                    // writes "0x0" and index 4 writes "0x30".
                    string config = ".set DEVICE" + i + " " + "0x" + Convert.ToString(type, 16);
                    // Adds nine fields from boxes named "d" + i + j + "tb", with both indices
                    // written as plain digits, for example d37tb for device 3, field 7.
                    for (int j = 0; j < 9; j++)
                    {
                        config += "," + SensorsTab.Controls["d" + i + j + "tb"].Text;
                    }

                    configNameValueList.Add(config);
                }

                configNameValueList.Add(".set DIS_CFG " + DistanceCmb.SelectedIndex);

                // The number-of-IDs index is written plus one, so the first item writes 1.
                configNameValueList.Add(".set DKEY_CFG " + DKeyTimeoutTxt.Text + "," + (dkeyAllCb.Checked ? 1 : 0) + "," + (DKeyFromiBeacon.Checked ? 1 : 0) + "," + (iPkeyOn.Checked ? 1 : 0) + "," + (iFmiOn.Checked ? 1 : 0) + "," + (iTachoOn.Checked ? 1 : 0) + "," + (NrIDsCmb.SelectedIndex + 1));
                // Unlike AccidentActTxt, the login and logout texts are converted with no check
                // for "Empty".
                configNameValueList.Add(".set DKEY_LOGON " + Actions.convertActionsToString(actionsForEachIdLoginTxt.Text));
                configNameValueList.Add(".set DKEY_LOGOFF " + Actions.convertActionsToString(actionsForEachIdLogoutTxt.Text));

                configNameValueList.Add(".set OPS_CFG " + (FlagOPSbox.Checked ? 1 : 0));
                configNameValueList.Add(".set OPS_GROUP0 " + Actions.convertActionsToString(OpsAction0Txt.Text));
                configNameValueList.Add(".set OPS_GROUP1 " + Actions.convertActionsToString(OpsAction1Txt.Text));
                configNameValueList.Add(".set OPS_GROUP2 " + Actions.convertActionsToString(OpsAction2Txt.Text));
                configNameValueList.Add(".set OPS_GROUP3 " + Actions.convertActionsToString(OpsAction3Txt.Text));
                configNameValueList.Add(".set OPS_GROUP4 " + Actions.convertActionsToString(OpsAction4Txt.Text));

                configNameValueList.Add(".set ACT_GROUP0 " + Actions.convertActionsToString(GroupAction0Txt.Text));
                configNameValueList.Add(".set ACT_GROUP1 " + Actions.convertActionsToString(GroupAction1Txt.Text));
                configNameValueList.Add(".set ACT_GROUP2 " + Actions.convertActionsToString(GroupAction2Txt.Text));
                configNameValueList.Add(".set ACT_GROUP3 " + Actions.convertActionsToString(GroupAction3Txt.Text));

                //CAN

                if (CarBrand.SelectedItem != null && CarModel.SelectedItem != null && CarBrand.SelectedItem.ToString() != " " && CarModel.SelectedItem.ToString() != " ")
                {
                    // The first field packs the on/off index into the low bits and the mode index
                    // times 64 above them; on/off 1 with mode 2 gives 1 | 128 = 129, written as
                    // "0x81".
                    configNameValueList.Add(".set CAN_CFG " + "0x" + Convert.ToString((CANOnOffCmb.SelectedIndex | (CANModeCmb.SelectedIndex * 64)), 16).ToUpper() + "," + CANSpeedCmb.SelectedItem + "," + CAN.getCarId(CarBrand.SelectedItem.ToString(), CarModel.SelectedItem.ToString()) + "," + (ignModeChb.Checked ? 1 : 0));
                }
                else
                {
                    configNameValueList.Add(".set CAN_CFG " + "0x" + Convert.ToString((CANOnOffCmb.SelectedIndex | (CANModeCmb.SelectedIndex * 64)), 16).ToUpper() + "," + CANSpeedCmb.SelectedItem + "," + 0 + "," + (ignModeChb.Checked ? 1 : 0));
                }

                // CAN2 speed is read through Items[SelectedIndex], so an item must be selected
                // when this runs.
                configNameValueList.Add(".set CAN2_CFG " + "0x" + Convert.ToString((CAN2OnOffCmb.SelectedIndex | (CAN2ModeCmb.SelectedIndex * 64)), 16).ToUpper() + "," + CAN2SpeedCmb.Items[CAN2SpeedCmb.SelectedIndex]);

                // For each of the 16 CAN slots, the slot's controls are found by name through
                // FindControl, and the mode combo decides which layout is written.
                for (int i = 0; i < 16; i++)
                {
                    if (((ComboBox)FindControl(this, "CAN" + i + "Value")).SelectedItem.ToString() == "Manual")
                    {
                        // Keys 0 to 9 use the prefix "CAN_ID" and keys 10 to 15 use "CAN_I", so
                        // CAN_ID7 and CAN_I12 both have seven characters; Manual mode writes 14
                        // fields.
                        configNameValueList.Add(((i <= 9) ? ".set CAN_ID" : ".set CAN_I") + i + " " +
                                        ((TextBox)FindControl(this, "CAN" + i + "Txt")).Text + "," +
                                        ((TextBox)FindControl(this, "CAN" + i + "IDTxt")).Text + "," +
                                        ((TextBox)FindControl(this, "CAN" + i + "D0Txt")).Text + "," +
                                        ((TextBox)FindControl(this, "CAN" + i + "D1Txt")).Text + "," +
                                        ((TextBox)FindControl(this, "CAN" + i + "D2Txt")).Text + "," +
                                        ((TextBox)FindControl(this, "CAN" + i + "D3Txt")).Text + "," +
                                        ((TextBox)FindControl(this, "CAN" + i + "MaskTxt")).Text + "," +
                                        ((TextBox)FindControl(this, "CAN" + i + "ATxt")).Text + "," +
                                        ((TextBox)FindControl(this, "CAN" + i + "CTxt")).Text + "," +
                                        ((TextBox)FindControl(this, "CAN" + i + "BTxt")).Text + "," +
                                        ((TextBox)FindControl(this, "CAN" + i + "DTxt")).Text + "," +
                                        ((TextBox)FindControl(this, "CAN" + i + "CFTxt")).Text + "," +
                                        ((TextBox)FindControl(this, "CAN" + i + "ANTxt")).Text + "," +
                                        ((TextBox)FindControl(this, "CAN" + i + "TRTxt")).Text
                                );
                    }
                    else
                    {
                        // Any mode other than Manual writes five fields, with the "Enc" box in
                        // place of the id, data, mask and scaling boxes.
                        configNameValueList.Add(((i <= 9) ? ".set CAN_ID" : ".set CAN_I") + i + " " +
                                        ((TextBox)FindControl(this, "CAN" + i + "Txt")).Text + "," +
                                        ((TextBox)FindControl(this, "CAN" + i + "Enc")).Text + "," +
                                        ((TextBox)FindControl(this, "CAN" + i + "CFTxt")).Text + "," +
                                        ((TextBox)FindControl(this, "CAN" + i + "ANTxt")).Text + "," +
                                        ((TextBox)FindControl(this, "CAN" + i + "TRTxt")).Text
                                );
                    }
                    }

                configNameValueList.Add(".set FAULT_CFG " + FaultCodesCmb.SelectedIndex);

                configNameValueList.Add(".set MQTT_HOST " + mqttHostTxt.Text);
                configNameValueList.Add(".set MQTT_PORT " + mqttPortTxt.Text);
                configNameValueList.Add(".set MQTT_TOPIC_S " + mqttStatusTopicTxt.Text);
                configNameValueList.Add(".set MQTT_TOPIC_E " + mqttEventTopicTxt.Text);
                // The password is written to the file as typed; only the log hides it.
                configNameValueList.Add(".set MQTT_PASS " + mqttPass_txt.Text);

                configNameValueList.Add(".set SHOW_NAME " + (ShowNameChkBox.Checked ? 1 : 0));
                configNameValueList.Add(".set BLUETOOTH " + BluetoothCmb.SelectedIndex);

            }));

            // Runs after Invoke has returned, so the dialog shows the finished list; ShowDialog
            // blocks until it is closed, and the list is returned after that.
            if (openConfigView == true)
            {
                ConfigViewer.ConfigView cfv = new ConfigViewer.ConfigView(configNameValueList);
                cfv.ShowDialog();
            }

            return configNameValueList;
        }

        /// <summary>
        /// Creates the new TCF file.
        /// </summary>
        /// <param name="path">The path.</param>
        public void CreateNewTcfFile(String path)
        {
            // Called with the default false, so saving to a file never opens the viewer.
            List<String> newList = GetDataToSave();
            Logs.Log.LogMessage("Started saving to file " + path);

            // StreamWriter creates the file or overwrites an existing one, and the using block
            // flushes and closes it even if a write throws.
            using (System.IO.StreamWriter file = new System.IO.StreamWriter(path))
            {
                foreach (string line in newList)
                {
                    file.WriteLine(line);
                    // For the three secret keys, IndexOf(' ', 5) skips the space after ".set" at
                    // index 4 and finds the one after the key, so ".set PIN_NUMBER 1234" is logged
                    // as ".set PIN_NUMBER ***"; the file gets the full line from the line above.
                    string logLine = line != null && (line.StartsWith(".set MQTT_PASS ") || line.StartsWith(".set GPRS_APN ") || line.StartsWith(".set PIN_NUMBER "))
                        ? line.Substring(0, line.IndexOf(' ', 5) + 1) + "***"
                        : line;
                    Logs.Log.LogMessage("\t " + logLine);
                }
            }
            // Reached only if every write succeeded; an exception skips this success message.
            Logs.Log.LogMessage("File " + path + " saved successfully");
        }

        /// <summary>
        /// Resets the all controls.
        /// </summary>
        public void ResetAllControls()
        {
            // All tabs are reset in one call on the UI thread, and they are reached through
            // _Zalsazo rather than this.
            this.Invoke((MethodInvoker)delegate
            {
                // Only the direct children of each tab are passed, and ResetControl does not go
                // into containers, so controls inside a panel or group box on a tab keep their
                // values.
                foreach (Control control in _Zalsazo.SystemTab.Controls)
                {
                    ResetControl(control);
                }
                foreach (Control control in _Zalsazo.GSMGPRSTab.Controls)
                {
                    ResetControl(control);
                }
                foreach (Control control in _Zalsazo.GPSTab.Controls)
                {
                    ResetControl(control);
                }
                foreach (Control control in _Zalsazo.InputsTab.Controls)
                {
                    ResetControl(control);
                }
                foreach (Control control in _Zalsazo.SensorsTab.Controls)
                {
                    ResetControl(control);
                }
                foreach (Control control in _Zalsazo.CANTab.Controls)
                {
                    ResetControl(control);
                }
                foreach (Control control in _Zalsazo.DriverIDTab.Controls)
                {
                    ResetControl(control);
                }
                foreach (Control control in _Zalsazo.OpsTab.Controls)
                {
                    ResetControl(control);
                }

                foreach (Control control in _Zalsazo.GeoFencesTab.Controls)
                {
                    ResetControl(control);
                }
            });
        }

        /// <summary>
        /// Resets the control.
        /// </summary>
        /// <param name="control">The control.</param>
        public void ResetControl(Control control)
        {
            // The type checks are separate if statements, so each control is handled by every
            // branch whose type test it passes.
            if (control is TextBox)
            {
                TextBox tBox = (TextBox)control;
                // Names are matched with Contains, so any name that holds a fragment matches, for
                // example "AlarmAction3Txt"; "Empty" is the marker that GetDataToSave tests for in
                // AccidentActTxt.
                if (tBox.Name.Contains("AlarmAction") || tBox.Name.Contains("actionsForEachIdLogoutTxt") || tBox.Name.Contains("actionsForEachIdLoginTxt")
                    || tBox.Name.Contains("GroupAction") || tBox.Name.Contains("OpsAction") || tBox.Name.Contains("AccidentActTxt"))
                {
                    tBox.Text = "Empty";
                }
                else if (tBox.Name.Contains("odometerVal") || tBox.Name.Contains("odometerPar") || tBox.Name.Contains("JammingPar") || tBox.Name.Contains("GPSRestartPar"))
                {
                    tBox.Text = "0";
                }
                else if (!string.IsNullOrWhiteSpace(tBox.AccessibleDescription))
                {
                    tBox.Text = tBox.AccessibleDescription;
                }
                else
                {
                    // Setting a TextBox's Text to null leaves it empty.
                    tBox.Text = null;
                }
            }
            if (control is ComboBox)
            {
                ComboBox cBox = (ComboBox)control;
                // Only combo boxes that have items are moved to their first item; empty ones keep
                // SelectedIndex -1.
                if (cBox.Items.Count > 0)
                {
                    cBox.SelectedIndex = 0;
                }
            }

            if (control is CheckBox)
            {
                CheckBox chkBox = (CheckBox)control;
                // The six ADC2 ground boxes are checked, the six ADC2 plus boxes are left as they
                // are, and every other check box is cleared.
                if (chkBox.Name.Contains("Adc2_1GND_Chb") || chkBox.Name.Contains("Adc2_2GND_Chb")
                    || chkBox.Name.Contains("Adc2_3GND_Chb") || chkBox.Name.Contains("Adc2_4GND_Chb")
                    || chkBox.Name.Contains("Adc2_5GND_Chb") || chkBox.Name.Contains("Adc2_6GND_Chb"))
                {
                    chkBox.Checked = true;
                }
                else if (chkBox.Name.Contains("Adc2_1Plus_Chb") || chkBox.Name.Contains("Adc2_2Plus_Chb")
                    || chkBox.Name.Contains("Adc2_3Plus_Chb") || chkBox.Name.Contains("Adc2_4Plus_Chb")
                    || chkBox.Name.Contains("Adc2_5Plus_Chb") || chkBox.Name.Contains("Adc2_6Plus_Chb"))
                {
                }
                else
                {
                    chkBox.Checked = false;
                }
            }

            // For list boxes only the selection is cleared; their items stay.
            if (control is ListBox)
            {
                ListBox lstBox = (ListBox)control;
                lstBox.ClearSelected();
            }

        }



    }
}
