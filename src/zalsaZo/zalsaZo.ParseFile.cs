/*
 * Loads a saved device configuration from an XML file into the form's controls, replacing whatever
 * they held before. An XmlTextReader is read forward once. The code remembers the name of the most
 * recent start tag and, whenever a text node follows, routes that text to the one control or
 * BandService property tied to that tag name. Nesting is ignored: any element anywhere in the file
 * whose name is known gets applied. Controls are reset first and values are applied in file order,
 * so a key that appears twice ends with the value it had last.
 */
using zalsaZo.Abstractions;
using System;
using System.Windows.Forms;
using System.Xml;

namespace zalsaZo
{
    public partial class zalsaZo : Form
    {
        /// <summary>
        /// Fills the form from the XML file at the given path and returns nothing. It writes
        /// control properties directly, so like any WinForms control access it belongs on the
        /// thread that owns the form. Nothing here catches exceptions. An unreadable file,
        /// malformed XML, non-numeric or non-boolean text where a number or flag is expected, or a
        /// combo index outside the list all propagate to the caller. The form is then left partly
        /// loaded: it has been reset, and only the keys that came before the failing one have been
        /// applied.
        /// </summary>
        private void parseConfigurationFile(String filename)
        {
            // ResetAllControls runs before the file is touched, so any control it resets ends in
            // that reset state if the file never mentions it or gives it an empty element. A value
            // from a previously loaded file or from user edits therefore does not survive a load.
            // Because the reset comes first, it also happens when the file turns out to be missing
            // or broken, so a failed load still clears the form.
            ResetAllControls();

            // The reader is built with its default settings. It reports whitespace between tags as
            // whitespace nodes rather than as Text nodes, so indentation and line breaks in the
            // file never reach the Text case below. It also leaves attributes unvisited by plain
            // Read calls, so only element content can carry values.
            XmlTextReader reader = new XmlTextReader(filename);
            // With a null resolver, the reader does not fetch external resources that the document
            // names, such as an external DTD or external entity. Loading reads only the given file
            // and never opens other files or network locations mentioned inside it.
            reader.XmlResolver = null;

            // This first Read discards one node before the loop starts. When the file begins with
            // an XML declaration, that declaration is what gets skipped. Without one, the root
            // start tag is skipped instead. elementName then stays null until the next start tag,
            // and any text directly inside the root is compared against null, matches no key and
            // is dropped.
            reader.Read();
            // Holds the name of the most recently opened element. It is never cleared on an end
            // tag, so text that follows a closing tag is credited to the last element opened. In
            // "<A><B>1</B>2</A>", both "1" and "2" are dispatched under B, and the second
            // overwrites the first. It stays null until the loop sees its first start tag.
            string elementName = null;
            // Holds the text of the latest Text node. It survives across iterations but is only
            // read in the same iteration that set it, because dispatch is gated by flagInOut.
            string elementValue = null;

            // True only between reading a Text node and dispatching it. It makes each text node
            // apply exactly once, and only to the element that was open when the text was read.
            // The dispatch block clears it at its end.
            bool flagInOut = false;

            // Each Read advances one node and returns false at the end of the document, which ends
            // the loop normally. A well-formedness error throws XmlException from here instead.
            // Every value read before that point has already been written to its control, so a
            // truncated file loads its first part and then fails.
            while (reader.Read())
            {
                // Only start tags and text nodes change state. End tags, whitespace, comments,
                // processing instructions and CDATA sections fall through the switch untouched. A
                // value written inside a CDATA section therefore never reaches a control, and
                // neither does an element whose value sits only in an attribute.
                switch (reader.NodeType)
                {
                    // An empty element such as "<Port/>" or "<Port></Port>" produces a start tag
                    // with no following text node. Nothing is dispatched for it, and its control
                    // keeps its reset state. This is how the file expresses an empty value.
                    case XmlNodeType.Element:
                        {
                            // reader.Name is the qualified name, including any namespace prefix.
                            // "<x:Port>" is remembered as "x:Port" and matches no branch. The
                            // comparisons below are ordinal and case-sensitive, so "port" also
                            // matches nothing and is ignored without error.
                            elementName = reader.Name;
                            // flagInOut is always false when a start tag is read, because every
                            // dispatch clears it. The check after the switch therefore does
                            // nothing on this iteration; a start tag only records the name.
                            break;
                        }
                    // Text that a comment splits, as in "<Port>8<!--x-->0</Port>", arrives as two
                    // Text nodes, "8" and then "0". Each is dispatched in turn under the same
                    // element name, and the control ends up holding only "0".
                    case XmlNodeType.Text:
                        {
                            // The reader has already decoded entity references here, so "&amp;" in
                            // the file arrives as "&".
                            elementValue = reader.Value;
                            // Raising the flag makes the block below apply this value in this same
                            // iteration. The text is not trimmed. " 80 " lands in a text box with
                            // its spaces, while Convert.ToInt16 and Convert.ToBoolean both accept
                            // surrounding whitespace and parse it as 80.
                            flagInOut = true;
                            // Leaving the switch falls straight into the flag check. The value is
                            // applied before the next Read can change elementName.
                            break;
                        }
                }

                // Dispatch works by name only. Some names differ from their controls: GSM_CFG
                // fills retransmitTimeout and GPS_CFG fills odometerPar, so search by element
                // name. Each RSMBPDnAddr and RSMBPDnD0 to D4 key shares its branch with the
                // matching dnXtb name, so either spelling fills the same box, while d06tb to d08tb
                // and their counterparts have only one name. "Actions" and "ActionsEnter" both
                // fill actionsForEachIdLoginTxt, so the later one wins. CanSend checks its box
                // only for the exact text "1". DisCfg maps empty or "-1" to index 0. gsmBand,
                // lteBand and lte1Band go to BandService properties instead of a control.
                if (flagInOut)
                {
                    // The chain tests the name against each key in order, the first match wins,
                    // and an unknown name falls through and is dropped. Text boxes take the raw
                    // string. Combo boxes take Convert.ToInt16 as SelectedIndex: "-1" clears the
                    // selection, an index at or past the item count throws
                    // ArgumentOutOfRangeException, and non-numeric or empty text throws
                    // FormatException. Check boxes take Convert.ToBoolean, which accepts "True" or
                    // "False" in any case but throws on "1". The FilterNType and dNXtb branches
                    // look controls up by name among the tab's direct children; a missing name
                    // yields null, and the write then throws NullReferenceException.
                    if (elementName == "DeviceName") DeviceNameTxt.Text = elementValue;
                    else if (elementName == "ServicePhoneNumber") ServicePhoneNumberTxt.Text = elementValue;
                    else if (elementName == "ServicePhone2Number") ServicePhone2NumberTxt.Text = elementValue;
                    else if (elementName == "ServicePhone3Number") ServicePhone3NumberTxt.Text = elementValue;
                    else if (elementName == "ServiceMessage") ServiceMessageTxt.Text = elementValue;
                    else if (elementName == "UserPhoneNumber") UserPhoneNumberTxt.Text = elementValue;
                    else if (elementName == "UserPhone2Number") UserPhone2NumberTxt.Text = elementValue;
                    else if (elementName == "UserPhone3Number") UserPhone3NumberTxt.Text = elementValue;
                    else if (elementName == "LengthTel") LengthTelTxt.Text = elementValue;
                    else if (elementName == "LimitTel") LimitTelTxt.Text = elementValue;
                    else if (elementName == "RSMBPAddress") RSMBPAddressTxt.Text = elementValue;
                    else if (elementName == "PINNumber") PINNumberTxt.Text = elementValue;
                    else if (elementName == "NewPINNumber") NewPINNumberTxt.Text = elementValue;
                    else if (elementName == "PINCmb") PINCmb.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "APN") APNTxt.Text = elementValue;
                    else if (elementName == "Login") LoginTxt.Text = elementValue;
                    else if (elementName == "Password") PasswordTxt.Text = elementValue;
                    else if (elementName == "DNS1") DNS1Txt.Text = elementValue;
                    else if (elementName == "DNS2") DNS2Txt.Text = elementValue;
                    else if (elementName == "Host") HostTxt.Text = elementValue;
                    else if (elementName == "Port") PortTxt.Text = elementValue;
                    else if (elementName == "ServiceHost") ServiceHostTxt.Text = elementValue;
                    else if (elementName == "ServicePort") ServicePortTxt.Text = elementValue;
                    else if (elementName == "UpdateFile") UpdateFileTxt.Text = elementValue;
                    else if (elementName == "ConfigFile") ConfigFileTxt.Text = elementValue;
                    else if (elementName == "DidFile") DidFileTxt.Text = elementValue;
                    else if (elementName == "OpsFile") OpsFileTxt.Text = elementValue;
                    else if (elementName == "ConnectionType") ConnectionTypeCmb.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "AutoCloseConnection") AutoCloseConnectionCmb.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "CodingType") CodingTypeCmb.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "PutFile") PutFileTxt.Text = elementValue;
                    else if (elementName == "ReportSMS") ReportMessageTxt.Text = elementValue;
                    else if (elementName == "ForwardSMS") ForwardMessageTxt.Text = elementValue;
                    else if (elementName == "LowBatSMS") LowBatMessageTxt.Text = elementValue;
                    else if (elementName == "ActionSMS") ActionMessageTxt.Text = elementValue;
                    else if (elementName == "LOG_EREP") ErrorLogChkBox.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "GSM_CFG") retransmitTimeout.Text = elementValue;
                    else if (elementName == "GSMOprListTxt") GSMOprListTxt.Text = elementValue;
                    else if (elementName == "FlagTEL") FlagTELcmb.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "EventTEL") EventTELcmb.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "SmsUpdate") SmsUpdate.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "GEO_CFG") FlagGEObox.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "Gci0") Gci0Txt.Text = elementValue;
                    else if (elementName == "Gci1") Gci1Txt.Text = elementValue;
                    else if (elementName == "Gci2") Gci2Txt.Text = elementValue;
                    else if (elementName == "Gci3") Gci3Txt.Text = elementValue;
                    else if (elementName == "PlaneModeOn") PlaneModeOn.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "GsmMode") GsmModeTxt.Text = elementValue;
                    else if (elementName == "FILTER_CFG") FilterCfgCmb.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "Filter0Type") ((ComboBox)GPSTab.Controls["Filter0Type"]).SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "Filter0Par0") Filter0Par0Txt.Text = elementValue;
                    else if (elementName == "Filter0Par1") Filter0Par1Txt.Text = elementValue;
                    else if (elementName == "Filter0Par2") Filter0Par2Txt.Text = elementValue;
                    else if (elementName == "Filter0Par3") Filter0Par3Txt.Text = elementValue;
                    else if (elementName == "Filter0Par4") Filter0Par4Txt.Text = elementValue;
                    else if (elementName == "Filter0Par5") Filter0Par5Txt.Text = elementValue;
                    else if (elementName == "Filter0Par6") Filter0Par6Txt.Text = elementValue;
                    else if (elementName == "Filter0Par7") Filter0Par7Txt.Text = elementValue;
                    else if (elementName == "Filter0Par8") Filter0Par8Txt.Text = elementValue;
                    else if (elementName == "Filter0Par9") Filter0Par9Txt.Text = elementValue;
                    else if (elementName == "Filter0Par10") Filter0Par10Txt.Text = elementValue;
                    else if (elementName == "Filter0Par11") Filter0Par11Txt.Text = elementValue;
                    else if (elementName == "Filter0Par12") Filter0Par12Txt.Text = elementValue;
                    else if (elementName == "Filter0Par13") Filter0Par13Txt.Text = elementValue;
                    else if (elementName == "Filter1Type") ((ComboBox)GPSTab.Controls["Filter1Type"]).SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "Filter1Par0") Filter1Par0Txt.Text = elementValue;
                    else if (elementName == "Filter1Par1") Filter1Par1Txt.Text = elementValue;
                    else if (elementName == "Filter1Par2") Filter1Par2Txt.Text = elementValue;
                    else if (elementName == "Filter1Par3") Filter1Par3Txt.Text = elementValue;
                    else if (elementName == "Filter1Par4") Filter1Par4Txt.Text = elementValue;
                    else if (elementName == "Filter1Par5") Filter1Par5Txt.Text = elementValue;
                    else if (elementName == "Filter1Par6") Filter1Par6Txt.Text = elementValue;
                    else if (elementName == "Filter1Par7") Filter1Par7Txt.Text = elementValue;
                    else if (elementName == "Filter1Par8") Filter1Par8Txt.Text = elementValue;
                    else if (elementName == "Filter1Par9") Filter1Par9Txt.Text = elementValue;
                    else if (elementName == "Filter1Par10") Filter1Par10Txt.Text = elementValue;
                    else if (elementName == "Filter1Par11") Filter1Par11Txt.Text = elementValue;
                    else if (elementName == "Filter1Par12") Filter1Par12Txt.Text = elementValue;
                    else if (elementName == "Filter1Par13") Filter1Par13Txt.Text = elementValue;
                    else if (elementName == "Filter2Type") ((ComboBox)GPSTab.Controls["Filter2Type"]).SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "Filter2Par0") Filter2Par0Txt.Text = elementValue;
                    else if (elementName == "Filter2Par1") Filter2Par1Txt.Text = elementValue;
                    else if (elementName == "Filter2Par2") Filter2Par2Txt.Text = elementValue;
                    else if (elementName == "Filter2Par3") Filter2Par3Txt.Text = elementValue;
                    else if (elementName == "Filter2Par4") Filter2Par4Txt.Text = elementValue;
                    else if (elementName == "Filter2Par5") Filter2Par5Txt.Text = elementValue;
                    else if (elementName == "Filter2Par6") Filter2Par6Txt.Text = elementValue;
                    else if (elementName == "Filter2Par7") Filter2Par7Txt.Text = elementValue;
                    else if (elementName == "Filter2Par8") Filter2Par8Txt.Text = elementValue;
                    else if (elementName == "Filter2Par9") Filter2Par9Txt.Text = elementValue;
                    else if (elementName == "Filter2Par10") Filter2Par10Txt.Text = elementValue;
                    else if (elementName == "Filter2Par11") Filter2Par11Txt.Text = elementValue;
                    else if (elementName == "Filter2Par12") Filter2Par12Txt.Text = elementValue;
                    else if (elementName == "Filter2Par13") Filter2Par13Txt.Text = elementValue;
                    else if (elementName == "Filter3Type") ((ComboBox)GPSTab.Controls["Filter3Type"]).SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "Filter3Par0") Filter3Par0Txt.Text = elementValue;
                    else if (elementName == "Filter3Par1") Filter3Par1Txt.Text = elementValue;
                    else if (elementName == "Filter3Par2") Filter3Par2Txt.Text = elementValue;
                    else if (elementName == "Filter3Par3") Filter3Par3Txt.Text = elementValue;
                    else if (elementName == "Filter3Par4") Filter3Par4Txt.Text = elementValue;
                    else if (elementName == "Filter3Par5") Filter3Par5Txt.Text = elementValue;
                    else if (elementName == "Filter3Par6") Filter3Par6Txt.Text = elementValue;
                    else if (elementName == "Filter3Par7") Filter3Par7Txt.Text = elementValue;
                    else if (elementName == "Filter3Par8") Filter3Par8Txt.Text = elementValue;
                    else if (elementName == "Filter3Par9") Filter3Par9Txt.Text = elementValue;
                    else if (elementName == "Filter3Par10") Filter3Par10Txt.Text = elementValue;
                    else if (elementName == "Filter3Par11") Filter3Par11Txt.Text = elementValue;
                    else if (elementName == "Filter3Par12") Filter3Par12Txt.Text = elementValue;
                    else if (elementName == "Filter3Par13") Filter3Par13Txt.Text = elementValue;
                    else if (elementName == "Filter4Type") ((ComboBox)GPSTab.Controls["Filter4Type"]).SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "Filter4Par0") Filter4Par0Txt.Text = elementValue;
                    else if (elementName == "Filter4Par1") Filter4Par1Txt.Text = elementValue;
                    else if (elementName == "Filter4Par2") Filter4Par2Txt.Text = elementValue;
                    else if (elementName == "Filter4Par3") Filter4Par3Txt.Text = elementValue;
                    else if (elementName == "Filter4Par4") Filter4Par4Txt.Text = elementValue;
                    else if (elementName == "Filter4Par5") Filter4Par5Txt.Text = elementValue;
                    else if (elementName == "Filter4Par6") Filter4Par6Txt.Text = elementValue;
                    else if (elementName == "Filter4Par7") Filter4Par7Txt.Text = elementValue;
                    else if (elementName == "Filter4Par8") Filter4Par8Txt.Text = elementValue;
                    else if (elementName == "Filter4Par9") Filter4Par9Txt.Text = elementValue;
                    else if (elementName == "Filter4Par10") Filter4Par10Txt.Text = elementValue;
                    else if (elementName == "Filter4Par11") Filter4Par11Txt.Text = elementValue;
                    else if (elementName == "Filter4Par12") Filter4Par12Txt.Text = elementValue;
                    else if (elementName == "Filter4Par13") Filter4Par13Txt.Text = elementValue;
                    else if (elementName == "Filter5Type") ((ComboBox)GPSTab.Controls["Filter5Type"]).SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "Filter5Par0") Filter5Par0Txt.Text = elementValue;
                    else if (elementName == "Filter5Par1") Filter5Par1Txt.Text = elementValue;
                    else if (elementName == "Filter5Par2") Filter5Par2Txt.Text = elementValue;
                    else if (elementName == "Filter5Par3") Filter5Par3Txt.Text = elementValue;
                    else if (elementName == "Filter5Par4") Filter5Par4Txt.Text = elementValue;
                    else if (elementName == "Filter5Par5") Filter5Par5Txt.Text = elementValue;
                    else if (elementName == "Filter5Par6") Filter5Par6Txt.Text = elementValue;
                    else if (elementName == "Filter5Par7") Filter5Par7Txt.Text = elementValue;
                    else if (elementName == "Filter5Par8") Filter5Par8Txt.Text = elementValue;
                    else if (elementName == "Filter5Par9") Filter5Par9Txt.Text = elementValue;
                    else if (elementName == "Filter5Par10") Filter5Par10Txt.Text = elementValue;
                    else if (elementName == "Filter5Par11") Filter5Par11Txt.Text = elementValue;
                    else if (elementName == "Filter5Par12") Filter5Par12Txt.Text = elementValue;
                    else if (elementName == "Filter5Par13") Filter5Par13Txt.Text = elementValue;
                    else if (elementName == "Filter6Type") ((ComboBox)GPSTab.Controls["Filter6Type"]).SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "Filter6Par0") Filter6Par0Txt.Text = elementValue;
                    else if (elementName == "Filter6Par1") Filter6Par1Txt.Text = elementValue;
                    else if (elementName == "Filter6Par2") Filter6Par2Txt.Text = elementValue;
                    else if (elementName == "Filter6Par3") Filter6Par3Txt.Text = elementValue;
                    else if (elementName == "Filter6Par4") Filter6Par4Txt.Text = elementValue;
                    else if (elementName == "Filter6Par5") Filter6Par5Txt.Text = elementValue;
                    else if (elementName == "Filter6Par6") Filter6Par6Txt.Text = elementValue;
                    else if (elementName == "Filter6Par7") Filter6Par7Txt.Text = elementValue;
                    else if (elementName == "Filter6Par8") Filter6Par8Txt.Text = elementValue;
                    else if (elementName == "Filter6Par9") Filter6Par9Txt.Text = elementValue;
                    else if (elementName == "Filter6Par10") Filter6Par10Txt.Text = elementValue;
                    else if (elementName == "Filter6Par11") Filter6Par11Txt.Text = elementValue;
                    else if (elementName == "Filter6Par12") Filter6Par12Txt.Text = elementValue;
                    else if (elementName == "Filter6Par13") Filter6Par13Txt.Text = elementValue;
                    else if (elementName == "Filter7Type") ((ComboBox)GPSTab.Controls["Filter7Type"]).SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "Filter7Par0") Filter7Par0Txt.Text = elementValue;
                    else if (elementName == "Filter7Par1") Filter7Par1Txt.Text = elementValue;
                    else if (elementName == "Filter7Par2") Filter7Par2Txt.Text = elementValue;
                    else if (elementName == "Filter7Par3") Filter7Par3Txt.Text = elementValue;
                    else if (elementName == "Filter7Par4") Filter7Par4Txt.Text = elementValue;
                    else if (elementName == "Filter7Par5") Filter7Par5Txt.Text = elementValue;
                    else if (elementName == "Filter7Par6") Filter7Par6Txt.Text = elementValue;
                    else if (elementName == "Filter7Par7") Filter7Par7Txt.Text = elementValue;
                    else if (elementName == "Filter7Par8") Filter7Par8Txt.Text = elementValue;
                    else if (elementName == "Filter7Par9") Filter7Par9Txt.Text = elementValue;
                    else if (elementName == "Filter7Par10") Filter7Par10Txt.Text = elementValue;
                    else if (elementName == "Filter7Par11") Filter7Par11Txt.Text = elementValue;
                    else if (elementName == "Filter7Par12") Filter7Par12Txt.Text = elementValue;
                    else if (elementName == "Filter7Par13") Filter7Par13Txt.Text = elementValue;

                    else if (elementName == "GPS_CFG") odometerPar.Text = elementValue;
                    else if (elementName == "ODOMETER") odometerVal.Text = elementValue;
                    else if (elementName == "HRSpeedPar") HRSpeedParCmb.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "AGPSPar") AGPSParCmb.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "JammingPar") JammingPar.Text = elementValue;
                    else if (elementName == "GPSRestartPar") GPSRestartPar.Text = elementValue;

                    else if (elementName == "IgnitionSource") IgnitionSourceCmb.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "IgnitionOnVoltage") IgnitionOnVoltageTxt.Text = elementValue;
                    else if (elementName == "IgnitionOffVoltage") IgnitionOffVoltageTxt.Text = elementValue;
                    else if (elementName == "BatteryOnVoltage") BatteryOnVoltageTxt.Text = elementValue;
                    else if (elementName == "BatteryOffVoltage") BatteryOffVoltageTxt.Text = elementValue;
                    else if (elementName == "IgnitionCANID") IgnitionCANIDTxt.Text = elementValue;
                    else if (elementName == "IgnitionCANValueTxt") IgnitionCANValueTxt.Text = elementValue;
                    else if (elementName == "IgnitionInputNo") IgnitionInputNoTxt.Text = elementValue;
                    else if (elementName == "BatteryVoltageParameter") BatteryVoltageParameterTxt.Text = elementValue;
                    else if (elementName == "SupplyVoltageParameter") SupplyVoltageParameterTxt.Text = elementValue;
                    else if (elementName == "AnalogParameter") AnalogParameterTxt.Text = elementValue;
                    else if (elementName == "SleepVoltage") SleepVoltageTxt.Text = elementValue;
                    else if (elementName == "CutOffVoltage") CutOffVoltageTxt.Text = elementValue;
                    else if (elementName == "AnalogVoltage") AnalogVoltageTxt.Text = elementValue;
                    else if (elementName == "HistVoltage") HistVoltageTxt.Text = elementValue;
                    else if (elementName == "AvgAn1") AvgAn1Txt.Text = elementValue;
                    else if (elementName == "Adc2Par0") Adc2Par0Txt.Text = elementValue;
                    else if (elementName == "Adc2Par1") Adc2Par1Txt.Text = elementValue;
                    else if (elementName == "Adc2Par2") Adc2Par2Txt.Text = elementValue;
                    else if (elementName == "Adc2Par3") Adc2Par3Txt.Text = elementValue;
                    else if (elementName == "Adc2Par4") Adc2Par4Txt.Text = elementValue;
                    else if (elementName == "Adc2Par5") Adc2Par5Txt.Text = elementValue;
                    else if (elementName == "Adc2SleepTreshold") Adc2SleepTreshold.Text = elementValue;
                    else if (elementName == "Adc2_1Plus_Chb") Adc2_1Plus_Chb.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "Adc2_2Plus_Chb") Adc2_2Plus_Chb.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "Adc2_3Plus_Chb") Adc2_3Plus_Chb.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "Adc2_4Plus_Chb") Adc2_4Plus_Chb.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "Adc2_5Plus_Chb") Adc2_5Plus_Chb.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "Adc2_6Plus_Chb") Adc2_6Plus_Chb.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "Adc2_1GND_Chb") Adc2_1GND_Chb.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "Adc2_2GND_Chb") Adc2_2GND_Chb.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "Adc2_3GND_Chb") Adc2_3GND_Chb.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "Adc2_4GND_Chb") Adc2_4GND_Chb.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "Adc2_5GND_Chb") Adc2_5GND_Chb.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "Adc2_6GND_Chb") Adc2_6GND_Chb.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "PulseCmb") PulseCmb.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "PulseTxt") PulseTxt.Text = elementValue;
                    else if (elementName == "PulseThreshTxt") PulseThreshTxt.Text = elementValue;
                    else if (elementName == "PulseHystTxt") PulseHystTxt.Text = elementValue;

                    else if (elementName == "ExtenCfg") ExtenCfgCmb.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "Exten2Cfg") Exten2CfgTxt.Text = elementValue;

                    else if (elementName == "EcoMode") EcoModeCmb.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "Eco1") Eco1Txt.Text = elementValue;
                    else if (elementName == "Eco2") Eco2Txt.Text = elementValue;
                    else if (elementName == "Eco3") Eco3Txt.Text = elementValue;
                    else if (elementName == "Eco4") Eco4Txt.Text = elementValue;
                    else if (elementName == "Eco5") Eco5Txt.Text = elementValue;
                    else if (elementName == "Eco6") Eco6Txt.Text = elementValue;
                    else if (elementName == "EcoEvnt1") EcoEvnt1Txt.Text = elementValue;
                    else if (elementName == "EcoEvnt2") EcoEvnt2Txt.Text = elementValue;
                    else if (elementName == "EcoEvnt3") EcoEvnt3Txt.Text = elementValue;
                    else if (elementName == "EcoEvnt4") EcoEvnt4Txt.Text = elementValue;
                    else if (elementName == "EcoEvnt5") EcoEvnt5Txt.Text = elementValue;

                    else if (elementName == "SleepPar0") SleepPar0Txt.Text = elementValue;
                    else if (elementName == "SleepPar1") SleepPar1Cmb.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "SleepPar2") SleepPar2Cmb.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "SleepPar3") SleepPar3Cmb.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "SleepPar4") SleepPar4Cmb.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "SleepPar5") SleepPar5Txt.Text = elementValue;

                    else if (elementName == "ThermParameter") ThermParameterTxt.Text = elementValue;

                    else if (elementName == "Tilt") TiltTxt.Text = elementValue;
                    else if (elementName == "TiltTime") TiltTimeTxt.Text = elementValue;
                    else if (elementName == "TiltNumber") TiltNumberTxt.Text = elementValue;
                    else if (elementName == "TiltPeriod") TiltPeriodTxt.Text = elementValue;
                    else if (elementName == "Accident") AccidentTxt.Text = elementValue;
                    else if (elementName == "AccidentAct") AccidentActTxt.Text = elementValue;

                    else if (elementName == "TpmsWheels") TpmsWheelsCmb.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "TpmsMode") TpmsModeCmb.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "TpmsParam") TpmsParamTxt.Text = elementValue;

                    else if (elementName == "RSMBPD0Type") RSMBPD0TypeCmb.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "RSMBPD0Addr" || elementName == "d00tb") SensorsTab.Controls["d00tb"].Text = elementValue;
                    else if (elementName == "RSMBPD0D0" || elementName == "d01tb") SensorsTab.Controls["d01tb"].Text = elementValue;
                    else if (elementName == "RSMBPD0D1" || elementName == "d02tb") SensorsTab.Controls["d02tb"].Text = elementValue;
                    else if (elementName == "RSMBPD0D2" || elementName == "d03tb") SensorsTab.Controls["d03tb"].Text = elementValue;
                    else if (elementName == "RSMBPD0D3" || elementName == "d04tb") SensorsTab.Controls["d04tb"].Text = elementValue;
                    else if (elementName == "RSMBPD0D4" || elementName == "d05tb") SensorsTab.Controls["d05tb"].Text = elementValue;
                    else if (elementName == "d06tb") SensorsTab.Controls["d06tb"].Text = elementValue;
                    else if (elementName == "d07tb") SensorsTab.Controls["d07tb"].Text = elementValue;
                    else if (elementName == "d08tb") SensorsTab.Controls["d08tb"].Text = elementValue;

                    else if (elementName == "RSMBPD1Type") RSMBPD1TypeCmb.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "RSMBPD1Addr" || elementName == "d10tb") SensorsTab.Controls["d10tb"].Text = elementValue;
                    else if (elementName == "RSMBPD1D0" || elementName == "d11tb") SensorsTab.Controls["d11tb"].Text = elementValue;
                    else if (elementName == "RSMBPD1D1" || elementName == "d12tb") SensorsTab.Controls["d12tb"].Text = elementValue;
                    else if (elementName == "RSMBPD1D2" || elementName == "d13tb") SensorsTab.Controls["d13tb"].Text = elementValue;
                    else if (elementName == "RSMBPD1D3" || elementName == "d14tb") SensorsTab.Controls["d14tb"].Text = elementValue;
                    else if (elementName == "RSMBPD1D4" || elementName == "d15tb") SensorsTab.Controls["d15tb"].Text = elementValue;
                    else if (elementName == "d16tb") SensorsTab.Controls["d16tb"].Text = elementValue;
                    else if (elementName == "d17tb") SensorsTab.Controls["d17tb"].Text = elementValue;
                    else if (elementName == "d18tb") SensorsTab.Controls["d18tb"].Text = elementValue;

                    else if (elementName == "RSMBPD2Type") RSMBPD2TypeCmb.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "RSMBPD2Addr" || elementName == "d20tb") SensorsTab.Controls["d20tb"].Text = elementValue;
                    else if (elementName == "RSMBPD2D0" || elementName == "d21tb") SensorsTab.Controls["d21tb"].Text = elementValue;
                    else if (elementName == "RSMBPD2D1" || elementName == "d22tb") SensorsTab.Controls["d22tb"].Text = elementValue;
                    else if (elementName == "RSMBPD2D2" || elementName == "d23tb") SensorsTab.Controls["d23tb"].Text = elementValue;
                    else if (elementName == "RSMBPD2D3" || elementName == "d24tb") SensorsTab.Controls["d24tb"].Text = elementValue;
                    else if (elementName == "RSMBPD2D4" || elementName == "d25tb") SensorsTab.Controls["d25tb"].Text = elementValue;
                    else if (elementName == "d26tb") SensorsTab.Controls["d26tb"].Text = elementValue;
                    else if (elementName == "d27tb") SensorsTab.Controls["d27tb"].Text = elementValue;
                    else if (elementName == "d28tb") SensorsTab.Controls["d28tb"].Text = elementValue;

                    else if (elementName == "RSMBPD3Type") RSMBPD3TypeCmb.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "RSMBPD3Addr" || elementName == "d30tb") SensorsTab.Controls["d30tb"].Text = elementValue;
                    else if (elementName == "RSMBPD3D0" || elementName == "d31tb") SensorsTab.Controls["d31tb"].Text = elementValue;
                    else if (elementName == "RSMBPD3D1" || elementName == "d32tb") SensorsTab.Controls["d32tb"].Text = elementValue;
                    else if (elementName == "RSMBPD3D2" || elementName == "d33tb") SensorsTab.Controls["d33tb"].Text = elementValue;
                    else if (elementName == "RSMBPD3D3" || elementName == "d34tb") SensorsTab.Controls["d34tb"].Text = elementValue;
                    else if (elementName == "RSMBPD3D4" || elementName == "d35tb") SensorsTab.Controls["d35tb"].Text = elementValue;
                    else if (elementName == "d36tb") SensorsTab.Controls["d36tb"].Text = elementValue;
                    else if (elementName == "d37tb") SensorsTab.Controls["d37tb"].Text = elementValue;
                    else if (elementName == "d38tb") SensorsTab.Controls["d38tb"].Text = elementValue;

                    else if (elementName == "RSMBPD4Type") RSMBPD4TypeCmb.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "RSMBPD4Addr" || elementName == "d40tb") SensorsTab.Controls["d40tb"].Text = elementValue;
                    else if (elementName == "RSMBPD4D0" || elementName == "d41tb") SensorsTab.Controls["d41tb"].Text = elementValue;
                    else if (elementName == "RSMBPD4D1" || elementName == "d42tb") SensorsTab.Controls["d42tb"].Text = elementValue;
                    else if (elementName == "RSMBPD4D2" || elementName == "d43tb") SensorsTab.Controls["d43tb"].Text = elementValue;
                    else if (elementName == "RSMBPD4D3" || elementName == "d44tb") SensorsTab.Controls["d44tb"].Text = elementValue;
                    else if (elementName == "RSMBPD4D4" || elementName == "d45tb") SensorsTab.Controls["d45tb"].Text = elementValue;
                    else if (elementName == "d46tb") SensorsTab.Controls["d46tb"].Text = elementValue;
                    else if (elementName == "d47tb") SensorsTab.Controls["d47tb"].Text = elementValue;
                    else if (elementName == "d48tb") SensorsTab.Controls["d48tb"].Text = elementValue;

                    else if (elementName == "RSMBPD5Type") RSMBPD5TypeCmb.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "RSMBPD5Addr" || elementName == "d50tb") SensorsTab.Controls["d50tb"].Text = elementValue;
                    else if (elementName == "RSMBPD5D0" || elementName == "d51tb") SensorsTab.Controls["d51tb"].Text = elementValue;
                    else if (elementName == "RSMBPD5D1" || elementName == "d52tb") SensorsTab.Controls["d52tb"].Text = elementValue;
                    else if (elementName == "RSMBPD5D2" || elementName == "d53tb") SensorsTab.Controls["d53tb"].Text = elementValue;
                    else if (elementName == "RSMBPD5D3" || elementName == "d54tb") SensorsTab.Controls["d54tb"].Text = elementValue;
                    else if (elementName == "RSMBPD5D4" || elementName == "d55tb") SensorsTab.Controls["d55tb"].Text = elementValue;
                    else if (elementName == "d56tb") SensorsTab.Controls["d56tb"].Text = elementValue;
                    else if (elementName == "d57tb") SensorsTab.Controls["d57tb"].Text = elementValue;
                    else if (elementName == "d58tb") SensorsTab.Controls["d58tb"].Text = elementValue;

                    else if (elementName == "RSMBPD6Type") RSMBPD6TypeCmb.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "RSMBPD6Addr" || elementName == "d60tb") SensorsTab.Controls["d60tb"].Text = elementValue;
                    else if (elementName == "RSMBPD6D0" || elementName == "d61tb") SensorsTab.Controls["d61tb"].Text = elementValue;
                    else if (elementName == "RSMBPD6D1" || elementName == "d62tb") SensorsTab.Controls["d62tb"].Text = elementValue;
                    else if (elementName == "RSMBPD6D2" || elementName == "d63tb") SensorsTab.Controls["d63tb"].Text = elementValue;
                    else if (elementName == "RSMBPD6D3" || elementName == "d64tb") SensorsTab.Controls["d64tb"].Text = elementValue;
                    else if (elementName == "RSMBPD6D4" || elementName == "d65tb") SensorsTab.Controls["d65tb"].Text = elementValue;
                    else if (elementName == "d66tb") SensorsTab.Controls["d66tb"].Text = elementValue;
                    else if (elementName == "d67tb") SensorsTab.Controls["d67tb"].Text = elementValue;
                    else if (elementName == "d68tb") SensorsTab.Controls["d68tb"].Text = elementValue;

                    else if (elementName == "RSMBPD7Type") RSMBPD7TypeCmb.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "RSMBPD7Addr" || elementName == "d70tb") SensorsTab.Controls["d70tb"].Text = elementValue;
                    else if (elementName == "RSMBPD7D0" || elementName == "d71tb") SensorsTab.Controls["d71tb"].Text = elementValue;
                    else if (elementName == "RSMBPD7D1" || elementName == "d72tb") SensorsTab.Controls["d72tb"].Text = elementValue;
                    else if (elementName == "RSMBPD7D2" || elementName == "d73tb") SensorsTab.Controls["d73tb"].Text = elementValue;
                    else if (elementName == "RSMBPD7D3" || elementName == "d74tb") SensorsTab.Controls["d74tb"].Text = elementValue;
                    else if (elementName == "RSMBPD7D4" || elementName == "d75tb") SensorsTab.Controls["d75tb"].Text = elementValue;
                    else if (elementName == "d76tb") SensorsTab.Controls["d76tb"].Text = elementValue;
                    else if (elementName == "d77tb") SensorsTab.Controls["d77tb"].Text = elementValue;
                    else if (elementName == "d78tb") SensorsTab.Controls["d78tb"].Text = elementValue;

                    else if (elementName == "DKEYTimeout") DKeyTimeoutTxt.Text = elementValue;
                    else if (elementName == "DKEYAll") { dkeyAllCb.Checked = Convert.ToBoolean(elementValue); }
                    else if (elementName == "DKEYFromiBeacon") DKeyFromiBeacon.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "iPkeyOn") iPkeyOn.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "iFmiOn") iFmiOn.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "iTachoOn") iTachoOn.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "NrIDs") NrIDsCmb.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "ActionsEnter") actionsForEachIdLoginTxt.Text = (String)elementValue;
                    else if (elementName == "ActionsLogout") actionsForEachIdLogoutTxt.Text = (String)elementValue;
                    else if (elementName == "Actions") actionsForEachIdLoginTxt.Text = (String)elementValue;

                    else if (elementName == "OPS_CFG") FlagOPSbox.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "OpsAction0") OpsAction0Txt.Text = elementValue;
                    else if (elementName == "OpsAction1") OpsAction1Txt.Text = elementValue;
                    else if (elementName == "OpsAction2") OpsAction2Txt.Text = elementValue;
                    else if (elementName == "OpsAction3") OpsAction3Txt.Text = elementValue;
                    else if (elementName == "OpsAction4") OpsAction4Txt.Text = elementValue;
                    else if (elementName == "GroupAction0") GroupAction0Txt.Text = elementValue;
                    else if (elementName == "GroupAction1") GroupAction1Txt.Text = elementValue;
                    else if (elementName == "GroupAction2") GroupAction2Txt.Text = elementValue;
                    else if (elementName == "GroupAction3") GroupAction3Txt.Text = elementValue;
                    else if (elementName == "AlarmAction0") AlarmAction0Txt.Text = elementValue;
                    else if (elementName == "AlarmAction1") AlarmAction1Txt.Text = elementValue;
                    else if (elementName == "AlarmAction2") AlarmAction2Txt.Text = elementValue;
                    else if (elementName == "AlarmAction3") AlarmAction3Txt.Text = elementValue;
                    else if (elementName == "AGF") AGFTxt.Text = elementValue;
                    else if (elementName == "AGFRadius") AGFRadiusTxt.Text = elementValue;

                    else if (elementName == "CANEnable")
                    {
                        // CANEnable accepts hex or decimal, and only the low four bits become the
                        // index. Text longer than two characters that starts with lowercase "0x"
                        // is parsed in base 16, where Convert.ToByte allows the prefix: "0x1A" is
                        // 26, and 26 & 0xF is 10. Any other text is parsed as decimal: "17" & 0xF
                        // is 1. "0X1A" and a bare "0x" take the decimal path and throw
                        // FormatException. Values above 255 throw OverflowException. The masked
                        // index, 0 to 15, must still be below the item count.
                        if ((elementValue.Length > 2) && (elementValue.Substring(0, 2) == "0x")) CANOnOffCmb.SelectedIndex = Convert.ToByte(elementValue, 16) & 0xF;
                        else CANOnOffCmb.SelectedIndex = Convert.ToByte(elementValue) & 0xF;
                    }
                    else if (elementName == "iCAN")
                    {
                        // iCAN accepts both boolean and numeric forms. Exactly "True" selects
                        // index 2 and exactly "False" selects index 0. Any other text, including
                        // "true" in lower case, goes to Convert.ToInt16 as an index, so "1"
                        // selects index 1 and "true" throws FormatException.
                        if ((elementValue == "False") || (elementValue == "True")) CANModeCmb.SelectedIndex = Convert.ToBoolean(elementValue) ? 2 : 0;
                        else CANModeCmb.SelectedIndex = Convert.ToInt16(elementValue);
                    }
                    else if (elementName == "CANSpeed") CANSpeedCmb.SelectedIndex = Convert.ToInt16(elementValue);

                    else if (elementName == "CarID")
                    {
                        // The same CarID string is passed to both lookups, and their results are
                        // set as SelectedItem objects rather than indexes. The brand is assigned
                        // first. Setting SelectedItem raises SelectedIndexChanged synchronously
                        // when the selection changes, so any handler on CarBrand finishes before
                        // the model is assigned. Separate CarBrand and CarModel keys set indexes
                        // directly, and whichever of these keys comes last in the file decides the
                        // final selection.
                        CarBrand.SelectedItem = CAN.getBrand(elementValue);
                        // Model is set only after the brand assignment above has completed. It
                        // uses the same CarID string rather than anything read back from CarBrand.
                        CarModel.SelectedItem = CAN.getModel(elementValue);
                    }
                    else if (elementName == "CarBrand") CarBrand.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "CarModel") CarModel.SelectedIndex = Convert.ToInt16(elementValue);

                    else if (elementName == "CAN0OnOff") CAN0OnOff.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "CAN0ParNo") CAN0Txt.Text = elementValue;
                    else if (elementName == "CAN0Value") CAN0Value.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "CAN0ID") CAN0IDTxt.Text = elementValue;
                    else if (elementName == "CAN0D0") CAN0D0Txt.Text = elementValue;
                    else if (elementName == "CAN0D1") CAN0D1Txt.Text = elementValue;
                    else if (elementName == "CAN0D2") CAN0D2Txt.Text = elementValue;
                    else if (elementName == "CAN0D3") CAN0D3Txt.Text = elementValue;
                    else if (elementName == "CAN0A") CAN0ATxt.Text = elementValue;
                    else if (elementName == "CAN0B") CAN0BTxt.Text = elementValue;
                    else if (elementName == "CAN0C") CAN0CTxt.Text = elementValue;
                    else if (elementName == "CAN0D") CAN0DTxt.Text = elementValue;
                    else if (elementName == "CAN0CF") CAN0CFTxt.Text = elementValue;
                    else if (elementName == "CAN0AN") CAN0ANTxt.Text = elementValue;
                    else if (elementName == "CAN0TR") CAN0TRTxt.Text = elementValue;
                    else if (elementName == "CAN0Mask") CAN0MaskTxt.Text = elementValue;
                    else if (elementName == "CAN0Enc") CAN0Enc.Text = elementValue;
                    else if (elementName == "CAN1OnOff") CAN1OnOff.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "CAN1ParNo") CAN1Txt.Text = elementValue;
                    else if (elementName == "CAN1Value") CAN1Value.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "CAN1ID") CAN1IDTxt.Text = elementValue;
                    else if (elementName == "CAN1D0") CAN1D0Txt.Text = elementValue;
                    else if (elementName == "CAN1D1") CAN1D1Txt.Text = elementValue;
                    else if (elementName == "CAN1D2") CAN1D2Txt.Text = elementValue;
                    else if (elementName == "CAN1D3") CAN1D3Txt.Text = elementValue;
                    else if (elementName == "CAN1A") CAN1ATxt.Text = elementValue;
                    else if (elementName == "CAN1B") CAN1BTxt.Text = elementValue;
                    else if (elementName == "CAN1C") CAN1CTxt.Text = elementValue;
                    else if (elementName == "CAN1D") CAN1DTxt.Text = elementValue;
                    else if (elementName == "CAN1CF") CAN1CFTxt.Text = elementValue;
                    else if (elementName == "CAN1AN") CAN1ANTxt.Text = elementValue;
                    else if (elementName == "CAN1TR") CAN1TRTxt.Text = elementValue;
                    else if (elementName == "CAN1Mask") CAN1MaskTxt.Text = elementValue;
                    else if (elementName == "CAN1Enc") CAN1Enc.Text = elementValue;
                    else if (elementName == "CAN2OnOff") CAN2OnOff.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "CAN2ParNo") CAN2Txt.Text = elementValue;
                    else if (elementName == "CAN2Value") CAN2Value.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "CAN2ID") CAN2IDTxt.Text = elementValue;
                    else if (elementName == "CAN2D0") CAN2D0Txt.Text = elementValue;
                    else if (elementName == "CAN2D1") CAN2D1Txt.Text = elementValue;
                    else if (elementName == "CAN2D2") CAN2D2Txt.Text = elementValue;
                    else if (elementName == "CAN2D3") CAN2D3Txt.Text = elementValue;
                    else if (elementName == "CAN2A") CAN2ATxt.Text = elementValue;
                    else if (elementName == "CAN2B") CAN2BTxt.Text = elementValue;
                    else if (elementName == "CAN2C") CAN2CTxt.Text = elementValue;
                    else if (elementName == "CAN2D") CAN2DTxt.Text = elementValue;
                    else if (elementName == "CAN2CF") CAN2CFTxt.Text = elementValue;
                    else if (elementName == "CAN2AN") CAN2ANTxt.Text = elementValue;
                    else if (elementName == "CAN2TR") CAN2TRTxt.Text = elementValue;
                    else if (elementName == "CAN2Mask") CAN2MaskTxt.Text = elementValue;
                    else if (elementName == "CAN2Enc") CAN2Enc.Text = elementValue;
                    else if (elementName == "CAN3OnOff") CAN3OnOff.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "CAN3ParNo") CAN3Txt.Text = elementValue;
                    else if (elementName == "CAN3Value") CAN3Value.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "CAN3ID") CAN3IDTxt.Text = elementValue;
                    else if (elementName == "CAN3D0") CAN3D0Txt.Text = elementValue;
                    else if (elementName == "CAN3D1") CAN3D1Txt.Text = elementValue;
                    else if (elementName == "CAN3D2") CAN3D2Txt.Text = elementValue;
                    else if (elementName == "CAN3D3") CAN3D3Txt.Text = elementValue;
                    else if (elementName == "CAN3A") CAN3ATxt.Text = elementValue;
                    else if (elementName == "CAN3B") CAN3BTxt.Text = elementValue;
                    else if (elementName == "CAN3C") CAN3CTxt.Text = elementValue;
                    else if (elementName == "CAN3D") CAN3DTxt.Text = elementValue;
                    else if (elementName == "CAN3CF") CAN3CFTxt.Text = elementValue;
                    else if (elementName == "CAN3AN") CAN3ANTxt.Text = elementValue;
                    else if (elementName == "CAN3TR") CAN3TRTxt.Text = elementValue;
                    else if (elementName == "CAN3Mask") CAN3MaskTxt.Text = elementValue;
                    else if (elementName == "CAN3Enc") CAN3Enc.Text = elementValue;
                    else if (elementName == "CAN4OnOff") CAN4OnOff.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "CAN4ParNo") CAN4Txt.Text = elementValue;
                    else if (elementName == "CAN4Value") CAN4Value.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "CAN4ID") CAN4IDTxt.Text = elementValue;
                    else if (elementName == "CAN4D0") CAN4D0Txt.Text = elementValue;
                    else if (elementName == "CAN4D1") CAN4D1Txt.Text = elementValue;
                    else if (elementName == "CAN4D2") CAN4D2Txt.Text = elementValue;
                    else if (elementName == "CAN4D3") CAN4D3Txt.Text = elementValue;
                    else if (elementName == "CAN4A") CAN4ATxt.Text = elementValue;
                    else if (elementName == "CAN4B") CAN4BTxt.Text = elementValue;
                    else if (elementName == "CAN4C") CAN4CTxt.Text = elementValue;
                    else if (elementName == "CAN4D") CAN4DTxt.Text = elementValue;
                    else if (elementName == "CAN4CF") CAN4CFTxt.Text = elementValue;
                    else if (elementName == "CAN4AN") CAN4ANTxt.Text = elementValue;
                    else if (elementName == "CAN4TR") CAN4TRTxt.Text = elementValue;
                    else if (elementName == "CAN4Mask") CAN4MaskTxt.Text = elementValue;
                    else if (elementName == "CAN4Enc") CAN4Enc.Text = elementValue;
                    else if (elementName == "CAN5OnOff") CAN5OnOff.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "CAN5ParNo") CAN5Txt.Text = elementValue;
                    else if (elementName == "CAN5Value") CAN5Value.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "CAN5ID") CAN5IDTxt.Text = elementValue;
                    else if (elementName == "CAN5D0") CAN5D0Txt.Text = elementValue;
                    else if (elementName == "CAN5D1") CAN5D1Txt.Text = elementValue;
                    else if (elementName == "CAN5D2") CAN5D2Txt.Text = elementValue;
                    else if (elementName == "CAN5D3") CAN5D3Txt.Text = elementValue;
                    else if (elementName == "CAN5A") CAN5ATxt.Text = elementValue;
                    else if (elementName == "CAN5B") CAN5BTxt.Text = elementValue;
                    else if (elementName == "CAN5C") CAN5CTxt.Text = elementValue;
                    else if (elementName == "CAN5D") CAN5DTxt.Text = elementValue;
                    else if (elementName == "CAN5CF") CAN5CFTxt.Text = elementValue;
                    else if (elementName == "CAN5AN") CAN5ANTxt.Text = elementValue;
                    else if (elementName == "CAN5TR") CAN5TRTxt.Text = elementValue;
                    else if (elementName == "CAN5Mask") CAN5MaskTxt.Text = elementValue;
                    else if (elementName == "CAN5Enc") CAN5Enc.Text = elementValue;
                    else if (elementName == "CAN6OnOff") CAN6OnOff.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "CAN6ParNo") CAN6Txt.Text = elementValue;
                    else if (elementName == "CAN6Value") CAN6Value.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "CAN6ID") CAN6IDTxt.Text = elementValue;
                    else if (elementName == "CAN6D0") CAN6D0Txt.Text = elementValue;
                    else if (elementName == "CAN6D1") CAN6D1Txt.Text = elementValue;
                    else if (elementName == "CAN6D2") CAN6D2Txt.Text = elementValue;
                    else if (elementName == "CAN6D3") CAN6D3Txt.Text = elementValue;
                    else if (elementName == "CAN6A") CAN6ATxt.Text = elementValue;
                    else if (elementName == "CAN6B") CAN6BTxt.Text = elementValue;
                    else if (elementName == "CAN6C") CAN6CTxt.Text = elementValue;
                    else if (elementName == "CAN6D") CAN6DTxt.Text = elementValue;
                    else if (elementName == "CAN6CF") CAN6CFTxt.Text = elementValue;
                    else if (elementName == "CAN6AN") CAN6ANTxt.Text = elementValue;
                    else if (elementName == "CAN6TR") CAN6TRTxt.Text = elementValue;
                    else if (elementName == "CAN6Mask") CAN6MaskTxt.Text = elementValue;
                    else if (elementName == "CAN6Enc") CAN6Enc.Text = elementValue;
                    else if (elementName == "CAN7OnOff") CAN7OnOff.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "CAN7ParNo") CAN7Txt.Text = elementValue;
                    else if (elementName == "CAN7Value") CAN7Value.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "CAN7ID") CAN7IDTxt.Text = elementValue;
                    else if (elementName == "CAN7D0") CAN7D0Txt.Text = elementValue;
                    else if (elementName == "CAN7D1") CAN7D1Txt.Text = elementValue;
                    else if (elementName == "CAN7D2") CAN7D2Txt.Text = elementValue;
                    else if (elementName == "CAN7D3") CAN7D3Txt.Text = elementValue;
                    else if (elementName == "CAN7A") CAN7ATxt.Text = elementValue;
                    else if (elementName == "CAN7B") CAN7BTxt.Text = elementValue;
                    else if (elementName == "CAN7C") CAN7CTxt.Text = elementValue;
                    else if (elementName == "CAN7D") CAN7DTxt.Text = elementValue;
                    else if (elementName == "CAN7CF") CAN7CFTxt.Text = elementValue;
                    else if (elementName == "CAN7AN") CAN7ANTxt.Text = elementValue;
                    else if (elementName == "CAN7TR") CAN7TRTxt.Text = elementValue;
                    else if (elementName == "CAN7Mask") CAN7MaskTxt.Text = elementValue;
                    else if (elementName == "CAN7Enc") CAN7Enc.Text = elementValue;
                    else if (elementName == "CAN8OnOff") CAN8OnOff.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "CAN8ParNo") CAN8Txt.Text = elementValue;
                    else if (elementName == "CAN8Value") CAN8Value.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "CAN8ID") CAN8IDTxt.Text = elementValue;
                    else if (elementName == "CAN8D0") CAN8D0Txt.Text = elementValue;
                    else if (elementName == "CAN8D1") CAN8D1Txt.Text = elementValue;
                    else if (elementName == "CAN8D2") CAN8D2Txt.Text = elementValue;
                    else if (elementName == "CAN8D3") CAN8D3Txt.Text = elementValue;
                    else if (elementName == "CAN8A") CAN8ATxt.Text = elementValue;
                    else if (elementName == "CAN8B") CAN8BTxt.Text = elementValue;
                    else if (elementName == "CAN8C") CAN8CTxt.Text = elementValue;
                    else if (elementName == "CAN8D") CAN8DTxt.Text = elementValue;
                    else if (elementName == "CAN8CF") CAN8CFTxt.Text = elementValue;
                    else if (elementName == "CAN8AN") CAN8ANTxt.Text = elementValue;
                    else if (elementName == "CAN8TR") CAN8TRTxt.Text = elementValue;
                    else if (elementName == "CAN8Mask") CAN8MaskTxt.Text = elementValue;
                    else if (elementName == "CAN8Enc") CAN8Enc.Text = elementValue;
                    else if (elementName == "CAN9OnOff") CAN9OnOff.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "CAN9ParNo") CAN9Txt.Text = elementValue;
                    else if (elementName == "CAN9Value") CAN9Value.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "CAN9ID") CAN9IDTxt.Text = elementValue;
                    else if (elementName == "CAN9D0") CAN9D0Txt.Text = elementValue;
                    else if (elementName == "CAN9D1") CAN9D1Txt.Text = elementValue;
                    else if (elementName == "CAN9D2") CAN9D2Txt.Text = elementValue;
                    else if (elementName == "CAN9D3") CAN9D3Txt.Text = elementValue;
                    else if (elementName == "CAN9A") CAN9ATxt.Text = elementValue;
                    else if (elementName == "CAN9B") CAN9BTxt.Text = elementValue;
                    else if (elementName == "CAN9C") CAN9CTxt.Text = elementValue;
                    else if (elementName == "CAN9D") CAN9DTxt.Text = elementValue;
                    else if (elementName == "CAN9CF") CAN9CFTxt.Text = elementValue;
                    else if (elementName == "CAN9AN") CAN9ANTxt.Text = elementValue;
                    else if (elementName == "CAN9TR") CAN9TRTxt.Text = elementValue;
                    else if (elementName == "CAN9Mask") CAN9MaskTxt.Text = elementValue;
                    else if (elementName == "CAN9Enc") CAN9Enc.Text = elementValue;
                    else if (elementName == "CAN10OnOff") CAN10OnOff.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "CAN10ParNo") CAN10Txt.Text = elementValue;
                    else if (elementName == "CAN10Value") CAN10Value.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "CAN10ID") CAN10IDTxt.Text = elementValue;
                    else if (elementName == "CAN10D0") CAN10D0Txt.Text = elementValue;
                    else if (elementName == "CAN10D1") CAN10D1Txt.Text = elementValue;
                    else if (elementName == "CAN10D2") CAN10D2Txt.Text = elementValue;
                    else if (elementName == "CAN10D3") CAN10D3Txt.Text = elementValue;
                    else if (elementName == "CAN10A") CAN10ATxt.Text = elementValue;
                    else if (elementName == "CAN10B") CAN10BTxt.Text = elementValue;
                    else if (elementName == "CAN10C") CAN10CTxt.Text = elementValue;
                    else if (elementName == "CAN10D") CAN10DTxt.Text = elementValue;
                    else if (elementName == "CAN10CF") CAN10CFTxt.Text = elementValue;
                    else if (elementName == "CAN10AN") CAN10ANTxt.Text = elementValue;
                    else if (elementName == "CAN10TR") CAN10TRTxt.Text = elementValue;
                    else if (elementName == "CAN10Mask") CAN10MaskTxt.Text = elementValue;
                    else if (elementName == "CAN10Enc") CAN10Enc.Text = elementValue;
                    else if (elementName == "CAN11OnOff") CAN11OnOff.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "CAN11ParNo") CAN11Txt.Text = elementValue;
                    else if (elementName == "CAN11Value") CAN11Value.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "CAN11ID") CAN11IDTxt.Text = elementValue;
                    else if (elementName == "CAN11D0") CAN11D0Txt.Text = elementValue;
                    else if (elementName == "CAN11D1") CAN11D1Txt.Text = elementValue;
                    else if (elementName == "CAN11D2") CAN11D2Txt.Text = elementValue;
                    else if (elementName == "CAN11D3") CAN11D3Txt.Text = elementValue;
                    else if (elementName == "CAN11A") CAN11ATxt.Text = elementValue;
                    else if (elementName == "CAN11B") CAN11BTxt.Text = elementValue;
                    else if (elementName == "CAN11C") CAN11CTxt.Text = elementValue;
                    else if (elementName == "CAN11D") CAN11DTxt.Text = elementValue;
                    else if (elementName == "CAN11CF") CAN11CFTxt.Text = elementValue;
                    else if (elementName == "CAN11AN") CAN11ANTxt.Text = elementValue;
                    else if (elementName == "CAN11TR") CAN11TRTxt.Text = elementValue;
                    else if (elementName == "CAN11Mask") CAN11MaskTxt.Text = elementValue;
                    else if (elementName == "CAN11Enc") CAN11Enc.Text = elementValue;
                    else if (elementName == "CAN12OnOff") CAN12OnOff.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "CAN12ParNo") CAN12Txt.Text = elementValue;
                    else if (elementName == "CAN12Value") CAN12Value.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "CAN12ID") CAN12IDTxt.Text = elementValue;
                    else if (elementName == "CAN12D0") CAN12D0Txt.Text = elementValue;
                    else if (elementName == "CAN12D1") CAN12D1Txt.Text = elementValue;
                    else if (elementName == "CAN12D2") CAN12D2Txt.Text = elementValue;
                    else if (elementName == "CAN12D3") CAN12D3Txt.Text = elementValue;
                    else if (elementName == "CAN12A") CAN12ATxt.Text = elementValue;
                    else if (elementName == "CAN12B") CAN12BTxt.Text = elementValue;
                    else if (elementName == "CAN12C") CAN12CTxt.Text = elementValue;
                    else if (elementName == "CAN12D") CAN12DTxt.Text = elementValue;
                    else if (elementName == "CAN12CF") CAN12CFTxt.Text = elementValue;
                    else if (elementName == "CAN12AN") CAN12ANTxt.Text = elementValue;
                    else if (elementName == "CAN12TR") CAN12TRTxt.Text = elementValue;
                    else if (elementName == "CAN12Mask") CAN12MaskTxt.Text = elementValue;
                    else if (elementName == "CAN12Enc") CAN12Enc.Text = elementValue;
                    else if (elementName == "CAN13OnOff") CAN13OnOff.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "CAN13ParNo") CAN13Txt.Text = elementValue;
                    else if (elementName == "CAN13Value") CAN13Value.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "CAN13ID") CAN13IDTxt.Text = elementValue;
                    else if (elementName == "CAN13D0") CAN13D0Txt.Text = elementValue;
                    else if (elementName == "CAN13D1") CAN13D1Txt.Text = elementValue;
                    else if (elementName == "CAN13D2") CAN13D2Txt.Text = elementValue;
                    else if (elementName == "CAN13D3") CAN13D3Txt.Text = elementValue;
                    else if (elementName == "CAN13A") CAN13ATxt.Text = elementValue;
                    else if (elementName == "CAN13B") CAN13BTxt.Text = elementValue;
                    else if (elementName == "CAN13C") CAN13CTxt.Text = elementValue;
                    else if (elementName == "CAN13D") CAN13DTxt.Text = elementValue;
                    else if (elementName == "CAN13CF") CAN13CFTxt.Text = elementValue;
                    else if (elementName == "CAN13AN") CAN13ANTxt.Text = elementValue;
                    else if (elementName == "CAN13TR") CAN13TRTxt.Text = elementValue;
                    else if (elementName == "CAN13Mask") CAN13MaskTxt.Text = elementValue;
                    else if (elementName == "CAN13Enc") CAN13Enc.Text = elementValue;
                    else if (elementName == "CAN14OnOff") CAN14OnOff.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "CAN14ParNo") CAN14Txt.Text = elementValue;
                    else if (elementName == "CAN14Value") CAN14Value.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "CAN14ID") CAN14IDTxt.Text = elementValue;
                    else if (elementName == "CAN14D0") CAN14D0Txt.Text = elementValue;
                    else if (elementName == "CAN14D1") CAN14D1Txt.Text = elementValue;
                    else if (elementName == "CAN14D2") CAN14D2Txt.Text = elementValue;
                    else if (elementName == "CAN14D3") CAN14D3Txt.Text = elementValue;
                    else if (elementName == "CAN14A") CAN14ATxt.Text = elementValue;
                    else if (elementName == "CAN14B") CAN14BTxt.Text = elementValue;
                    else if (elementName == "CAN14C") CAN14CTxt.Text = elementValue;
                    else if (elementName == "CAN14D") CAN14DTxt.Text = elementValue;
                    else if (elementName == "CAN14CF") CAN14CFTxt.Text = elementValue;
                    else if (elementName == "CAN14AN") CAN14ANTxt.Text = elementValue;
                    else if (elementName == "CAN14TR") CAN14TRTxt.Text = elementValue;
                    else if (elementName == "CAN14Mask") CAN14MaskTxt.Text = elementValue;
                    else if (elementName == "CAN14Enc") CAN14Enc.Text = elementValue;
                    else if (elementName == "CAN15OnOff") CAN15OnOff.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "CAN15ParNo") CAN15Txt.Text = elementValue;
                    else if (elementName == "CAN15Value") CAN15Value.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "CAN15ID") CAN15IDTxt.Text = elementValue;
                    else if (elementName == "CAN15D0") CAN15D0Txt.Text = elementValue;
                    else if (elementName == "CAN15D1") CAN15D1Txt.Text = elementValue;
                    else if (elementName == "CAN15D2") CAN15D2Txt.Text = elementValue;
                    else if (elementName == "CAN15D3") CAN15D3Txt.Text = elementValue;
                    else if (elementName == "CAN15A") CAN15ATxt.Text = elementValue;
                    else if (elementName == "CAN15B") CAN15BTxt.Text = elementValue;
                    else if (elementName == "CAN15C") CAN15CTxt.Text = elementValue;
                    else if (elementName == "CAN15D") CAN15DTxt.Text = elementValue;
                    else if (elementName == "CAN15CF") CAN15CFTxt.Text = elementValue;
                    else if (elementName == "CAN15AN") CAN15ANTxt.Text = elementValue;
                    else if (elementName == "CAN15TR") CAN15TRTxt.Text = elementValue;
                    else if (elementName == "CAN15Mask") CAN15MaskTxt.Text = elementValue;
                    else if (elementName == "CAN15Enc") CAN15Enc.Text = elementValue;
                    else if (elementName == "FaultCodes") FaultCodesCmb.SelectedIndex = Convert.ToInt16(elementValue);
                    // MQTT
                    else if (elementName == "mqttHost") mqttHostTxt.Text = elementValue;
                    else if (elementName == "mqttPort") mqttPortTxt.Text = elementValue;
                    else if (elementName == "mqttStatusTopic") mqttStatusTopicTxt.Text = elementValue;
                    else if (elementName == "mqttEventTopic") mqttEventTopicTxt.Text = elementValue;
                    else if (elementName == "mqttRetransmitTimeout") mqttRetransmitTimeoutTxt.Text = elementValue;
                    else if (elementName == "MQTT_PASS") mqttPass_txt.Text = elementValue;

                    else if (elementName == "apnModeComboBox") apnModeComboBox.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "gsmModeComboBox") gsmModeComboBox.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "ShowName") ShowNameChkBox.Checked = Convert.ToBoolean(elementValue);
                    else if (elementName == "Bluetooth") BluetoothCmb.SelectedIndex = Convert.ToInt16(elementValue);
                    else if (elementName == "CanSend") this.ignModeChb.Checked = (elementValue == "1");
                    else if (elementName == "DisCfg") DistanceCmb.SelectedIndex = !string.IsNullOrEmpty(elementValue) && Convert.ToInt16(elementValue) != -1
                        ? Convert.ToInt16(elementValue) : 0;
                    else if (elementName == "gsmBand") BandService.GsmKeys = BandService.Load(BandService.GsmSettings, elementValue);
                    else if (elementName == "lteBand") BandService.LteKeys = BandService.Load(BandService.LteCatM1Settings, elementValue);
                    else if (elementName == "lte1Band") BandService.Lte1Keys = BandService.Load(BandService.Lte1CatNB1Settings, elementValue);

                    // Clearing the flag stops a value from being applied twice or to the wrong
                    // element. Without it, in "<Port>80</Port><Host/>", the start tag of Host
                    // would change elementName while the flag was still set, and "80" would be
                    // written into HostTxt as well as PortTxt.
                    flagInOut = false;
                }
            }

            // Closing releases the file that the reader opened. It runs only when the loop ends
            // normally at the end of the document.
            reader.Close();
        }
    }
}
