/*
 * Handles events on the main setup form. It packs the six ADC2 input checkboxes into a bitmask and
 * unpacks one back into them. It starts a load of device settings on a background worker. It shows
 * or hides fields for PIN, ignition source, RS/MB protocol and CAN slots as their selections
 * change. CAN setup runs brand to model to slot: choosing a brand fills the model list and resets
 * all sixteen slot combos, choosing a model fills those combos with parameter names from CAN, and
 * choosing a slot value fills that slot's text boxes, all found by composed names such as "CAN" +
 * slot + "IDTxt" through FindControl. The isInitialization flag, set when a load starts, stops
 * model selection from overwriting the CAN on/off combos.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Xml.Linq;
using Microsoft.VisualBasic;
using System.Data.SqlClient;

namespace zalsaZo
{
    public partial class zalsaZo : Form
    {
        #region ADC2
        /*
            Adc2 Input 1-6 config
            Get selected inputs configurration. If Input 1 is selected and Input 2 is selected
             * the result is 1 + 2 = 3. This way we can send one configuration for all 6 inputs
            */
        private int GetAdc2InputsCfg()
        {
            // Each input owns one bit, input n weighing 2 to the power n-1, so inputs 1 and 3
            // checked give 1 + 4 = 5 and all six give 63.
            int[] decimalRepresentation = new int[] { 1, 2, 4, 8, 16, 32 };
            int result = 0;

            // Invoke runs the checkbox reads on the UI thread and waits for them, so the method
            // can be called off the UI thread and result is complete before the return below.
            Invoke((MethodInvoker)delegate
            {
                if (Adc2_1Plus_Chb.Checked)
                    result += decimalRepresentation[0];
                if (Adc2_2Plus_Chb.Checked)
                    result += decimalRepresentation[1];
                if (Adc2_3Plus_Chb.Checked)
                    result += decimalRepresentation[2];
                if (Adc2_4Plus_Chb.Checked)
                    result += decimalRepresentation[3];
                if (Adc2_5Plus_Chb.Checked)
                    result += decimalRepresentation[4];
                if (Adc2_6Plus_Chb.Checked)
                    result += decimalRepresentation[5];
            });

            // Only bits 0 to 5 can be set, so the value ranges from 0 with nothing checked to 63
            // with all six checked.
            return result;
        }

        /*
        Adc2 Input 1-6 config
        Convert Logic value to Input checkboxes.
        */
        private void ConvertDecValToChb(int result)
        {
            // Reverse of GetAdc2InputsCfg, run on the UI thread through Invoke. Only boxes whose
            // bit is 1 are set to checked; boxes whose bit is 0 are not touched and keep whatever
            // state they already had.
            Invoke((MethodInvoker)delegate
            {
                string binaryRepresentation = Convert.ToString(result, 2);
                // Padding to six digits makes sure indices 0 to 5 exist for small values; for 5
                // the string "101" becomes "000101". Values above 63 give longer strings, which
                // PadLeft does not cut.
                int[] bits = binaryRepresentation.PadLeft(6, '0').Select(c => int.Parse(c.ToString())).ToArray();
                // Reversing puts the least significant bit at index 0, so "000101" becomes
                // 1,0,1,0,0,0 and inputs 1 and 3 are checked; for values above 63 only the low six
                // bits are read.
                int[] bitsReversed = bits.Reverse().ToArray();
                if (bitsReversed[0] == 1)
                    Adc2_1Plus_Chb.Checked = true;
                if (bitsReversed[1] == 1)
                    Adc2_2Plus_Chb.Checked = true;
                if (bitsReversed[2] == 1)
                    Adc2_3Plus_Chb.Checked = true;
                if (bitsReversed[3] == 1)
                    Adc2_4Plus_Chb.Checked = true;
                if (bitsReversed[4] == 1)
                    Adc2_5Plus_Chb.Checked = true;
                if (bitsReversed[5] == 1)
                    Adc2_6Plus_Chb.Checked = true;
            });

        }
        #endregion
        /***************************************************************************************
        * LOAD
        **************************************************************************************/
        #region LOAD_ADMINISTRATION


        private void LoadFromDeviceButton_Click(object sender, EventArgs e)
        {
            // Controls are reset before the load starts, then the PIN combo goes back to its first
            // entry.
            ResetAllControls();

            // Index 0 greys and disables the new PIN field and leaves the PIN button disabled,
            // through PINCmb_SelectedIndexChanged when the index actually changes.
            PINCmb.SelectedIndex = 0;

            //Initialize Progress bar
            progressWindow = new ProgressWindow();
            // The progress bar spans 0 to 100 and starts empty.
            progressWindow.progressBar.Minimum = 0;
            progressWindow.progressBar.Value = 0;
            progressWindow.progressBar.Maximum = 100;

            // isInitialization is written inside Invoke, so the write happens on the UI thread
            // before the worker is started below.
            Invoke((MethodInvoker)delegate
            {
                // While isInitialization is true, CarModel_SelectedIndexChanged skips setting the
                // CAN on/off combos, so values being loaded are not replaced by the model's
                // defaults.
                isInitialization = true;

            });
            // Show is modeless, so this click handler returns while the worker runs.
            progressWindow.Show();
            // The connection type is read from the text of myConnect's combo; only the exact
            // string "Wired" picks the wired loader, and any other text uses loadFromDevice.
            if (myConnect.connectionTypeCB.Text == "Wired")
            {
                BackgroundFunc myFunc = LoadFromWiredConnection;
                // The chosen loader is passed to the worker as its argument; on the wired path no
                // completion handler is attached here.
                progressWorker.RunWorkerAsync(myFunc);
            }
            else
            {
                BackgroundFunc myFunc = loadFromDevice;
                // The completion handler is subscribed before RunWorkerAsync, so the worker cannot
                // finish before the handler is attached.
                progressWorker.RunWorkerCompleted += loadFromDevice_RunWorkerCompleted;
                progressWorker.RunWorkerAsync(myFunc);
            }
        }
        #endregion

        #region SETTINGS_ADMINISTRATION
        private void SettingsBtn_Click(object sender, EventArgs e)
        {
            // mySettings is shown modally, so this handler does not return until that dialog
            // closes.
            mySettings.ShowDialog();
        }

        /// <summary>
        /// The optional parameters let this be called directly with no arguments as well as from
        /// the combo's event. The PIN button starts disabled and can be enabled only for indices 1
        /// to 3. Any index other than 0 to 3 leaves the PIN text box as it was.
        /// </summary>
        private void PINCmb_SelectedIndexChanged(object sender = null, EventArgs e = null)
        {
            //Temporary disable button, user must be connected to read current settings
            pinConfigButton.Enabled = false;

            //No PIN input or PIN supply detected
            if (PINCmb.SelectedIndex == 0)
            {
                // Indices 0, 1 and 2 all lock and grey the new PIN field; only 1 and 2 may then
                // enable the button.
                NewPINNumberTxt.Enabled = false;
                NewPINNumberTxt.BackColor = Color.LightGray;
            }
            //No PIN input detected
            // OR
            //PIN supply detected
            else if (PINCmb.SelectedIndex == 1 || PINCmb.SelectedIndex == 2)
            {
                NewPINNumberTxt.Enabled = false;
                NewPINNumberTxt.BackColor = Color.LightGray;

                // The PIN button is enabled only while updateFirmwareButton is enabled; otherwise
                // it stays off even for a valid selection.
                if (updateFirmwareButton.Enabled)
                    pinConfigButton.Enabled = true;
            }
            //PIN input detected
            else if (PINCmb.SelectedIndex == 3)
            {
                NewPINNumberTxt.Enabled = true;
                // Only index 3 makes the new PIN text box editable and gives it a non-grey
                // background.
                NewPINNumberTxt.BackColor = Color.FromArgb(234, 240, 242);

                if (updateFirmwareButton.Enabled)
                    pinConfigButton.Enabled = true;
            }
        }
        #endregion

        #region GPS_SETUP
        /// <summary>
        /// Shows the label and text box pairs for the chosen ignition source and hides the other
        /// ignition fields. Index 0 shows the on/off voltage pair, 1 the input number, and 2 the
        /// battery on/off voltages. Indices 3 and 4 leave every field in this group hidden,
        /// including the CAN ID and value fields. An index outside 0 to 4, such as -1 with no
        /// selection, changes nothing.
        /// </summary>
        private void IgnitionSourceCmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Voltage
            if (IgnitionSourceCmb.SelectedIndex == 0)
            {
                IgnitionOffVoltageLbl.Visible = true;
                IgnitionOffVoltageTxt.Visible = true;
                IgnitionOnVoltageLbl.Visible = true;
                IgnitionOnVoltageTxt.Visible = true;
                IgnitionInputNoLbl.Visible = false;
                IgnitionInputNoTxt.Visible = false;
                BatteryOffVoltageTxt.Visible = false;
                BatteryOffVoltageLbl.Visible = false;
                BatteryOnVoltageTxt.Visible = false;
                BatteryOnVoltageLbl.Visible = false;
                IgnitionCANIDTxt.Visible = false;
                IgnitionCANIDLbl.Visible = false;
                IgnitionCANValueTxt.Visible = false;
                IgnitionCANValueLbl.Visible = false;
            }

            //Input
            if (IgnitionSourceCmb.SelectedIndex == 1)
            {
                IgnitionOffVoltageLbl.Visible = false;
                IgnitionOffVoltageTxt.Visible = false;
                IgnitionOnVoltageLbl.Visible = false;
                IgnitionOnVoltageTxt.Visible = false;
                IgnitionInputNoLbl.Visible = true;
                IgnitionInputNoTxt.Visible = true;
                BatteryOffVoltageTxt.Visible = false;
                BatteryOffVoltageLbl.Visible = false;
                BatteryOnVoltageTxt.Visible = false;
                BatteryOnVoltageLbl.Visible = false;
                IgnitionCANIDTxt.Visible = false;
                IgnitionCANIDLbl.Visible = false;
                IgnitionCANValueTxt.Visible = false;
                IgnitionCANValueLbl.Visible = false;
            }

            //Battery
            if (IgnitionSourceCmb.SelectedIndex == 2)
            {
                IgnitionOffVoltageLbl.Visible = false;
                IgnitionOffVoltageTxt.Visible = false;
                IgnitionOnVoltageLbl.Visible = false;
                IgnitionOnVoltageTxt.Visible = false;
                IgnitionInputNoLbl.Visible = false;
                IgnitionInputNoTxt.Visible = false;
                BatteryOffVoltageTxt.Visible = true;
                BatteryOffVoltageLbl.Visible = true;
                BatteryOnVoltageTxt.Visible = true;
                BatteryOnVoltageLbl.Visible = true;
                IgnitionCANIDTxt.Visible = false;
                IgnitionCANIDLbl.Visible = false;
                IgnitionCANValueTxt.Visible = false;
                IgnitionCANValueLbl.Visible = false;
            }

            //CAN
            if (IgnitionSourceCmb.SelectedIndex == 3)
            {
                IgnitionOffVoltageLbl.Visible = false;
                IgnitionOffVoltageTxt.Visible = false;
                IgnitionOnVoltageLbl.Visible = false;
                IgnitionOnVoltageTxt.Visible = false;
                IgnitionInputNoLbl.Visible = false;
                IgnitionInputNoTxt.Visible = false;
                BatteryOffVoltageTxt.Visible = false;
                BatteryOffVoltageLbl.Visible = false;
                BatteryOnVoltageTxt.Visible = false;
                BatteryOnVoltageLbl.Visible = false;
                IgnitionCANIDTxt.Visible = false;
                IgnitionCANIDLbl.Visible = false;
                IgnitionCANValueTxt.Visible = false;
                IgnitionCANValueLbl.Visible = false;
            }

            //NONE
            if (IgnitionSourceCmb.SelectedIndex == 4)
            {
                IgnitionOffVoltageLbl.Visible = false;
                IgnitionOffVoltageTxt.Visible = false;
                IgnitionOnVoltageLbl.Visible = false;
                IgnitionOnVoltageTxt.Visible = false;
                IgnitionInputNoLbl.Visible = false;
                IgnitionInputNoTxt.Visible = false;
                BatteryOffVoltageTxt.Visible = false;
                BatteryOffVoltageLbl.Visible = false;
                BatteryOnVoltageTxt.Visible = false;
                BatteryOnVoltageLbl.Visible = false;
                IgnitionCANIDTxt.Visible = false;
                IgnitionCANIDLbl.Visible = false;
                IgnitionCANValueTxt.Visible = false;
                IgnitionCANValueLbl.Visible = false;

            }
        }
        #endregion

        #region RS_MB_PROTOCOL
        /// <summary>
        /// Shared by the protocol type combos of several slots; the sender tells which slot fired.
        /// </summary>
        private void RSMBPTypeCmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox selectedCmb = (ComboBox)sender;
            // The slot is the single character at position 6 of the combo's name. This works only
            // for names whose seventh character is a digit: a two-digit slot would be cut to its
            // first digit, and a non-digit makes Convert.ToInt32 throw.
            string slot = selectedCmb.Name.Substring(6, 1);

            //Select param labels
            if (selectedCmb.SelectedIndex == 0)
            {
                // Each type index maps to a fixed code passed to showLabels along with the slot: 0
                // to 0, 1 to 32, 2 to 33, 3 to 34, 4 to 48 and 5 to 18. Any other index calls
                // nothing.
                showLabels(Convert.ToInt32(slot), 0);
            }
            if (selectedCmb.SelectedIndex == 1)
            {
                showLabels(Convert.ToInt32(slot), 32);
            }
            if (selectedCmb.SelectedIndex == 2)
            {
                showLabels(Convert.ToInt32(slot), 33);
            }
            if (selectedCmb.SelectedIndex == 3)
            {
                showLabels(Convert.ToInt32(slot), 34);
            }
            if (selectedCmb.SelectedIndex == 4)
            {
                showLabels(Convert.ToInt32(slot), 48);
            }
            if (selectedCmb.SelectedIndex == 5)
            {
                showLabels(Convert.ToInt32(slot), 18);
            }
        }
        #endregion

        #region CAN
        /// <summary>
        /// Choosing a brand empties the model list and puts all sixteen slot combos back to the two
        /// manual entries, so parameter names from the previous model no longer appear in them.
        /// </summary>
        private void CarBrand_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Delete all
            CarModel.Items.Clear();
            CarModel.Text = "";
            // Slots are numbered 0 to 15, and each needs a ComboBox named "CAN" + i + "Value"; if
            // the control is not found, the Items access fails.
            for (int i = 0; i < 16; i++)
            {
                string canSource = "CAN" + i + "Value";
                Control ctrl = FindControl(this, canSource);
                ((ComboBox)ctrl).Items.Clear();
                ((ComboBox)ctrl).Items.Add("Manual");
                ((ComboBox)ctrl).Items.Add("Manual_Enc");
                ((ComboBox)ctrl).SelectedIndex = 0;
            }

            // SelectedItem is null when the brand combo has no selection; the model list then
            // stays empty.
            if (((ComboBox)sender).SelectedItem != null)
            {
                // getModels returns a non-generic IEnumerable, so the models are added as objects
                // and shown through their ToString.
                IEnumerable result = CAN.getModels(((ComboBox)sender).SelectedItem.ToString());

                foreach (var item in result)
                {
                    CarModel.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Fills the speed combos and every slot's parameter list for the chosen brand and model.
        /// The whole body sits in a try with an empty catch, so any exception, such as a null
        /// SelectedItem on either combo or a speed index outside a combo's range, ends the method
        /// with no message and leaves the remaining steps undone.
        /// </summary>
        private void CarModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                CANSpeedCmb.SelectedIndex = CAN.getSpeed(CarBrand.SelectedItem.ToString(), ((ComboBox)sender).SelectedItem.ToString());
                // Both CAN speed combos get the same index from CAN.getSpeed for this brand and
                // model.
                CAN2SpeedCmb.SelectedIndex = CAN.getSpeed(CarBrand.SelectedItem.ToString(), ((ComboBox)sender).SelectedItem.ToString());
                // result is enumerated again for each of the sixteen slots, so every slot offers
                // the same parameter names after the two manual entries.
                IEnumerable result = CAN.getParameters(CarBrand.SelectedItem.ToString(), ((ComboBox)sender).SelectedItem.ToString());
                // Declared outside the slot loop, so it keeps growing across slots; because every
                // slot receives the same names, all sixteen end with the same drop-down width.
                int maxLenghtName = 0;
                for (int i = 0; i < 16; i++)
                {
                    string canSource = "CAN" + i + "Value";
                    Control ctrl = FindControl(this, canSource);
                    ((ComboBox)ctrl).Items.Clear();
                    ((ComboBox)ctrl).Items.Add("Manual");
                    ((ComboBox)ctrl).Items.Add("Manual_Enc");
                    ((ComboBox)ctrl).SelectedIndex = 0;
                    foreach (var item in result)
                    {
                        ((ComboBox)ctrl).Items.Add(item);
                        // The drop-down width is seven pixels per character of the longest
                        // parameter name plus one: a longest name of 20 characters gives 20 * 7 +
                        // 1 = 141. The two manual entries are not measured.
                        if (item.ToString().Length > maxLenghtName)
                            maxLenghtName = item.ToString().Length;
                    }
                    ((ComboBox)ctrl).DropDownWidth = maxLenghtName * 7 + 1;
                }
                // The CAN on/off types are set from the model only when no load is in progress, so
                // settings read from the device are kept.
                if (!isInitialization)
                {
                    // Both CAN on/off combos get the same index from CAN.getCANType.
                    CANOnOffCmb.SelectedIndex = CAN.getCANType(CarBrand.SelectedItem.ToString(), ((ComboBox)sender).SelectedItem.ToString());
                    CAN2OnOffCmb.SelectedIndex = CAN.getCANType(CarBrand.SelectedItem.ToString(), ((ComboBox)sender).SelectedItem.ToString());
                }
            }
            catch { }
        }

        private void CANValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shared by the slot value combos and the slot on/off checkboxes, whose names are
            // "CAN" + number + "Value" or "OnOff". Dropping the leading "CAN" and finding the
            // suffix gives the digit count: "CAN12Value" becomes "12Value", giving 2, and
            // Substring(3, 2) gives slot 12. A name with neither suffix gives -1, and Substring
            // then throws.
            int digitCount = ((Control)sender).Name.Remove(0, 3).IndexOf("Value");
            if (digitCount == -1)
                digitCount = ((Control)sender).Name.Remove(0, 3).IndexOf("OnOff");

            int slot = Convert.ToInt16(((Control)sender).Name.Substring(3, digitCount));

            // Values from the parameter library are filled in only when both a brand and a model
            // are chosen; otherwise only the Manual and Manual_Enc checks below change visibility.
            if (CarBrand.SelectedItem != null && CarModel.SelectedItem != null)
            {
                // Looks up the stored entries named by the slot's current selection. Each entry
                // found is written into the slot's boxes, so when there are several, the last
                // one's values remain.
                List<CANParameters> parameterValue = CAN.getParameterValue(CarBrand.SelectedItem.ToString(), CarModel.SelectedItem.ToString(), ((ComboBox)FindControl(this, "CAN" + slot + "Value")).SelectedItem.ToString());
                foreach (CANParameters param in parameterValue)
                {
                    // With the slot enabled, an entry without parameterenc is a raw frame. Its ID,
                    // four data bytes, mask and A to D are filled in and shown along with the CF,
                    // AN and TR boxes, and Enc is hidden. An entry with parameterenc fills Enc,
                    // TR, AN and CF, shows those four and hides the raw fields. With the slot
                    // disabled, all fourteen boxes are hidden.
                    if (((CheckBox)FindControl(this, "CAN" + slot + "OnOff")).Checked)
                    {
                        if (param.parameterenc == null)
                        {
                            ((TextBox)FindControl(this, "CAN" + slot + "IDTxt")).Text = param.canid;
                            ((TextBox)FindControl(this, "CAN" + slot + "D0Txt")).Text = param.cand0;
                            ((TextBox)FindControl(this, "CAN" + slot + "D1Txt")).Text = param.cand1;
                            ((TextBox)FindControl(this, "CAN" + slot + "D2Txt")).Text = param.cand2;
                            ((TextBox)FindControl(this, "CAN" + slot + "D3Txt")).Text = param.cand3;
                            ((TextBox)FindControl(this, "CAN" + slot + "MaskTxt")).Text = param.canmask;
                            ((TextBox)FindControl(this, "CAN" + slot + "ATxt")).Text = param.cana;
                            ((TextBox)FindControl(this, "CAN" + slot + "BTxt")).Text = param.canb;
                            ((TextBox)FindControl(this, "CAN" + slot + "CTxt")).Text = param.canc;
                            ((TextBox)FindControl(this, "CAN" + slot + "DTxt")).Text = param.cand;

                            ((TextBox)FindControl(this, "CAN" + slot + "IDTxt")).Visible = true;
                            ((TextBox)FindControl(this, "CAN" + slot + "D0Txt")).Visible = true;
                            ((TextBox)FindControl(this, "CAN" + slot + "D1Txt")).Visible = true;
                            ((TextBox)FindControl(this, "CAN" + slot + "D2Txt")).Visible = true;
                            ((TextBox)FindControl(this, "CAN" + slot + "D3Txt")).Visible = true;
                            ((TextBox)FindControl(this, "CAN" + slot + "MaskTxt")).Visible = true;
                            ((TextBox)FindControl(this, "CAN" + slot + "ATxt")).Visible = true;
                            ((TextBox)FindControl(this, "CAN" + slot + "BTxt")).Visible = true;
                            ((TextBox)FindControl(this, "CAN" + slot + "CTxt")).Visible = true;
                            ((TextBox)FindControl(this, "CAN" + slot + "DTxt")).Visible = true;
                            ((TextBox)FindControl(this, "CAN" + slot + "CFTxt")).Visible = true;
                            ((TextBox)FindControl(this, "CAN" + slot + "ANTxt")).Visible = true;
                            ((TextBox)FindControl(this, "CAN" + slot + "TRTxt")).Visible = true;
                            ((TextBox)FindControl(this, "CAN" + slot + "Enc")).Visible = false;
                        }
                        else
                        {
                            ((TextBox)FindControl(this, "CAN" + slot + "Enc")).Text = param.parameterenc;
                            ((TextBox)FindControl(this, "CAN" + slot + "TRTxt")).Text = param.Threshold;
                            ((TextBox)FindControl(this, "CAN" + slot + "ANTxt")).Text = param.Nr;
                            ((TextBox)FindControl(this, "CAN" + slot + "CFTxt")).Text = param.Flag;

                            ((TextBox)FindControl(this, "CAN" + slot + "IDTxt")).Visible = false;
                            ((TextBox)FindControl(this, "CAN" + slot + "D0Txt")).Visible = false;
                            ((TextBox)FindControl(this, "CAN" + slot + "D1Txt")).Visible = false;
                            ((TextBox)FindControl(this, "CAN" + slot + "D2Txt")).Visible = false;
                            ((TextBox)FindControl(this, "CAN" + slot + "D3Txt")).Visible = false;
                            ((TextBox)FindControl(this, "CAN" + slot + "MaskTxt")).Visible = false;
                            ((TextBox)FindControl(this, "CAN" + slot + "ATxt")).Visible = false;
                            ((TextBox)FindControl(this, "CAN" + slot + "BTxt")).Visible = false;
                            ((TextBox)FindControl(this, "CAN" + slot + "CTxt")).Visible = false;
                            ((TextBox)FindControl(this, "CAN" + slot + "DTxt")).Visible = false;
                            ((TextBox)FindControl(this, "CAN" + slot + "CFTxt")).Visible = true;
                            ((TextBox)FindControl(this, "CAN" + slot + "ANTxt")).Visible = true;
                            ((TextBox)FindControl(this, "CAN" + slot + "TRTxt")).Visible = true;
                            ((TextBox)FindControl(this, "CAN" + slot + "Enc")).Visible = true;
                        }
                    }
                    else
                    {
                        ((TextBox)FindControl(this, "CAN" + slot + "Enc")).Visible = false;
                        ((TextBox)FindControl(this, "CAN" + slot + "IDTxt")).Visible = false;
                        ((TextBox)FindControl(this, "CAN" + slot + "D0Txt")).Visible = false;
                        ((TextBox)FindControl(this, "CAN" + slot + "D1Txt")).Visible = false;
                        ((TextBox)FindControl(this, "CAN" + slot + "D2Txt")).Visible = false;
                        ((TextBox)FindControl(this, "CAN" + slot + "D3Txt")).Visible = false;
                        ((TextBox)FindControl(this, "CAN" + slot + "MaskTxt")).Visible = false;
                        ((TextBox)FindControl(this, "CAN" + slot + "ATxt")).Visible = false;
                        ((TextBox)FindControl(this, "CAN" + slot + "BTxt")).Visible = false;
                        ((TextBox)FindControl(this, "CAN" + slot + "CTxt")).Visible = false;
                        ((TextBox)FindControl(this, "CAN" + slot + "DTxt")).Visible = false;
                        ((TextBox)FindControl(this, "CAN" + slot + "CFTxt")).Visible = false;
                        ((TextBox)FindControl(this, "CAN" + slot + "ANTxt")).Visible = false;
                        ((TextBox)FindControl(this, "CAN" + slot + "TRTxt")).Visible = false;
                    }
                }
            }

            // When the slot is enabled, the two manual entries override the visibility set above.
            // Manual shows the raw frame fields plus CF, AN and TR and hides Enc; Manual_Enc shows
            // only Enc, CF, AN and TR.
            if (((ComboBox)FindControl(this, "CAN" + slot + "Value")).SelectedItem.ToString() == "Manual" && ((CheckBox)FindControl(this, "CAN" + slot + "OnOff")).Checked)
            {
                ((TextBox)FindControl(this, "CAN" + slot + "IDTxt")).Visible = true;
                ((TextBox)FindControl(this, "CAN" + slot + "D0Txt")).Visible = true;
                ((TextBox)FindControl(this, "CAN" + slot + "D1Txt")).Visible = true;
                ((TextBox)FindControl(this, "CAN" + slot + "D2Txt")).Visible = true;
                ((TextBox)FindControl(this, "CAN" + slot + "D3Txt")).Visible = true;
                ((TextBox)FindControl(this, "CAN" + slot + "MaskTxt")).Visible = true;
                ((TextBox)FindControl(this, "CAN" + slot + "ATxt")).Visible = true;
                ((TextBox)FindControl(this, "CAN" + slot + "BTxt")).Visible = true;
                ((TextBox)FindControl(this, "CAN" + slot + "CTxt")).Visible = true;
                ((TextBox)FindControl(this, "CAN" + slot + "DTxt")).Visible = true;
                ((TextBox)FindControl(this, "CAN" + slot + "CFTxt")).Visible = true;
                ((TextBox)FindControl(this, "CAN" + slot + "ANTxt")).Visible = true;
                ((TextBox)FindControl(this, "CAN" + slot + "TRTxt")).Visible = true;
                ((TextBox)FindControl(this, "CAN" + slot + "Enc")).Visible = false;
            }
            if (((ComboBox)FindControl(this, "CAN" + slot + "Value")).SelectedItem.ToString() == "Manual_Enc" && ((CheckBox)FindControl(this, "CAN" + slot + "OnOff")).Checked)
            {
                ((TextBox)FindControl(this, "CAN" + slot + "IDTxt")).Visible = false;
                ((TextBox)FindControl(this, "CAN" + slot + "D0Txt")).Visible = false;
                ((TextBox)FindControl(this, "CAN" + slot + "D1Txt")).Visible = false;
                ((TextBox)FindControl(this, "CAN" + slot + "D2Txt")).Visible = false;
                ((TextBox)FindControl(this, "CAN" + slot + "D3Txt")).Visible = false;
                ((TextBox)FindControl(this, "CAN" + slot + "MaskTxt")).Visible = false;
                ((TextBox)FindControl(this, "CAN" + slot + "ATxt")).Visible = false;
                ((TextBox)FindControl(this, "CAN" + slot + "BTxt")).Visible = false;
                ((TextBox)FindControl(this, "CAN" + slot + "CTxt")).Visible = false;
                ((TextBox)FindControl(this, "CAN" + slot + "DTxt")).Visible = false;
                ((TextBox)FindControl(this, "CAN" + slot + "CFTxt")).Visible = true;
                ((TextBox)FindControl(this, "CAN" + slot + "ANTxt")).Visible = true;
                ((TextBox)FindControl(this, "CAN" + slot + "TRTxt")).Visible = true;
                ((TextBox)FindControl(this, "CAN" + slot + "Enc")).Visible = true;
            }
        }

        /// <summary>
        /// Imports a CANAnalizer .ini file under a brand and a model typed by the user, then
        /// rebuilds the brand list.
        /// </summary>
        private void ImportFromCanalizerBtn_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "CANAnalizer files (*.ini)|*.ini";
            openFileDialog.Title = "Select a CANAnalizer file";
            // Nothing happens unless a file is confirmed in the dialog.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string brand = InputBox.Show("Enter car brand");
                // A null from InputBox.Show ends the import with no message, while an empty string
                // shows a warning; the model prompt below follows the same rule.
                if (brand != null)
                {
                    if (brand.Length > 0)
                    {
                        string model = InputBox.Show("Enter car model");
                        if (model != null)
                        {
                            if (model.Length > 0)
                            {
                                CANParser parser = new CANParser();
                                // The parsed parameters are added to CAN, then SendCAN and Init
                                // run, and only afterwards are the brands read back from CAN into
                                // CarBrand.
                                CAN.AddNewParameters(parser.parseCANAnalizerIniFile(openFileDialog.FileName, brand, model));
                                CAN.SendCAN();
                                CAN.Init();
                                // Clearing first keeps brands from being listed twice when the
                                // list is filled again.
                                CarBrand.Items.Clear();
                                foreach (var item in CAN.getBrands())
                                {
                                    CarBrand.Items.Add(item);
                                }
                            }
                            else
                            {
                                MessageBox.Show("You didn't enter the car model!");
                                return;
                            }

                        }
                    }
                    else
                    {
                        MessageBox.Show("You didn't enter the car brand!");
                    }

                }
            }
        }

        /// <summary>
        /// Adds parameters parsed from the CAN tab, then runs the same add, SendCAN, Init and
        /// brand-reload sequence as the file import, without asking for a brand or a model.
        /// </summary>
        private void AddCANParamBtn_Click(object sender, EventArgs e)
        {
            CANParser parser = new CANParser();
            // parseTabPage is given CANTab itself, so what is in that tab's controls at click time
            // is what gets parsed and added.
            CAN.AddNewParameters(parser.parseTabPage(CANTab));
            CAN.SendCAN();
            CAN.Init();
            CarBrand.Items.Clear();
            foreach (var item in CAN.getBrands())
            {
                CarBrand.Items.Add(item);
            }
        }
        #endregion
    }
}
