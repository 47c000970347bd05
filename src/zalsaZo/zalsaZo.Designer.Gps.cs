using System;
using System.Drawing;
using System.Windows.Forms;

namespace zalsaZo
{
    public partial class zalsaZo : Form
    {

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            mqttPortTxt.Tag = "Mqtt Server Port";
            // 
            // mqttHostTxt
            // 
            this.mqttHostTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.mqttHostTxt.Location = new System.Drawing.Point(628, 320);
            this.mqttHostTxt.Name = "mqttHostTxt";
            this.mqttHostTxt.Size = new System.Drawing.Size(235, 21);
            this.mqttHostTxt.TabIndex = 378;
            this.mqttHostTxt.Tag = "Mqtt Host Address (Name or IP)";
            // 
            // mqttHostLbl
            // 
            this.mqttHostLbl.AutoSize = true;
            this.mqttHostLbl.BackColor = System.Drawing.Color.Transparent;
            this.mqttHostLbl.Location = new System.Drawing.Point(549, 323);
            this.mqttHostLbl.Name = "mqttHostLbl";
            this.mqttHostLbl.Size = new System.Drawing.Size(63, 13);
            this.mqttHostLbl.TabIndex = 382;
            this.mqttHostLbl.Text = "Mqtt Host";
            // 
            // mqttPortLbl
            // 
            this.mqttPortLbl.AutoSize = true;
            this.mqttPortLbl.BackColor = System.Drawing.Color.Transparent;
            this.mqttPortLbl.Location = new System.Drawing.Point(551, 349);
            this.mqttPortLbl.Name = "mqttPortLbl";
            this.mqttPortLbl.Size = new System.Drawing.Size(61, 13);
            this.mqttPortLbl.TabIndex = 383;
            this.mqttPortLbl.Text = "Mqtt Port";
            // 
            // ShowNameChkBox
            // 
            this.ShowNameChkBox.AutoSize = true;
            this.ShowNameChkBox.BackColor = System.Drawing.Color.Transparent;
            this.ShowNameChkBox.Location = new System.Drawing.Point(525, 534);
            this.ShowNameChkBox.Name = "ShowNameChkBox";
            this.ShowNameChkBox.Size = new System.Drawing.Size(129, 17);
            this.ShowNameChkBox.TabIndex = 377;
            this.ShowNameChkBox.Text = "Send device name";
            this.ShowNameChkBox.UseVisualStyleBackColor = false;
            // 
            // GsmModeTxt
            // 
            this.GsmModeTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.GsmModeTxt.Location = new System.Drawing.Point(760, 282);
            this.GsmModeTxt.Name = "GsmModeTxt";
            this.GsmModeTxt.Size = new System.Drawing.Size(103, 21);
            this.GsmModeTxt.TabIndex = 375;
            this.GsmModeTxt.Tag = "";
            // 
            // label181
            // 
            this.label181.AutoSize = true;
            this.label181.BackColor = System.Drawing.Color.Transparent;
            this.label181.Location = new System.Drawing.Point(481, 277);
            this.label181.Margin = new System.Windows.Forms.Padding(0);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(260, 26);
            this.label181.TabIndex = 376;
            this.label181.Text = "Parameter to send information about 2G/3G \r\nconnection (only in 3G version GLP)";
            //
            // PlaneModeOn  
            // 
            this.PlaneModeOn.AutoSize = true;
            this.PlaneModeOn.BackColor = System.Drawing.Color.Transparent;
            this.PlaneModeOn.Location = new System.Drawing.Point(484, 236);
            this.PlaneModeOn.Name = "PlaneModeOn";
            this.PlaneModeOn.Size = new System.Drawing.Size(372, 30);
            this.PlaneModeOn.TabIndex = 374;
            this.PlaneModeOn.Tag = "";
            this.PlaneModeOn.Text = "Plane Mode (Band 1800Mhz - low noise but low coverage too, \r\n" +
        "                                                                              only in 2" +
        "G version)";
            this.PlaneModeOn.UseVisualStyleBackColor = false;
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.BackColor = System.Drawing.Color.Transparent;
            this.label113.Location = new System.Drawing.Point(483, 209);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(151, 13);
            this.label113.TabIndex = 373;
            this.label113.Text = "Global Cell ID Parameters";
            //
            // Gci2Txt 
            // 
            this.Gci2Txt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.Gci2Txt.Location = new System.Drawing.Point(720, 206);
            this.Gci2Txt.Name = "Gci2Txt";
            this.Gci2Txt.Size = new System.Drawing.Size(35, 21);
            this.Gci2Txt.TabIndex = 372;
            this.Gci2Txt.Tag = "";
            this.Gci2Txt.Text = "0";
            this.Gci2Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Gci3Txt
            // 
            this.Gci3Txt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.Gci3Txt.Location = new System.Drawing.Point(760, 206);
            this.Gci3Txt.Name = "Gci3Txt";
            this.Gci3Txt.Size = new System.Drawing.Size(35, 21);
            this.Gci3Txt.TabIndex = 371;
            this.Gci3Txt.Tag = "";
            this.Gci3Txt.Text = "0";
            this.Gci3Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Gci0Txt
            // 
            this.Gci0Txt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.Gci0Txt.Location = new System.Drawing.Point(640, 206);
            this.Gci0Txt.Name = "Gci0Txt";
            this.Gci0Txt.Size = new System.Drawing.Size(35, 21);
            this.Gci0Txt.TabIndex = 370;
            this.Gci0Txt.Tag = "";
            this.Gci0Txt.Text = "0";
            this.Gci0Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Gci1Txt
            // 
            this.Gci1Txt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.Gci1Txt.Location = new System.Drawing.Point(680, 206);
            this.Gci1Txt.Name = "Gci1Txt";
            this.Gci1Txt.Size = new System.Drawing.Size(35, 21);
            this.Gci1Txt.TabIndex = 369;
            this.Gci1Txt.Tag = "";
            this.Gci1Txt.Text = "0";
            this.Gci1Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label109
            // 
            this.label109.BackColor = System.Drawing.Color.Transparent;
            this.label109.Location = new System.Drawing.Point(757, 177);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(43, 26);
            this.label109.TabIndex = 368;
            this.label109.Text = "Cell ID";
            this.label109.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label110
            // 
            this.label110.BackColor = System.Drawing.Color.Transparent;
            this.label110.Location = new System.Drawing.Point(720, 177);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(35, 26);
            this.label110.TabIndex = 367;
            this.label110.Text = "LAC";
            this.label110.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label111
            // 
            this.label111.BackColor = System.Drawing.Color.Transparent;
            this.label111.Location = new System.Drawing.Point(680, 177);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(35, 26);
            this.label111.TabIndex = 366;
            this.label111.Text = "MNC";
            this.label111.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label112
            // 
            this.label112.BackColor = System.Drawing.Color.Transparent;
            this.label112.Location = new System.Drawing.Point(640, 177);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(35, 26);
            this.label112.TabIndex = 365;
            this.label112.Text = "MCC";
            this.label112.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NewPINNumberTxt
            // 
            this.NewPINNumberTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.NewPINNumberTxt.Location = new System.Drawing.Point(550, 63);
            this.NewPINNumberTxt.MaxLength = 4;
            this.NewPINNumberTxt.Name = "NewPINNumberTxt";
            this.NewPINNumberTxt.Size = new System.Drawing.Size(155, 21);
            this.NewPINNumberTxt.TabIndex = 58;
            this.NewPINNumberTxt.Tag = "PIN Number";
            this.NewPINNumberTxt.Text = "1234";
            // 
            // PINCmb
            // 
            this.PINCmb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.PINCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PINCmb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PINCmb.Items.AddRange(new object[] {
            "Nothing",
            "Disable PIN",
            "Enable PIN",
            "Change & Enable PIN"});
            this.PINCmb.Location = new System.Drawing.Point(550, 35);
            this.PINCmb.Name = "PINCmb";
            this.PINCmb.Size = new System.Drawing.Size(155, 21);
            this.PINCmb.TabIndex = 55;
            this.PINCmb.Tag = "";
            this.PINCmb.SelectedIndexChanged += new System.EventHandler(this.PINCmb_SelectedIndexChanged);
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.BackColor = System.Drawing.Color.Transparent;
            this.label95.Location = new System.Drawing.Point(498, 38);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(38, 13);
            this.label95.TabIndex = 56;
            this.label95.Text = "To do";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.BackColor = System.Drawing.Color.Transparent;
            this.label94.Location = new System.Drawing.Point(484, 66);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(52, 13);
            this.label94.TabIndex = 54;
            this.label94.Text = "New PIN";
            // 
            // pinConfigButton
            // 
            this.pinConfigButton.Enabled = false;
            this.pinConfigButton.Location = new System.Drawing.Point(714, 35);
            this.pinConfigButton.Name = "pinConfigButton";
            this.pinConfigButton.Size = new System.Drawing.Size(41, 49);
            this.pinConfigButton.TabIndex = 52;
            this.pinConfigButton.Text = "Do It Now";
            this.pinConfigButton.UseVisualStyleBackColor = true;
            this.pinConfigButton.Click += new System.EventHandler(this.pinConfigButton_Click);
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.BackColor = System.Drawing.Color.Transparent;
            this.label86.Location = new System.Drawing.Point(451, 491);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(23, 13);
            this.label86.TabIndex = 51;
            this.label86.Tag = "Retransmit Timeout after connection error";
            this.label86.Text = "[s]";
            // 
            // OpsFileTxt
            // 
            this.OpsFileTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.OpsFileTxt.Location = new System.Drawing.Point(628, 504);
            this.OpsFileTxt.Name = "OpsFileTxt";
            this.OpsFileTxt.Size = new System.Drawing.Size(235, 21);
            this.OpsFileTxt.TabIndex = 48;
            this.OpsFileTxt.Tag = "Config File";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.BackColor = System.Drawing.Color.Transparent;
            this.label73.Location = new System.Drawing.Point(501, 507);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(111, 13);
            this.label73.TabIndex = 50;
            this.label73.Text = "Operator Code File";
            // 
            // DidFileTxt
            // 
            this.DidFileTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.DidFileTxt.Location = new System.Drawing.Point(628, 480);
            this.DidFileTxt.Name = "DidFileTxt";
            this.DidFileTxt.Size = new System.Drawing.Size(235, 21);
            this.DidFileTxt.TabIndex = 47;
            this.DidFileTxt.Tag = "Update File";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.BackColor = System.Drawing.Color.Transparent;
            this.label74.Location = new System.Drawing.Point(532, 483);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(80, 13);
            this.label74.TabIndex = 49;
            this.label74.Text = "Driver ID File";
            // 
            // GSMOprListTxt
            // 
            this.GSMOprListTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.GSMOprListTxt.Location = new System.Drawing.Point(628, 574);
            this.GSMOprListTxt.Name = "GSMOprListTxt";
            this.GSMOprListTxt.Size = new System.Drawing.Size(235, 21);
            this.GSMOprListTxt.TabIndex = 45;
            this.GSMOprListTxt.Tag = "GSM Operators List";
            this.GSMOprListTxt.Visible = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Location = new System.Drawing.Point(522, 577);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(86, 13);
            this.label25.TabIndex = 46;
            this.label25.Text = "GSM Operator";
            this.label25.Visible = false;
            // 
            // retransmitTimeout
            // 
            this.retransmitTimeout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.retransmitTimeout.Location = new System.Drawing.Point(210, 485);
            this.retransmitTimeout.Name = "retransmitTimeout";
            this.retransmitTimeout.Size = new System.Drawing.Size(235, 21);
            this.retransmitTimeout.TabIndex = 44;
            this.retransmitTimeout.Tag = "";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Location = new System.Drawing.Point(70, 488);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(121, 13);
            this.label24.TabIndex = 43;
            this.label24.Tag = "Retransmit Timeout after connection error";
            this.label24.Text = "Retransmit Timeout";
            // 
            // ErrorLogChkBox
            // 
            this.ErrorLogChkBox.AutoSize = true;
            this.ErrorLogChkBox.BackColor = System.Drawing.Color.Transparent;
            this.ErrorLogChkBox.Location = new System.Drawing.Point(525, 557);
            this.ErrorLogChkBox.Name = "ErrorLogChkBox";
            this.ErrorLogChkBox.Size = new System.Drawing.Size(129, 17);
            this.ErrorLogChkBox.TabIndex = 42;
            this.ErrorLogChkBox.Tag = "";
            this.ErrorLogChkBox.Text = "Send Error by SMS";
            this.ErrorLogChkBox.UseVisualStyleBackColor = false;
            this.ErrorLogChkBox.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(26, 465);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(121, 13);
            this.label9.TabIndex = 40;
            this.label9.Text = "Retransmit Settings";
            // 
            // ConnectionTypeCmb
            // 
            this.ConnectionTypeCmb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.ConnectionTypeCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ConnectionTypeCmb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ConnectionTypeCmb.Items.AddRange(new object[] {
            "0 - TCP",
            "1 - UDP",
            "2 - HTML",
            "3 - TCP + ACK",
            "4 - UDP + ACK"});
            this.ConnectionTypeCmb.Location = new System.Drawing.Point(210, 224);
            this.ConnectionTypeCmb.Margin = new System.Windows.Forms.Padding(0);
            this.ConnectionTypeCmb.Name = "ConnectionTypeCmb";
            this.ConnectionTypeCmb.Size = new System.Drawing.Size(235, 21);
            this.ConnectionTypeCmb.TabIndex = 8;
            this.ConnectionTypeCmb.Tag = "Connection Type";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(26, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(127, 13);
            this.label4.TabIndex = 41;
            this.label4.Text = "GSM Modem Settings";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(26, 153);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 13);
            this.label3.TabIndex = 40;
            this.label3.Text = "Server Settings";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(26, 340);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(140, 13);
            this.label2.TabIndex = 39;
            this.label2.Text = "Service Server Settings";
            // 
            // ConfigFileTxt
            // 
            this.ConfigFileTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.ConfigFileTxt.Location = new System.Drawing.Point(210, 436);
            this.ConfigFileTxt.Name = "ConfigFileTxt";
            this.ConfigFileTxt.Size = new System.Drawing.Size(235, 21);
            this.ConfigFileTxt.TabIndex = 15;
            this.ConfigFileTxt.Tag = "Config File";
            // 
            // ConfigFileLbl
            // 
            this.ConfigFileLbl.AutoSize = true;
            this.ConfigFileLbl.BackColor = System.Drawing.Color.Transparent;
            this.ConfigFileLbl.Location = new System.Drawing.Point(125, 439);
            this.ConfigFileLbl.Name = "ConfigFileLbl";
            this.ConfigFileLbl.Size = new System.Drawing.Size(64, 13);
            this.ConfigFileLbl.TabIndex = 37;
            this.ConfigFileLbl.Text = "Config File";
            // 
            // UpdateFileTxt
            // 
            this.UpdateFileTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.UpdateFileTxt.Location = new System.Drawing.Point(210, 411);
            this.UpdateFileTxt.Name = "UpdateFileTxt";
            this.UpdateFileTxt.Size = new System.Drawing.Size(235, 21);
            this.UpdateFileTxt.TabIndex = 14;
            this.UpdateFileTxt.Tag = "Update File";
            // 
            // UpdateFileLbl
            // 
            this.UpdateFileLbl.AutoSize = true;
            this.UpdateFileLbl.BackColor = System.Drawing.Color.Transparent;
            this.UpdateFileLbl.Location = new System.Drawing.Point(119, 415);
            this.UpdateFileLbl.Name = "UpdateFileLbl";
            this.UpdateFileLbl.Size = new System.Drawing.Size(70, 13);
            this.UpdateFileLbl.TabIndex = 35;
            this.UpdateFileLbl.Text = "Update File";
            // 
            // ServicePortTxt
            // 
            this.ServicePortTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.ServicePortTxt.Location = new System.Drawing.Point(210, 386);
            this.ServicePortTxt.Name = "ServicePortTxt";
            this.ServicePortTxt.Size = new System.Drawing.Size(235, 21);
            this.ServicePortTxt.TabIndex = 13;
            this.ServicePortTxt.Tag = "Service Server Port";
            // 
            // ServiceHostTxt
            // 
            this.ServiceHostTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.ServiceHostTxt.Location = new System.Drawing.Point(210, 361);
            this.ServiceHostTxt.Name = "ServiceHostTxt";
            this.ServiceHostTxt.Size = new System.Drawing.Size(235, 21);
            this.ServiceHostTxt.TabIndex = 12;
            this.ServiceHostTxt.Tag = "Service Host Address (Name or IP)";
            // 
            // ServiceHostLbl
            // 
            this.ServiceHostLbl.AutoSize = true;
            this.ServiceHostLbl.BackColor = System.Drawing.Color.Transparent;
            this.ServiceHostLbl.Location = new System.Drawing.Point(64, 364);
            this.ServiceHostLbl.Name = "ServiceHostLbl";
            this.ServiceHostLbl.Size = new System.Drawing.Size(127, 13);
            this.ServiceHostLbl.TabIndex = 32;
            this.ServiceHostLbl.Text = "Service Host Address";
            // 
            // ServicePortLbl
            // 
            this.ServicePortLbl.AutoSize = true;
            this.ServicePortLbl.BackColor = System.Drawing.Color.Transparent;
            this.ServicePortLbl.Location = new System.Drawing.Point(115, 389);
            this.ServicePortLbl.Name = "ServicePortLbl";
            this.ServicePortLbl.Size = new System.Drawing.Size(76, 13);
            this.ServicePortLbl.TabIndex = 33;
            this.ServicePortLbl.Text = "Service Port";
            // 
            // DNS2Txt
            // 
            this.DNS2Txt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.DNS2Txt.Location = new System.Drawing.Point(550, 126);
            this.DNS2Txt.Name = "DNS2Txt";
            this.DNS2Txt.Size = new System.Drawing.Size(155, 21);
            this.DNS2Txt.TabIndex = 5;
            this.DNS2Txt.Tag = "DNS 2 IP";
            // 
            // DNS2Lbl
            // 
            this.DNS2Lbl.AutoSize = true;
            this.DNS2Lbl.BackColor = System.Drawing.Color.Transparent;
            this.DNS2Lbl.Location = new System.Drawing.Point(497, 129);
            this.DNS2Lbl.Name = "DNS2Lbl";
            this.DNS2Lbl.Size = new System.Drawing.Size(39, 13);
            this.DNS2Lbl.TabIndex = 29;
            this.DNS2Lbl.Text = "DNS 2";
            // 
            // PasswordLbl
            // 
            this.PasswordLbl.AutoSize = true;
            this.PasswordLbl.BackColor = System.Drawing.Color.Transparent;
            this.PasswordLbl.Location = new System.Drawing.Point(711, 105);
            this.PasswordLbl.Name = "PasswordLbl";
            this.PasswordLbl.Size = new System.Drawing.Size(61, 13);
            this.PasswordLbl.TabIndex = 27;
            this.PasswordLbl.Text = "Password";
            // 
            // LoginLbl
            // 
            this.LoginLbl.AutoSize = true;
            this.LoginLbl.BackColor = System.Drawing.Color.Transparent;
            this.LoginLbl.Location = new System.Drawing.Point(499, 105);
            this.LoginLbl.Name = "LoginLbl";
            this.LoginLbl.Size = new System.Drawing.Size(37, 13);
            this.LoginLbl.TabIndex = 26;
            this.LoginLbl.Text = "Login";
            // 
            // PasswordTxt
            // 
            this.PasswordTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.PasswordTxt.Location = new System.Drawing.Point(778, 101);
            this.PasswordTxt.Name = "PasswordTxt";
            this.PasswordTxt.Size = new System.Drawing.Size(155, 21);
            this.PasswordTxt.TabIndex = 3;
            this.PasswordTxt.Tag = "Password";
            // 
            // LoginTxt
            // 
            this.LoginTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.LoginTxt.Location = new System.Drawing.Point(550, 101);
            this.LoginTxt.Name = "LoginTxt";
            this.LoginTxt.Size = new System.Drawing.Size(155, 21);
            this.LoginTxt.TabIndex = 2;
            this.LoginTxt.Tag = "Login";
            // 
            // PINNumberTxt
            // 
            this.PINNumberTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.PINNumberTxt.Location = new System.Drawing.Point(211, 36);
            this.PINNumberTxt.MaxLength = 4;
            this.PINNumberTxt.Name = "PINNumberTxt";
            this.PINNumberTxt.Size = new System.Drawing.Size(235, 21);
            this.PINNumberTxt.TabIndex = 0;
            this.PINNumberTxt.Tag = "PIN Number";
            // 
            // PINNumberLbl
            // 
            this.PINNumberLbl.AutoSize = true;
            this.PINNumberLbl.BackColor = System.Drawing.Color.Transparent;
            this.PINNumberLbl.Location = new System.Drawing.Point(118, 39);
            this.PINNumberLbl.Name = "PINNumberLbl";
            this.PINNumberLbl.Size = new System.Drawing.Size(73, 13);
            this.PINNumberLbl.TabIndex = 12;
            this.PINNumberLbl.Text = "PIN Number";
            // 
            // AutoCloseConnectionCmb
            // 
            this.AutoCloseConnectionCmb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.AutoCloseConnectionCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AutoCloseConnectionCmb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AutoCloseConnectionCmb.Items.AddRange(new object[] {
            "0 - no",
            "1 - yes"});
            this.AutoCloseConnectionCmb.Location = new System.Drawing.Point(210, 249);
            this.AutoCloseConnectionCmb.Name = "AutoCloseConnectionCmb";
            this.AutoCloseConnectionCmb.Size = new System.Drawing.Size(235, 21);
            this.AutoCloseConnectionCmb.TabIndex = 9;
            this.AutoCloseConnectionCmb.Tag = "Auto Close Connection";
            // 
            // CodingTypeCmb
            // 
            this.CodingTypeCmb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.CodingTypeCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CodingTypeCmb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CodingTypeCmb.Items.AddRange(new object[] {
            "0 - none",
            "1 - ASCII"});
            this.CodingTypeCmb.Location = new System.Drawing.Point(210, 274);
            this.CodingTypeCmb.Name = "CodingTypeCmb";
            this.CodingTypeCmb.Size = new System.Drawing.Size(235, 21);
            this.CodingTypeCmb.TabIndex = 10;
            this.CodingTypeCmb.Tag = "Coding Type";
            // 
            // PutFileLbl
            // 
            this.PutFileLbl.AutoSize = true;
            this.PutFileLbl.BackColor = System.Drawing.Color.Transparent;
            this.PutFileLbl.Location = new System.Drawing.Point(141, 302);
            this.PutFileLbl.Name = "PutFileLbl";
            this.PutFileLbl.Size = new System.Drawing.Size(48, 13);
            this.PutFileLbl.TabIndex = 20;
            this.PutFileLbl.Text = "Put File";
            // 
            // CodingTypeLbl
            // 
            this.CodingTypeLbl.AutoSize = true;
            this.CodingTypeLbl.BackColor = System.Drawing.Color.Transparent;
            this.CodingTypeLbl.Location = new System.Drawing.Point(113, 277);
            this.CodingTypeLbl.Name = "CodingTypeLbl";
            this.CodingTypeLbl.Size = new System.Drawing.Size(76, 13);
            this.CodingTypeLbl.TabIndex = 19;
            this.CodingTypeLbl.Text = "Coding Type";
            // 
            // PutFileTxt
            // 
            this.PutFileTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.PutFileTxt.Location = new System.Drawing.Point(210, 299);
            this.PutFileTxt.Name = "PutFileTxt";
            this.PutFileTxt.Size = new System.Drawing.Size(235, 21);
            this.PutFileTxt.TabIndex = 11;
            this.PutFileTxt.Tag = "Put File";
            // 
            // PortTxt
            // 
            this.PortTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.PortTxt.Location = new System.Drawing.Point(211, 199);
            this.PortTxt.Name = "PortTxt";
            this.PortTxt.Size = new System.Drawing.Size(235, 21);
            this.PortTxt.TabIndex = 7;
            this.PortTxt.Tag = "Server Port";
            // 
            // HostTxt
            // 
            this.HostTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.HostTxt.Location = new System.Drawing.Point(211, 174);
            this.HostTxt.Name = "HostTxt";
            this.HostTxt.Size = new System.Drawing.Size(235, 21);
            this.HostTxt.TabIndex = 6;
            this.HostTxt.Tag = "Host Addres (Name or IP)";
            // 
            // DNS1Txt
            // 
            this.DNS1Txt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.DNS1Txt.Location = new System.Drawing.Point(211, 127);
            this.DNS1Txt.Name = "DNS1Txt";
            this.DNS1Txt.Size = new System.Drawing.Size(235, 21);
            this.DNS1Txt.TabIndex = 4;
            this.DNS1Txt.Tag = "DNS 1 IP";
            // 
            // APNTxt
            // 
            this.APNTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.APNTxt.Location = new System.Drawing.Point(211, 102);
            this.APNTxt.Name = "APNTxt";
            this.APNTxt.Size = new System.Drawing.Size(235, 21);
            this.APNTxt.TabIndex = 1;
            this.APNTxt.Tag = "APN";
            // 
            // AutoCloseConnectionLbl
            // 
            this.AutoCloseConnectionLbl.AutoSize = true;
            this.AutoCloseConnectionLbl.BackColor = System.Drawing.Color.Transparent;
            this.AutoCloseConnectionLbl.Location = new System.Drawing.Point(58, 253);
            this.AutoCloseConnectionLbl.Name = "AutoCloseConnectionLbl";
            this.AutoCloseConnectionLbl.Size = new System.Drawing.Size(133, 13);
            this.AutoCloseConnectionLbl.TabIndex = 18;
            this.AutoCloseConnectionLbl.Text = "Auto Close Connection";
            // 
            // HostLbl
            // 
            this.HostLbl.AutoSize = true;
            this.HostLbl.BackColor = System.Drawing.Color.Transparent;
            this.HostLbl.Location = new System.Drawing.Point(109, 177);
            this.HostLbl.Name = "HostLbl";
            this.HostLbl.Size = new System.Drawing.Size(82, 13);
            this.HostLbl.TabIndex = 15;
            this.HostLbl.Text = "Host Address";
            // 
            // ConnectionTypeLbl
            // 
            this.ConnectionTypeLbl.AutoSize = true;
            this.ConnectionTypeLbl.BackColor = System.Drawing.Color.Transparent;
            this.ConnectionTypeLbl.Location = new System.Drawing.Point(90, 227);
            this.ConnectionTypeLbl.Name = "ConnectionTypeLbl";
            this.ConnectionTypeLbl.Size = new System.Drawing.Size(101, 13);
            this.ConnectionTypeLbl.TabIndex = 17;
            this.ConnectionTypeLbl.Text = "Connection Type";
            // 
            // PortLbl
            // 
            this.PortLbl.AutoSize = true;
            this.PortLbl.BackColor = System.Drawing.Color.Transparent;
            this.PortLbl.Location = new System.Drawing.Point(158, 202);
            this.PortLbl.Name = "PortLbl";
            this.PortLbl.Size = new System.Drawing.Size(31, 13);
            this.PortLbl.TabIndex = 16;
            this.PortLbl.Text = "Port";
            // 
            // DNS1Lbl
            // 
            this.DNS1Lbl.AutoSize = true;
            this.DNS1Lbl.BackColor = System.Drawing.Color.Transparent;
            this.DNS1Lbl.Location = new System.Drawing.Point(150, 130);
            this.DNS1Lbl.Name = "DNS1Lbl";
            this.DNS1Lbl.Size = new System.Drawing.Size(39, 13);
            this.DNS1Lbl.TabIndex = 14;
            this.DNS1Lbl.Text = "DNS 1";
            // 
            // APNLbl
            // 
            this.APNLbl.AutoSize = true;
            this.APNLbl.BackColor = System.Drawing.Color.Transparent;
            this.APNLbl.Location = new System.Drawing.Point(160, 102);
            this.APNLbl.Name = "APNLbl";
            this.APNLbl.Size = new System.Drawing.Size(29, 13);
            this.APNLbl.TabIndex = 13;
            this.APNLbl.Text = "APN";
            // 
            // GPSTab
            // 
            this.GPSTab.AutoScroll = true;
            this.GPSTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(226)))), ((int)(((byte)(231)))));
            this.GPSTab.Controls.Add(this.label191);
            this.GPSTab.Controls.Add(this.label165);
            this.GPSTab.Controls.Add(this.JammingPar);
            this.GPSTab.Controls.Add(this.label186);
            this.GPSTab.Controls.Add(this.GPSRestartPar);
            this.GPSTab.Controls.Add(this.label164);
            this.GPSTab.Controls.Add(this.AGPSParCmb);
            this.GPSTab.Controls.Add(this.label147);
            this.GPSTab.Controls.Add(this.label146);
            this.GPSTab.Controls.Add(this.HRSpeedParCmb);
            this.GPSTab.Controls.Add(this.label118);
            this.GPSTab.Controls.Add(this.label85);
            this.GPSTab.Controls.Add(this.Filter0Par12Txt);
            this.GPSTab.Controls.Add(this.Filter0Par13Txt);
            this.GPSTab.Controls.Add(this.Filter0Par10Txt);
            this.GPSTab.Controls.Add(this.Filter0Par11Txt);
            this.GPSTab.Controls.Add(this.Filter0Par8Txt);
            this.GPSTab.Controls.Add(this.Filter0Par9Txt);
            this.GPSTab.Controls.Add(this.Filter0Par6Txt);
            this.GPSTab.Controls.Add(this.Filter0Par7Txt);
            this.GPSTab.Controls.Add(this.Filter7Par12Txt);
            this.GPSTab.Controls.Add(this.Filter7Par13Txt);
            this.GPSTab.Controls.Add(this.Filter7Par10Txt);
            this.GPSTab.Controls.Add(this.Filter7Par11Txt);
            this.GPSTab.Controls.Add(this.Filter7Par8Txt);
            this.GPSTab.Controls.Add(this.Filter7Par9Txt);
            this.GPSTab.Controls.Add(this.Filter7Par6Txt);
            this.GPSTab.Controls.Add(this.Filter7Par7Txt);
            this.GPSTab.Controls.Add(this.Filter6Par12Txt);
            this.GPSTab.Controls.Add(this.Filter6Par13Txt);
            this.GPSTab.Controls.Add(this.Filter6Par10Txt);
            this.GPSTab.Controls.Add(this.Filter6Par11Txt);
            this.GPSTab.Controls.Add(this.Filter6Par8Txt);
            this.GPSTab.Controls.Add(this.Filter6Par9Txt);
            this.GPSTab.Controls.Add(this.Filter6Par6Txt);
            this.GPSTab.Controls.Add(this.Filter6Par7Txt);
            this.GPSTab.Controls.Add(this.Filter5Par12Txt);
            this.GPSTab.Controls.Add(this.Filter5Par13Txt);
            this.GPSTab.Controls.Add(this.Filter5Par10Txt);
            this.GPSTab.Controls.Add(this.Filter5Par11Txt);
            this.GPSTab.Controls.Add(this.Filter5Par8Txt);
            this.GPSTab.Controls.Add(this.Filter5Par9Txt);
            this.GPSTab.Controls.Add(this.Filter5Par6Txt);
            this.GPSTab.Controls.Add(this.Filter5Par7Txt);
            this.GPSTab.Controls.Add(this.Filter4Par12Txt);
            this.GPSTab.Controls.Add(this.Filter4Par13Txt);
            this.GPSTab.Controls.Add(this.Filter4Par10Txt);
            this.GPSTab.Controls.Add(this.Filter4Par11Txt);
            this.GPSTab.Controls.Add(this.Filter4Par8Txt);
            this.GPSTab.Controls.Add(this.Filter4Par9Txt);
            this.GPSTab.Controls.Add(this.Filter4Par6Txt);
            this.GPSTab.Controls.Add(this.Filter4Par7Txt);
            this.GPSTab.Controls.Add(this.Filter3Par12Txt);
            this.GPSTab.Controls.Add(this.Filter3Par13Txt);
            this.GPSTab.Controls.Add(this.Filter3Par10Txt);
            this.GPSTab.Controls.Add(this.Filter3Par11Txt);
            this.GPSTab.Controls.Add(this.Filter3Par8Txt);
            this.GPSTab.Controls.Add(this.Filter3Par9Txt);
            this.GPSTab.Controls.Add(this.Filter3Par6Txt);
            this.GPSTab.Controls.Add(this.Filter3Par7Txt);
            this.GPSTab.Controls.Add(this.Filter2Par12Txt);
            this.GPSTab.Controls.Add(this.Filter2Par13Txt);
            this.GPSTab.Controls.Add(this.Filter2Par10Txt);
            this.GPSTab.Controls.Add(this.Filter2Par11Txt);
            this.GPSTab.Controls.Add(this.Filter2Par8Txt);
            this.GPSTab.Controls.Add(this.Filter2Par9Txt);
            this.GPSTab.Controls.Add(this.Filter2Par6Txt);
            this.GPSTab.Controls.Add(this.Filter2Par7Txt);
            this.GPSTab.Controls.Add(this.Filter1Par12Txt);
            this.GPSTab.Controls.Add(this.Filter1Par13Txt);
            this.GPSTab.Controls.Add(this.Filter1Par10Txt);
            this.GPSTab.Controls.Add(this.Filter1Par11Txt);
            this.GPSTab.Controls.Add(this.Filter1Par8Txt);
            this.GPSTab.Controls.Add(this.Filter1Par9Txt);
            this.GPSTab.Controls.Add(this.Filter1Par6Txt);
            this.GPSTab.Controls.Add(this.Filter1Par7Txt);
            this.GPSTab.Controls.Add(this.label54);
            this.GPSTab.Controls.Add(this.GroupAction3Txt);
            this.GPSTab.Controls.Add(this.GroupAction2Txt);
            this.GPSTab.Controls.Add(this.GroupAction1Txt);
            this.GPSTab.Controls.Add(this.GroupAction0Txt);
            this.GPSTab.Controls.Add(this.label37);
            this.GPSTab.Controls.Add(this.label38);
            this.GPSTab.Controls.Add(this.label39);
            this.GPSTab.Controls.Add(this.label40);
            this.GPSTab.Controls.Add(this.label71);
            this.GPSTab.Controls.Add(this.FilterCfgCmb);
            this.GPSTab.Controls.Add(this.Filter7Type);
            this.GPSTab.Controls.Add(this.Filter7Par4Txt);
            this.GPSTab.Controls.Add(this.label69);
            this.GPSTab.Controls.Add(this.Filter7Par5Txt);
            this.GPSTab.Controls.Add(this.Filter7Par3Txt);
            this.GPSTab.Controls.Add(this.Filter7Par2Txt);
            this.GPSTab.Controls.Add(this.Filter7Par1Txt);
            this.GPSTab.Controls.Add(this.Filter7Par0Txt);
            this.GPSTab.Controls.Add(this.Filter6Type);
            this.GPSTab.Controls.Add(this.Filter6Par4Txt);
            this.GPSTab.Controls.Add(this.label68);
            this.GPSTab.Controls.Add(this.Filter6Par5Txt);
            this.GPSTab.Controls.Add(this.Filter6Par3Txt);
            this.GPSTab.Controls.Add(this.Filter6Par2Txt);
            this.GPSTab.Controls.Add(this.Filter6Par1Txt);
            this.GPSTab.Controls.Add(this.Filter6Par0Txt);
            this.GPSTab.Controls.Add(this.Filter5Type);
            this.GPSTab.Controls.Add(this.Filter5Par4Txt);
            this.GPSTab.Controls.Add(this.label67);
            this.GPSTab.Controls.Add(this.Filter5Par5Txt);
            this.GPSTab.Controls.Add(this.Filter5Par3Txt);
            this.GPSTab.Controls.Add(this.Filter5Par2Txt);
            this.GPSTab.Controls.Add(this.Filter5Par1Txt);
            this.GPSTab.Controls.Add(this.Filter5Par0Txt);
            this.GPSTab.Controls.Add(this.Filter4Type);
            this.GPSTab.Controls.Add(this.Filter4Par4Txt);
            this.GPSTab.Controls.Add(this.label66);
            this.GPSTab.Controls.Add(this.Filter4Par5Txt);
            this.GPSTab.Controls.Add(this.Filter4Par3Txt);
            this.GPSTab.Controls.Add(this.Filter4Par2Txt);
            this.GPSTab.Controls.Add(this.Filter4Par1Txt);
            this.GPSTab.Controls.Add(this.Filter4Par0Txt);
            this.GPSTab.Controls.Add(this.Filter3Type);
            this.GPSTab.Controls.Add(this.Filter3Par4Txt);
            this.GPSTab.Controls.Add(this.label65);
            this.GPSTab.Controls.Add(this.Filter3Par5Txt);
            this.GPSTab.Controls.Add(this.Filter3Par3Txt);
            this.GPSTab.Controls.Add(this.Filter3Par2Txt);
            this.GPSTab.Controls.Add(this.Filter3Par1Txt);
            this.GPSTab.Controls.Add(this.Filter3Par0Txt);
            this.GPSTab.Controls.Add(this.Filter2Type);
            this.GPSTab.Controls.Add(this.Filter2Par4Txt);
            this.GPSTab.Controls.Add(this.label64);
            this.GPSTab.Controls.Add(this.Filter2Par5Txt);
            this.GPSTab.Controls.Add(this.Filter2Par3Txt);
            this.GPSTab.Controls.Add(this.Filter2Par2Txt);
            this.GPSTab.Controls.Add(this.Filter2Par1Txt);
            this.GPSTab.Controls.Add(this.Filter2Par0Txt);
            this.GPSTab.Controls.Add(this.Filter1Type);
            this.GPSTab.Controls.Add(this.Filter1Par4Txt);
            this.GPSTab.Controls.Add(this.label63);
            this.GPSTab.Controls.Add(this.Filter1Par5Txt);
            this.GPSTab.Controls.Add(this.Filter1Par3Txt);
            this.GPSTab.Controls.Add(this.Filter1Par2Txt);
            this.GPSTab.Controls.Add(this.Filter1Par1Txt);
            this.GPSTab.Controls.Add(this.Filter1Par0Txt);
            this.GPSTab.Controls.Add(this.label62);
            this.GPSTab.Controls.Add(this.Filter0Type);
            this.GPSTab.Controls.Add(this.label56);
            this.GPSTab.Controls.Add(this.label59);
            this.GPSTab.Controls.Add(this.label58);
            this.GPSTab.Controls.Add(this.label57);
            this.GPSTab.Controls.Add(this.Filter0Par4Txt);
            this.GPSTab.Controls.Add(this.label55);
            this.GPSTab.Controls.Add(this.label50);
            this.GPSTab.Controls.Add(this.label49);
            this.GPSTab.Controls.Add(this.label48);
            this.GPSTab.Controls.Add(this.label47);
            this.GPSTab.Controls.Add(this.label46);
            this.GPSTab.Controls.Add(this.label53);
            this.GPSTab.Controls.Add(this.label45);
            this.GPSTab.Controls.Add(this.Filter0Par5Txt);
            this.GPSTab.Controls.Add(this.label44);
            this.GPSTab.Controls.Add(this.Filter0Par3Txt);
            this.GPSTab.Controls.Add(this.label43);
            this.GPSTab.Controls.Add(this.Filter0Par2Txt);
            this.GPSTab.Controls.Add(this.SpeedChangeLbl);
            this.GPSTab.Controls.Add(this.Filter0Par1Txt);
            this.GPSTab.Controls.Add(this.label42);
            this.GPSTab.Controls.Add(this.Filter0Par0Txt);
            this.GPSTab.Controls.Add(this.odometerVal);
            this.GPSTab.Controls.Add(this.getOdmButton);
            this.GPSTab.Controls.Add(this.odometerPar);
            this.GPSTab.Controls.Add(this.odometerParLbl);
            this.GPSTab.Controls.Add(this.setOdmButton);
            this.GPSTab.Controls.Add(this.label29);
            this.GPSTab.Controls.Add(this.DistanceCmb);
            this.GPSTab.ImageIndex = 0;
            this.GPSTab.Location = new System.Drawing.Point(4, 25);
            this.GPSTab.Name = "GPSTab";
            this.GPSTab.Size = new System.Drawing.Size(1298, 676);
            this.GPSTab.TabIndex = 2;
            this.GPSTab.Text = "GPS";
            this.GPSTab.Paint += new System.Windows.Forms.PaintEventHandler(this.Tabs_Paint);
            // 
            // label191
            // 
            this.label191.BackColor = System.Drawing.Color.Transparent;
            this.label191.Location = new System.Drawing.Point(187, 4);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(80, 26);
            this.label191.TabIndex = 376;
            this.label191.Text = "Distance CFG";
            this.label191.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.BackColor = System.Drawing.Color.Transparent;
            this.label165.Location = new System.Drawing.Point(300, 463);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(59, 26);
            this.label165.TabIndex = 375;
            this.label165.Text = "Jamming\r\nParam.";
            this.label165.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // JammingPar
            // 
            this.JammingPar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.JammingPar.Location = new System.Drawing.Point(305, 492);
            this.JammingPar.Name = "JammingPar";
            this.JammingPar.Size = new System.Drawing.Size(50, 21);
            this.JammingPar.TabIndex = 374;
            this.JammingPar.Text = "0";
            // 
            // label186
            // 
            this.label186.AutoSize = true;
            this.label186.BackColor = System.Drawing.Color.Transparent;
            this.label186.Location = new System.Drawing.Point(370, 463);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(52, 26);
            this.label186.TabIndex = 375;
            this.label186.Text = "Reset\r\ntimeout";
            this.label186.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GPSRestartPar
            // 
            this.GPSRestartPar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.GPSRestartPar.Location = new System.Drawing.Point(370, 492);
            this.GPSRestartPar.Name = "GPSRestartPar";
            this.GPSRestartPar.Size = new System.Drawing.Size(50, 21);
            this.GPSRestartPar.TabIndex = 374;
            this.GPSRestartPar.Text = "0";
            // 
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.BackColor = System.Drawing.Color.Transparent;
            this.label164.Location = new System.Drawing.Point(240, 471);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(42, 13);
            this.label164.TabIndex = 373;
            this.label164.Text = "A-GPS";
            this.label164.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AGPSParCmb
            // 
            this.AGPSParCmb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.AGPSParCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AGPSParCmb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AGPSParCmb.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.AGPSParCmb.Location = new System.Drawing.Point(239, 492);
            this.AGPSParCmb.Margin = new System.Windows.Forms.Padding(0);
            this.AGPSParCmb.Name = "AGPSParCmb";
            this.AGPSParCmb.Size = new System.Drawing.Size(50, 21);
            this.AGPSParCmb.TabIndex = 372;
            this.AGPSParCmb.Tag = "";
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.BackColor = System.Drawing.Color.Transparent;
            this.label147.Location = new System.Drawing.Point(8, 495);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(67, 13);
            this.label147.TabIndex = 371;
            this.label147.Text = "GPS Config";
            this.label147.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.BackColor = System.Drawing.Color.Transparent;
            this.label146.Location = new System.Drawing.Point(170, 463);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(59, 26);
            this.label146.TabIndex = 370;
            this.label146.Text = "High Res.\r\nSpeed";
            this.label146.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // HRSpeedParCmb
            // 
            this.HRSpeedParCmb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.HRSpeedParCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HRSpeedParCmb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.HRSpeedParCmb.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.HRSpeedParCmb.Location = new System.Drawing.Point(174, 492);
            this.HRSpeedParCmb.Margin = new System.Windows.Forms.Padding(0);
            this.HRSpeedParCmb.Name = "HRSpeedParCmb";
            this.HRSpeedParCmb.Size = new System.Drawing.Size(50, 21);
            this.HRSpeedParCmb.TabIndex = 369;
            this.HRSpeedParCmb.Tag = "";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.BackColor = System.Drawing.Color.Transparent;
            this.label118.Location = new System.Drawing.Point(612, 10);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(168, 39);
            this.label118.TabIndex = 368;
            this.label118.Text = "|----------ALARMS----------|\r\n|--Event to them you can--|\r\n|-----set on" +
    " Inputs tab-----|";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.BackColor = System.Drawing.Color.Transparent;
            this.label85.Location = new System.Drawing.Point(101, 441);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(331, 13);
            this.label85.TabIndex = 367;
            this.label85.Text = "*do not use “do action group” in action group parameters";
            // 
            // Filter0Par12Txt
            // 
            this.Filter0Par12Txt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.Filter0Par12Txt.Location = new System.Drawing.Point(775, 71);
            this.Filter0Par12Txt.Name = "Filter0Par12Txt";
            this.Filter0Par12Txt.ReadOnly = true;
            this.Filter0Par12Txt.Size = new System.Drawing.Size(35, 21);
            this.Filter0Par12Txt.TabIndex = 366;
            this.Filter0Par12Txt.Tag = "";
            this.Filter0Par12Txt.Text = "0";
            this.Filter0Par12Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Filter0Par12Txt.Click += new System.EventHandler(this.FilterParTxt_Click);
            // 
            // Filter0Par13Txt
            // 
            this.Filter0Par13Txt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.Filter0Par13Txt.Location = new System.Drawing.Point(815, 71);
            this.Filter0Par13Txt.Name = "Filter0Par13Txt";
            this.Filter0Par13Txt.ReadOnly = true;
            this.Filter0Par13Txt.Size = new System.Drawing.Size(35, 21);
            this.Filter0Par13Txt.TabIndex = 365;
            this.Filter0Par13Txt.Tag = "";
            this.Filter0Par13Txt.Text = "0";
            this.Filter0Par13Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Filter0Par13Txt.Click += new System.EventHandler(this.FilterParTxt_Click);
            // 
            // Filter0Par10Txt
            // 
            this.Filter0Par10Txt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.Filter0Par10Txt.Location = new System.Drawing.Point(695, 71);
            this.Filter0Par10Txt.Name = "Filter0Par10Txt";
            this.Filter0Par10Txt.ReadOnly = true;
            this.Filter0Par10Txt.Size = new System.Drawing.Size(35, 21);
            this.Filter0Par10Txt.TabIndex = 364;
            this.Filter0Par10Txt.Tag = "";
            this.Filter0Par10Txt.Text = "0";
            this.Filter0Par10Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Filter0Par10Txt.Click += new System.EventHandler(this.FilterParTxt_Click);
            // 
            // Filter0Par11Txt
            // 
            this.Filter0Par11Txt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.Filter0Par11Txt.Location = new System.Drawing.Point(735, 71);
            this.Filter0Par11Txt.Name = "Filter0Par11Txt";
            this.Filter0Par11Txt.ReadOnly = true;
            this.Filter0Par11Txt.Size = new System.Drawing.Size(35, 21);
            this.Filter0Par11Txt.TabIndex = 363;
            this.Filter0Par11Txt.Tag = "";
            this.Filter0Par11Txt.Text = "0";
            this.Filter0Par11Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Filter0Par11Txt.Click += new System.EventHandler(this.FilterParTxt_Click);
            // 
            // Filter0Par8Txt
            // 
            this.Filter0Par8Txt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.Filter0Par8Txt.Location = new System.Drawing.Point(615, 71);
            this.Filter0Par8Txt.Name = "Filter0Par8Txt";
            this.Filter0Par8Txt.ReadOnly = true;
            this.Filter0Par8Txt.Size = new System.Drawing.Size(35, 21);
            this.Filter0Par8Txt.TabIndex = 362;
            this.Filter0Par8Txt.Tag = "";
            this.Filter0Par8Txt.Text = "0";
            this.Filter0Par8Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Filter0Par8Txt.Click += new System.EventHandler(this.FilterParTxt_Click);
            // 
            // Filter0Par9Txt
            // 
            this.Filter0Par9Txt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.Filter0Par9Txt.Location = new System.Drawing.Point(655, 71);
            this.Filter0Par9Txt.Name = "Filter0Par9Txt";
            this.Filter0Par9Txt.ReadOnly = true;
            this.Filter0Par9Txt.Size = new System.Drawing.Size(35, 21);
            this.Filter0Par9Txt.TabIndex = 361;
            this.Filter0Par9Txt.Tag = "";
            this.Filter0Par9Txt.Text = "0";
            this.Filter0Par9Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Filter0Par9Txt.Click += new System.EventHandler(this.FilterParTxt_Click);
            // 
            // Filter0Par6Txt
            // 
            this.Filter0Par6Txt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.Filter0Par6Txt.Location = new System.Drawing.Point(535, 71);
            this.Filter0Par6Txt.Name = "Filter0Par6Txt";
            this.Filter0Par6Txt.ReadOnly = true;
            this.Filter0Par6Txt.Size = new System.Drawing.Size(35, 21);
            this.Filter0Par6Txt.TabIndex = 360;
            this.Filter0Par6Txt.Tag = "";
            this.Filter0Par6Txt.Text = "0";
            this.Filter0Par6Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Filter0Par6Txt.Click += new System.EventHandler(this.FilterParTxt_Click);
            // 
            // Filter0Par7Txt
            // 
            this.Filter0Par7Txt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.Filter0Par7Txt.Location = new System.Drawing.Point(575, 71);
            this.Filter0Par7Txt.Name = "Filter0Par7Txt";
            this.Filter0Par7Txt.ReadOnly = true;
            this.Filter0Par7Txt.Size = new System.Drawing.Size(35, 21);
            this.Filter0Par7Txt.TabIndex = 359;
            this.Filter0Par7Txt.Tag = "";
            this.Filter0Par7Txt.Text = "0";
            this.Filter0Par7Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Filter0Par7Txt.Click += new System.EventHandler(this.FilterParTxt_Click);
            // 
            // Filter7Par12Txt
            // 
            this.Filter7Par12Txt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.Filter7Par12Txt.Location = new System.Drawing.Point(775, 281);
            this.Filter7Par12Txt.Name = "Filter7Par12Txt";
            this.Filter7Par12Txt.ReadOnly = true;
            this.Filter7Par12Txt.Size = new System.Drawing.Size(35, 21);
            this.Filter7Par12Txt.TabIndex = 358;
            this.Filter7Par12Txt.Tag = "";
            this.Filter7Par12Txt.Text = "0";
            this.Filter7Par12Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Filter7Par12Txt.Click += new System.EventHandler(this.FilterParTxt_Click);
            // 
            // Filter7Par13Txt
            // 
            this.Filter7Par13Txt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.Filter7Par13Txt.Location = new System.Drawing.Point(815, 281);
            this.Filter7Par13Txt.Name = "Filter7Par13Txt";
            this.Filter7Par13Txt.ReadOnly = true;
            this.Filter7Par13Txt.Size = new System.Drawing.Size(35, 21);
            this.Filter7Par13Txt.TabIndex = 357;
            this.Filter7Par13Txt.Tag = "";
            this.Filter7Par13Txt.Text = "0";
            this.Filter7Par13Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Filter7Par13Txt.Click += new System.EventHandler(this.FilterParTxt_Click);
            // 
            // Filter7Par10Txt
            // 
            this.Filter7Par10Txt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.Filter7Par10Txt.Location = new System.Drawing.Point(695, 281);
            this.Filter7Par10Txt.Name = "Filter7Par10Txt";
            this.Filter7Par10Txt.ReadOnly = true;
            this.Filter7Par10Txt.Size = new System.Drawing.Size(35, 21);
            this.Filter7Par10Txt.TabIndex = 356;
            this.Filter7Par10Txt.Tag = "";
            this.Filter7Par10Txt.Text = "0";
            this.Filter7Par10Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Filter7Par10Txt.Click += new System.EventHandler(this.FilterParTxt_Click);
            // 
            // Filter7Par11Txt
            // 
            this.Filter7Par11Txt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.Filter7Par11Txt.Location = new System.Drawing.Point(735, 281);
            this.Filter7Par11Txt.Name = "Filter7Par11Txt";
            this.Filter7Par11Txt.ReadOnly = true;
            this.Filter7Par11Txt.Size = new System.Drawing.Size(35, 21);
            this.Filter7Par11Txt.TabIndex = 355;
            this.Filter7Par11Txt.Tag = "";
            this.Filter7Par11Txt.Text = "0";
            this.Filter7Par11Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Filter7Par11Txt.Click += new System.EventHandler(this.FilterParTxt_Click);
            // 
            // Filter7Par8Txt
            // 
            this.Filter7Par8Txt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.Filter7Par8Txt.Location = new System.Drawing.Point(615, 281);
            this.Filter7Par8Txt.Name = "Filter7Par8Txt";
            this.Filter7Par8Txt.ReadOnly = true;
            this.Filter7Par8Txt.Size = new System.Drawing.Size(35, 21);
            this.Filter7Par8Txt.TabIndex = 354;
            this.Filter7Par8Txt.Tag = "";
            this.Filter7Par8Txt.Text = "0";
            this.Filter7Par8Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Filter7Par8Txt.Click += new System.EventHandler(this.FilterParTxt_Click);
            // 
            // Filter7Par9Txt
            // 
            this.Filter7Par9Txt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.Filter7Par9Txt.Location = new System.Drawing.Point(655, 281);
            this.Filter7Par9Txt.Name = "Filter7Par9Txt";
            this.Filter7Par9Txt.ReadOnly = true;
            this.Filter7Par9Txt.Size = new System.Drawing.Size(35, 21);
            this.Filter7Par9Txt.TabIndex = 353;
            this.Filter7Par9Txt.Tag = "";
            this.Filter7Par9Txt.Text = "0";
            this.Filter7Par9Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Filter7Par9Txt.Click += new System.EventHandler(this.FilterParTxt_Click);
            // 
            // Filter7Par6Txt
            // 
            this.Filter7Par6Txt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.Filter7Par6Txt.Location = new System.Drawing.Point(535, 281);
            this.Filter7Par6Txt.Name = "Filter7Par6Txt";
            this.Filter7Par6Txt.ReadOnly = true;
            this.Filter7Par6Txt.Size = new System.Drawing.Size(35, 21);
            this.Filter7Par6Txt.TabIndex = 352;
            this.Filter7Par6Txt.Tag = "";
            this.Filter7Par6Txt.Text = "0";
            this.Filter7Par6Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Filter7Par6Txt.Click += new System.EventHandler(this.FilterParTxt_Click);
            // 
            // Filter7Par7Txt
            // 
            this.Filter7Par7Txt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.Filter7Par7Txt.Location = new System.Drawing.Point(575, 281);
            this.Filter7Par7Txt.Name = "Filter7Par7Txt";
            this.Filter7Par7Txt.ReadOnly = true;
            this.Filter7Par7Txt.Size = new System.Drawing.Size(35, 21);
            this.Filter7Par7Txt.TabIndex = 351;
            this.Filter7Par7Txt.Tag = "";
            this.Filter7Par7Txt.Text = "0";
            this.Filter7Par7Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Filter7Par7Txt.Click += new System.EventHandler(this.FilterParTxt_Click);
            // 
            // Filter6Par12Txt
            // 
            this.Filter6Par12Txt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.Filter6Par12Txt.Location = new System.Drawing.Point(775, 251);
            this.Filter6Par12Txt.Name = "Filter6Par12Txt";
            this.Filter6Par12Txt.ReadOnly = true;
            this.Filter6Par12Txt.Size = new System.Drawing.Size(35, 21);
            this.Filter6Par12Txt.TabIndex = 350;
            this.Filter6Par12Txt.Tag = "";
            this.Filter6Par12Txt.Text = "0";
            this.Filter6Par12Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Filter6Par12Txt.Click += new System.EventHandler(this.FilterParTxt_Click);
            // 
            // Filter6Par13Txt
            // 
            this.Filter6Par13Txt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.Filter6Par13Txt.Location = new System.Drawing.Point(815, 251);
            this.Filter6Par13Txt.Name = "Filter6Par13Txt";
            this.Filter6Par13Txt.ReadOnly = true;
            this.Filter6Par13Txt.Size = new System.Drawing.Size(35, 21);
            this.Filter6Par13Txt.TabIndex = 349;
            this.Filter6Par13Txt.Tag = "";
            this.Filter6Par13Txt.Text = "0";
            this.Filter6Par13Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Filter6Par13Txt.Click += new System.EventHandler(this.FilterParTxt_Click);
            // 
            // Filter6Par10Txt
            // 
            this.Filter6Par10Txt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.Filter6Par10Txt.Location = new System.Drawing.Point(695, 251);
            this.Filter6Par10Txt.Name = "Filter6Par10Txt";
            this.Filter6Par10Txt.ReadOnly = true;
            this.Filter6Par10Txt.Size = new System.Drawing.Size(35, 21);
            this.Filter6Par10Txt.TabIndex = 348;
            this.Filter6Par10Txt.Tag = "";
            this.Filter6Par10Txt.Text = "0";
            this.Filter6Par10Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Filter6Par10Txt.Click += new System.EventHandler(this.FilterParTxt_Click);
            // 
            // Filter6Par11Txt
            // 
            this.Filter6Par11Txt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.Filter6Par11Txt.Location = new System.Drawing.Point(735, 251);
            this.Filter6Par11Txt.Name = "Filter6Par11Txt";
            this.Filter6Par11Txt.ReadOnly = true;
            this.Filter6Par11Txt.Size = new System.Drawing.Size(35, 21);
            this.Filter6Par11Txt.TabIndex = 347;
            this.Filter6Par11Txt.Tag = "";
            this.Filter6Par11Txt.Text = "0";
            this.Filter6Par11Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Filter6Par11Txt.Click += new System.EventHandler(this.FilterParTxt_Click);
            // 
            // Filter6Par8Txt
            // 
            this.Filter6Par8Txt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.Filter6Par8Txt.Location = new System.Drawing.Point(615, 251);
            this.Filter6Par8Txt.Name = "Filter6Par8Txt";
            this.Filter6Par8Txt.ReadOnly = true;
            this.Filter6Par8Txt.Size = new System.Drawing.Size(35, 21);
            this.Filter6Par8Txt.TabIndex = 346;
            this.Filter6Par8Txt.Tag = "";
            this.Filter6Par8Txt.Text = "0";
            this.Filter6Par8Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Filter6Par8Txt.Click += new System.EventHandler(this.FilterParTxt_Click);
            // 
            // Filter6Par9Txt
            // 
            this.Filter6Par9Txt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.Filter6Par9Txt.Location = new System.Drawing.Point(655, 251);
            this.Filter6Par9Txt.Name = "Filter6Par9Txt";
            this.Filter6Par9Txt.ReadOnly = true;
            this.Filter6Par9Txt.Size = new System.Drawing.Size(35, 21);
            this.Filter6Par9Txt.TabIndex = 345;
            this.Filter6Par9Txt.Tag = "";
            this.Filter6Par9Txt.Text = "0";
            this.Filter6Par9Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Filter6Par9Txt.Click += new System.EventHandler(this.FilterParTxt_Click);
            // 
            // Filter6Par6Txt
            // 
            this.Filter6Par6Txt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.Filter6Par6Txt.Location = new System.Drawing.Point(535, 251);
            this.Filter6Par6Txt.Name = "Filter6Par6Txt";
            this.Filter6Par6Txt.ReadOnly = true;
            this.Filter6Par6Txt.Size = new System.Drawing.Size(35, 21);
            this.Filter6Par6Txt.TabIndex = 344;
            this.Filter6Par6Txt.Tag = "";
            this.Filter6Par6Txt.Text = "0";
            this.Filter6Par6Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Filter6Par6Txt.Click += new System.EventHandler(this.FilterParTxt_Click);
            // 
            // Filter6Par7Txt
            // 
            this.Filter6Par7Txt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            this.Filter6Par7Txt.Location = new System.Drawing.Point(575, 251);
            this.Filter6Par7Txt.Name = "Filter6Par7Txt";
            this.Filter6Par7Txt.ReadOnly = true;
            this.Filter6Par7Txt.Size = new System.Drawing.Size(35, 21);
            this.Filter6Par7Txt.TabIndex = 343;
        }
    }
}
