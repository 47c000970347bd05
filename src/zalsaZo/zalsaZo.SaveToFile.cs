/*
 * Writes the form's current settings to a file the user picks. Nothing is written unless
 * saveFileDlg returns OK and both CheckParametersNumbers and ValidateData return true. A name
 * ending in .tcf is passed to CreateNewTcfFile whatever filter is selected. Otherwise filter 1
 * writes an XML document with one element per setting, and filter 2 writes a text file of ".set
 * KEY value" lines. The XML mostly keeps raw control values: text as typed, combo indexes and
 * checkbox states. The text format joins related controls into comma-separated lines, turns some
 * selections into codes, and writes some lines only when certain selections are made. Both writers
 * read the controls by name, so each named control must exist when the button is pressed.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using zalsaZo.Abstractions;

namespace zalsaZo
{
    public partial class zalsaZo : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs when the save button is clicked and returns without writing anything if the dialog
        /// is cancelled or either check fails. The file at the chosen path is created or
        /// overwritten only after both checks have passed, so a rejected form leaves any existing
        /// file as it was.
        /// </summary>
        private void SaveToFileButton_Click(object sender, System.EventArgs e)
        {
            // The dialog comes before the checks, so the user picks the path first. Any result
            // other than OK ends the handler with no effect and skips the checks entirely.
            if (saveFileDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // CheckParametersNumbers runs first and ValidateData runs second; when the first
                // returns false, the second is never called. Either one returning false stops the
                // save.
                if (!CheckParametersNumbers())
                    return;
                // Whatever ValidateData accepts is written as entered. Text boxes are copied
                // verbatim by every writer below, which do no range checks of their own.
                if (!ValidateData())
                    return;
                // Path.GetExtension keeps the dot and the comparison is case-sensitive, so
                // "cfg.tcf" goes to CreateNewTcfFile while "cfg.TCF" falls through to the
                // filter-based branches. The .tcf test wins over whichever filter is selected.
                if (Path.GetExtension(saveFileDlg.FileName) == ".tcf")
                    CreateNewTcfFile(saveFileDlg.FileName);
                else
                    if (saveFileDlg.FilterIndex == 1)
                {
                    // FileDialog.FilterIndex is one-based, so 1 is the first filter in the list.
                    // Passing null as the encoding makes XmlTextWriter write UTF-8, and the
                    // constructor creates the file or truncates an existing one before anything
                    // else happens.
                    XmlTextWriter configWriter = new XmlTextWriter(saveFileDlg.FileName, null);
                    // WriteStartDocument emits the XML declaration. With the writer's default
                    // formatting, the whole document after it is written with no line breaks or
                    // indentation.
                    configWriter.WriteStartDocument();
                    // Every setting becomes a child element of this single DeviceConfiguration
                    // root and holds one string. Element names are the file format: renaming one
                    // changes what later saves contain, while files saved earlier keep the old
                    // name.
                    configWriter.WriteStartElement("DeviceConfiguration");
                    #region Settings
                    // WriteString escapes characters such as < and &, so any typed text stays
                    // well-formed. An empty text box still produces its element, with no content.
                    configWriter.WriteStartElement("DeviceName");
                    configWriter.WriteString(DeviceNameTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("ServicePhoneNumber");
                    configWriter.WriteString(ServicePhoneNumberTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("ServicePhone2Number");
                    configWriter.WriteString(ServicePhone2NumberTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("ServicePhone3Number");
                    configWriter.WriteString(ServicePhone3NumberTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("ServiceMessage");
                    configWriter.WriteString(ServiceMessageTxt.Text);
                    configWriter.WriteEndElement();
                    // The three user numbers follow the three service numbers as separate
                    // elements. The text branch writes the same six values as SERVICE_TEL,
                    // SERVICE_TEL2, SERVICE_TEL3, USER_TEL, USER_TEL2 and USER_TEL3.
                    configWriter.WriteStartElement("UserPhoneNumber");
                    configWriter.WriteString(UserPhoneNumberTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("UserPhone2Number");
                    configWriter.WriteString(UserPhone2NumberTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("UserPhone3Number");
                    configWriter.WriteString(UserPhone3NumberTxt.Text);
                    configWriter.WriteEndElement();
                    // Stored under LengthTel and LimitTel; in the text branch the same two values
                    // use the keys LENGTH_TEL and Limit_TEL.
                    configWriter.WriteStartElement("LengthTel");
                    configWriter.WriteString(LengthTelTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("LimitTel");
                    configWriter.WriteString(LimitTelTxt.Text);
                    configWriter.WriteEndElement();
                    // Stored under RSMBPAddress; the text branch writes the same value under the
                    // key RSMBP_CFG.
                    configWriter.WriteStartElement("RSMBPAddress");
                    configWriter.WriteString(RSMBPAddressTxt.Text);
                    configWriter.WriteEndElement();
                    // The four message boxes are stored under names ending in SMS. In the text
                    // branch they become REPORT_MESSAGE, FWD_MESSAGE, SLEEP_MESSAGE (the
                    // low-battery box) and ACTION_MESSAGE.
                    configWriter.WriteStartElement("ReportSMS");
                    configWriter.WriteString(ReportMessageTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("ForwardSMS");
                    configWriter.WriteString(ForwardMessageTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("LowBatSMS");
                    configWriter.WriteString(LowBatMessageTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("ActionSMS");
                    configWriter.WriteString(ActionMessageTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("PINNumber");
                    configWriter.WriteString(PINNumberTxt.Text);
                    configWriter.WriteEndElement();
                    // NewPINNumber and the PIN combo index are stored here. The text branch writes
                    // only PIN_NUMBER.
                    configWriter.WriteStartElement("NewPINNumber");
                    configWriter.WriteString(NewPINNumberTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("PINCmb");
                    // Combo boxes are stored by SelectedIndex, not by item text, so a saved value
                    // depends on the order of the combo's items. Reordering items changes the
                    // meaning of files saved earlier, and no selection writes -1.
                    configWriter.WriteString(PINCmb.SelectedIndex.ToString());
                    configWriter.WriteEndElement();
                    // APN, login and password are stored as three separate elements. The text
                    // branch joins them, quoted, into one GPRS_APN line.
                    configWriter.WriteStartElement("APN");
                    configWriter.WriteString(APNTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Login");
                    configWriter.WriteString(LoginTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Password");
                    configWriter.WriteString(PasswordTxt.Text);
                    configWriter.WriteEndElement();
                    // The two DNS boxes are stored separately and unconditionally here. In the
                    // text format DNS2 is written only when DNS1 is present.
                    configWriter.WriteStartElement("DNS1");
                    configWriter.WriteString(DNS1Txt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("DNS2");
                    configWriter.WriteString(DNS2Txt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Host");
                    configWriter.WriteString(HostTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Port");
                    configWriter.WriteString(PortTxt.Text);
                    configWriter.WriteEndElement();
                    // These three combo indexes go out in the text branch as SERVER_TYPE,
                    // SERVER_CLOSE and SERVER_CODING.
                    configWriter.WriteStartElement("ConnectionType");
                    configWriter.WriteString(ConnectionTypeCmb.SelectedIndex.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("AutoCloseConnection");
                    configWriter.WriteString(AutoCloseConnectionCmb.SelectedIndex.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("CodingType");
                    configWriter.WriteString(CodingTypeCmb.SelectedIndex.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("PutFile");
                    configWriter.WriteString(PutFileTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("ServiceHost");
                    configWriter.WriteString(ServiceHostTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("ServicePort");
                    configWriter.WriteString(ServicePortTxt.Text);
                    configWriter.WriteEndElement();
                    // The four file-name boxes map to SERVICE_UPDATE_FILE, SERVICE_CFG_FILE,
                    // SERVICE_DID_FILE and SERVICE_OPS_FILE in the text branch.
                    configWriter.WriteStartElement("UpdateFile");
                    configWriter.WriteString(UpdateFileTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("ConfigFile");
                    configWriter.WriteString(ConfigFileTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("DidFile");
                    configWriter.WriteString(DidFileTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("OpsFile");
                    configWriter.WriteString(OpsFileTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("LOG_EREP");
                    // bool.ToString writes "True" or "False" here. The text branch writes the same
                    // checkbox flags as 1 or 0, so the two files do not share a boolean spelling.
                    configWriter.WriteString(ErrorLogChkBox.Checked.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("GSM_CFG");
                    // The GSM_CFG element holds only the retransmit timeout. The other three
                    // fields of the text GSM_CFG line are stored further down as
                    // mqttRetransmitTimeout, apnModeComboBox and gsmModeComboBox.
                    configWriter.WriteString(retransmitTimeout.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("FlagTEL");
                    // FlagTEL and EventTEL store combo indexes; the text keys are FLAG_TEL and
                    // EVENT_TEL.
                    configWriter.WriteString(FlagTELcmb.SelectedIndex.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("EventTEL");
                    configWriter.WriteString(EventTELcmb.SelectedIndex.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("SmsUpdate");
                    configWriter.WriteString(SmsUpdate.Checked.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("GEO_CFG");
                    // GEO_CFG holds the FlagGEObox state as True or False, while the text line of
                    // the same name writes 1 or 0.
                    configWriter.WriteString(FlagGEObox.Checked.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Gci0");
                    // The four Gci boxes are stored one per element; the text branch joins them in
                    // this order into GCI_CFG.
                    configWriter.WriteString(Gci0Txt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Gci1");
                    configWriter.WriteString(Gci1Txt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Gci2");
                    configWriter.WriteString(Gci2Txt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Gci3");
                    configWriter.WriteString(Gci3Txt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("PlaneModeOn");
                    // PlaneModeOn is a checkbox, so it is stored as True or False. GsmMode below
                    // is free text.
                    configWriter.WriteString(PlaneModeOn.Checked.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("GsmMode");
                    configWriter.WriteString(GsmModeTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("FILTER_CFG");
                    // FILTER_CFG stores the filter mode combo index. The eight filter definitions
                    // follow it.
                    configWriter.WriteString(FilterCfgCmb.SelectedIndex.ToString());
                    configWriter.WriteEndElement();
                    // Eight filters are written, each as one type element followed by fourteen
                    // parameter elements: 8 × 15 = 120 elements. Controls are looked up with the
                    // string indexer of GPSTab.Controls. It searches only direct children and
                    // returns null on no match, so a missing or moved control throws a
                    // NullReferenceException when its value is read.
                    for (int i = 0; i < 8; i++)
                    {
                        configWriter.WriteStartElement("Filter" + i + "Type");
                        // The cast requires Filter{i}Type to be a ComboBox. For i = 3, the element
                        // and the control are both named Filter3Type.
                        configWriter.WriteString(((ComboBox)GPSTab.Controls["Filter" + i + "Type"]).SelectedIndex.ToString());
                        configWriter.WriteEndElement();
                        for (int j = 0; j < 14; j++)
                        {
                            // Element names drop the control's Txt suffix: i = 3 and j = 11 give
                            // the element Filter3Par11, read from the control Filter3Par11Txt.
                            // Because j runs to 13, each filter needs controls Par0Txt through
                            // Par13Txt.
                            configWriter.WriteStartElement("Filter" + i + "Par" + j);
                            configWriter.WriteString(GPSTab.Controls["Filter" + i + "Par" + j + "Txt"].Text);
                            configWriter.WriteEndElement();
                        }
                    }
                    // GPS_CFG holds only odometerPar. The other four fields of the text GPS_CFG
                    // line are stored as HRSpeedPar, AGPSPar, JammingPar and GPSRestartPar.
                    configWriter.WriteStartElement("GPS_CFG");
                    configWriter.WriteString(odometerPar.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("HRSpeedPar");
                    configWriter.WriteString(HRSpeedParCmb.SelectedIndex.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("AGPSPar");
                    configWriter.WriteString(AGPSParCmb.SelectedIndex.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("JammingPar");
                    configWriter.WriteString(JammingPar.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("GPSRestartPar");
                    configWriter.WriteString(GPSRestartPar.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("ODOMETER");
                    // The odometer value comes from odometerVal, a different control from
                    // odometerPar stored under GPS_CFG above.
                    configWriter.WriteString(odometerVal.Text);
                    configWriter.WriteEndElement();
                    /*WRITE IGNITION CFG*/
                    configWriter.WriteStartElement("IgnitionSource");
                    // The ignition source is stored as its combo index. The fields of every source
                    // are written whichever source is selected: both voltage pairs, CAN id and
                    // value, and input number. The text branch, by contrast, picks the fields by
                    // source.
                    configWriter.WriteString(IgnitionSourceCmb.SelectedIndex.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("IgnitionOnVoltage");
                    configWriter.WriteString(IgnitionOnVoltageTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("IgnitionOffVoltage");
                    configWriter.WriteString(IgnitionOffVoltageTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("BatteryOnVoltage");
                    configWriter.WriteString(BatteryOnVoltageTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("BatteryOffVoltage");
                    configWriter.WriteString(BatteryOffVoltageTxt.Text);
                    configWriter.WriteEndElement();

                    configWriter.WriteStartElement("IgnitionCANID");
                    configWriter.WriteString(IgnitionCANIDTxt.Text);
                    configWriter.WriteEndElement();

                    // This element keeps the Txt suffix in its name, IgnitionCANValueTxt, unlike
                    // the neighbouring IgnitionCANID and IgnitionInputNo elements.
                    configWriter.WriteStartElement("IgnitionCANValueTxt");
                    configWriter.WriteString(IgnitionCANValueTxt.Text);
                    configWriter.WriteEndElement();

                    configWriter.WriteStartElement("IgnitionInputNo");
                    configWriter.WriteString(IgnitionInputNoTxt.Text);
                    configWriter.WriteEndElement();
                    /*WRITE DC CFG*/
                    configWriter.WriteStartElement("BatteryVoltageParameter");
                    // These eight voltage and analog fields are written one per element. The text
                    // branch joins the same eight, in this same order, into ADC_CFG.
                    configWriter.WriteString(BatteryVoltageParameterTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("SupplyVoltageParameter");
                    configWriter.WriteString(SupplyVoltageParameterTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("AnalogParameter");
                    configWriter.WriteString(AnalogParameterTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("SleepVoltage");
                    configWriter.WriteString(SleepVoltageTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("CutOffVoltage");
                    configWriter.WriteString(CutOffVoltageTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("AnalogVoltage");
                    configWriter.WriteString(AnalogVoltageTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("HistVoltage");
                    configWriter.WriteString(HistVoltageTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("AvgAn1");
                    configWriter.WriteString(AvgAn1Txt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Adc2Par0");
                    // Adc2Par0 to Adc2Par5 and the sleep threshold are stored separately. In the
                    // text branch they become the first seven fields of ADC2_CFG.
                    configWriter.WriteString(Adc2Par0Txt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Adc2Par1");
                    configWriter.WriteString(Adc2Par1Txt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Adc2Par2");
                    configWriter.WriteString(Adc2Par2Txt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Adc2Par3");
                    configWriter.WriteString(Adc2Par3Txt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Adc2Par4");
                    configWriter.WriteString(Adc2Par4Txt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Adc2Par5");
                    configWriter.WriteString(Adc2Par5Txt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Adc2SleepTreshold");
                    configWriter.WriteString(Adc2SleepTreshold.Text);
                    configWriter.WriteEndElement();
                    // ADC 2 used inputs checkboxes
                    configWriter.WriteStartElement("Adc2_1GND_Chb");
                    // Twelve input checkboxes are stored one by one here, six GND and six Plus. In
                    // place of the individual states, the text branch writes a single integer from
                    // GetAdc2InputsCfg.
                    configWriter.WriteString(Adc2_1GND_Chb.Checked.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Adc2_2GND_Chb");
                    configWriter.WriteString(Adc2_2GND_Chb.Checked.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Adc2_3GND_Chb");
                    configWriter.WriteString(Adc2_3GND_Chb.Checked.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Adc2_4GND_Chb");
                    configWriter.WriteString(Adc2_4GND_Chb.Checked.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Adc2_5GND_Chb");
                    configWriter.WriteString(Adc2_5GND_Chb.Checked.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Adc2_6GND_Chb");
                    configWriter.WriteString(Adc2_6GND_Chb.Checked.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Adc2_1Plus_Chb");
                    configWriter.WriteString(Adc2_1Plus_Chb.Checked.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Adc2_2Plus_Chb");
                    configWriter.WriteString(Adc2_2Plus_Chb.Checked.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Adc2_3Plus_Chb");
                    configWriter.WriteString(Adc2_3Plus_Chb.Checked.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Adc2_4Plus_Chb");
                    configWriter.WriteString(Adc2_4Plus_Chb.Checked.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Adc2_5Plus_Chb");
                    configWriter.WriteString(Adc2_5Plus_Chb.Checked.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Adc2_6Plus_Chb");
                    configWriter.WriteString(Adc2_6Plus_Chb.Checked.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("PulseCmb");
                    // The pulse mode is a combo index followed by three text values. The text
                    // branch splits them into PULSE_CFG (mode, value) and PULSE_THRESH (threshold,
                    // hysteresis).
                    configWriter.WriteString(PulseCmb.SelectedIndex.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("PulseTxt");
                    configWriter.WriteString(PulseTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("PulseThreshTxt");
                    configWriter.WriteString(PulseThreshTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("PulseHystTxt");
                    configWriter.WriteString(PulseHystTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("ExtenCfg");
                    // ExtenCfg is a combo index while Exten2Cfg is free text; together they form
                    // the two fields of the text EXTEN_CFG line.
                    configWriter.WriteString(ExtenCfgCmb.SelectedIndex.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Exten2Cfg");
                    configWriter.WriteString(Exten2CfgTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("EcoMode");
                    // EcoMode and Eco1 to Eco6 begin the text ECO_CFG line. The EcoEvnt values
                    // stored later in this document fill the rest of that line.
                    configWriter.WriteString(EcoModeCmb.SelectedIndex.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Eco1");
                    configWriter.WriteString(Eco1Txt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Eco2");
                    configWriter.WriteString(Eco2Txt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Eco3");
                    configWriter.WriteString(Eco3Txt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Eco4");
                    configWriter.WriteString(Eco4Txt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Eco5");
                    configWriter.WriteString(Eco5Txt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Eco6");
                    configWriter.WriteString(Eco6Txt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("SleepPar0");
                    // SleepPar0 and SleepPar5 are text, while SleepPar1 to SleepPar4 are combo
                    // indexes. The text SLEEP_CFG line keeps this order.
                    configWriter.WriteString(SleepPar0Txt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("SleepPar1");
                    configWriter.WriteString(SleepPar1Cmb.SelectedIndex.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("SleepPar2");
                    configWriter.WriteString(SleepPar2Cmb.SelectedIndex.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("SleepPar3");
                    configWriter.WriteString(SleepPar3Cmb.SelectedIndex.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("SleepPar4");
                    configWriter.WriteString(SleepPar4Cmb.SelectedIndex.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("SleepPar5");
                    configWriter.WriteString(SleepPar5Txt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("ThermParameter");
                    configWriter.WriteString(ThermParameterTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Tilt");
                    // The four tilt boxes are stored separately and joined into TILT_CFG in the
                    // text branch in the same order.
                    configWriter.WriteString(TiltTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("TiltTime");
                    configWriter.WriteString(TiltTimeTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("TiltNumber");
                    configWriter.WriteString(TiltNumberTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("TiltPeriod");
                    configWriter.WriteString(TiltPeriodTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Accident");
                    configWriter.WriteString(AccidentTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("AccidentAct");
                    // AccidentAct is stored as the box's raw text, even when it begins with
                    // "Empty". Conversion through Actions.convertActionsToString happens only in
                    // the text branch.
                    configWriter.WriteString(AccidentActTxt.Text);
                    configWriter.WriteEndElement();
                    #region tpms
                    configWriter.WriteStartElement("TpmsWheels");
                    // The TPMS settings are written to the XML unconditionally. The text branch
                    // writes TPMS_CFG only when fbrand.getTpms() returns true.
                    configWriter.WriteString(TpmsWheelsCmb.SelectedIndex.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("TpmsMode");
                    configWriter.WriteString(TpmsModeCmb.SelectedIndex.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("TpmsParam");
                    configWriter.WriteString(TpmsParamTxt.Text);
                    configWriter.WriteEndElement();
                    #endregion

                    configWriter.WriteStartElement("DisCfg");
                    // Stored under DisCfg, a name that does not match its control DistanceCmb, so
                    // searching for the control name will not find this element.
                    configWriter.WriteString(DistanceCmb.SelectedIndex.ToString());
                    configWriter.WriteEndElement();

                    configWriter.WriteStartElement("EcoEvnt1");
                    // EcoEvnt1 to EcoEvnt5 are stored here, after the TPMS block and apart from
                    // the other Eco elements. Only the first three appear in the text ECO_CFG
                    // line.
                    configWriter.WriteString(EcoEvnt1Txt.Text);
                    configWriter.WriteEndElement();

                    configWriter.WriteStartElement("EcoEvnt2");
                    configWriter.WriteString(EcoEvnt2Txt.Text);
                    configWriter.WriteEndElement();

                    configWriter.WriteStartElement("EcoEvnt3");
                    configWriter.WriteString(EcoEvnt3Txt.Text);
                    configWriter.WriteEndElement();

                    configWriter.WriteStartElement("EcoEvnt4");
                    configWriter.WriteString(EcoEvnt4Txt.Text);
                    configWriter.WriteEndElement();

                    configWriter.WriteStartElement("EcoEvnt5");
                    configWriter.WriteString(EcoEvnt5Txt.Text);
                    configWriter.WriteEndElement();


                    // Eight sensor slots are written, each as a type element plus nine value
                    // elements. The type combo is found with FindControl on the whole form, but
                    // the values come from SensorsTab.Controls by name, so the d boxes must be
                    // direct children of SensorsTab.
                    for (int i = 0; i < 8; i++)
                    {
                        configWriter.WriteStartElement("RSMBPD" + i + "Type");
                        // RSMBPD{i}Type stores the combo index. The device type code that the text
                        // branch derives from that index is not stored.
                        configWriter.WriteString(((ComboBox)FindControl(this, "RSMBPD" + i + "TypeCmb")).SelectedIndex.ToString());
                        configWriter.WriteEndElement();
                        for (int j = 0; j < 9; j++)
                        {
                            // Element and control share one name built from two digits: i = 2 and
                            // j = 7 give d27tb. The names stay unique only while both indexes are
                            // single digits; i = 1, j = 11 and i = 11, j = 1 would both give
                            // d111tb.
                            configWriter.WriteStartElement("d" + i + j + "tb");
                            configWriter.WriteString(SensorsTab.Controls["d" + i + j + "tb"].Text);
                            configWriter.WriteEndElement();
                        }
                    }
                    configWriter.WriteStartElement("DKEYTimeout");
                    // The digital-key timeout and its five flags are stored as separate elements.
                    // The text DKEY_CFG line puts the flags in a different order: all, iBeacon,
                    // iPkey, iFmi, iTacho.
                    configWriter.WriteString(DKeyTimeoutTxt.Text);
                    configWriter.WriteEndElement();

                    configWriter.WriteStartElement("DKEYFromiBeacon");
                    configWriter.WriteString(DKeyFromiBeacon.Checked.ToString());
                    configWriter.WriteEndElement();

                    configWriter.WriteStartElement("iPkeyOn");
                    configWriter.WriteString(iPkeyOn.Checked.ToString());
                    configWriter.WriteEndElement();

                    configWriter.WriteStartElement("iFmiOn");
                    configWriter.WriteString(iFmiOn.Checked.ToString());
                    configWriter.WriteEndElement();

                    configWriter.WriteStartElement("iTachoOn");
                    configWriter.WriteString(iTachoOn.Checked.ToString());
                    configWriter.WriteEndElement();

                    configWriter.WriteStartElement("DKEYAll");
                    configWriter.WriteString(dkeyAllCb.Checked.ToString());
                    configWriter.WriteEndElement();

                    configWriter.WriteStartElement("NrIDs");
                    // NrIDs stores the raw combo index. The text branch writes index + 1 instead,
                    // so the same selection gives different numbers in the two files.
                    configWriter.WriteString(NrIDsCmb.SelectedIndex.ToString());
                    configWriter.WriteEndElement();

                    configWriter.WriteStartElement("ActionsEnter");
                    // The login and logout action lists are stored as raw text under ActionsEnter
                    // and ActionsLogout. The text branch converts them into DKEY_LOGON and
                    // DKEY_LOGOFF.
                    configWriter.WriteString(actionsForEachIdLoginTxt.Text);
                    configWriter.WriteEndElement();

                    configWriter.WriteStartElement("ActionsLogout");
                    configWriter.WriteString(actionsForEachIdLogoutTxt.Text);
                    configWriter.WriteEndElement();

                    configWriter.WriteStartElement("OPS_CFG");
                    // OPS_CFG holds the flag as True or False. The five OpsAction, four
                    // GroupAction and four AlarmAction boxes that follow are stored as raw text;
                    // only the text branch converts them.
                    configWriter.WriteString(FlagOPSbox.Checked.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("OpsAction0");
                    configWriter.WriteString(OpsAction0Txt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("OpsAction1");
                    configWriter.WriteString(OpsAction1Txt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("OpsAction2");
                    configWriter.WriteString(OpsAction2Txt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("OpsAction3");
                    configWriter.WriteString(OpsAction3Txt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("OpsAction4");
                    configWriter.WriteString(OpsAction4Txt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("GroupAction0");
                    configWriter.WriteString(GroupAction0Txt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("GroupAction1");
                    configWriter.WriteString(GroupAction1Txt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("GroupAction2");
                    configWriter.WriteString(GroupAction2Txt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("GroupAction3");
                    configWriter.WriteString(GroupAction3Txt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("AlarmAction0");
                    configWriter.WriteString(AlarmAction0Txt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("AlarmAction1");
                    configWriter.WriteString(AlarmAction1Txt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("AlarmAction2");
                    configWriter.WriteString(AlarmAction2Txt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("AlarmAction3");
                    configWriter.WriteString(AlarmAction3Txt.Text);
                    configWriter.WriteEndElement();

                    configWriter.WriteStartElement("AGF");
                    // The AGF text is stored raw, and the radius separately. The text AGF_CFG line
                    // joins the converted AGF text and the radius with a comma.
                    configWriter.WriteString(AGFTxt.Text);
                    configWriter.WriteEndElement();

                    configWriter.WriteStartElement("AGFRadius");
                    configWriter.WriteString(AGFRadiusTxt.Text);
                    configWriter.WriteEndElement();

                    // CarID comes before CANEnable and CANSpeed: selecting the model on load sets
                    // the car's default CAN type and speed, which the saved ones then replace.
                    configWriter.WriteStartElement("CarID");

                    // If either combo has no selection, null is passed for that argument, and
                    // whatever getCarId returns becomes the element text. The text branch instead
                    // writes 0 when either selection is missing or is a single space.
                    configWriter.WriteString(CAN.getCarId(CarBrand.SelectedItem != null ? CarBrand.SelectedItem.ToString() : null, CarModel.SelectedItem != null ? CarModel.SelectedItem.ToString() : null));

                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("CANEnable");
                    // CANEnable and iCAN store the on/off and mode combo indexes. The text branch
                    // packs both into the first field of CAN_CFG.
                    configWriter.WriteString(CANOnOffCmb.SelectedIndex.ToString());
                    configWriter.WriteEndElement();

                    configWriter.WriteStartElement("iCAN");
                    configWriter.WriteString(CANModeCmb.SelectedIndex.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("CANSpeed");
                    // CANSpeed stores the combo index, whereas the text CAN_CFG line writes the
                    // selected item's text.
                    configWriter.WriteString(CANSpeedCmb.SelectedIndex.ToString());
                    configWriter.WriteEndElement();

                    configWriter.WriteStartElement("mqttRetransmitTimeout");
                    // These three elements correspond to fields two to four of the text GSM_CFG
                    // line, after the retransmit timeout stored earlier under GSM_CFG.
                    configWriter.WriteString(mqttRetransmitTimeoutTxt.Text);
                    configWriter.WriteEndElement();

                    configWriter.WriteStartElement("apnModeComboBox");
                    configWriter.WriteString(apnModeComboBox.SelectedIndex.ToString());
                    configWriter.WriteEndElement();

                    configWriter.WriteStartElement("gsmModeComboBox");
                    configWriter.WriteString(gsmModeComboBox.SelectedIndex.ToString());
                    configWriter.WriteEndElement();

                    // Sixteen CAN rows are written, each as seventeen elements, 272 in all. Each
                    // control is fetched by name with FindControl and cast to one type. Every row
                    // therefore needs CAN{i}OnOff as a CheckBox, CAN{i}Value as a ComboBox and the
                    // rest as TextBoxes.
                    for (int i = 0; i < 16; i++)
                    {
                        configWriter.WriteStartElement("CAN" + i + "OnOff");
                        configWriter.WriteString(((CheckBox)FindControl(this, "CAN" + i + "OnOff")).Checked.ToString());
                        configWriter.WriteEndElement();
                        configWriter.WriteStartElement("CAN" + i + "Value");
                        configWriter.WriteString(((ComboBox)FindControl(this, "CAN" + i + "Value")).SelectedIndex.ToString());
                        configWriter.WriteEndElement();
                        configWriter.WriteStartElement("CAN" + i + "ParNo");
                        // Element names do not always follow control names here. CAN{i}ParNo is
                        // read from CAN{i}Txt, and CAN{i}Enc from a control of the same name with
                        // no Txt suffix.
                        configWriter.WriteString(((TextBox)FindControl(this, "CAN" + i + "Txt")).Text);
                        configWriter.WriteEndElement();
                        configWriter.WriteStartElement("CAN" + i + "ID");
                        configWriter.WriteString(((TextBox)FindControl(this, "CAN" + i + "IDTxt")).Text);
                        configWriter.WriteEndElement();
                        configWriter.WriteStartElement("CAN" + i + "D0");
                        configWriter.WriteString(((TextBox)FindControl(this, "CAN" + i + "D0Txt")).Text);
                        configWriter.WriteEndElement();
                        configWriter.WriteStartElement("CAN" + i + "D1");
                        configWriter.WriteString(((TextBox)FindControl(this, "CAN" + i + "D1Txt")).Text);
                        configWriter.WriteEndElement();
                        configWriter.WriteStartElement("CAN" + i + "D2");
                        configWriter.WriteString(((TextBox)FindControl(this, "CAN" + i + "D2Txt")).Text);
                        configWriter.WriteEndElement();
                        configWriter.WriteStartElement("CAN" + i + "D3");
                        configWriter.WriteString(((TextBox)FindControl(this, "CAN" + i + "D3Txt")).Text);
                        configWriter.WriteEndElement();
                        configWriter.WriteStartElement("CAN" + i + "Mask");
                        configWriter.WriteString(((TextBox)FindControl(this, "CAN" + i + "MaskTxt")).Text);
                        configWriter.WriteEndElement();
                        configWriter.WriteStartElement("CAN" + i + "A");
                        configWriter.WriteString(((TextBox)FindControl(this, "CAN" + i + "ATxt")).Text);
                        configWriter.WriteEndElement();
                        configWriter.WriteStartElement("CAN" + i + "B");
                        configWriter.WriteString(((TextBox)FindControl(this, "CAN" + i + "BTxt")).Text);
                        configWriter.WriteEndElement();
                        configWriter.WriteStartElement("CAN" + i + "C");
                        configWriter.WriteString(((TextBox)FindControl(this, "CAN" + i + "CTxt")).Text);
                        configWriter.WriteEndElement();
                        configWriter.WriteStartElement("CAN" + i + "D");
                        configWriter.WriteString(((TextBox)FindControl(this, "CAN" + i + "DTxt")).Text);
                        configWriter.WriteEndElement();
                        configWriter.WriteStartElement("CAN" + i + "CF");
                        configWriter.WriteString(((TextBox)FindControl(this, "CAN" + i + "CFTxt")).Text);
                        configWriter.WriteEndElement();
                        configWriter.WriteStartElement("CAN" + i + "AN");
                        configWriter.WriteString(((TextBox)FindControl(this, "CAN" + i + "ANTxt")).Text);
                        configWriter.WriteEndElement();
                        configWriter.WriteStartElement("CAN" + i + "TR");
                        configWriter.WriteString(((TextBox)FindControl(this, "CAN" + i + "TRTxt")).Text);
                        configWriter.WriteEndElement();
                        configWriter.WriteStartElement("CAN" + i + "Enc");
                        configWriter.WriteString(((TextBox)FindControl(this, "CAN" + i + "Enc")).Text);
                        configWriter.WriteEndElement();
                    }
                    configWriter.WriteStartElement("FaultCodes");
                    // FaultCodes stores the combo index. The MQTT host, port and topic boxes that
                    // follow map to MQTT_HOST, MQTT_PORT, MQTT_TOPIC_S and MQTT_TOPIC_E in the
                    // text branch.
                    configWriter.WriteString(FaultCodesCmb.SelectedIndex.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("mqttHost");
                    configWriter.WriteString(mqttHostTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("mqttPort");
                    configWriter.WriteString(mqttPortTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("mqttStatusTopic");
                    configWriter.WriteString(mqttStatusTopicTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("mqttEventTopic");
                    configWriter.WriteString(mqttEventTopicTxt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("MQTT_PASS");
                    // This element uses the upper-case name MQTT_PASS, matching the text key,
                    // rather than the mqtt-prefixed names of its neighbours.
                    configWriter.WriteString(mqttPass_txt.Text);
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("ShowName");
                    configWriter.WriteString(ShowNameChkBox.Checked.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("Bluetooth");
                    configWriter.WriteString(BluetoothCmb.SelectedIndex.ToString());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("CanSend");
                    // CanSend is the one checkbox stored here as 1 or 0 rather than True or False.
                    // The same ignModeChb state is the last field of the text CAN_CFG line.
                    configWriter.WriteString(ignModeChb.Checked ? "1" : "0");
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("gsmBand");
                    // The three band values come from BandService and are written as returned. The
                    // text branch writes no band lines.
                    configWriter.WriteString(BandService.GetGsmValue());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("lteBand");
                    configWriter.WriteString(BandService.GetLteValue());
                    configWriter.WriteEndElement();
                    configWriter.WriteStartElement("lte1Band");
                    configWriter.WriteString(BandService.GetLte1Value());
                    configWriter.WriteEndElement();
                    #endregion

                    // WriteEndDocument closes the DeviceConfiguration root and any element still
                    // open. Close then flushes the buffered output and releases the file; until it
                    // runs, the file can be incomplete and stay locked.
                    configWriter.WriteEndDocument();
                    configWriter.Close();
                }
                else
                if (saveFileDlg.FilterIndex == 2)
                {
                    // Filter 2 writes the text format: one ".set KEY value" line per setting, with
                    // related controls joined by commas and no spaces. StreamWriter creates or
                    // overwrites the file and writes UTF-8. A non-.tcf name with any filter other
                    // than 1 or 2 writes nothing at all.
                    TextWriter tw = new StreamWriter(saveFileDlg.FileName);
                    // Each value follows the key after a single space. An empty box gives a line
                    // ending in that space, for example ".set DEV_NAME ".
                    tw.WriteLine(".set DEV_NAME " + DeviceNameTxt.Text);
                    tw.WriteLine(".set SERVICE_TEL " + ServicePhoneNumberTxt.Text);
                    tw.WriteLine(".set SERVICE_TEL2 " + ServicePhone2NumberTxt.Text);
                    tw.WriteLine(".set SERVICE_TEL3 " + ServicePhone3NumberTxt.Text);
                    tw.WriteLine(".set SERVICE_MESSAGE " + ServiceMessageTxt.Text);
                    tw.WriteLine(".set USER_TEL " + UserPhoneNumberTxt.Text);
                    tw.WriteLine(".set USER_TEL2 " + UserPhone2NumberTxt.Text);
                    tw.WriteLine(".set USER_TEL3 " + UserPhone3NumberTxt.Text);
                    tw.WriteLine(".set LENGTH_TEL " + LengthTelTxt.Text);
                    tw.WriteLine(".set Limit_TEL " + LimitTelTxt.Text);
                    tw.WriteLine(".set RSMBP_CFG " + RSMBPAddressTxt.Text);
                    tw.WriteLine(".set REPORT_MESSAGE " + ReportMessageTxt.Text);
                    tw.WriteLine(".set FWD_MESSAGE " + ForwardMessageTxt.Text);
                    // The low-battery message box is written under the key SLEEP_MESSAGE, not a
                    // battery-named key.
                    tw.WriteLine(".set SLEEP_MESSAGE " + LowBatMessageTxt.Text);
                    tw.WriteLine(".set ACTION_MESSAGE " + ActionMessageTxt.Text);
                    tw.WriteLine(".set PIN_NUMBER " + PINNumberTxt.Text);
                    // The APN is always quoted. Login and password are each appended, quoted and
                    // comma-led, only when non-empty. APN internet, login user and an empty
                    // password give: .set GPRS_APN "internet","user". An empty APN still writes a
                    // pair of quotes.
                    string apnList = "\"" + APNTxt.Text + "\"";
                    if (LoginTxt.Text.Length > 0)
                        apnList += ",\"" + LoginTxt.Text + "\"";
                    if (PasswordTxt.Text.Length > 0)
                        apnList += ",\"" + PasswordTxt.Text + "\"";
                    tw.WriteLine(".set GPRS_APN " + apnList);
                    // apnList is reused for the DNS line, so it is cleared first. Without the
                    // reset, an empty DNS1 would leave the APN text on the DNS line.
                    apnList = "";
                    // DNS2 is considered only when DNS1 is present: DNS1 d1 and DNS2 d2 give
                    // "d1","d2". An empty DNS1 leaves the value empty whatever DNS2 holds, giving
                    // ".set GPRS_DNS " with nothing after the space.
                    if (DNS1Txt.Text.Length > 0)
                    {
                        apnList = "\"" + DNS1Txt.Text + "\"";
                        if (DNS2Txt.Text.Length > 0)
                            apnList += ",\"" + DNS2Txt.Text + "\"";
                    }
                    tw.WriteLine(".set GPRS_DNS " + apnList);
                    tw.WriteLine(".set SERVER_HOST " + HostTxt.Text);
                    tw.WriteLine(".set SERVER_PORT " + PortTxt.Text);
                    tw.WriteLine(".set SERVICE_HOST " + ServiceHostTxt.Text);
                    tw.WriteLine(".set SERVICE_PORT " + ServicePortTxt.Text);
                    tw.WriteLine(".set SERVICE_UPDATE_FILE " + UpdateFileTxt.Text);
                    tw.WriteLine(".set SERVICE_CFG_FILE " + ConfigFileTxt.Text);
                    tw.WriteLine(".set SERVICE_DID_FILE " + DidFileTxt.Text);
                    tw.WriteLine(".set SERVICE_OPS_FILE " + OpsFileTxt.Text);
                    // Combo boxes are written as their SelectedIndex, as in the XML, so no
                    // selection writes -1.
                    tw.WriteLine(".set SERVER_TYPE " + ConnectionTypeCmb.SelectedIndex.ToString());
                    tw.WriteLine(".set SERVER_CLOSE " + AutoCloseConnectionCmb.SelectedIndex.ToString());
                    tw.WriteLine(".set SERVER_CODING " + CodingTypeCmb.SelectedIndex.ToString());
                    tw.WriteLine(".set SERVER_PUT_FILE " + PutFileTxt.Text);
                    // Checkbox flags are written as 1 or 0 in this format, via the conditional
                    // expression.
                    tw.WriteLine(".set LOG_EREP " + (ErrorLogChkBox.Checked ? "1" : "0"));
                    // GSM_CFG joins four fields: retransmit timeout, MQTT retransmit timeout, APN
                    // mode index and GSM mode index. The ?. on the MQTT box makes a null control
                    // give an empty field rather than throwing; timeout 30, modes 0 and 1 would
                    // then give "30,,0,1".
                    tw.WriteLine(".set GSM_CFG " + retransmitTimeout.Text + "," + mqttRetransmitTimeoutTxt?.Text + "," + apnModeComboBox.SelectedIndex.ToString() + "," + gsmModeComboBox.SelectedIndex.ToString());
                    tw.WriteLine(".set FLAG_TEL " + FlagTELcmb.SelectedIndex.ToString());
                    tw.WriteLine(".set EVENT_TEL " + EventTELcmb.SelectedIndex.ToString());
                    tw.WriteLine(".set UPDATE_SMS " + (SmsUpdate.Checked ? "1" : "0"));
                    tw.WriteLine(".set GEO_CFG " + (FlagGEObox.Checked ? "1" : "0"));
                    // The four GCI boxes are joined in order into one line of four comma-separated
                    // fields.
                    tw.WriteLine(".set GCI_CFG " + Gci0Txt.Text + "," + Gci1Txt.Text + "," + Gci2Txt.Text + "," + Gci3Txt.Text);
                    tw.WriteLine(".set PLANE_MODE " + (PlaneModeOn.Checked ? "1" : "0"));
                    tw.WriteLine(".set GSMMODE " + GsmModeTxt.Text);
                    tw.WriteLine(".set FILTER_CFG " + FilterCfgCmb.SelectedIndex.ToString());

                    // i and j are declared once here and reused by the filter, device and CAN
                    // loops below.
                    int i, j;
                    for (i = 0; i < 8; i++)
                    {
                        // Each filter becomes one line of fifteen fields: its type index, then
                        // parameters Par0Txt to Par13Txt in order. Write builds the line without
                        // ending it, and the following WriteLine() ends it.
                        tw.Write(".set FILTER" + i + " " + ((ComboBox)GPSTab.Controls["Filter" + i + "Type"]).SelectedIndex.ToString() + "," + GPSTab.Controls["Filter" + i + "Par" + 0 + "Txt"].Text + "," + GPSTab.Controls["Filter" + i + "Par" + 1 + "Txt"].Text + "," + GPSTab.Controls["Filter" + i + "Par" + 2 + "Txt"].Text + "," + GPSTab.Controls["Filter" + i + "Par" + 3 + "Txt"].Text + "," + GPSTab.Controls["Filter" + i + "Par" + 4 + "Txt"].Text + "," + GPSTab.Controls["Filter" + i + "Par" + 5 + "Txt"].Text + "," + GPSTab.Controls["Filter" + i + "Par" + 6 + "Txt"].Text + "," + GPSTab.Controls["Filter" + i + "Par" + 7 + "Txt"].Text + "," + GPSTab.Controls["Filter" + i + "Par" + 8 + "Txt"].Text + "," + GPSTab.Controls["Filter" + i + "Par" + 9 + "Txt"].Text + "," + GPSTab.Controls["Filter" + i + "Par" + 10 + "Txt"].Text + "," + GPSTab.Controls["Filter" + i + "Par" + 11 + "Txt"].Text + "," + GPSTab.Controls["Filter" + i + "Par" + 12 + "Txt"].Text + "," + GPSTab.Controls["Filter" + i + "Par" + 13 + "Txt"].Text);
                        tw.WriteLine();
                    }
                    // GPS_CFG joins five fields: the odometer parameter, the HR speed index, the
                    // AGPS index, the jamming value and the GPS restart value.
                    tw.WriteLine(".set GPS_CFG " + odometerPar.Text + "," + HRSpeedParCmb.SelectedIndex.ToString() + "," + AGPSParCmb.SelectedIndex.ToString() + "," + JammingPar.Text + "," + GPSRestartPar.Text);
                    // The odometer value gets a line of its own, separate from the odometer
                    // parameter that leads GPS_CFG.
                    tw.WriteLine(".set ODOMETER " + odometerVal.Text);
                    /*WRITE IGNITION CFG*/
                    switch (IgnitionSourceCmb.SelectedIndex)
                    {
                        // The line starts with a code chosen by the selected source and carries
                        // only that source's fields. Index 0 gives 0 with off then on voltage;
                        // index 1 gives 2 with the input number; index 2 gives 3 with battery off
                        // then on voltage; indexes 3 and 4 give 4 and 5 alone. Any other index,
                        // including -1, writes no IGNITION_CFG line.
                        case 0: tw.WriteLine(".set IGNITION_CFG 0," + IgnitionOffVoltageTxt.Text + "," + IgnitionOnVoltageTxt.Text); break;
                        case 1: tw.WriteLine(".set IGNITION_CFG 2," + IgnitionInputNoTxt.Text); break;
                        case 2: tw.WriteLine(".set IGNITION_CFG 3," + BatteryOffVoltageTxt.Text + "," + BatteryOnVoltageTxt.Text); break;
                        case 3: tw.WriteLine(".set IGNITION_CFG 4"); break;
                        case 4: tw.WriteLine(".set IGNITION_CFG 5"); break;
                    }
                    /*WRITE DC CFG*/
                    tw.WriteLine(".set VCC_CFG " + SupplyVoltageParameterTxt.Text);
                    // ADC_CFG joins eight fields in this order. SupplyVoltageParameter appears
                    // both here, as the second field, and alone in VCC_CFG just above.
                    tw.WriteLine(".set ADC_CFG " + BatteryVoltageParameterTxt.Text + "," + SupplyVoltageParameterTxt.Text + "," + AnalogParameterTxt.Text + "," + SleepVoltageTxt.Text + "," + CutOffVoltageTxt.Text + "," + AnalogVoltageTxt.Text + "," + HistVoltageTxt.Text + "," + AvgAn1Txt.Text);
                    // GetAdc2InputsCfg is called once before the line is built. Its integer is
                    // written in decimal as the eighth and last ADC2_CFG field.
                    int adc2InputsConfig = GetAdc2InputsCfg();
                    // The sleep threshold box is read with ?., so a null control leaves its field
                    // empty and the line keeps all eight fields.
                    tw.WriteLine(".set ADC2_CFG " + Adc2Par0Txt.Text + "," + Adc2Par1Txt.Text + "," + Adc2Par2Txt.Text + "," + Adc2Par3Txt.Text + "," + Adc2Par4Txt.Text + "," + Adc2Par5Txt.Text + "," + Adc2SleepTreshold?.Text + "," + adc2InputsConfig.ToString());
                    tw.WriteLine(".set PULSE_CFG " + PulseCmb.SelectedIndex.ToString() + "," + PulseTxt.Text);
                    // The pulse threshold and hysteresis go on their own line, separate from the
                    // pulse mode and value on PULSE_CFG above.
                    tw.WriteLine(".set PULSE_THRESH " + PulseThreshTxt.Text + "," + PulseHystTxt.Text);
                    tw.WriteLine(".set EXTEN_CFG " + ExtenCfgCmb.SelectedIndex.ToString() + "," + Exten2CfgTxt.Text);
                    // ECO_CFG has ten fields: the mode index, Eco1 to Eco6, then EcoEvnt1 to
                    // EcoEvnt3.
                    tw.WriteLine(".set ECO_CFG " + EcoModeCmb.SelectedIndex.ToString() + "," + Eco1Txt.Text + "," + Eco2Txt.Text + "," + Eco3Txt.Text + "," + Eco4Txt.Text + "," + Eco5Txt.Text + "," + Eco6Txt.Text + "," + EcoEvnt1Txt.Text + "," + EcoEvnt2Txt.Text + "," + EcoEvnt3Txt.Text);
                    // SLEEP_CFG has six fields: SleepPar0 as text, four combo indexes, then
                    // SleepPar5 as text.
                    tw.WriteLine(".set SLEEP_CFG " + SleepPar0Txt.Text + "," + SleepPar1Cmb.SelectedIndex.ToString() + "," + SleepPar2Cmb.SelectedIndex.ToString() + "," + SleepPar3Cmb.SelectedIndex.ToString() + "," + SleepPar4Cmb.SelectedIndex.ToString() + "," + SleepPar5Txt.Text);
                    tw.WriteLine(".set THERM_CFG " + ThermParameterTxt.Text);
                    tw.WriteLine(".set TILT_CFG " + TiltTxt.Text + "," + TiltTimeTxt.Text + "," + TiltNumberTxt.Text + "," + TiltPeriodTxt.Text);
                    // The converted action list is appended after a comma unless the box text
                    // starts with "Empty". In that case the line carries the accident value alone,
                    // for example ".set ACCIDENT_CFG 5". The result of
                    // Actions.convertActionsToString is written as returned.
                    tw.WriteLine(".set ACCIDENT_CFG " + AccidentTxt.Text + (!AccidentActTxt.Text.StartsWith("Empty") ? "," + Actions.convertActionsToString(AccidentActTxt.Text) : string.Empty));
                    // TPMS_CFG is written only when fbrand.getTpms() returns true. Otherwise the
                    // file has no TPMS line, although the TPMS controls still hold values.
                    if (fbrand.getTpms())
                        tw.WriteLine(".set TPMS_CFG " + TpmsWheelsCmb.SelectedIndex.ToString() + "," + TpmsModeCmb.SelectedIndex.ToString() + "," + TpmsParamTxt.Text);
                    // Each alarm box is passed through Ewents.convertEwentsToString and written as
                    // returned. Unlike ACCIDENT_CFG there is no "Empty" check, so all four ALARM
                    // lines are written every time.
                    tw.WriteLine(".set ALARM0 " + Ewents.convertEwentsToString(AlarmAction0Txt.Text));
                    tw.WriteLine(".set ALARM1 " + Ewents.convertEwentsToString(AlarmAction1Txt.Text));
                    tw.WriteLine(".set ALARM2 " + Ewents.convertEwentsToString(AlarmAction2Txt.Text));
                    tw.WriteLine(".set ALARM3 " + Ewents.convertEwentsToString(AlarmAction3Txt.Text));

                    // AGF_CFG is the converted AGF text followed by the radius after a comma.
                    tw.WriteLine(".set AGF_CFG " + AGFs.convertAGFsToString(AGFTxt.Text) + "," + AGFRadiusTxt.Text);

                    // One DEVICE line is written per sensor slot, eight in all. Each line carries
                    // a type code derived from the slot's combo, then its nine values.
                    for (i = 0; i < 8; i++)
                    {
                        // devType starts at 0, so any index outside 0 to 5, including -1 for no
                        // selection, writes the same code as index 0.
                        int devType = 0;
                        // The type combo is read here from SensorsTab.Controls, not through
                        // FindControl as in the XML branch. RSMBPD{i}TypeCmb must therefore be a
                        // direct child of SensorsTab; otherwise the lookup returns null and
                        // reading SelectedIndex throws.
                        switch (((ComboBox)SensorsTab.Controls["RSMBPD" + i + "TypeCmb"]).SelectedIndex)
                        {
                            case 0: devType = 0x00; break;
                            case 1: devType = 0x20; break;
                            case 2: devType = 0x21; break;
                            case 3: devType = 0x22; break;
                            case 4: devType = 0x30; break;
                            case 5: devType = 0x12; break;
                        }
                        // Convert.ToString with base 16 gives lower-case hex without padding, so
                        // code 0x00 is written as 0x0. Slot 1 with type index 4 starts ".set
                        // DEVICE1 0x30".
                        tw.Write(".set DEVICE" + i + " 0x" + Convert.ToString(devType, 16));
                        // Nine values follow the type, each preceded by a comma, making ten
                        // fields. They are read from the same d{i}{j}tb boxes as in the XML
                        // branch, and the WriteLine() after the loop ends the line.
                        for (j = 0; j < 9; j++)
                            tw.Write("," + SensorsTab.Controls["d" + i + j + "tb"].Text);
                        tw.WriteLine();
                    }
                    // DKEY_CFG has seven fields: the timeout, then the all, iBeacon, iPkey, iFmi
                    // and iTacho flags as 1 or 0, then the ID count as index + 1. The first item
                    // writes 1, and no selection writes 0.
                    tw.WriteLine(".set DKEY_CFG " + DKeyTimeoutTxt.Text + "," + (dkeyAllCb.Checked ? "1" : "0") + "," + (DKeyFromiBeacon.Checked ? "1" : "0") + "," + (iPkeyOn.Checked ? "1" : "0") + "," + (iFmiOn.Checked ? "1" : "0") + "," + (iTachoOn.Checked ? "1" : "0") + "," + (NrIDsCmb.SelectedIndex + 1));
                    // The login and logout boxes are passed through Actions.convertActionsToString
                    // and written as returned, one line each.
                    tw.WriteLine(".set DKEY_LOGON " + Actions.convertActionsToString(actionsForEachIdLoginTxt.Text));
                    tw.WriteLine(".set DKEY_LOGOFF " + Actions.convertActionsToString(actionsForEachIdLogoutTxt.Text));
                    // OPS_CFG is the flag alone. The five OPS_GROUP and four ACT_GROUP lines that
                    // follow each hold one converted action box.
                    tw.WriteLine(".set OPS_CFG " + (FlagOPSbox.Checked ? "1" : "0"));
                    tw.WriteLine(".set OPS_GROUP0 " + Actions.convertActionsToString(OpsAction0Txt.Text));
                    tw.WriteLine(".set OPS_GROUP1 " + Actions.convertActionsToString(OpsAction1Txt.Text));
                    tw.WriteLine(".set OPS_GROUP2 " + Actions.convertActionsToString(OpsAction2Txt.Text));
                    tw.WriteLine(".set OPS_GROUP3 " + Actions.convertActionsToString(OpsAction3Txt.Text));
                    tw.WriteLine(".set OPS_GROUP4 " + Actions.convertActionsToString(OpsAction4Txt.Text));
                    tw.WriteLine(".set ACT_GROUP0 " + Actions.convertActionsToString(GroupAction0Txt.Text));
                    tw.WriteLine(".set ACT_GROUP1 " + Actions.convertActionsToString(GroupAction1Txt.Text));
                    tw.WriteLine(".set ACT_GROUP2 " + Actions.convertActionsToString(GroupAction2Txt.Text));
                    tw.WriteLine(".set ACT_GROUP3 " + Actions.convertActionsToString(GroupAction3Txt.Text));

                    // The first field ORs the on/off index with the mode index times 64 (2^6) and
                    // prints it in upper-case hex: on/off 1 and mode 2 give 1 | 128 = 129, written
                    // 0x81. The second field is the selected speed item's text, empty when none is
                    // selected. A car id is written only when both combos have a selection other
                    // than a single space; otherwise the field is 0. The last field is ignModeChb
                    // as 1 or 0.
                    if (CarBrand.SelectedItem != null && CarModel.SelectedItem != null && CarBrand.SelectedItem.ToString() != " " && CarModel.SelectedItem.ToString() != " ")
                        tw.WriteLine(".set CAN_CFG 0x" + Convert.ToString(CANOnOffCmb.SelectedIndex | (CANModeCmb.SelectedIndex * (int)Math.Pow(2, 6)), 16).ToUpper() + "," + CANSpeedCmb.SelectedItem?.ToString() + "," + CAN.getCarId(CarBrand.SelectedItem.ToString(), CarModel.SelectedItem.ToString()) + "," + (ignModeChb.Checked ? "1" : "0"));
                    else
                        tw.WriteLine(".set CAN_CFG 0x" + Convert.ToString(CANOnOffCmb.SelectedIndex | (CANModeCmb.SelectedIndex * (int)Math.Pow(2, 6)), 16).ToUpper() + "," + CANSpeedCmb.SelectedItem?.ToString() + "," + 0 + "," + (ignModeChb.Checked ? "1" : "0"));
                    // CAN_ID lines are written for rows 0 to 7. Each of those rows' Value combos
                    // must have a selection, because ToString is called on its SelectedItem.
                    for (i = 0; i < 8; i++)
                    {
                        // A row whose Value item is anything other than "Manual" writes five
                        // fields: parameter number, Enc, CF, AN, TR. A "Manual" row writes
                        // fourteen: parameter number, ID, D0 to D3, Mask, then A, C, B, D, then
                        // CF, AN, TR. That field order differs from the XML element order.
                        if (((ComboBox)FindControl(this, "CAN" + i + "Value")).SelectedItem.ToString() != "Manual")
                            tw.WriteLine(".set CAN_ID" + i + " " + ((TextBox)FindControl(this, "CAN" + i + "Txt")).Text + "," + ((TextBox)FindControl(this, "CAN" + i + "Enc")).Text + "," + ((TextBox)FindControl(this, "CAN" + i + "CFTxt")).Text + "," + ((TextBox)FindControl(this, "CAN" + i + "ANTxt")).Text + "," + ((TextBox)FindControl(this, "CAN" + i + "TRTxt")).Text);
                        else
                            tw.WriteLine(".set CAN_ID" + i + " " + ((TextBox)FindControl(this, "CAN" + i + "Txt")).Text + "," + ((TextBox)FindControl(this, "CAN" + i + "IDTxt")).Text + "," + ((TextBox)FindControl(this, "CAN" + i + "D0Txt")).Text + "," + ((TextBox)FindControl(this, "CAN" + i + "D1Txt")).Text + "," + ((TextBox)FindControl(this, "CAN" + i + "D2Txt")).Text + "," + ((TextBox)FindControl(this, "CAN" + i + "D3Txt")).Text + "," + ((TextBox)FindControl(this, "CAN" + i + "MaskTxt")).Text + "," + ((TextBox)FindControl(this, "CAN" + i + "ATxt")).Text + "," + ((TextBox)FindControl(this, "CAN" + i + "CTxt")).Text + "," + ((TextBox)FindControl(this, "CAN" + i + "BTxt")).Text + "," + ((TextBox)FindControl(this, "CAN" + i + "DTxt")).Text + "," + ((TextBox)FindControl(this, "CAN" + i + "CFTxt")).Text + "," + ((TextBox)FindControl(this, "CAN" + i + "ANTxt")).Text + "," + ((TextBox)FindControl(this, "CAN" + i + "TRTxt")).Text);
                    }
                    // The remaining lines are single values: the fault-code index, the MQTT
                    // settings, the show-name flag as 1 or 0 and the Bluetooth index.
                    tw.WriteLine(".set FAULT_CFG " + FaultCodesCmb.SelectedIndex.ToString());
                    tw.WriteLine(".set MQTT_HOST " + mqttHostTxt.Text);
                    tw.WriteLine(".set MQTT_PORT " + mqttPortTxt.Text);
                    tw.WriteLine(".set MQTT_TOPIC_S " + mqttStatusTopicTxt.Text);
                    tw.WriteLine(".set MQTT_TOPIC_E " + mqttEventTopicTxt.Text);
                    // The MQTT password is written verbatim after the key, like every other text
                    // box in this format.
                    tw.WriteLine(".set MQTT_PASS " + mqttPass_txt.Text);
                    tw.WriteLine(".set SHOW_NAME " + (ShowNameChkBox.Checked ? "1" : "0"));
                    tw.WriteLine(".set BLUETOOTH " + BluetoothCmb.SelectedIndex.ToString());
                    // Close flushes the StreamWriter's buffer and releases the file. Lines written
                    // before it may not reach the disk until it runs.
                    tw.Close();
                }
            }
        }
    }
}
