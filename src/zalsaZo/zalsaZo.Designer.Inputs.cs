/*
 * Sets layout, default values and event handlers for the Inputs tab, filter fields and odometer
 * controls.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace zalsaZo
{
    public partial class zalsaZo : System.Windows.Forms.Form
    {
        #region Interface methods and vars

        /// <summary>
        /// Only assigns properties, so every control field used here must already exist.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label45
            // 
            this.label45.BackColor = System.Drawing.Color.Transparent;
            this.label45.Location = new System.Drawing.Point(475, 42);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(63, 26);
            this.label45.TabIndex = 124;
            this.label45.Text = "Timeout (IGN OFF)";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Filter0Par5Txt
            // 
            this.Filter0Par5Txt.AcceptsReturn = true;
            this.Filter0Par5Txt.BackColor = Color.FromArgb(234, 240, 242);
            this.Filter0Par5Txt.Location = new System.Drawing.Point(475, 71);
            this.Filter0Par5Txt.Name = "Filter0Par5Txt";
            this.Filter0Par5Txt.Size = new System.Drawing.Size(55, 21);
            this.Filter0Par5Txt.TabIndex = 123;
            this.Filter0Par5Txt.Tag = "";
            // 
            // label44
            // 
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.Location = new System.Drawing.Point(356, 42);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(55, 26);
            this.label44.TabIndex = 122;
            this.label44.Text = "Report Count";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Filter0Par3Txt
            // 
            this.Filter0Par3Txt.AcceptsReturn = true;
            this.Filter0Par3Txt.BackColor = Color.FromArgb(234, 240, 242);
            this.Filter0Par3Txt.Location = new System.Drawing.Point(355, 71);
            this.Filter0Par3Txt.Name = "Filter0Par3Txt";
            this.Filter0Par3Txt.Size = new System.Drawing.Size(55, 21);
            this.Filter0Par3Txt.TabIndex = 121;
            this.Filter0Par3Txt.Tag = "";
            // 
            // label43
            // 
            this.label43.BackColor = System.Drawing.Color.Transparent;
            this.label43.Location = new System.Drawing.Point(295, 42);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(55, 26);
            this.label43.TabIndex = 120;
            this.label43.Text = "Timeout (IGN ON)";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Filter0Par2Txt
            // 
            this.Filter0Par2Txt.AcceptsReturn = true;
            this.Filter0Par2Txt.BackColor = Color.FromArgb(234, 240, 242);
            this.Filter0Par2Txt.Location = new System.Drawing.Point(295, 71);
            this.Filter0Par2Txt.Name = "Filter0Par2Txt";
            this.Filter0Par2Txt.Size = new System.Drawing.Size(55, 21);
            this.Filter0Par2Txt.TabIndex = 119;
            this.Filter0Par2Txt.Tag = "";
            // 
            // SpeedChangeLbl
            // 
            this.SpeedChangeLbl.BackColor = System.Drawing.Color.Transparent;
            this.SpeedChangeLbl.Location = new System.Drawing.Point(235, 42);
            this.SpeedChangeLbl.Name = "SpeedChangeLbl";
            this.SpeedChangeLbl.Size = new System.Drawing.Size(55, 26);
            this.SpeedChangeLbl.TabIndex = 118;
            this.SpeedChangeLbl.Text = "Speed Change";
            this.SpeedChangeLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Filter0Par1Txt
            // 
            this.Filter0Par1Txt.AcceptsReturn = true;
            this.Filter0Par1Txt.BackColor = Color.FromArgb(234, 240, 242);
            this.Filter0Par1Txt.Location = new System.Drawing.Point(235, 71);
            this.Filter0Par1Txt.Name = "Filter0Par1Txt";
            this.Filter0Par1Txt.Size = new System.Drawing.Size(55, 21);
            this.Filter0Par1Txt.TabIndex = 117;
            this.Filter0Par1Txt.Tag = "";
            // 
            // label42
            // 
            this.label42.BackColor = System.Drawing.Color.Transparent;
            this.label42.Location = new System.Drawing.Point(175, 42);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(55, 26);
            this.label42.TabIndex = 116;
            this.label42.Text = "Degrees";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Filter0Par0Txt
            // 
            this.Filter0Par0Txt.AcceptsReturn = true;
            this.Filter0Par0Txt.BackColor = Color.FromArgb(234, 240, 242);
            this.Filter0Par0Txt.Location = new System.Drawing.Point(175, 71);
            this.Filter0Par0Txt.Name = "Filter0Par0Txt";
            this.Filter0Par0Txt.Size = new System.Drawing.Size(55, 21);
            this.Filter0Par0Txt.TabIndex = 115;
            this.Filter0Par0Txt.Tag = "";
            // 
            // odometerVal
            // 
            this.odometerVal.BackColor = Color.FromArgb(234, 240, 242);
            this.odometerVal.Location = new System.Drawing.Point(445, 492);
            this.odometerVal.Name = "odometerVal";
            this.odometerVal.Size = new System.Drawing.Size(100, 21);
            this.odometerVal.TabIndex = 15;
            this.odometerVal.Text = "0";
            // 
            // getOdmButton
            // 
            this.getOdmButton.Enabled = false;
            this.getOdmButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.getOdmButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.getOdmButton.Location = new System.Drawing.Point(579, 471);
            this.getOdmButton.Name = "getOdmButton";
            this.getOdmButton.Size = new System.Drawing.Size(77, 23);
            this.getOdmButton.TabIndex = 20;
            this.getOdmButton.Text = "Get value";
            this.getOdmButton.UseVisualStyleBackColor = true;
            this.getOdmButton.Click += new System.EventHandler(this.button3_Click);
            // 
            // odometerPar
            // 
            this.odometerPar.BackColor = Color.FromArgb(234, 240, 242);
            this.odometerPar.Location = new System.Drawing.Point(84, 492);
            this.odometerPar.Name = "odometerPar";
            this.odometerPar.Size = new System.Drawing.Size(75, 21);
            this.odometerPar.TabIndex = 19;
            this.odometerPar.Text = "0";
            // 
            // odometerParLbl
            // 
            this.odometerParLbl.AutoSize = true;
            this.odometerParLbl.BackColor = System.Drawing.Color.Transparent;
            this.odometerParLbl.Location = new System.Drawing.Point(86, 463);
            this.odometerParLbl.Name = "odometerParLbl";
            this.odometerParLbl.Size = new System.Drawing.Size(68, 26);
            this.odometerParLbl.TabIndex = 18;
            this.odometerParLbl.Text = "Odometer\r\nParameter";
            this.odometerParLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // setOdmButton
            // 
            this.setOdmButton.Enabled = false;
            this.setOdmButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setOdmButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.setOdmButton.Location = new System.Drawing.Point(579, 502);
            this.setOdmButton.Name = "setOdmButton";
            this.setOdmButton.Size = new System.Drawing.Size(77, 23);
            this.setOdmButton.TabIndex = 17;
            this.setOdmButton.Text = "Set value";
            this.setOdmButton.UseVisualStyleBackColor = true;
            this.setOdmButton.Click += new System.EventHandler(this.setOdmButton_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Location = new System.Drawing.Point(447, 476);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(98, 13);
            this.label29.TabIndex = 16;
            this.label29.Text = "Odometer Value";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DistanceCmb
            // 
            this.DistanceCmb.BackColor = Color.FromArgb(234, 240, 242);
            this.DistanceCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DistanceCmb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DistanceCmb.Items.AddRange(new object[] {
            "Disabled",
            "Enabled"});
            this.DistanceCmb.Location = new System.Drawing.Point(270, 8);
            this.DistanceCmb.Margin = new System.Windows.Forms.Padding(0);
            this.DistanceCmb.Name = "DistanceCmb";
            this.DistanceCmb.Size = new System.Drawing.Size(80, 21);
            this.DistanceCmb.TabIndex = 377;
            this.DistanceCmb.SelectedIndexChanged += new System.EventHandler(this.DistanceCmb_SelectedIndexChanged);
            // 
            // InputsTab
            // 
            this.InputsTab.AutoScroll = true;
            this.InputsTab.BackColor = Color.FromArgb(211, 226, 231);
            this.InputsTab.Controls.Add(this.Adc2SleepTreshold);
            this.InputsTab.Controls.Add(this.label205);
            this.InputsTab.Controls.Add(this.activeHighLbl);
            this.InputsTab.Controls.Add(this.activeLowLbl);
            this.InputsTab.Controls.Add(this.label200);
            this.InputsTab.Controls.Add(this.label201);
            this.InputsTab.Controls.Add(this.label202);
            this.InputsTab.Controls.Add(this.label199);
            this.InputsTab.Controls.Add(this.label198);
            this.InputsTab.Controls.Add(this.label197);
            this.InputsTab.Controls.Add(this.inputsActivationLbl);
            this.InputsTab.Controls.Add(this.label190);
            this.InputsTab.Controls.Add(this.label189);
            this.InputsTab.Controls.Add(this.label188);
            this.InputsTab.Controls.Add(this.label187);
            this.InputsTab.Controls.Add(this.label151);
            this.InputsTab.Controls.Add(this.label152);
            this.InputsTab.Controls.Add(this.label153);
            this.InputsTab.Controls.Add(this.label155);
            this.InputsTab.Controls.Add(this.label156);
            this.InputsTab.Controls.Add(this.label157);
            this.InputsTab.Controls.Add(this.label158);
            this.InputsTab.Controls.Add(this.label159);
            this.InputsTab.Controls.Add(this.label160);
            this.InputsTab.Controls.Add(this.label150);
            this.InputsTab.Controls.Add(this.label149);
            this.InputsTab.Controls.Add(this.label148);
            this.InputsTab.Controls.Add(this.label116);
            this.InputsTab.Controls.Add(this.label117);
            this.InputsTab.Controls.Add(this.label115);
            this.InputsTab.Controls.Add(this.label114);
            this.InputsTab.Controls.Add(this.label107);
            this.InputsTab.Controls.Add(this.label108);
            this.InputsTab.Controls.Add(this.label106);
            this.InputsTab.Controls.Add(this.label97);
            this.InputsTab.Controls.Add(this.label96);
            this.InputsTab.Controls.Add(this.label52);
            this.InputsTab.Controls.Add(this.label81);
            this.InputsTab.Controls.Add(this.label51);
            this.InputsTab.Controls.Add(this.label93);
            this.InputsTab.Controls.Add(this.label87);
            this.InputsTab.Controls.Add(this.label88);
            this.InputsTab.Controls.Add(this.label89);
            this.InputsTab.Controls.Add(this.label90);
            this.InputsTab.Controls.Add(this.label91);
            this.InputsTab.Controls.Add(this.label92);
            this.InputsTab.Controls.Add(this.label82);
            this.InputsTab.Controls.Add(this.label84);
            this.InputsTab.Controls.Add(this.label36);
            this.InputsTab.Controls.Add(this.label35);
            this.InputsTab.Controls.Add(this.label34);
            this.InputsTab.Controls.Add(this.label31);
            this.InputsTab.Controls.Add(this.label61);
            this.InputsTab.Controls.Add(this.label60);
            this.InputsTab.Controls.Add(this.label32);
            this.InputsTab.Controls.Add(this.label30);
            this.InputsTab.Controls.Add(this.label28);
            this.InputsTab.Controls.Add(this.label27);
            this.InputsTab.Controls.Add(this.label26);
            this.InputsTab.Controls.Add(this.label17);
            this.InputsTab.Controls.Add(this.label16);
            this.InputsTab.Controls.Add(this.label15);
            this.InputsTab.Controls.Add(this.label6);
            this.InputsTab.Controls.Add(this.label5);
            this.InputsTab.Controls.Add(this.BateryVoltageParameterLbl);
            this.InputsTab.Controls.Add(this.IgnitionInputNoLbl);
            this.InputsTab.Controls.Add(this.IgnitionOffVoltageTxt);
            this.InputsTab.Controls.Add(this.IgnitionOffVoltageLbl);
            this.InputsTab.Controls.Add(this.IgnitionOnVoltageLbl);
            this.InputsTab.Controls.Add(this.BatteryOnVoltageTxt);
            this.InputsTab.Controls.Add(this.BatteryOnVoltageLbl);
            this.InputsTab.Controls.Add(this.BatteryOffVoltageTxt);
            this.InputsTab.Controls.Add(this.BatteryOffVoltageLbl);
            this.InputsTab.Controls.Add(this.IgnitionCANIDTxt);
            this.InputsTab.Controls.Add(this.IgnitionCANIDLbl);
            this.InputsTab.Controls.Add(this.IgnitionCANValueTxt);
            this.InputsTab.Controls.Add(this.IgnitionCANValueLbl);
            this.InputsTab.Controls.Add(this.IgnitionSourceLbl);
            this.InputsTab.Controls.Add(this.IgnitionSourceCmb);
            this.InputsTab.Controls.Add(this.IgnitionInputNoTxt);
            this.InputsTab.Controls.Add(this.IgnitionOnVoltageTxt);
            this.InputsTab.Controls.Add(this.BatteryVoltageParameterTxt);
            this.InputsTab.Controls.Add(this.SupplyVoltageParameterTxt);
            this.InputsTab.Controls.Add(this.AnalogParameterTxt);
            this.InputsTab.Controls.Add(this.SleepVoltageTxt);
            this.InputsTab.Controls.Add(this.CutOffVoltageTxt);
            this.InputsTab.Controls.Add(this.AnalogVoltageTxt);
            this.InputsTab.Controls.Add(this.HistVoltageTxt);
            this.InputsTab.Controls.Add(this.AvgAn1Txt);
            this.InputsTab.Controls.Add(this.Adc2Par0Txt);
            this.InputsTab.Controls.Add(this.Adc2Par1Txt);
            this.InputsTab.Controls.Add(this.Adc2Par2Txt);
            this.InputsTab.Controls.Add(this.Adc2Par3Txt);
            this.InputsTab.Controls.Add(this.Adc2Par4Txt);
            this.InputsTab.Controls.Add(this.Adc2Par5Txt);
            this.InputsTab.Controls.Add(this.PulseCmb);
            this.InputsTab.Controls.Add(this.PulseTxt);
            this.InputsTab.Controls.Add(this.PulseThreshTxt);
            this.InputsTab.Controls.Add(this.PulseHystTxt);
            this.InputsTab.Controls.Add(this.PulsometerVal);
            this.InputsTab.Controls.Add(this.GetPulsometerVal);
            this.InputsTab.Controls.Add(this.SetPulsometerVal);
            this.InputsTab.Controls.Add(this.SleepPar0Txt);
            this.InputsTab.Controls.Add(this.SleepPar1Cmb);
            this.InputsTab.Controls.Add(this.SleepPar2Cmb);
            this.InputsTab.Controls.Add(this.SleepPar3Cmb);
            this.InputsTab.Controls.Add(this.SleepPar4Cmb);
            this.InputsTab.Controls.Add(this.SleepPar5Txt);
            this.InputsTab.Controls.Add(this.AGFTxt);
            this.InputsTab.Controls.Add(this.AGFRadiusTxt);
            this.InputsTab.Controls.Add(this.AlarmAction0Txt);
            this.InputsTab.Controls.Add(this.AlarmAction1Txt);
            this.InputsTab.Controls.Add(this.AlarmAction2Txt);
            this.InputsTab.Controls.Add(this.AlarmAction3Txt);
            this.InputsTab.Controls.Add(this.AlarmAction4Txt);
            this.InputsTab.Controls.Add(this.AlarmAction5Txt);
            this.InputsTab.Controls.Add(this.AlarmAction6Txt);
            this.InputsTab.Controls.Add(this.AlarmAction7Txt);
            this.InputsTab.Controls.Add(this.Adc2_1Plus_Chb);
            this.InputsTab.Controls.Add(this.Adc2_2Plus_Chb);
            this.InputsTab.Controls.Add(this.Adc2_3Plus_Chb);
            this.InputsTab.Controls.Add(this.Adc2_4Plus_Chb);
            this.InputsTab.Controls.Add(this.Adc2_5Plus_Chb);
            this.InputsTab.Controls.Add(this.Adc2_6Plus_Chb);
            this.InputsTab.Controls.Add(this.Adc2_1GND_Chb);
            this.InputsTab.Controls.Add(this.Adc2_2GND_Chb);
            this.InputsTab.Controls.Add(this.Adc2_3GND_Chb);
            this.InputsTab.Controls.Add(this.Adc2_4GND_Chb);
            this.InputsTab.Controls.Add(this.Adc2_5GND_Chb);
            this.InputsTab.Controls.Add(this.Adc2_6GND_Chb);
            this.InputsTab.ImageIndex = 9;
            this.InputsTab.Location = new System.Drawing.Point(4, 25);
            this.InputsTab.Name = "InputsTab";
            this.InputsTab.Size = new System.Drawing.Size(1298, 676);
            this.InputsTab.TabIndex = 3;
            this.InputsTab.Text = "Inputs";
            this.InputsTab.Paint += new System.Windows.Forms.PaintEventHandler(this.Tabs_Paint);
            // 
            // Adc2SleepTreshold
            // 
            this.Adc2SleepTreshold.AcceptsReturn = true;
            this.Adc2SleepTreshold.AccessibleDescription = "0";
            this.Adc2SleepTreshold.BackColor = Color.FromArgb(234, 240, 242);
            this.Adc2SleepTreshold.Location = new System.Drawing.Point(731, 152);
            this.Adc2SleepTreshold.Name = "Adc2SleepTreshold";
            this.Adc2SleepTreshold.Size = new System.Drawing.Size(171, 21);
            this.Adc2SleepTreshold.TabIndex = 390;
            this.Adc2SleepTreshold.Tag = "Avaraging for analog 3 input [s]";
            this.Adc2SleepTreshold.Text = "0";
            // 
            // label205
            // 
            this.label205.AutoSize = true;
            this.label205.BackColor = System.Drawing.Color.Transparent;
            this.label205.Location = new System.Drawing.Point(731, 134);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(177, 13);
            this.label205.TabIndex = 389;
            this.label205.Text = "Battery Sleep Threshold  [mV]";
            // 
            // activeHighLbl
            // 
            this.activeHighLbl.AutoSize = true;
            this.activeHighLbl.BackColor = System.Drawing.Color.Transparent;
            this.activeHighLbl.Location = new System.Drawing.Point(138, 242);
            this.activeHighLbl.Name = "activeHighLbl";
            this.activeHighLbl.Size = new System.Drawing.Size(70, 13);
            this.activeHighLbl.TabIndex = 388;
            this.activeHighLbl.Text = "Active high";
            this.activeHighLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // activeLowLbl
            // 
            this.activeLowLbl.AutoSize = true;
            this.activeLowLbl.BackColor = System.Drawing.Color.Transparent;
            this.activeLowLbl.Location = new System.Drawing.Point(138, 222);
            this.activeLowLbl.Name = "activeLowLbl";
            this.activeLowLbl.Size = new System.Drawing.Size(65, 13);
            this.activeLowLbl.TabIndex = 387;
            this.activeLowLbl.Text = "Active low";
            this.activeLowLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label200
            // 
            this.label200.AutoSize = true;
            this.label200.BackColor = System.Drawing.Color.Transparent;
            this.label200.Location = new System.Drawing.Point(383, 206);
            this.label200.Name = "label200";
            this.label200.Size = new System.Drawing.Size(34, 13);
            this.label200.TabIndex = 386;
            this.label200.Text = "DIN6";
            this.label200.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.BackColor = System.Drawing.Color.Transparent;
            this.label201.Location = new System.Drawing.Point(349, 206);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(34, 13);
            this.label201.TabIndex = 385;
            this.label201.Text = "DIN5";
            this.label201.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label202
            // 
            this.label202.AutoSize = true;
            this.label202.BackColor = System.Drawing.Color.Transparent;
            this.label202.Location = new System.Drawing.Point(312, 206);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(34, 13);
            this.label202.TabIndex = 384;
            this.label202.Text = "DIN4";
            this.label202.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label199
            // 
            this.label199.AutoSize = true;
            this.label199.BackColor = System.Drawing.Color.Transparent;
            this.label199.Location = new System.Drawing.Point(278, 206);
            this.label199.Name = "label199";
            this.label199.Size = new System.Drawing.Size(34, 13);
            this.label199.TabIndex = 383;
            this.label199.Text = "DIN3";
            this.label199.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label198
            // 
            this.label198.AutoSize = true;
            this.label198.BackColor = System.Drawing.Color.Transparent;
            this.label198.Location = new System.Drawing.Point(243, 206);
            this.label198.Name = "label198";
            this.label198.Size = new System.Drawing.Size(34, 13);
            this.label198.TabIndex = 382;
            this.label198.Text = "DIN2";
            this.label198.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label197
            // 
            this.label197.AutoSize = true;
            this.label197.BackColor = System.Drawing.Color.Transparent;
            this.label197.Location = new System.Drawing.Point(209, 206);
            this.label197.Name = "label197";
            this.label197.Size = new System.Drawing.Size(34, 13);
            this.label197.TabIndex = 381;
            this.label197.Text = "DIN1";
            this.label197.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // inputsActivationLbl
            // 
            this.inputsActivationLbl.AutoSize = true;
            this.inputsActivationLbl.BackColor = System.Drawing.Color.Transparent;
            this.inputsActivationLbl.Location = new System.Drawing.Point(65, 232);
            this.inputsActivationLbl.Name = "inputsActivationLbl";
            this.inputsActivationLbl.Size = new System.Drawing.Size(67, 13);
            this.inputsActivationLbl.TabIndex = 380;
            this.inputsActivationLbl.Text = "Input logic";
            this.inputsActivationLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label190
            // 
            this.label190.AutoSize = true;
            this.label190.BackColor = System.Drawing.Color.Transparent;
            this.label190.Location = new System.Drawing.Point(522, 572);
            this.label190.Name = "label190";
            this.label190.Size = new System.Drawing.Size(51, 13);
            this.label190.TabIndex = 367;
            this.label190.Text = "Alarm 7";
            // 
            // label189
            // 
            this.label189.AutoSize = true;
            this.label189.BackColor = System.Drawing.Color.Transparent;
            this.label189.Location = new System.Drawing.Point(522, 539);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(51, 13);
            this.label189.TabIndex = 366;
            this.label189.Text = "Alarm 6";
            // 
            // label188
            // 
            this.label188.AutoSize = true;
            this.label188.BackColor = System.Drawing.Color.Transparent;
            this.label188.Location = new System.Drawing.Point(522, 510);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(51, 13);
            this.label188.TabIndex = 365;
            this.label188.Text = "Alarm 5";
            // 
            // label187
            // 
            this.label187.AutoSize = true;
            this.label187.BackColor = System.Drawing.Color.Transparent;
            this.label187.Location = new System.Drawing.Point(522, 474);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(51, 13);
            this.label187.TabIndex = 364;
            this.label187.Text = "Alarm 4";
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.BackColor = System.Drawing.Color.Transparent;
            this.label151.Location = new System.Drawing.Point(548, 176);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(183, 13);
            this.label151.TabIndex = 359;
            this.label151.Text = "|---------Avaraging [s]--------|";
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.BackColor = System.Drawing.Color.Transparent;
            this.label152.Location = new System.Drawing.Point(372, 176);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(179, 13);
            this.label152.TabIndex = 358;
            this.label152.Text = "|-------Thresholds [mV]------|";
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.BackColor = System.Drawing.Color.Transparent;
            this.label153.Location = new System.Drawing.Point(176, 176);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(198, 13);
            this.label153.TabIndex = 357;
            this.label153.Text = "|-----------Parameters-----------|";
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.BackColor = System.Drawing.Color.Transparent;
            this.label155.Location = new System.Drawing.Point(654, 134);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(56, 13);
            this.label155.TabIndex = 354;
            this.label155.Text = "Analog 3";
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.BackColor = System.Drawing.Color.Transparent;
            this.label156.Location = new System.Drawing.Point(566, 134);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(56, 13);
            this.label156.TabIndex = 352;
            this.label156.Text = "Analog 2";
            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.BackColor = System.Drawing.Color.Transparent;
            this.label157.Location = new System.Drawing.Point(476, 134);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(56, 13);
            this.label157.TabIndex = 350;
            this.label157.Text = "Analog 3";
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.BackColor = System.Drawing.Color.Transparent;
            this.label158.Location = new System.Drawing.Point(387, 134);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(56, 13);
            this.label158.TabIndex = 348;
            this.label158.Text = "Analog 2";
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.BackColor = System.Drawing.Color.Transparent;
            this.label159.Location = new System.Drawing.Point(196, 134);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(59, 13);
            this.label159.TabIndex = 347;
            this.label159.Text = "Analog 2 ";
            // 
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.BackColor = System.Drawing.Color.Transparent;
            this.label160.Location = new System.Drawing.Point(295, 134);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(56, 13);
            this.label160.TabIndex = 346;
            this.label160.Text = "Analog 3";
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.BackColor = System.Drawing.Color.Transparent;
            this.label150.Location = new System.Drawing.Point(65, 147);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(90, 26);
            this.label150.TabIndex = 342;
            this.label150.Text = "Second Analog\r\nParameters\r\n";
            this.label150.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.BackColor = System.Drawing.Color.Transparent;
            this.label149.Location = new System.Drawing.Point(165, 455);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(654, 13);
            this.label149.TabIndex = 341;
            this.label149.Text = "Alarm 0 blocks sleep and wakes up except Driver ID, Analog 2, Analog 3, AutoGeofe" +
    "ncing, Pulse Input and CAN Data";
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.BackColor = System.Drawing.Color.Transparent;
            this.label148.Location = new System.Drawing.Point(818, 66);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(90, 13);
            this.label148.TabIndex = 340;
            this.label148.Text = "Avaraging AN1";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.BackColor = System.Drawing.Color.Transparent;
            this.label116.Location = new System.Drawing.Point(432, 286);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(90, 13);
            this.label116.TabIndex = 338;
            this.label116.Text = "Threshold [Hz]";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.BackColor = System.Drawing.Color.Transparent;
            this.label117.Location = new System.Drawing.Point(532, 286);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(94, 13);
            this.label117.TabIndex = 337;
            this.label117.Text = "Hysteresis [Hz]";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.BackColor = System.Drawing.Color.Transparent;
            this.label115.Location = new System.Drawing.Point(490, 273);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(79, 13);
            this.label115.TabIndex = 334;
            this.label115.Text = "Pulse Thresh";
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.BackColor = System.Drawing.Color.Transparent;
            this.label114.Location = new System.Drawing.Point(242, 273);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(75, 13);
            this.label114.TabIndex = 333;
            this.label114.Text = "Pulse Config";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.BackColor = System.Drawing.Color.Transparent;
            this.label107.Location = new System.Drawing.Point(777, 307);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(36, 13);
            this.label107.TabIndex = 332;
            this.label107.Text = "[pcs]";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.BackColor = System.Drawing.Color.Transparent;
            this.label108.Location = new System.Drawing.Point(672, 288);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(106, 13);
            this.label108.TabIndex = 329;
            this.label108.Text = "Pulsometer Value";
            this.label108.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.BackColor = System.Drawing.Color.Transparent;
            this.label106.Location = new System.Drawing.Point(299, 287);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(68, 13);
            this.label106.TabIndex = 327;
            this.label106.Text = "Parameter";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.BackColor = System.Drawing.Color.Transparent;
            this.label97.Location = new System.Drawing.Point(212, 287);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(38, 13);
            this.label97.TabIndex = 326;
            this.label97.Text = "Mode";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.BackColor = System.Drawing.Color.Transparent;
            this.label96.Location = new System.Drawing.Point(37, 281);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(86, 13);
            this.label96.TabIndex = 323;
            this.label96.Text = "Pulse settings";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.BackColor = System.Drawing.Color.Transparent;
            this.label52.Location = new System.Drawing.Point(249, 402);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(68, 13);
            this.label52.TabIndex = 321;
            this.label52.Text = "Start/Stop";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.BackColor = System.Drawing.Color.Transparent;
            this.label81.Location = new System.Drawing.Point(390, 402);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(69, 13);
            this.label81.TabIndex = 320;
            this.label81.Text = "Radius [m]";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.BackColor = System.Drawing.Color.Transparent;
            this.label51.Location = new System.Drawing.Point(37, 405);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(97, 13);
            this.label51.TabIndex = 317;
            this.label51.Text = "AutoGeofencing";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.BackColor = System.Drawing.Color.Transparent;
            this.label93.Location = new System.Drawing.Point(379, 384);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(357, 13);
            this.label93.TabIndex = 316;
            this.label93.Text = "|---------------------------Wake up by---------------------------|";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.BackColor = System.Drawing.Color.Transparent;
            this.label87.Location = new System.Drawing.Point(672, 342);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(35, 13);
            this.label87.TabIndex = 315;
            this.label87.Text = "Time";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.BackColor = System.Drawing.Color.Transparent;
            this.label88.Location = new System.Drawing.Point(573, 342);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(51, 13);
            this.label88.TabIndex = 314;
            this.label88.Text = "Alarm 0";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.BackColor = System.Drawing.Color.Transparent;
            this.label89.Location = new System.Drawing.Point(470, 342);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(84, 13);
            this.label89.TabIndex = 313;
            this.label89.Text = "Sleep Voltage";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.BackColor = System.Drawing.Color.Transparent;
            this.label90.Location = new System.Drawing.Point(396, 342);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(51, 13);
            this.label90.TabIndex = 312;
            this.label90.Text = "Ignition";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.BackColor = System.Drawing.Color.Transparent;
            this.label91.Location = new System.Drawing.Point(191, 342);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(86, 13);
            this.label91.TabIndex = 311;
            this.label91.Text = "Time To Sleep";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.BackColor = System.Drawing.Color.Transparent;
            this.label92.Location = new System.Drawing.Point(283, 342);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(100, 13);
            this.label92.TabIndex = 310;
            this.label92.Text = "Intelligent Sleep";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.BackColor = System.Drawing.Color.Transparent;
            this.label82.Location = new System.Drawing.Point(37, 339);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(88, 13);
            this.label82.TabIndex = 308;
            this.label82.Text = "Sleep Settings";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.BackColor = System.Drawing.Color.Transparent;
            this.label84.Location = new System.Drawing.Point(128, 363);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(38, 13);
            this.label84.TabIndex = 301;
            this.label84.Text = "Sleep";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.Location = new System.Drawing.Point(36, 572);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(51, 13);
            this.label36.TabIndex = 156;
            this.label36.Text = "Alarm 3";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Location = new System.Drawing.Point(36, 539);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(51, 13);
            this.label35.TabIndex = 154;
            this.label35.Text = "Alarm 2";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Location = new System.Drawing.Point(36, 506);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(51, 13);
            this.label34.TabIndex = 152;
            this.label34.Text = "Alarm 1";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Location = new System.Drawing.Point(36, 474);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(51, 13);
            this.label31.TabIndex = 150;
            this.label31.Text = "Alarm 0";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.BackColor = System.Drawing.Color.Transparent;
            this.label61.Location = new System.Drawing.Point(458, 108);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(274, 13);
            this.label61.TabIndex = 140;
            this.label61.Text = "|---------------Thresholds [mV]-----------------|";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.BackColor = System.Drawing.Color.Transparent;
            this.label60.Location = new System.Drawing.Point(176, 108);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(283, 13);
            this.label60.TabIndex = 139;
            this.label60.Text = "|--------------------Parameters-------------------|";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Location = new System.Drawing.Point(37, 445);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(91, 13);
            this.label32.TabIndex = 121;
            this.label32.Text = "Alarm Settings";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Location = new System.Drawing.Point(731, 66);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(82, 13);
            this.label30.TabIndex = 118;
            this.label30.Text = "Hyst. Voltage";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Location = new System.Drawing.Point(641, 66);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(92, 13);
            this.label28.TabIndex = 116;
            this.label28.Text = "Analog Voltage";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Location = new System.Drawing.Point(551, 66);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(91, 13);
            this.label27.TabIndex = 114;
            this.label27.Text = "Supply Voltage";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Location = new System.Drawing.Point(461, 66);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(84, 13);
            this.label26.TabIndex = 112;
            this.label26.Text = "Sleep Voltage";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(375, 66);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(80, 13);
            this.label17.TabIndex = 110;
            this.label17.Text = "Analog Input";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(176, 66);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(96, 13);
            this.label16.TabIndex = 109;
            this.label16.Text = "Battery Voltage";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(278, 66);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(91, 13);
            this.label15.TabIndex = 108;
            this.label15.Text = "Supply Voltage";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(29, 66);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(96, 13);
            this.label6.TabIndex = 105;
            this.label6.Text = "Analog Settings";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(29, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 13);
            this.label5.TabIndex = 104;
            this.label5.Text = "Ignition Settings";
            // 
            // BateryVoltageParameterLbl
            // 
            this.BateryVoltageParameterLbl.AutoSize = true;
            this.BateryVoltageParameterLbl.BackColor = System.Drawing.Color.Transparent;
            this.BateryVoltageParameterLbl.Location = new System.Drawing.Point(42, 87);
            this.BateryVoltageParameterLbl.Name = "BateryVoltageParameterLbl";
            this.BateryVoltageParameterLbl.Size = new System.Drawing.Size(116, 13);
            this.BateryVoltageParameterLbl.TabIndex = 8;
            this.BateryVoltageParameterLbl.Text = "Analog Parameters";
            // 
            // IgnitionInputNoLbl
            // 
            this.IgnitionInputNoLbl.AutoSize = true;
            this.IgnitionInputNoLbl.BackColor = System.Drawing.Color.Transparent;
            this.IgnitionInputNoLbl.Location = new System.Drawing.Point(317, 31);
            this.IgnitionInputNoLbl.Name = "IgnitionInputNoLbl";
            this.IgnitionInputNoLbl.Size = new System.Drawing.Size(102, 13);
            this.IgnitionInputNoLbl.TabIndex = 6;
            this.IgnitionInputNoLbl.Text = "Ignition Input No";
            // 
            // IgnitionOffVoltageTxt
            // 
            this.IgnitionOffVoltageTxt.BackColor = Color.FromArgb(234, 240, 242);
            this.IgnitionOffVoltageTxt.Location = new System.Drawing.Point(423, 28);
            this.IgnitionOffVoltageTxt.Name = "IgnitionOffVoltageTxt";
            this.IgnitionOffVoltageTxt.Size = new System.Drawing.Size(116, 21);
            this.IgnitionOffVoltageTxt.TabIndex = 5;
            this.IgnitionOffVoltageTxt.Tag = "Ignition Off Voltage [mV]";
            this.IgnitionOffVoltageTxt.Text = "12500";
            // 
            // IgnitionOffVoltageLbl
            // 
            this.IgnitionOffVoltageLbl.AutoSize = true;
            this.IgnitionOffVoltageLbl.BackColor = System.Drawing.Color.Transparent;
            this.IgnitionOffVoltageLbl.Location = new System.Drawing.Point(303, 31);
            this.IgnitionOffVoltageLbl.Name = "IgnitionOffVoltageLbl";
            this.IgnitionOffVoltageLbl.Size = new System.Drawing.Size(116, 13);
            this.IgnitionOffVoltageLbl.TabIndex = 4;
            this.IgnitionOffVoltageLbl.Text = "Ignition Off Voltage";
            // 
            // IgnitionOnVoltageLbl
            // 
            this.IgnitionOnVoltageLbl.AutoSize = true;
            this.IgnitionOnVoltageLbl.BackColor = System.Drawing.Color.Transparent;
            this.IgnitionOnVoltageLbl.Location = new System.Drawing.Point(551, 31);
            this.IgnitionOnVoltageLbl.Name = "IgnitionOnVoltageLbl";
            this.IgnitionOnVoltageLbl.Size = new System.Drawing.Size(115, 13);
            this.IgnitionOnVoltageLbl.TabIndex = 2;
            this.IgnitionOnVoltageLbl.Text = "Ignition On Voltage";
            // 
            // BatteryOnVoltageTxt
            // 
            this.BatteryOnVoltageTxt.BackColor = Color.FromArgb(234, 240, 242);
            this.BatteryOnVoltageTxt.Location = new System.Drawing.Point(671, 28);
            this.BatteryOnVoltageTxt.Name = "BatteryOnVoltageTxt";
            this.BatteryOnVoltageTxt.Size = new System.Drawing.Size(116, 21);
            this.BatteryOnVoltageTxt.TabIndex = 2;
            this.BatteryOnVoltageTxt.Tag = "Ignition On Voltage [mV]";
            this.BatteryOnVoltageTxt.Text = "3850";
            // 
            // BatteryOnVoltageLbl
            // 
            this.BatteryOnVoltageLbl.AutoSize = true;
            this.BatteryOnVoltageLbl.BackColor = System.Drawing.Color.Transparent;
            this.BatteryOnVoltageLbl.Location = new System.Drawing.Point(551, 31);
            this.BatteryOnVoltageLbl.Name = "BatteryOnVoltageLbl";
            this.BatteryOnVoltageLbl.Size = new System.Drawing.Size(103, 13);
            this.BatteryOnVoltageLbl.TabIndex = 2;
            this.BatteryOnVoltageLbl.Text = "CAN_IDx number";
            // 
            // BatteryOffVoltageTxt
            // 
            this.BatteryOffVoltageTxt.BackColor = Color.FromArgb(234, 240, 242);
            this.BatteryOffVoltageTxt.Location = new System.Drawing.Point(423, 28);
            this.BatteryOffVoltageTxt.Name = "BatteryOffVoltageTxt";
            this.BatteryOffVoltageTxt.Size = new System.Drawing.Size(116, 21);
            this.BatteryOffVoltageTxt.TabIndex = 5;
            this.BatteryOffVoltageTxt.Tag = "Ignition Off Voltage [mV]";
            this.BatteryOffVoltageTxt.Text = "3650";
            // 
            // BatteryOffVoltageLbl
            // 
            this.BatteryOffVoltageLbl.AutoSize = true;
            this.BatteryOffVoltageLbl.BackColor = System.Drawing.Color.Transparent;
            this.BatteryOffVoltageLbl.Location = new System.Drawing.Point(303, 31);
            this.BatteryOffVoltageLbl.Name = "BatteryOffVoltageLbl";
            this.BatteryOffVoltageLbl.Size = new System.Drawing.Size(116, 13);
            this.BatteryOffVoltageLbl.TabIndex = 4;
            this.BatteryOffVoltageLbl.Text = "Ignition Off Voltage";
            // 
            // IgnitionCANIDTxt
            // 
            this.IgnitionCANIDTxt.BackColor = Color.FromArgb(234, 240, 242);
            this.IgnitionCANIDTxt.Location = new System.Drawing.Point(423, 28);
            this.IgnitionCANIDTxt.Name = "IgnitionCANIDTxt";
            this.IgnitionCANIDTxt.Size = new System.Drawing.Size(116, 21);
            this.IgnitionCANIDTxt.TabIndex = 5;
            this.IgnitionCANIDTxt.Tag = "CAN_IDx number";
            this.IgnitionCANIDTxt.Text = "7";
            // 
            // IgnitionCANIDLbl
            // 
            this.IgnitionCANIDLbl.AutoSize = true;
            this.IgnitionCANIDLbl.BackColor = System.Drawing.Color.Transparent;
            this.IgnitionCANIDLbl.Location = new System.Drawing.Point(303, 31);
            this.IgnitionCANIDLbl.Name = "IgnitionCANIDLbl";
            this.IgnitionCANIDLbl.Size = new System.Drawing.Size(110, 13);
            this.IgnitionCANIDLbl.TabIndex = 4;
            this.IgnitionCANIDLbl.Text = "CAN Ignition Value";
            // 
            // IgnitionCANValueTxt
            // 
            this.IgnitionCANValueTxt.BackColor = Color.FromArgb(234, 240, 242);
            this.IgnitionCANValueTxt.Location = new System.Drawing.Point(671, 28);
            this.IgnitionCANValueTxt.Name = "IgnitionCANValueTxt";
            this.IgnitionCANValueTxt.Size = new System.Drawing.Size(116, 21);
            this.IgnitionCANValueTxt.TabIndex = 2;
            this.IgnitionCANValueTxt.Tag = "CAN Ignition Value";
            this.IgnitionCANValueTxt.Text = "0";
            // 
            // IgnitionCANValueLbl
            // 
            this.IgnitionCANValueLbl.AutoSize = true;
            this.IgnitionCANValueLbl.BackColor = System.Drawing.Color.Transparent;
            this.IgnitionCANValueLbl.Location = new System.Drawing.Point(551, 31);
            this.IgnitionCANValueLbl.Name = "IgnitionCANValueLbl";
            this.IgnitionCANValueLbl.Size = new System.Drawing.Size(115, 13);
            this.IgnitionCANValueLbl.TabIndex = 2;
            this.IgnitionCANValueLbl.Text = "Ignition On Voltage";
            // 
            // IgnitionSourceLbl
            // 
            this.IgnitionSourceLbl.AutoSize = true;
            this.IgnitionSourceLbl.BackColor = System.Drawing.Color.Transparent;
            this.IgnitionSourceLbl.Location = new System.Drawing.Point(65, 31);
            this.IgnitionSourceLbl.Name = "IgnitionSourceLbl";
            this.IgnitionSourceLbl.Size = new System.Drawing.Size(93, 13);
            this.IgnitionSourceLbl.TabIndex = 0;
            this.IgnitionSourceLbl.Text = "Ignition Source";
            // 
            // IgnitionSourceCmb
            // 
            this.IgnitionSourceCmb.BackColor = Color.FromArgb(234, 240, 242);
            this.IgnitionSourceCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IgnitionSourceCmb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.IgnitionSourceCmb.FormattingEnabled = true;
            this.IgnitionSourceCmb.Items.AddRange(new object[] {
            "Supply Voltage",
            "Input",
            "Battery Voltage",
            "Movement",
            "CAN"});
            this.IgnitionSourceCmb.Location = new System.Drawing.Point(179, 28);
            this.IgnitionSourceCmb.Name = "IgnitionSourceCmb";
            this.IgnitionSourceCmb.Size = new System.Drawing.Size(116, 21);
            this.IgnitionSourceCmb.TabIndex = 0;
            this.IgnitionSourceCmb.Tag = "Ignition Source";
            this.IgnitionSourceCmb.SelectedIndexChanged += new System.EventHandler(this.IgnitionSourceCmb_SelectedIndexChanged);
            // 
            // IgnitionInputNoTxt
            // 
            this.IgnitionInputNoTxt.BackColor = Color.FromArgb(234, 240, 242);
            this.IgnitionInputNoTxt.Location = new System.Drawing.Point(423, 28);
            this.IgnitionInputNoTxt.Name = "IgnitionInputNoTxt";
            this.IgnitionInputNoTxt.Size = new System.Drawing.Size(116, 21);
            this.IgnitionInputNoTxt.TabIndex = 1;
            this.IgnitionInputNoTxt.Tag = "Ignition Input Number";
            this.IgnitionInputNoTxt.Text = "1";
            // 
            // IgnitionOnVoltageTxt
            // 
            this.IgnitionOnVoltageTxt.BackColor = Color.FromArgb(234, 240, 242);
            this.IgnitionOnVoltageTxt.Location = new System.Drawing.Point(671, 28);
            this.IgnitionOnVoltageTxt.Name = "IgnitionOnVoltageTxt";
            this.IgnitionOnVoltageTxt.Size = new System.Drawing.Size(116, 21);
            this.IgnitionOnVoltageTxt.TabIndex = 2;
            this.IgnitionOnVoltageTxt.Tag = "Ignition On Voltage [mV]";
            this.IgnitionOnVoltageTxt.Text = "13000";
            // 
            // BatteryVoltageParameterTxt
            // 
            this.BatteryVoltageParameterTxt.AccessibleDescription = "0";
            this.BatteryVoltageParameterTxt.BackColor = Color.FromArgb(234, 240, 242);
            this.BatteryVoltageParameterTxt.Location = new System.Drawing.Point(179, 84);
            this.BatteryVoltageParameterTxt.Name = "BatteryVoltageParameterTxt";
            this.BatteryVoltageParameterTxt.Size = new System.Drawing.Size(93, 21);
            this.BatteryVoltageParameterTxt.TabIndex = 3;
            this.BatteryVoltageParameterTxt.Tag = "The parameter number of the sent value. 0 - not sent";
            this.BatteryVoltageParameterTxt.Text = "0";
            // 
            // SupplyVoltageParameterTxt
            // 
            this.SupplyVoltageParameterTxt.AccessibleDescription = "0";
            this.SupplyVoltageParameterTxt.BackColor = Color.FromArgb(234, 240, 242);
            this.SupplyVoltageParameterTxt.Location = new System.Drawing.Point(278, 84);
            this.SupplyVoltageParameterTxt.Name = "SupplyVoltageParameterTxt";
            this.SupplyVoltageParameterTxt.Size = new System.Drawing.Size(91, 21);
            this.SupplyVoltageParameterTxt.TabIndex = 4;
            this.SupplyVoltageParameterTxt.Tag = "The parameter number of the sent value. 0 - not sent";
            this.SupplyVoltageParameterTxt.Text = "0";
            // 
            // AnalogParameterTxt
            // 
            this.AnalogParameterTxt.AccessibleDescription = "0";
            this.AnalogParameterTxt.BackColor = Color.FromArgb(234, 240, 242);
            this.AnalogParameterTxt.Location = new System.Drawing.Point(375, 84);
            this.AnalogParameterTxt.Name = "AnalogParameterTxt";
            this.AnalogParameterTxt.Size = new System.Drawing.Size(80, 21);
            this.AnalogParameterTxt.TabIndex = 107;
            this.AnalogParameterTxt.Tag = "The parameter number of the sent value. 0 - not sent";
            this.AnalogParameterTxt.Text = "0";
            // 
            // SleepVoltageTxt
            // 
            this.SleepVoltageTxt.AcceptsReturn = true;
            this.SleepVoltageTxt.AccessibleDescription = "0";
            this.SleepVoltageTxt.BackColor = Color.FromArgb(234, 240, 242);
            this.SleepVoltageTxt.Location = new System.Drawing.Point(461, 84);
            this.SleepVoltageTxt.Name = "SleepVoltageTxt";
            this.SleepVoltageTxt.Size = new System.Drawing.Size(84, 21);
            this.SleepVoltageTxt.TabIndex = 111;
            this.SleepVoltageTxt.Tag = "Threshold for supply voltage (in mV) for event rule below which the device will s" +
    "leep";
            this.SleepVoltageTxt.Text = "0";
            // 
            // CutOffVoltageTxt
            // 
            this.CutOffVoltageTxt.AcceptsReturn = true;
            this.CutOffVoltageTxt.AccessibleDescription = "0";
            this.CutOffVoltageTxt.BackColor = Color.FromArgb(234, 240, 242);
            this.CutOffVoltageTxt.Location = new System.Drawing.Point(551, 84);
            this.CutOffVoltageTxt.Name = "CutOffVoltageTxt";
            this.CutOffVoltageTxt.Size = new System.Drawing.Size(84, 21);
            this.CutOffVoltageTxt.TabIndex = 113;
            this.CutOffVoltageTxt.Tag = "Threshold for supply voltage (in mV) for event rule below which the device will w" +
    "ake up";
            this.CutOffVoltageTxt.Text = "0";
            // 
            // AnalogVoltageTxt
            // 
            this.AnalogVoltageTxt.AcceptsReturn = true;
            this.AnalogVoltageTxt.AccessibleDescription = "0";
            this.AnalogVoltageTxt.BackColor = Color.FromArgb(234, 240, 242);
            this.AnalogVoltageTxt.Location = new System.Drawing.Point(641, 84);
            this.AnalogVoltageTxt.Name = "AnalogVoltageTxt";
            this.AnalogVoltageTxt.Size = new System.Drawing.Size(84, 21);
            this.AnalogVoltageTxt.TabIndex = 115;
            this.AnalogVoltageTxt.Tag = "Threshold for analog input for alarms in mV";
            this.AnalogVoltageTxt.Text = "0";
            // 
            // HistVoltageTxt
            // 
            this.HistVoltageTxt.AcceptsReturn = true;
            this.HistVoltageTxt.AccessibleDescription = "0";
            this.HistVoltageTxt.BackColor = Color.FromArgb(234, 240, 242);
            this.HistVoltageTxt.Location = new System.Drawing.Point(731, 84);
            this.HistVoltageTxt.Name = "HistVoltageTxt";
            this.HistVoltageTxt.Size = new System.Drawing.Size(84, 21);
            this.HistVoltageTxt.TabIndex = 117;
            this.HistVoltageTxt.Tag = "Hysteresis (in mV) for threshold voltages";
            this.HistVoltageTxt.Text = "0";
            // 
            // AvgAn1Txt
            // 
            this.AvgAn1Txt.AcceptsReturn = true;
            this.AvgAn1Txt.AccessibleDescription = "0";
            this.AvgAn1Txt.BackColor = Color.FromArgb(234, 240, 242);
            this.AvgAn1Txt.Location = new System.Drawing.Point(821, 84);
            this.AvgAn1Txt.Name = "AvgAn1Txt";
            this.AvgAn1Txt.Size = new System.Drawing.Size(84, 21);
            this.AvgAn1Txt.TabIndex = 339;
            this.AvgAn1Txt.Tag = "Avaraging for analog input 1 [s]";
            this.AvgAn1Txt.Text = "0";
            // 
            // Adc2Par0Txt
            // 
            this.Adc2Par0Txt.AccessibleDescription = "0";
            this.Adc2Par0Txt.BackColor = Color.FromArgb(234, 240, 242);
            this.Adc2Par0Txt.Location = new System.Drawing.Point(179, 152);
            this.Adc2Par0Txt.Name = "Adc2Par0Txt";
            this.Adc2Par0Txt.Size = new System.Drawing.Size(93, 21);
            this.Adc2Par0Txt.TabIndex = 343;
            this.Adc2Par0Txt.Tag = "The parameter number of the sent value. 0 - not sent";
            this.Adc2Par0Txt.Text = "0";
            // 
            // Adc2Par1Txt
            // 
            this.Adc2Par1Txt.AccessibleDescription = "0";
            this.Adc2Par1Txt.BackColor = Color.FromArgb(234, 240, 242);
            this.Adc2Par1Txt.Location = new System.Drawing.Point(278, 152);
            this.Adc2Par1Txt.Name = "Adc2Par1Txt";
            this.Adc2Par1Txt.Size = new System.Drawing.Size(91, 21);
            this.Adc2Par1Txt.TabIndex = 344;
            this.Adc2Par1Txt.Tag = "The parameter number of the sent value. 0 - not sent";
            this.Adc2Par1Txt.Text = "0";
            // 
            // Adc2Par2Txt
            // 
            this.Adc2Par2Txt.AccessibleDescription = "0";
            this.Adc2Par2Txt.BackColor = Color.FromArgb(234, 240, 242);
            this.Adc2Par2Txt.Location = new System.Drawing.Point(375, 152);
            this.Adc2Par2Txt.Name = "Adc2Par2Txt";
            this.Adc2Par2Txt.Size = new System.Drawing.Size(80, 21);
            this.Adc2Par2Txt.TabIndex = 345;
            this.Adc2Par2Txt.Tag = "Threshold for analog 2 input for alarms in mV";
            this.Adc2Par2Txt.Text = "0";
            // 
            // Adc2Par3Txt
            // 
            this.Adc2Par3Txt.AcceptsReturn = true;
            this.Adc2Par3Txt.AccessibleDescription = "0";
            this.Adc2Par3Txt.BackColor = Color.FromArgb(234, 240, 242);
            this.Adc2Par3Txt.Location = new System.Drawing.Point(461, 152);
            this.Adc2Par3Txt.Name = "Adc2Par3Txt";
            this.Adc2Par3Txt.Size = new System.Drawing.Size(84, 21);
            this.Adc2Par3Txt.TabIndex = 349;
            this.Adc2Par3Txt.Tag = "Threshold for analog 3 input for alarms in mV";
            this.Adc2Par3Txt.Text = "0";
            // 
            // Adc2Par4Txt
            // 
            this.Adc2Par4Txt.AcceptsReturn = true;
            this.Adc2Par4Txt.AccessibleDescription = "0";
            this.Adc2Par4Txt.BackColor = Color.FromArgb(234, 240, 242);
            this.Adc2Par4Txt.Location = new System.Drawing.Point(551, 152);
            this.Adc2Par4Txt.Name = "Adc2Par4Txt";
            this.Adc2Par4Txt.Size = new System.Drawing.Size(84, 21);
            this.Adc2Par4Txt.TabIndex = 351;
            this.Adc2Par4Txt.Tag = "Avaraging for analog 2 input [s]";
            this.Adc2Par4Txt.Text = "0";
            // 
            // Adc2Par5Txt
            // 
            this.Adc2Par5Txt.AcceptsReturn = true;
            this.Adc2Par5Txt.AccessibleDescription = "0";
            this.Adc2Par5Txt.BackColor = Color.FromArgb(234, 240, 242);
            this.Adc2Par5Txt.Location = new System.Drawing.Point(641, 152);
            this.Adc2Par5Txt.Name = "Adc2Par5Txt";
            this.Adc2Par5Txt.Size = new System.Drawing.Size(84, 21);
            this.Adc2Par5Txt.TabIndex = 353;
            this.Adc2Par5Txt.Tag = "Avaraging for analog 3 input [s]";
            this.Adc2Par5Txt.Text = "0";
            // 
            // PulseCmb
            // 
            this.PulseCmb.BackColor = Color.FromArgb(234, 240, 242);
            this.PulseCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PulseCmb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PulseCmb.FormattingEnabled = true;
            this.PulseCmb.Items.AddRange(new object[] {
            "Disabled",
            "Frequency",
            "Pulsometer",
            "Duty Cycle"});
            this.PulseCmb.Location = new System.Drawing.Point(187, 303);
            this.PulseCmb.Name = "PulseCmb";
            this.PulseCmb.Size = new System.Drawing.Size(93, 21);
            this.PulseCmb.TabIndex = 324;
            this.PulseCmb.Tag = "";
            // 
            // PulseTxt
            // 
            this.PulseTxt.AccessibleDescription = "0";
            this.PulseTxt.BackColor = Color.FromArgb(234, 240, 242);
            this.PulseTxt.Location = new System.Drawing.Point(290, 302);
            this.PulseTxt.Name = "PulseTxt";
            this.PulseTxt.Size = new System.Drawing.Size(87, 21);
            this.PulseTxt.TabIndex = 325;
            this.PulseTxt.Tag = "The parameter number of the sent value. 0 - not sent";
            this.PulseTxt.Text = "0";
            // 
            // PulseThreshTxt
            // 
            this.PulseThreshTxt.AccessibleDescription = "0";
            this.PulseThreshTxt.BackColor = Color.FromArgb(234, 240, 242);
            this.PulseThreshTxt.Location = new System.Drawing.Point(431, 302);
            this.PulseThreshTxt.Name = "PulseThreshTxt";
            this.PulseThreshTxt.Size = new System.Drawing.Size(93, 21);
            this.PulseThreshTxt.TabIndex = 335;
            this.PulseThreshTxt.Tag = "Threshold for frequency measurment (in Hz) for event rule";
            this.PulseThreshTxt.Text = "0";
            // 
            // PulseHystTxt
            // 
            this.PulseHystTxt.AccessibleDescription = "0";
            this.PulseHystTxt.BackColor = Color.FromArgb(234, 240, 242);
            this.PulseHystTxt.Location = new System.Drawing.Point(534, 302);
            this.PulseHystTxt.Name = "PulseHystTxt";
            this.PulseHystTxt.Size = new System.Drawing.Size(87, 21);
            this.PulseHystTxt.TabIndex = 336;
            this.PulseHystTxt.Tag = "Hysteresis (in Hz) for threshold frequency";
            this.PulseHystTxt.Text = "0";
            // 
            // PulsometerVal
            // 
            this.PulsometerVal.AccessibleDescription = "0";
            this.PulsometerVal.BackColor = Color.FromArgb(234, 240, 242);
            this.PulsometerVal.Location = new System.Drawing.Point(675, 303);
            this.PulsometerVal.Name = "PulsometerVal";
            this.PulsometerVal.Size = new System.Drawing.Size(100, 21);
            this.PulsometerVal.TabIndex = 328;
            this.PulsometerVal.Text = "0";
            // 
            // SleepPar0Txt
            // 
            this.SleepPar0Txt.AcceptsReturn = true;
            this.SleepPar0Txt.AccessibleDescription = "0";
            this.SleepPar0Txt.BackColor = Color.FromArgb(234, 240, 242);
            this.SleepPar0Txt.Location = new System.Drawing.Point(187, 360);
            this.SleepPar0Txt.Name = "SleepPar0Txt";
            this.SleepPar0Txt.Size = new System.Drawing.Size(93, 21);
            this.SleepPar0Txt.TabIndex = 306;
            this.SleepPar0Txt.Tag = "Time to go sleep after sleep conditions are fulfilled, 0 to 86400 second, 0 – disa" +
    "ble sleep mode";
            this.SleepPar0Txt.Text = "0";
        }
        #endregion
    }
}
