/*
 * Builds the comma-separated text value for one numbered parameter from the current state of the
 * enclosing form's controls. BuildValue switches on parametr.Number, reads text boxes, combo boxes
 * and check boxes, and stores the result in the value field instead of returning it, so callers
 * read value afterwards. Some cases wrap their reads in Invoke so they run on the control's thread
 * and pass the result out through the val field or a captured local; other cases read the controls
 * directly. Numbers without a building case return early and leave value as it was.
 */
using System;
using System.IO.Ports;
using System.Management;
using System.Reflection;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Windows.Forms;
using Microsoft.Win32;
using Rika.USBHid;

namespace zalsaZo
{
    public partial class zalsaZo : Form
    {

        #region GUI_Protocol

        private sealed partial class ParameterValueBuilder
        {
            /// <summary>
            /// Each case is independent and ends in return, so the order of cases does not matter.
            /// Fields in a value are joined with plain commas and nothing is escaped, so a comma
            /// typed into a text box becomes an extra field. An empty text box still produces its
            /// field, leaving two commas next to each other. If a case throws, it propagates to the
            /// caller, except in case 19.
            /// </summary>
            internal void BuildValue()
            {
                // These locals are written inside Invoke delegates and read after the call. Each
                // case assigns a starting value before its Invoke because the compiler cannot see
                // that the delegate assigns them.
                int cbSelIdx;
                int ignSelIdx;
                string eccSelIdxAndTxt;
                int sensorTypeCode;
                switch (parametr.Number)
                {
                    // Any number without a case of its own, such as 1 or anything above 112, lands
                    // here and leaves value unchanged.
                    default:
                        return;
                    case 2:
                        // Writes a literal "2" where case 50 writes the Filter0Type combo index,
                        // then adds the first four Filter0 parameter boxes. For example, boxes
                        // holding 5, 10, 15 and 20 give "2,5,10,15,20".
                        value = "2," +
                                form.GPSTab.Controls["Filter0Par0Txt"].Text + "," +
                                form.GPSTab.Controls["Filter0Par1Txt"].Text + "," +
                                form.GPSTab.Controls["Filter0Par2Txt"].Text + "," +
                                form.GPSTab.Controls["Filter0Par3Txt"].Text;
                        return;
                    case 3:
                        // Six ADC text boxes are joined in order, with no prefix or quoting.
                        value = form.Adc2Par0Txt.Text + "," +
                                form.Adc2Par1Txt.Text + "," +
                                form.Adc2Par2Txt.Text + "," +
                                form.Adc2Par3Txt.Text + "," +
                                form.Adc2Par4Txt.Text + "," +
                                form.Adc2Par5Txt.Text;
                        return;
                    case 4:
                        // SelectedIndex is read on the combo's own thread and handed out through
                        // the shared val field. Invoke waits for the delegate, so val is set
                        // before the next line converts it. When nothing is selected the index is
                        // -1, and the value becomes "-1".
                        form.FaultCodesCmb.Invoke(new Action(() => { val = form.FaultCodesCmb.SelectedIndex; }));
                        value = Convert.ToString(val);
                        return;
                    case 8:
                        // APN, login and password are each wrapped in double quotes. Each later
                        // field is added only when the one before it was non-empty. For example,
                        // APN internet with an empty login gives "\"internet\"", and the password
                        // is then dropped even if it was filled in.
                        value = "\"" + form.APNTxt.Text + "\"";
                        if (form.LoginTxt.Text.Length <= 0)
                        {
                            return;
                        }

                        value = value + ",\"" + form.LoginTxt.Text + "\"";
                        if (form.PasswordTxt.Text.Length <= 0)
                        {
                            return;
                        }

                        value = value + ",\"" + form.PasswordTxt.Text + "\"";
                        return;
                    case 9:
                        // With DNS1 empty the case returns before assigning anything, so value
                        // keeps whatever it held before this call. DNS2 is added only when DNS1 is
                        // present.
                        if (form.DNS1Txt.Text.Length <= 0)
                        {
                            return;
                        }

                        value = "\"" + form.DNS1Txt.Text + "\"";
                        if (form.DNS2Txt.Text.Length <= 0)
                        {
                            return;
                        }

                        value = value + ",\"" + form.DNS2Txt.Text + "\"";
                        return;
                    case 13:
                        // Same thread-marshalled index read as case 4, through the shared val
                        // field.
                        form.ConnectionTypeCmb.Invoke(new Action(() => { val = form.ConnectionTypeCmb.SelectedIndex; }));
                        value = Convert.ToString(val);
                        return;
                    case 14:
                        // Same thread-marshalled index read as case 4, through the shared val
                        // field.
                        form.AutoCloseConnectionCmb.Invoke(new Action(() => { val = form.AutoCloseConnectionCmb.SelectedIndex; }));
                        value = Convert.ToString(val);
                        return;
                    case 15:
                        // Same thread-marshalled index read as case 4, through the shared val
                        // field.
                        form.CodingTypeCmb.Invoke(new Action(() => { val = form.CodingTypeCmb.SelectedIndex; }));
                        value = Convert.ToString(val);
                        return;
                    case 19:
                        try
                        {
                            // The mode index is followed by six Eco fields and three EcoEvnt
                            // fields, ten fields in all. If building the string throws, the empty
                            // catch swallows the exception and value keeps its earlier content,
                            // because the assignment never ran.
                            value = form.EcoModeCmb.SelectedIndex + "," +
                                    form.Eco1Txt.Text + "," +
                                    form.Eco2Txt.Text + "," +
                                    form.Eco3Txt.Text + "," +
                                    form.Eco4Txt.Text + "," +
                                    form.Eco5Txt.Text + "," +
                                    form.Eco6Txt.Text + "," +
                                    form.EcoEvnt1Txt.Text + "," +
                                    form.EcoEvnt2Txt.Text + "," +
                                    form.EcoEvnt3Txt.Text;
                        }
                        catch
                        {
                        }

                        return;
                    case 20:
                        // The accident text box is sent as typed. The action text goes through
                        // Actions.convertActionsToString, and its result becomes everything after
                        // the first comma.
                        value = form.AccidentTxt.Text + "," + Actions.convertActionsToString(form.AccidentActTxt.Text);
                        return;
                    case 22:
                    case 23:
                    case 24:
                    case 25:
                    case 26:
                    case 27:
                    case 28:
                    case 29:
                        // Numbers 22 to 29 address sensor slots 0 to 7 through parametr.Number -
                        // 22. For example, 25 gives slot 3, so the code reads RSMBPD3TypeCmb and
                        // the boxes d30tb to d38tb. Both locals are reset before Invoke, so an
                        // index that is not set still maps to code 0.
                        sensorTypeCode = 0;
                        cbSelIdx = 0;
                        // The checked subtraction cannot overflow here, because Number is between
                        // 22 and 29 in this branch. The cast to ComboBox throws if the named
                        // control is missing or is not a combo box.
                        form.Invoke(new MethodInvoker(() => { cbSelIdx = ((ComboBox)form.SensorsTab.Controls["RSMBPD" + checked(parametr.Number - 22) + "TypeCmb"]).SelectedIndex; }));
                        // Maps the combo's index to the type code the device expects. The codes
                        // are not in order, so the combo items must keep this order. Index -1
                        // (nothing selected), or an index above 5, falls through with sensorTypeCode left at 0,
                        // the same code as index 0.
                        switch (cbSelIdx)
                        {
                            case 0:
                                sensorTypeCode = 0;
                                break;
                            case 1:
                                sensorTypeCode = 32;
                                break;
                            case 2:
                                sensorTypeCode = 33;
                                break;
                            case 3:
                                sensorTypeCode = 34;
                                break;
                            case 4:
                                sensorTypeCode = 48;
                                break;
                            case 5:
                                sensorTypeCode = 18;
                                break;
                        }

                        // The type code is written as lowercase hex without padding: 48 becomes
                        // "0x30", 18 becomes "0x12" and 0 becomes "0x0". The first data box gets a
                        // "0x" prefix unless its text already starts with exactly "0x". The other
                        // eight boxes are sent as typed. This case reads those boxes directly, not
                        // through Invoke.
                        value = "0x" + Convert.ToString(sensorTypeCode, 16) + "," +
                                (form.SensorsTab.Controls["d" + checked(parametr.Number - 22) + "0tb"].Text.StartsWith("0x")
                                    ? form.SensorsTab.Controls["d" + checked(parametr.Number - 22) + "0tb"].Text
                                    : "0x" + form.SensorsTab.Controls["d" + checked(parametr.Number - 22) + "0tb"].Text) + "," +
                                form.SensorsTab.Controls["d" + checked(parametr.Number - 22) + "1tb"].Text + "," +
                                form.SensorsTab.Controls["d" + checked(parametr.Number - 22) + "2tb"].Text + "," +
                                form.SensorsTab.Controls["d" + checked(parametr.Number - 22) + "3tb"].Text + "," +
                                form.SensorsTab.Controls["d" + checked(parametr.Number - 22) + "4tb"].Text + "," +
                                form.SensorsTab.Controls["d" + checked(parametr.Number - 22) + "5tb"].Text + "," +
                                form.SensorsTab.Controls["d" + checked(parametr.Number - 22) + "6tb"].Text + "," +
                                form.SensorsTab.Controls["d" + checked(parametr.Number - 22) + "7tb"].Text + "," +
                                form.SensorsTab.Controls["d" + checked(parametr.Number - 22) + "8tb"].Text;
                        return;
                    case 30:
                        // The combo index maps to a leading mode code and a set of extra fields.
                        // Index 0 gives "0" with the off and on ignition voltages, 1 gives "2"
                        // with the input number, 2 gives "3" with the battery voltages, and 4
                        // gives "5" alone. Code 1 is never produced.
                        ignSelIdx = 0;
                        form.Invoke(new MethodInvoker(() => { ignSelIdx = form.IgnitionSourceCmb.SelectedIndex; }));
                        if (ignSelIdx == 0)
                        {
                            value = "0," + form.IgnitionOffVoltageTxt.Text + "," + form.IgnitionOnVoltageTxt.Text;
                            return;
                        }

                        if (ignSelIdx == 1)
                        {
                            value = "2," + form.IgnitionInputNoTxt.Text;
                            return;
                        }

                        if (ignSelIdx == 2)
                        {
                            value = "3," + form.BatteryOffVoltageTxt.Text + "," + form.BatteryOnVoltageTxt.Text;
                            return;
                        }

                        if (ignSelIdx == 4)
                        {
                            value = "5";
                            return;
                        }

                        // Every other index, including 3 and -1 when nothing is selected, sends
                        // the bare code "4".
                        value = "4";
                        return;
                    case 31:
                        // The "0,0" default only satisfies definite assignment, because Invoke
                        // runs the delegate synchronously and replaces it. The result is the
                        // extension combo index, then the Exten2 text box. For example, index 1
                        // with text 7 gives "1,7".
                        eccSelIdxAndTxt = "0,0";
                        form.Invoke(new MethodInvoker(() => { eccSelIdxAndTxt = form.ExtenCfgCmb.SelectedIndex + "," + form.Exten2CfgTxt.Text; }));
                        value = eccSelIdxAndTxt;
                        return;
                    case 32:
                        // The wheel and mode combo indexes are read directly, not through Invoke,
                        // and are followed by the free-text TPMS parameter.
                        value = form.TpmsWheelsCmb.SelectedIndex + "," +
                                form.TpmsModeCmb.SelectedIndex + "," +
                                form.TpmsParamTxt.Text;
                        return;
                    case 34:
                        // Runs on the UI thread through _Zalsazo rather than form, and value is
                        // assigned inside the delegate. Invoke is synchronous, so value has been
                        // set before the return below.
                        _Zalsazo.Invoke(new Action(() =>
                        {
                            // A car id is looked up only when both brand and model have a selected
                            // item and neither item's text is a single space. Otherwise the else
                            // branch sends 0 as the id. CAN.getCarId receives the two item strings
                            // unchanged.
                            if (form.CarBrand.SelectedItem != null && form.CarModel.SelectedItem != null && form.CarBrand.SelectedItem.ToString() != " " && form.CarModel.SelectedItem.ToString() != " ")
                            {
                                // The first field packs two combos into one number: on/off in the
                                // low bits and mode shifted up by six bits (mode times 64). For
                                // example, on/off 1 with mode 2 gives 1 | 128, which is 129 and is
                                // sent as "0x81". The OR only keeps both intact while on/off stays
                                // below 64. The speed field sends the item text, not its index, and
                                // is left empty when no speed is selected.
                                value = ("0x" + Convert.ToString(form.CANOnOffCmb.SelectedIndex | checked(form.CANModeCmb.SelectedIndex * 64), 16).ToUpper()) + "," + form.CANSpeedCmb.SelectedItem + "," + CAN.getCarId(form.CarBrand.SelectedItem.ToString(), form.CarModel.SelectedItem.ToString());
                            }
                            else
                            {
                                // Builds the same packed first field and speed field as the branch
                                // above, with a fixed 0 in place of the car id.
                                value = ("0x" + Convert.ToString(form.CANOnOffCmb.SelectedIndex | checked(form.CANModeCmb.SelectedIndex * 64), 16).ToUpper()) + "," + form.CANSpeedCmb.SelectedItem + ",0";
                            }
                        }));
                        return;
                    case 35:
                        // Slot 0 of the eight CAN slots, numbers 35 to 42. When the value combo's
                        // item text is exactly "Manual", fourteen fields are sent: the slot text,
                        // an id, four data bytes, a mask, four letter fields and the CF, AN and TR
                        // fields. SelectedItem is dereferenced without a check, so this throws if
                        // nothing is selected.
                        if (form.CAN0Value.SelectedItem.ToString() == "Manual")
                        {
                            value = form.CAN0Txt.Text + "," +
                                    form.CAN0IDTxt.Text + "," +
                                    form.CAN0D0Txt.Text + "," +
                                    form.CAN0D1Txt.Text + "," +
                                    form.CAN0D2Txt.Text + "," +
                                    form.CAN0D3Txt.Text + "," +
                                    form.CAN0MaskTxt.Text + "," +
                                    form.CAN0ATxt.Text + "," +
                                    form.CAN0CTxt.Text + "," +
                                    form.CAN0BTxt.Text + "," +
                                    form.CAN0DTxt.Text + "," +
                                    form.CAN0CFTxt.Text + "," +
                                    form.CAN0ANTxt.Text + "," +
                                    form.CAN0TRTxt.Text;
                            return;
                        }

                        // Any selection other than "Manual" sends five fields. The encoding box
                        // CAN0Enc replaces the id, data, mask and letter fields, while the slot
                        // text and the CF, AN and TR fields stay.
                        value = form.CAN0Txt.Text + "," +
                                form.CAN0Enc.Text + "," +
                                form.CAN0CFTxt.Text + "," +
                                form.CAN0ANTxt.Text + "," +
                                form.CAN0TRTxt.Text;
                        return;
                    case 36:
                        // Same Manual test and field layout as case 35, for the CAN1 controls.
                        if (form.CAN1Value.SelectedItem.ToString() == "Manual")
                        {
                            value = form.CAN1Txt.Text + "," +
                                    form.CAN1IDTxt.Text + "," +
                                    form.CAN1D0Txt.Text + "," +
                                    form.CAN1D1Txt.Text + "," +
                                    form.CAN1D2Txt.Text + "," +
                                    form.CAN1D3Txt.Text + "," +
                                    form.CAN1MaskTxt.Text + "," +
                                    form.CAN1ATxt.Text + "," +
                                    form.CAN1CTxt.Text + "," +
                                    form.CAN1BTxt.Text + "," +
                                    form.CAN1DTxt.Text + "," +
                                    form.CAN1CFTxt.Text + "," +
                                    form.CAN1ANTxt.Text + "," +
                                    form.CAN1TRTxt.Text;
                            return;
                        }

                        value = form.CAN1Txt.Text + "," +
                                form.CAN1Enc.Text + "," +
                                form.CAN1CFTxt.Text + "," +
                                form.CAN1ANTxt.Text + "," +
                                form.CAN1TRTxt.Text;
                        return;
                    case 37:
                        // Same Manual test and field layout as case 35, for the CAN2 controls.
                        if (form.CAN2Value.SelectedItem.ToString() == "Manual")
                        {
                            value = form.CAN2Txt.Text + "," +
                                    form.CAN2IDTxt.Text + "," +
                                    form.CAN2D0Txt.Text + "," +
                                    form.CAN2D1Txt.Text + "," +
                                    form.CAN2D2Txt.Text + "," +
                                    form.CAN2D3Txt.Text + "," +
                                    form.CAN2MaskTxt.Text + "," +
                                    form.CAN2ATxt.Text + "," +
                                    form.CAN2CTxt.Text + "," +
                                    form.CAN2BTxt.Text + "," +
                                    form.CAN2DTxt.Text + "," +
                                    form.CAN2CFTxt.Text + "," +
                                    form.CAN2ANTxt.Text + "," +
                                    form.CAN2TRTxt.Text;
                            return;
                        }

                        value = form.CAN2Txt.Text + "," +
                                form.CAN2Enc.Text + "," +
                                form.CAN2CFTxt.Text + "," +
                                form.CAN2ANTxt.Text + "," +
                                form.CAN2TRTxt.Text;
                        return;
                    case 38:
                        // Same Manual test and field layout as case 35, for the CAN3 controls.
                        if (form.CAN3Value.SelectedItem.ToString() == "Manual")
                        {
                            value = form.CAN3Txt.Text + "," +
                                    form.CAN3IDTxt.Text + "," +
                                    form.CAN3D0Txt.Text + "," +
                                    form.CAN3D1Txt.Text + "," +
                                    form.CAN3D2Txt.Text + "," +
                                    form.CAN3D3Txt.Text + "," +
                                    form.CAN3MaskTxt.Text + "," +
                                    form.CAN3ATxt.Text + "," +
                                    form.CAN3CTxt.Text + "," +
                                    form.CAN3BTxt.Text + "," +
                                    form.CAN3DTxt.Text + "," +
                                    form.CAN3CFTxt.Text + "," +
                                    form.CAN3ANTxt.Text + "," +
                                    form.CAN3TRTxt.Text;
                            return;
                        }

                        value = form.CAN3Txt.Text + "," +
                                form.CAN3Enc.Text + "," +
                                form.CAN3CFTxt.Text + "," +
                                form.CAN3ANTxt.Text + "," +
                                form.CAN3TRTxt.Text;
                        return;
                    case 39:
                        // Same Manual test and field layout as case 35, for the CAN4 controls.
                        if (form.CAN4Value.SelectedItem.ToString() == "Manual")
                        {
                            value = form.CAN4Txt.Text + "," +
                                    form.CAN4IDTxt.Text + "," +
                                    form.CAN4D0Txt.Text + "," +
                                    form.CAN4D1Txt.Text + "," +
                                    form.CAN4D2Txt.Text + "," +
                                    form.CAN4D3Txt.Text + "," +
                                    form.CAN4MaskTxt.Text + "," +
                                    form.CAN4ATxt.Text + "," +
                                    form.CAN4CTxt.Text + "," +
                                    form.CAN4BTxt.Text + "," +
                                    form.CAN4DTxt.Text + "," +
                                    form.CAN4CFTxt.Text + "," +
                                    form.CAN4ANTxt.Text + "," +
                                    form.CAN4TRTxt.Text;
                            return;
                        }

                        value = form.CAN4Txt.Text + "," +
                                form.CAN4Enc.Text + "," +
                                form.CAN4CFTxt.Text + "," +
                                form.CAN4ANTxt.Text + "," +
                                form.CAN4TRTxt.Text;
                        return;
                    case 40:
                        // Same Manual test and field layout as case 35, for the CAN5 controls.
                        if (form.CAN5Value.SelectedItem.ToString() == "Manual")
                        {
                            value = form.CAN5Txt.Text + "," +
                                    form.CAN5IDTxt.Text + "," +
                                    form.CAN5D0Txt.Text + "," +
                                    form.CAN5D1Txt.Text + "," +
                                    form.CAN5D2Txt.Text + "," +
                                    form.CAN5D3Txt.Text + "," +
                                    form.CAN5MaskTxt.Text + "," +
                                    form.CAN5ATxt.Text + "," +
                                    form.CAN5CTxt.Text + "," +
                                    form.CAN5BTxt.Text + "," +
                                    form.CAN5DTxt.Text + "," +
                                    form.CAN5CFTxt.Text + "," +
                                    form.CAN5ANTxt.Text + "," +
                                    form.CAN5TRTxt.Text;
                            return;
                        }

                        value = form.CAN5Txt.Text + "," +
                                form.CAN5Enc.Text + "," +
                                form.CAN5CFTxt.Text + "," +
                                form.CAN5ANTxt.Text + "," +
                                form.CAN5TRTxt.Text;
                        return;
                    case 41:
                        // Same Manual test and field layout as case 35, for the CAN6 controls.
                        if (form.CAN6Value.SelectedItem.ToString() == "Manual")
                        {
                            value = form.CAN6Txt.Text + "," +
                                    form.CAN6IDTxt.Text + "," +
                                    form.CAN6D0Txt.Text + "," +
                                    form.CAN6D1Txt.Text + "," +
                                    form.CAN6D2Txt.Text + "," +
                                    form.CAN6D3Txt.Text + "," +
                                    form.CAN6MaskTxt.Text + "," +
                                    form.CAN6ATxt.Text + "," +
                                    form.CAN6CTxt.Text + "," +
                                    form.CAN6BTxt.Text + "," +
                                    form.CAN6DTxt.Text + "," +
                                    form.CAN6CFTxt.Text + "," +
                                    form.CAN6ANTxt.Text + "," +
                                    form.CAN6TRTxt.Text;
                            return;
                        }

                        value = form.CAN6Txt.Text + "," +
                                form.CAN6Enc.Text + "," +
                                form.CAN6CFTxt.Text + "," +
                                form.CAN6ANTxt.Text + "," +
                                form.CAN6TRTxt.Text;
                        return;
                    case 42:
                        // Same Manual test and field layout as case 35, for the CAN7 controls.
                        if (form.CAN7Value.SelectedItem.ToString() == "Manual")
                        {
                            value = form.CAN7Txt.Text + "," +
                                    form.CAN7IDTxt.Text + "," +
                                    form.CAN7D0Txt.Text + "," +
                                    form.CAN7D1Txt.Text + "," +
                                    form.CAN7D2Txt.Text + "," +
                                    form.CAN7D3Txt.Text + "," +
                                    form.CAN7MaskTxt.Text + "," +
                                    form.CAN7ATxt.Text + "," +
                                    form.CAN7CTxt.Text + "," +
                                    form.CAN7BTxt.Text + "," +
                                    form.CAN7DTxt.Text + "," +
                                    form.CAN7CFTxt.Text + "," +
                                    form.CAN7ANTxt.Text + "," +
                                    form.CAN7TRTxt.Text;
                            return;
                        }

                        value = form.CAN7Txt.Text + "," +
                                form.CAN7Enc.Text + "," +
                                form.CAN7CFTxt.Text + "," +
                                form.CAN7ANTxt.Text + "," +
                                form.CAN7TRTxt.Text;
                        return;
                    case 45:
                        // Eight voltage and analog text boxes are joined in this fixed order, each
                        // sent as typed.
                        value = form.BatteryVoltageParameterTxt.Text + "," + 
                                form.SupplyVoltageParameterTxt.Text + "," + 
                                form.AnalogParameterTxt.Text + "," + 
                                form.SleepVoltageTxt.Text + "," + 
                                form.CutOffVoltageTxt.Text + "," + 
                                form.AnalogVoltageTxt.Text + "," +
                                form.HistVoltageTxt.Text + "," +
                                form.AvgAn1Txt.Text;
                        return;
                    case 46:
                        // A check box becomes "1" when checked and "0" otherwise. Cases 46, 71,
                        // 76, 97, 99 and 112 use the same pattern.
                        value = form.ErrorLogChkBox.Checked ? "1" : "0";
                        return;
                    case 47:
                        // The timeout is followed by five check-box flags as "1" or "0", then the
                        // number of ids. That count is the combo index plus one, so index 2 sends
                        // 3 and no selection (-1) sends 0.
                        value = form.DKeyTimeoutTxt.Text + "," +
                                (form.dkeyAllCb.Checked ? "1" : "0") + "," +
                                (form.DKeyFromiBeacon.Checked ? "1" : "0") + "," +
                                (form.iPkeyOn.Checked ? "1" : "0") + "," +
                                (form.iFmiOn.Checked ? "1" : "0") + "," +
                                (form.iTachoOn.Checked ? "1" : "0") + "," +
                                checked(form.NrIDsCmb.SelectedIndex + 1);
                        return;
                    case 48:
                        // The login actions (48) and logout actions (49) are each passed whole
                        // through Actions.convertActionsToString, which supplies the entire value.
                        value = Actions.convertActionsToString(form.actionsForEachIdLoginTxt.Text);
                        return;
                    case 49:
                        value = Actions.convertActionsToString(form.actionsForEachIdLogoutTxt.Text);
                        return;
                    case 50:
                    case 51:
                    case 52:
                    case 53:
                    case 54:
                    case 55:
                    case 56:
                    case 57:
                        // Numbers 50 to 57 address GPS filters 0 to 7 through parametr.Number -
                        // 50. The value has fifteen fields: the filter's type combo index, then
                        // Par0Txt through Par13Txt. For example, 52 reads Filter2Type and
                        // Filter2Par0Txt to Filter2Par13Txt. Value is assigned inside the
                        // delegate, and Invoke waits for it before return.
                        form.Invoke(new MethodInvoker(() =>
                        {
                            value = ((ComboBox)form.GPSTab.Controls["Filter" + checked(parametr.Number - 50) + "Type"]).SelectedIndex + "," + form.GPSTab.Controls["Filter" + checked(parametr.Number - 50) + "Par" + 0 + "Txt"].Text + "," + form.GPSTab.Controls["Filter" + checked(parametr.Number - 50) + "Par" + 1 + "Txt"].Text + "," + form.GPSTab.Controls["Filter" + checked(parametr.Number - 50) + "Par" + 2 + "Txt"].Text + "," + form.GPSTab.Controls["Filter" + checked(parametr.Number - 50) + "Par" + 3 + "Txt"].Text + "," + form.GPSTab.Controls["Filter" + checked(parametr.Number - 50) + "Par" + 4 + "Txt"].Text + "," + form.GPSTab.Controls["Filter" + checked(parametr.Number - 50) + "Par" + 5 + "Txt"].Text + "," + form.GPSTab.Controls["Filter" + checked(parametr.Number - 50) + "Par" + 6 + "Txt"].Text + "," + form.GPSTab.Controls["Filter" + checked(parametr.Number - 50) + "Par" + 7 + "Txt"].Text + "," + form.GPSTab.Controls["Filter" + checked(parametr.Number - 50) + "Par" + 8 + "Txt"].Text + "," + form.GPSTab.Controls["Filter" + checked(parametr.Number - 50) + "Par" + 9 + "Txt"].Text + "," + form.GPSTab.Controls["Filter" + checked(parametr.Number - 50) + "Par" + 10 + "Txt"].Text + "," + form.GPSTab.Controls["Filter" + checked(parametr.Number - 50) + "Par" + 11 + "Txt"].Text + "," + form.GPSTab.Controls["Filter" + checked(parametr.Number - 50) + "Par" + 12 + "Txt"].Text + "," + form.GPSTab.Controls["Filter" + checked(parametr.Number - 50) + "Par" + 13 + "Txt"].Text;
                        }));
                        return;
                    case 60:
                        // Runs on the form's thread and joins odometer text, the HR speed and AGPS
                        // combo indexes, the jamming text and the GPS restart text.
                        form.Invoke((MethodInvoker)(() => { value = form.odometerPar.Text + "," + form.HRSpeedParCmb.SelectedIndex + "," + form.AGPSParCmb.SelectedIndex + "," + form.JammingPar.Text + "," + form.GPSRestartPar.Text; }));
                        return;
                    case 61:
                        // The MQTT retransmit timeout is added as a second field only when isMqtt
                        // is true. Otherwise the value is the single timeout field.
                        value = form.retransmitTimeout.Text + (isMqtt ? "," + form.mqttRetransmitTimeoutTxt.Text : string.Empty);
                        return;
                    case 68:
                        // Same thread-marshalled index read as case 4, through the shared val
                        // field.
                        form.FlagTELcmb.Invoke(new Action(() => { val = form.FlagTELcmb.SelectedIndex; }));
                        value = Convert.ToString(val);
                        return;
                    case 70:
                        // Same thread-marshalled index read as case 4, through the shared val
                        // field.
                        form.EventTELcmb.Invoke(new Action(() => { val = form.EventTELcmb.SelectedIndex; }));
                        value = Convert.ToString(val);
                        return;
                    case 71:
                        value = form.FlagGEObox.Checked ? "1" : "0";
                        return;
                    case 73:
                        // Same thread-marshalled index read as case 4, through the shared val
                        // field.
                        form.FilterCfgCmb.Invoke(new Action(() => { val = form.FilterCfgCmb.SelectedIndex; }));
                        value = Convert.ToString(val);
                        return;
                    case 76:
                        value = form.FlagOPSbox.Checked ? "1" : "0";
                        return;
                    case 77:
                        // Numbers 77 to 81 each pass one OpsAction box, 0 to 4 in order, through
                        // Actions.convertActionsToString as the whole value.
                        value = Actions.convertActionsToString(form.OpsAction0Txt.Text);
                        return;
                    case 78:
                        value = Actions.convertActionsToString(form.OpsAction1Txt.Text);
                        return;
                    case 79:
                        value = Actions.convertActionsToString(form.OpsAction2Txt.Text);
                        return;
                    case 80:
                        value = Actions.convertActionsToString(form.OpsAction3Txt.Text);
                        return;
                    case 81:
                        value = Actions.convertActionsToString(form.OpsAction4Txt.Text);
                        return;
                    case 82:
                        // The text box is followed by four combo indexes and a final text box. The
                        // combos are read directly, so unselected ones give -1.
                        value = form.SleepPar0Txt.Text + "," + form.SleepPar1Cmb.SelectedIndex + "," + form.SleepPar2Cmb.SelectedIndex + "," + form.SleepPar3Cmb.SelectedIndex + "," + form.SleepPar4Cmb.SelectedIndex + "," + form.SleepPar5Txt.Text;
                        return;
                    case 84:
                        // Threshold, time, count and period text boxes are joined in this order.
                        value = form.TiltTxt.Text + "," + form.TiltTimeTxt.Text + "," + form.TiltNumberTxt.Text + "," + form.TiltPeriodTxt.Text;
                        return;
                    case 85:
                        // Numbers 85 to 88 pass GroupAction boxes 0 to 3 through
                        // Actions.convertActionsToString.
                        value = Actions.convertActionsToString(form.GroupAction0Txt.Text);
                        return;
                    case 86:
                        value = Actions.convertActionsToString(form.GroupAction1Txt.Text);
                        return;
                    case 87:
                        value = Actions.convertActionsToString(form.GroupAction2Txt.Text);
                        return;
                    case 88:
                        value = Actions.convertActionsToString(form.GroupAction3Txt.Text);
                        return;
                    case 89:
                        // Numbers 89 to 92 pass AlarmAction boxes 0 to 3 through
                        // Ewents.convertEwentsToString, not the Actions converter used for the
                        // other action boxes.
                        value = Ewents.convertEwentsToString(form.AlarmAction0Txt.Text);
                        return;
                    case 90:
                        value = Ewents.convertEwentsToString(form.AlarmAction1Txt.Text);
                        return;
                    case 91:
                        value = Ewents.convertEwentsToString(form.AlarmAction2Txt.Text);
                        return;
                    case 92:
                        value = Ewents.convertEwentsToString(form.AlarmAction3Txt.Text);
                        return;
                    case 93:
                        // The converted AGF text comes first, then the radius text box as the last
                        // field.
                        value = AGFs.convertAGFsToString(form.AGFTxt.Text) + "," + form.AGFRadiusTxt.Text;
                        return;
                    case 94:
                        // The pulse combo index comes first, then the pulse text box.
                        value = form.PulseCmb.SelectedIndex + "," + form.PulseTxt.Text;
                        return;
                    case 95:
                        // The four Gci text boxes are joined in order.
                        value = form.Gci0Txt.Text + "," + form.Gci1Txt.Text + "," + form.Gci2Txt.Text + "," + form.Gci3Txt.Text;
                        return;
                    case 96:
                        // Threshold comes first, then hysteresis.
                        value = form.PulseThreshTxt.Text + "," + form.PulseHystTxt.Text;
                        return;
                    case 97:
                        value = form.PlaneModeOn.Checked ? "1" : "0";
                        return;
                    case 98:
                        // Adding an empty string turns the index into its decimal text, so no
                        // selection sends "-1". Case 111 uses the same pattern.
                        value = form.DistanceCmb.SelectedIndex + "";
                        return;
                    case 99:
                        value = form.SmsUpdate.Checked ? "1" : "0";
                        return;
                    case 111:
                        value = form.BluetoothCmb.SelectedIndex + "";
                        return;
                    case 112:
                        value = form.ShowNameChkBox.Checked ? "1" : "0";
                        return;
                    case 5:
                    case 6:
                    case 7:
                    case 10:
                    case 11:
                    case 12:
                    case 16:
                    case 17:
                    case 18:
                    case 21:
                    case 33:
                    case 43:
                    case 44:
                    case 58:
                    case 59:
                    case 62:
                    case 63:
                    case 64:
                    case 65:
                    case 66:
                    case 67:
                    case 69:
                    case 72:
                    case 74:
                    case 75:
                    case 83:
                    case 100:
                    case 101:
                    case 102:
                    case 103:
                    case 104:
                    case 105:
                    case 106:
                    case 107:
                    case 108:
                    case 109:
                    case 110:
                        // These numbers have no value to build and return at once, so value keeps
                        // its earlier content, the same outcome as the default branch.
                        return;
                }
            }
        }

        #endregion GUI_Protocol

    }
}
