/*
 * Sets up the form's toolbar, terminal, outputs and System and GSM/GPRS tabs, and wires controls
 * to their event handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Management;
using System.Threading;
using System.Drawing;
using Rika.USBHid;
using System.Net.Sockets;
using System.Resources;

namespace zalsaZo
{
    public partial class zalsaZo : Form
    {
        /// <summary>
        /// Suspends layout on each tab first, so the many property changes below don't each trigger
        /// a relayout.
        /// </summary>
        private void InitializeComponentPart2()
        {
            ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(zalsaZo));
            SystemTab.SuspendLayout();
            GSMGPRSTab.SuspendLayout();
            GPSTab.SuspendLayout();
            InputsTab.SuspendLayout();
            SensorsTab.SuspendLayout();
            OpsTab.SuspendLayout();
            DriverIDTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(IDtable)).BeginInit();
            GeoFencesTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(geoTable)).BeginInit();
            CANTab.SuspendLayout();
            InfoTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.BackColor = System.Drawing.Color.FromArgb(211, 226, 231);
            toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            toolStrip1.Items.AddRange(new ToolStripItem[] {
            ConnectButton,
            toolStripSeparator1,
            LoadFromFileButton,
            SaveToFileButton,
            toolStripSeparator2,
            LoadFromDeviceButton,
            SaveToDeviceButton,
            toolStripSeparator3,
            MonitorBtn,
            iProbeBtn,
            toolStripSeparator4,
            SettingsBtn});
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            toolStrip1.Size = new System.Drawing.Size(1306, 39);
            toolStrip1.TabIndex = 2;
            toolStrip1.Text = "toolStrip1";
            // 
            // ConnectButton
            // 
            ConnectButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ConnectButton.Image = global::zalsaZo.Properties.Resources.remote;
            ConnectButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            ConnectButton.Name = "ConnectButton";
            ConnectButton.Size = new System.Drawing.Size(36, 36);
            ConnectButton.Tag = "Connect to device";
            ConnectButton.Text = "Connect";
            ConnectButton.Click += new System.EventHandler(this.ConnectButton_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // LoadFromFileButton
            // 
            LoadFromFileButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            LoadFromFileButton.Image = global::zalsaZo.Properties.Resources.mydocuments;
            LoadFromFileButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            LoadFromFileButton.Name = "LoadFromFileButton";
            LoadFromFileButton.Size = new System.Drawing.Size(36, 36);
            LoadFromFileButton.Tag = "Open Settings From File";
            LoadFromFileButton.Text = "Load Setting From File";
            LoadFromFileButton.Click += new System.EventHandler(this.LoadFromFileButton_Click);
            // 
            // SaveToFileButton
            // 
            SaveToFileButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            SaveToFileButton.Image = global::zalsaZo.Properties.Resources.filesave;
            SaveToFileButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            SaveToFileButton.Name = "SaveToFileButton";
            SaveToFileButton.Size = new System.Drawing.Size(36, 36);
            SaveToFileButton.Tag = "Save Settings To File";
            SaveToFileButton.Text = "Save Settings To File";
            SaveToFileButton.Click += new System.EventHandler(this.SaveToFileButton_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // LoadFromDeviceButton
            // 
            LoadFromDeviceButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            LoadFromDeviceButton.Enabled = false;
            LoadFromDeviceButton.Image = global::zalsaZo.Properties.Resources.install;
            LoadFromDeviceButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            LoadFromDeviceButton.Name = "LoadFromDeviceButton";
            LoadFromDeviceButton.Size = new System.Drawing.Size(36, 36);
            LoadFromDeviceButton.Text = "Load Settings From Device";
            LoadFromDeviceButton.Click += new System.EventHandler(this.LoadFromDeviceButton_Click);
            // 
            // SaveToDeviceButton
            // 
            SaveToDeviceButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            SaveToDeviceButton.Enabled = false;
            SaveToDeviceButton.Image = global::zalsaZo.Properties.Resources.remove;
            SaveToDeviceButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            SaveToDeviceButton.Name = "SaveToDeviceButton";
            SaveToDeviceButton.Size = new System.Drawing.Size(36, 36);
            SaveToDeviceButton.Text = "Save Settings To Device";
            SaveToDeviceButton.Click += new System.EventHandler(this.SaveToDeviceButton_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // MonitorBtn
            // 
            MonitorBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            MonitorBtn.Enabled = false;
            MonitorBtn.Image = global::zalsaZo.Properties.Resources.systemsettings;
            MonitorBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            MonitorBtn.Name = "MonitorBtn";
            MonitorBtn.Size = new System.Drawing.Size(36, 36);
            MonitorBtn.Text = "Monitor";
            MonitorBtn.Click += new System.EventHandler(this.MonitorBtn_Click);
            // 
            // iProbeBtn
            // 
            iProbeBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            iProbeBtn.Enabled = false;
            iProbeBtn.Image = global::zalsaZo.Properties.Resources.ktalkd;
            iProbeBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            iProbeBtn.Name = "iProbeBtn";
            iProbeBtn.Size = new System.Drawing.Size(36, 36);
            iProbeBtn.Text = "iProbe Monitor";
            iProbeBtn.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // SettingsBtn
            // 
            SettingsBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            SettingsBtn.Image = global::zalsaZo.Properties.Resources.gnome_preferences_system;
            SettingsBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            SettingsBtn.Name = "SettingsBtn";
            SettingsBtn.Size = new System.Drawing.Size(36, 36);
            SettingsBtn.Text = "Settings";
            SettingsBtn.Click += new System.EventHandler(this.SettingsBtn_Click);
            // 
            // openFileDlg
            // 
            openFileDlg.DefaultExt = "zalsazo";
            openFileDlg.Filter = "GpsLogistic Pro Configuration|*.zalsazo|All files|*.*";
            // 
            // saveFileDlg
            // 
            saveFileDlg.Filter = "GpsLogistic Pro Configuration|*.zalsazo|GpsLogistic Pro Configuration for Server|*.tcf";
            // 
            // TabsImages
            // 
            TabsImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(componentResourceManager.GetObject("TabsImages.ImageStream")));
            TabsImages.TransparentColor = System.Drawing.Color.Transparent;
            TabsImages.Images.SetKeyName(0, "map_edit.png");
            TabsImages.Images.SetKeyName(1, "gauge.png");
            TabsImages.Images.SetKeyName(2, "lorrygreen.png");
            TabsImages.Images.SetKeyName(3, "info.png");
            TabsImages.Images.SetKeyName(4, "gsm.png");
            TabsImages.Images.SetKeyName(5, "gnome_system_run_16x16.png");
            TabsImages.Images.SetKeyName(6, "user_key.png");
            TabsImages.Images.SetKeyName(7, "fence.gif");
            TabsImages.Images.SetKeyName(8, "sim.png");
            TabsImages.Images.SetKeyName(9, "io.png");
            TabsImages.Images.SetKeyName(10, "term.png");
            TabsImages.Images.SetKeyName(11, "outputsinputs.png");
            // 
            // connectedLabel
            // 
            connectedLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            connectedLabel.Location = new System.Drawing.Point(1082, 0);
            connectedLabel.Name = "connectedLabel";
            connectedLabel.Size = new System.Drawing.Size(150, 36);
            connectedLabel.TabIndex = 3;
            connectedLabel.Text = "Disconnected";
            connectedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // signalStrength
            // 
            signalStrength.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            signalStrength.BackColor = System.Drawing.Color.Transparent;
            signalStrength.Location = new System.Drawing.Point(1238, 0);
            signalStrength.Name = "signalStrength";
            signalStrength.Size = new System.Drawing.Size(64, 36);
            signalStrength.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            signalStrength.TabIndex = 4;
            signalStrength.TabStop = false;
            signalStrength.Click += new System.EventHandler(this.signalStrength_Click);
            // 
            // receivedPackets
            // 
            receivedPackets.AutoSize = true;
            receivedPackets.Location = new System.Drawing.Point(936, 14);
            receivedPackets.Name = "receivedPackets";
            receivedPackets.Size = new System.Drawing.Size(77, 13);
            receivedPackets.TabIndex = 5;
            receivedPackets.Text = "R: 99999999";
            receivedPackets.Click += new System.EventHandler(this.transmitedPackets_Click);
            // 
            // transmitedPackets
            // 
            transmitedPackets.AutoSize = true;
            transmitedPackets.Location = new System.Drawing.Point(937, 0);
            transmitedPackets.Name = "transmitedPackets";
            transmitedPackets.Size = new System.Drawing.Size(76, 13);
            transmitedPackets.TabIndex = 6;
            transmitedPackets.Text = "T: 99999999";
            transmitedPackets.Click += new System.EventHandler(this.transmitedPackets_Click);
            //
            //calTabButton
            //
            calTabButton.Enabled = false;
            calTabButton.Location = new System.Drawing.Point(325, 3);
            calTabButton.Name = "calTabButton";
            calTabButton.Size = new System.Drawing.Size(125, 34);
            calTabButton.TabIndex = 390;
            calTabButton.Text = "Accelerometer calibration on table";
            calTabButton.UseVisualStyleBackColor = true;
            calTabButton.Click += new System.EventHandler(this.calTabButton_Click);
            //
            //sleepTabButton
            //
            sleepTabButton.Enabled = false;
            sleepTabButton.Location = new System.Drawing.Point(450, 3);
            sleepTabButton.Name = "sleepTabButton";
            sleepTabButton.Size = new System.Drawing.Size(190, 34);
            sleepTabButton.TabIndex = 391;
            sleepTabButton.Tag = "GLP goes sleep and wakes up when power voltage rise up to 10V";
            sleepTabButton.Text = "Shipping Mode\r\nDisconnect Power And Click";
            sleepTabButton.UseVisualStyleBackColor = true;
            sleepTabButton.Click += new System.EventHandler(this.sleepTabButton_Click);
            //
            //restartTabButton
            //
            restartTabButton.Enabled = false;
            restartTabButton.Location = new System.Drawing.Point(640, 3);
            restartTabButton.Name = "restartTabButton";
            restartTabButton.Size = new System.Drawing.Size(60, 34);
            restartTabButton.TabIndex = 391;
            restartTabButton.Tag = "Restart device";
            restartTabButton.Text = "Restart\r\nDevice";
            restartTabButton.UseVisualStyleBackColor = true;
            restartTabButton.Click += new System.EventHandler(this.restartTabButton_Click);
            // 
            // TerminalTab
            // 
            TerminalTab.AutoScroll = true;
            TerminalTab.BackColor = System.Drawing.Color.FromArgb(211, 226, 231);
            TerminalTab.Controls.Add(terminalChb);
            TerminalTab.Controls.Add(allChb);
            TerminalTab.Controls.Add(testChb);
            TerminalTab.Controls.Add(movChb);
            TerminalTab.Controls.Add(gsmChb);
            TerminalTab.Controls.Add(gpsChb);
            TerminalTab.Controls.Add(user2Chb);
            TerminalTab.Controls.Add(userChb);
            TerminalTab.Controls.Add(disableChb);
            TerminalTab.Controls.Add(listViewMonitor);
            TerminalTab.Controls.Add(SendBtn);
            TerminalTab.Controls.Add(endOfLineChb);
            TerminalTab.Controls.Add(cmdTextBox);
            TerminalTab.Controls.Add(serialOutputLabel);
            TerminalTab.Controls.Add(cmd);
            TerminalTab.ImageIndex = 10;
            TerminalTab.Location = new System.Drawing.Point(4, 25);
            TerminalTab.Name = "TerminalTab";
            TerminalTab.Padding = new System.Windows.Forms.Padding(3);
            TerminalTab.Size = new System.Drawing.Size(1298, 676);
            TerminalTab.TabIndex = 10;
            TerminalTab.Text = "Terminal";
            // 
            // terminalChb
            // 
            terminalChb.Checked = true;
            terminalChb.CheckState = System.Windows.Forms.CheckState.Checked;
            terminalChb.Location = new System.Drawing.Point(1005, 541);
            terminalChb.Name = "terminalChb";
            terminalChb.Size = new System.Drawing.Size(76, 17);
            terminalChb.TabIndex = 396;
            terminalChb.Text = "Terminal";
            terminalChb.UseVisualStyleBackColor = true;
            // 
            // allChb
            // 
            allChb.Location = new System.Drawing.Point(1005, 521);
            allChb.Name = "allChb";
            allChb.Size = new System.Drawing.Size(108, 17);
            allChb.TabIndex = 395;
            allChb.Text = "0xFF – View All";
            allChb.UseVisualStyleBackColor = true;
            allChb.CheckedChanged += new System.EventHandler(this.allChb_CheckedChanged);
            // 
            // testChb
            // 
            testChb.Location = new System.Drawing.Point(1005, 498);
            testChb.Name = "testChb";
            testChb.Size = new System.Drawing.Size(123, 17);
            testChb.TabIndex = 394;
            testChb.Text = "0x80 - TEST- ADC";
            testChb.UseVisualStyleBackColor = true;
            testChb.CheckedChanged += new System.EventHandler(this.testChb_CheckedChanged);
            // 
            // movChb
            // 
            movChb.Location = new System.Drawing.Point(1005, 475);
            movChb.Name = "movChb";
            movChb.Size = new System.Drawing.Size(184, 17);
            movChb.TabIndex = 393;
            movChb.Text = "0x40 – MOV- Accelerometer";
            movChb.UseVisualStyleBackColor = true;
            movChb.CheckedChanged += new System.EventHandler(this.movChb_CheckedChanged);
            // 
            // gsmChb
            // 
            gsmChb.Location = new System.Drawing.Point(1005, 452);
            gsmChb.Name = "gsmChb";
            gsmChb.Size = new System.Drawing.Size(92, 17);
            gsmChb.TabIndex = 392;
            gsmChb.Text = "0x10 – GSM";
            gsmChb.UseVisualStyleBackColor = true;
            gsmChb.CheckedChanged += new System.EventHandler(this.gsmChb_CheckedChanged);
            // 
            // gpsChb
            // 
            gpsChb.Location = new System.Drawing.Point(1005, 429);
            gpsChb.Name = "gpsChb";
            gpsChb.Size = new System.Drawing.Size(89, 17);
            gpsChb.TabIndex = 391;
            gpsChb.Text = "0x04 – GPS";
            gpsChb.UseVisualStyleBackColor = true;
            gpsChb.CheckedChanged += new System.EventHandler(this.gpsChb_CheckedChanged);
            // 
            // user2Chb
            // 
            user2Chb.Location = new System.Drawing.Point(1005, 406);
            user2Chb.Name = "user2Chb";
            user2Chb.Size = new System.Drawing.Size(103, 17);
            user2Chb.TabIndex = 390;
            user2Chb.Text = "0x02 – USER2";
            user2Chb.UseVisualStyleBackColor = true;
            user2Chb.CheckedChanged += new System.EventHandler(this.user2Chb_CheckedChanged);
            // 
            // userChb
            // 
            userChb.Location = new System.Drawing.Point(1005, 383);
            userChb.Name = "userChb";
            userChb.Size = new System.Drawing.Size(96, 17);
            userChb.TabIndex = 389;
            userChb.Text = "0x01 – USER";
            userChb.UseVisualStyleBackColor = true;
            userChb.CheckedChanged += new System.EventHandler(this.userChb_CheckedChanged);
            // 
            // disableChb
            // 
            disableChb.Location = new System.Drawing.Point(1005, 360);
            disableChb.Name = "disableChb";
            disableChb.Size = new System.Drawing.Size(137, 17);
            disableChb.TabIndex = 388;
            disableChb.Text = "0x00 – Disable View";
            disableChb.UseVisualStyleBackColor = true;
            disableChb.CheckedChanged += new System.EventHandler(this.disableChb_CheckedChanged);
            // 
            // listViewMonitor
            // 
            listViewMonitor.BackColor = System.Drawing.Color.FromArgb(211, 226, 231);
            listViewMonitor.Columns.AddRange(new ColumnHeader[] {
            parName,
            parValue});
            listViewMonitor.HideSelection = false;
            listViewMonitor.Location = new System.Drawing.Point(1005, 28);
            listViewMonitor.Name = "listViewMonitor";
            listViewMonitor.Size = new System.Drawing.Size(285, 326);
            listViewMonitor.TabIndex = 387;
            listViewMonitor.UseCompatibleStateImageBehavior = false;
            listViewMonitor.View = System.Windows.Forms.View.Details;
            // 
            // parName
            // 
            parName.Text = "Name";
            parName.TextAlign = HorizontalAlignment.Center;
            parName.Width = 140;
            // 
            // parValue
            // 
            parValue.Text = "Value";
            parValue.Width = 140;
            // 
            // SendBtn
            // 
            SendBtn.Location = new System.Drawing.Point(1005, 560);
            SendBtn.Name = "SendBtn";
            SendBtn.Size = new System.Drawing.Size(47, 23);
            SendBtn.TabIndex = 386;
            SendBtn.Text = "Send";
            SendBtn.UseVisualStyleBackColor = true;
            SendBtn.Click += new System.EventHandler(this.SendBtn_Click);
            // 
            // endOfLineChb
            // 
            endOfLineChb.AutoSize = true;
            endOfLineChb.Checked = true;
            endOfLineChb.CheckState = System.Windows.Forms.CheckState.Checked;
            endOfLineChb.Location = new System.Drawing.Point(1059, 564);
            endOfLineChb.Name = "endOfLineChb";
            endOfLineChb.Size = new System.Drawing.Size(159, 17);
            endOfLineChb.TabIndex = 380;
            endOfLineChb.Text = "End of line symbol - $0D$0A";
            endOfLineChb.UseVisualStyleBackColor = true;
            // 
            // cmdTextBox
            // 
            cmdTextBox.BackColor = System.Drawing.SystemColors.WindowText;
            cmdTextBox.ForeColor = System.Drawing.SystemColors.Window;
            cmdTextBox.Location = new System.Drawing.Point(29, 562);
            cmdTextBox.Name = "cmdTextBox";
            cmdTextBox.Size = new System.Drawing.Size(970, 20);
            cmdTextBox.TabIndex = 379;
            cmdTextBox.KeyPress += new KeyPressEventHandler(this.cmdTextBox_KeyPress);
            cmdTextBox.PreviewKeyDown += new PreviewKeyDownEventHandler(this.cmdTextBox_PreviewKeyDown);
            // 
            // serialOutputLabel
            // 
            serialOutputLabel.AutoSize = true;
            serialOutputLabel.Location = new System.Drawing.Point(26, 12);
            serialOutputLabel.Name = "serialOutputLabel";
            serialOutputLabel.Size = new System.Drawing.Size(66, 13);
            serialOutputLabel.TabIndex = 378;
            serialOutputLabel.Text = "Serial output";
            serialOutputLabel.Visible = false;
            // 
            // cmd
            // 
            cmd.BackColor = System.Drawing.Color.Black;
            cmd.ForeColor = System.Drawing.SystemColors.Window;
            cmd.Location = new System.Drawing.Point(29, 28);
            cmd.Name = "cmd";
            cmd.ReadOnly = true;
            cmd.Size = new System.Drawing.Size(970, 528);
            cmd.TabIndex = 377;
            cmd.Text = "";
            // 
            // GetPulsometerVal
            // 
            GetPulsometerVal.Enabled = false;
            GetPulsometerVal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            GetPulsometerVal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            GetPulsometerVal.Location = new System.Drawing.Point(808, 222);
            GetPulsometerVal.Name = "GetPulsometerVal";
            GetPulsometerVal.Size = new System.Drawing.Size(77, 23);
            GetPulsometerVal.TabIndex = 331;
            GetPulsometerVal.Text = "Get value";
            GetPulsometerVal.UseVisualStyleBackColor = true;
            GetPulsometerVal.Click += new System.EventHandler(this.GetPulsometerVal_Click);
            // 
            // SetPulsometerVal
            // 
            SetPulsometerVal.Enabled = false;
            SetPulsometerVal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            SetPulsometerVal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            SetPulsometerVal.Location = new System.Drawing.Point(808, 251);
            SetPulsometerVal.Name = "SetPulsometerVal";
            SetPulsometerVal.Size = new System.Drawing.Size(77, 23);
            SetPulsometerVal.TabIndex = 330;
            SetPulsometerVal.Text = "Set value";
            SetPulsometerVal.UseVisualStyleBackColor = true;
            SetPulsometerVal.Click += new System.EventHandler(this.SetPulsometerVal_Click);
            // 
            // disconnect_btn
            // 
            disconnect_btn.Enabled = false;
            disconnect_btn.Location = new System.Drawing.Point(827, 2);
            disconnect_btn.Name = "disconnect_btn";
            disconnect_btn.Size = new System.Drawing.Size(77, 34);
            disconnect_btn.TabIndex = 392;
            disconnect_btn.Text = "Disconnect";
            disconnect_btn.UseVisualStyleBackColor = true;
            disconnect_btn.Click += new System.EventHandler(this.disconnect_btn_Click);
            // 
            // imageList1
            // 
            imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            imageList1.ImageSize = new System.Drawing.Size(16, 16);
            imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // OutputsTab
            // 
            OutputsTab.BackColor = System.Drawing.Color.FromArgb(211, 226, 231);
            OutputsTab.Controls.Add(Out4Lbl);
            OutputsTab.Controls.Add(Out3Lbl);
            OutputsTab.Controls.Add(Out2Lbl);
            OutputsTab.Controls.Add(Out1Lbl);
            OutputsTab.Controls.Add(OutputsLbl);
            OutputsTab.Controls.Add(In4Btn);
            OutputsTab.Controls.Add(In3Btn);
            OutputsTab.Controls.Add(In2Btn);
            OutputsTab.Controls.Add(In1Btn);
            OutputsTab.ImageIndex = 11;
            OutputsTab.Location = new System.Drawing.Point(4, 25);
            OutputsTab.Name = "OutputsTab";
            OutputsTab.Padding = new System.Windows.Forms.Padding(3);
            OutputsTab.Size = new System.Drawing.Size(1252, 703);
            OutputsTab.TabIndex = 11;
            OutputsTab.Text = "Outputs";
            // 
            // Out4Lbl
            // 
            Out4Lbl.AutoSize = true;
            Out4Lbl.Location = new System.Drawing.Point(524, 291);
            Out4Lbl.Name = "Out4Lbl";
            Out4Lbl.Size = new System.Drawing.Size(106, 13);
            Out4Lbl.TabIndex = 393;
            Out4Lbl.Text = "Output 4 is turned off";
            // 
            // Out3Lbl
            // 
            Out3Lbl.AutoSize = true;
            Out3Lbl.Location = new System.Drawing.Point(524, 225);
            Out3Lbl.Name = "Out3Lbl";
            Out3Lbl.Size = new System.Drawing.Size(106, 13);
            Out3Lbl.TabIndex = 392;
            Out3Lbl.Text = "Output 3 is turned off";
            // 
            // Out2Lbl
            // 
            Out2Lbl.AutoSize = true;
            Out2Lbl.Location = new System.Drawing.Point(524, 158);
            Out2Lbl.Name = "Out2Lbl";
            Out2Lbl.Size = new System.Drawing.Size(106, 13);
            Out2Lbl.TabIndex = 391;
            Out2Lbl.Text = "Output 2 is turned off";
            // 
            // Out1Lbl
            // 
            Out1Lbl.AutoSize = true;
            Out1Lbl.Location = new System.Drawing.Point(524, 95);
            Out1Lbl.Name = "Out1Lbl";
            Out1Lbl.Size = new System.Drawing.Size(106, 13);
            Out1Lbl.TabIndex = 390;
            Out1Lbl.Text = "Output 1 is turned off";
            // 
            // OutputsLbl
            // 
            OutputsLbl.AutoSize = true;
            OutputsLbl.Location = new System.Drawing.Point(399, 33);
            OutputsLbl.Name = "OutputsLbl";
            OutputsLbl.Size = new System.Drawing.Size(78, 13);
            OutputsLbl.TabIndex = 389;
            OutputsLbl.Text = "Outputs testing";
            // 
            // In4Btn
            // 
            In4Btn.Location = new System.Drawing.Point(250, 278);
            In4Btn.Name = "In4Btn";
            In4Btn.Size = new System.Drawing.Size(120, 38);
            In4Btn.TabIndex = 388;
            In4Btn.Text = "Turn on output 4";
            In4Btn.UseVisualStyleBackColor = true;
            In4Btn.Click += new System.EventHandler(this.In4Btn_Click);
            // 
            // In3Btn
            // 
            In3Btn.Location = new System.Drawing.Point(250, 212);
            In3Btn.Name = "In3Btn";
            In3Btn.Size = new System.Drawing.Size(120, 38);
            In3Btn.TabIndex = 387;
            In3Btn.Text = "Turn on output 3";
            In3Btn.UseVisualStyleBackColor = true;
            In3Btn.Click += new System.EventHandler(this.In3Btn_Click);
            // 
            // In2Btn
            // 
            In2Btn.Location = new System.Drawing.Point(250, 145);
            In2Btn.Name = "In2Btn";
            In2Btn.Size = new System.Drawing.Size(120, 38);
            In2Btn.TabIndex = 386;
            In2Btn.Text = "Turn on output 2";
            In2Btn.UseVisualStyleBackColor = true;
            In2Btn.Click += new System.EventHandler(this.In2Btn_Click);
            // 
            // In1Btn
            // 
            In1Btn.Location = new System.Drawing.Point(250, 82);
            In1Btn.Name = "In1Btn";
            In1Btn.Size = new System.Drawing.Size(120, 38);
            In1Btn.TabIndex = 385;
            In1Btn.Text = "Turn on output 1";
            In1Btn.UseVisualStyleBackColor = true;
            In1Btn.Click += new System.EventHandler(this.In1Btn_Click);
            // 
            // tabControl1
            // 
            tabControl1.AllowDrop = true;
            tabControl1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            tabControl1.Controls.Add(SystemTab);
            tabControl1.Controls.Add(GSMGPRSTab);
            tabControl1.Controls.Add(GPSTab);
            tabControl1.Controls.Add(InputsTab);
            tabControl1.Controls.Add(SensorsTab);
            tabControl1.Controls.Add(OpsTab);
            tabControl1.Controls.Add(DriverIDTab);
            tabControl1.Controls.Add(GeoFencesTab);
            tabControl1.Controls.Add(CANTab);
            tabControl1.Controls.Add(InfoTab);
            tabControl1.Controls.Add(TerminalTab);
            tabControl1.ImageList = TabsImages;
            tabControl1.Location = new System.Drawing.Point(0, 42);
            tabControl1.myBackColor = System.Drawing.Color.FromArgb(211, 226, 231);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(1306, 705);
            tabControl1.TabIndex = 0;
            tabControl1.DrawItem += new DrawItemEventHandler(this.tabControl1_DrawItem);
            // 
            // SystemTab
            // 
            SystemTab.AutoScroll = true;
            SystemTab.BackColor = System.Drawing.Color.FromArgb(211, 226, 231);
            SystemTab.Controls.Add(SmsUpdate);
            SystemTab.Controls.Add(LimitTelTxt);
            SystemTab.Controls.Add(label72);
            SystemTab.Controls.Add(EventTELcmb);
            SystemTab.Controls.Add(EventTEL);
            SystemTab.Controls.Add(FlagTELcmb);
            SystemTab.Controls.Add(FlagTEL);
            SystemTab.Controls.Add(LengthTelTxt);
            SystemTab.Controls.Add(LengthTel);
            SystemTab.Controls.Add(UserPhone3NumberTxt);
            SystemTab.Controls.Add(ServicePhone3NumberTxt);
            SystemTab.Controls.Add(UserPhone3NumberLbl);
            SystemTab.Controls.Add(ServicePhone3NumberLbl);
            SystemTab.Controls.Add(UserPhone2NumberTxt);
            SystemTab.Controls.Add(ServicePhone2NumberTxt);
            SystemTab.Controls.Add(UserPhone2NumberLbl);
            SystemTab.Controls.Add(ServicePhone2NumberLbl);
            SystemTab.Controls.Add(label20);
            SystemTab.Controls.Add(ActionMessageTxt);
            SystemTab.Controls.Add(label1);
            SystemTab.Controls.Add(LowBatteryMessageLbl);
            SystemTab.Controls.Add(ForwardMessageLbl);
            SystemTab.Controls.Add(ReportMessageLbl);
            SystemTab.Controls.Add(LowBatMessageTxt);
            SystemTab.Controls.Add(ForwardMessageTxt);
            SystemTab.Controls.Add(ReportMessageTxt);
            SystemTab.Controls.Add(RSMBPAddressTxt);
            SystemTab.Controls.Add(UserPhoneNumberTxt);
            SystemTab.Controls.Add(ServiceMessageTxt);
            SystemTab.Controls.Add(ServicePhoneNumberTxt);
            SystemTab.Controls.Add(RSMBPAddressLbl);
            SystemTab.Controls.Add(UserPhoneNumberLbl);
            SystemTab.Controls.Add(ServiceMessageLbl);
            SystemTab.Controls.Add(ServicePhoneNumberLbl);
            SystemTab.Controls.Add(DeviceNameTxt);
            SystemTab.Controls.Add(DeviceNameLbl);
            SystemTab.Location = new System.Drawing.Point(4, 25);
            SystemTab.Margin = new System.Windows.Forms.Padding(0);
            SystemTab.Name = "SystemTab";
            SystemTab.Size = new System.Drawing.Size(1298, 676);
            SystemTab.TabIndex = 0;
            SystemTab.Text = "System";
            SystemTab.Paint += new PaintEventHandler(this.Tabs_Paint);
            // 
            // SmsUpdate
            // 
            SmsUpdate.AutoSize = true;
            SmsUpdate.BackColor = System.Drawing.Color.Transparent;
            SmsUpdate.Location = new System.Drawing.Point(559, 269);
            SmsUpdate.Name = "SmsUpdate";
            SmsUpdate.Size = new System.Drawing.Size(126, 17);
            SmsUpdate.TabIndex = 375;
            SmsUpdate.Tag = "";
            SmsUpdate.Text = "SMS After Update";
            SmsUpdate.UseVisualStyleBackColor = false;
            // 
            // LimitTelTxt
            // 
            LimitTelTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            LimitTelTxt.Location = new System.Drawing.Point(171, 193);
            LimitTelTxt.Name = "LimitTelTxt";
            LimitTelTxt.Size = new System.Drawing.Size(220, 21);
            LimitTelTxt.TabIndex = 63;
            LimitTelTxt.Tag = "User Phone Number";
            // 
            // label72
            // 
            label72.AutoSize = true;
            label72.BackColor = System.Drawing.Color.Transparent;
            label72.Location = new System.Drawing.Point(113, 195);
            label72.Name = "label72";
            label72.Size = new System.Drawing.Size(55, 13);
            label72.TabIndex = 64;
            label72.Text = "Limit Tel";
            // 
            // EventTELcmb
            // 
            EventTELcmb.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            EventTELcmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            EventTELcmb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            EventTELcmb.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            EventTELcmb.Items.AddRange(new object[] {
            "0 - none",
            "1 - USER_TEL 1",
            "2 - USER_TEL 1 & 2",
            "3 - USER_TEL 1 & 2 & 3"});
            EventTELcmb.Location = new System.Drawing.Point(559, 220);
            EventTELcmb.Margin = new System.Windows.Forms.Padding(0);
            EventTELcmb.Name = "EventTELcmb";
            EventTELcmb.Size = new System.Drawing.Size(220, 21);
            EventTELcmb.TabIndex = 61;
            EventTELcmb.Tag = "Event Tel";
            // 
            // EventTEL
            // 
            EventTEL.AutoSize = true;
            EventTEL.BackColor = System.Drawing.Color.Transparent;
            EventTEL.Location = new System.Drawing.Point(497, 223);
            EventTEL.Name = "EventTEL";
            EventTEL.Size = new System.Drawing.Size(59, 13);
            EventTEL.TabIndex = 62;
            EventTEL.Text = "Event Tel";
            // 
            // FlagTELcmb
            // 
            FlagTELcmb.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            FlagTELcmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            FlagTELcmb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            FlagTELcmb.Items.AddRange(new object[] {
            "0 - unlocked",
            "1",
            "2"});
            FlagTELcmb.Location = new System.Drawing.Point(559, 193);
            FlagTELcmb.Margin = new System.Windows.Forms.Padding(0);
            FlagTELcmb.Name = "FlagTELcmb";
            FlagTELcmb.Size = new System.Drawing.Size(220, 21);
            FlagTELcmb.TabIndex = 59;
            FlagTELcmb.Tag = "Flag Tel Lock";
            // 
            // FlagTEL
            // 
            FlagTEL.AutoSize = true;
            FlagTEL.BackColor = System.Drawing.Color.Transparent;
            FlagTEL.Location = new System.Drawing.Point(477, 196);
            FlagTEL.Name = "FlagTEL";
            FlagTEL.Size = new System.Drawing.Size(79, 13);
            FlagTEL.TabIndex = 60;
            FlagTEL.Text = "Flag Tel Lock";
            // 
            // LengthTelTxt
            // 
            LengthTelTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            LengthTelTxt.Location = new System.Drawing.Point(171, 220);
            LengthTelTxt.Name = "LengthTelTxt";
            LengthTelTxt.Size = new System.Drawing.Size(220, 21);
            LengthTelTxt.TabIndex = 56;
            LengthTelTxt.Tag = "Length Tel";
            // 
            // LengthTel
            // 
            LengthTel.AutoSize = true;
            LengthTel.BackColor = System.Drawing.Color.Transparent;
            LengthTel.Location = new System.Drawing.Point(102, 222);
            LengthTel.Margin = new System.Windows.Forms.Padding(0);
            LengthTel.Name = "LengthTel";
            LengthTel.Size = new System.Drawing.Size(66, 13);
            LengthTel.TabIndex = 57;
            LengthTel.Text = "Length Tel";
            // 
            // UserPhone3NumberTxt
            // 
            UserPhone3NumberTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            UserPhone3NumberTxt.Location = new System.Drawing.Point(559, 146);
            UserPhone3NumberTxt.Name = "UserPhone3NumberTxt";
            UserPhone3NumberTxt.Size = new System.Drawing.Size(220, 21);
            UserPhone3NumberTxt.TabIndex = 53;
            UserPhone3NumberTxt.Tag = "User Phone 3 Number";
            // 
            // ServicePhone3NumberTxt
            // 
            ServicePhone3NumberTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            ServicePhone3NumberTxt.Location = new System.Drawing.Point(171, 146);
            ServicePhone3NumberTxt.Name = "ServicePhone3NumberTxt";
            ServicePhone3NumberTxt.Size = new System.Drawing.Size(220, 21);
            ServicePhone3NumberTxt.TabIndex = 52;
            ServicePhone3NumberTxt.Tag = "Serial Phone 3 Number";
            // 
            // UserPhone3NumberLbl
            // 
            UserPhone3NumberLbl.AutoSize = true;
            UserPhone3NumberLbl.BackColor = System.Drawing.Color.Transparent;
            UserPhone3NumberLbl.Location = new System.Drawing.Point(428, 148);
            UserPhone3NumberLbl.Name = "UserPhone3NumberLbl";
            UserPhone3NumberLbl.Size = new System.Drawing.Size(128, 13);
            UserPhone3NumberLbl.TabIndex = 54;
            UserPhone3NumberLbl.Text = "User Phone 3 Number";
            // 
            // ServicePhone3NumberLbl
            // 
            ServicePhone3NumberLbl.AutoSize = true;
            ServicePhone3NumberLbl.BackColor = System.Drawing.Color.Transparent;
            ServicePhone3NumberLbl.Location = new System.Drawing.Point(24, 148);
            ServicePhone3NumberLbl.Name = "ServicePhone3NumberLbl";
            ServicePhone3NumberLbl.Size = new System.Drawing.Size(144, 13);
            ServicePhone3NumberLbl.TabIndex = 55;
            ServicePhone3NumberLbl.Text = "Service Phone 3 Number";
            // 
            // UserPhone2NumberTxt
            // 
            UserPhone2NumberTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            UserPhone2NumberTxt.Location = new System.Drawing.Point(559, 119);
            UserPhone2NumberTxt.Name = "UserPhone2NumberTxt";
            UserPhone2NumberTxt.Size = new System.Drawing.Size(220, 21);
            UserPhone2NumberTxt.TabIndex = 49;
            UserPhone2NumberTxt.Tag = "User Phone 2 Number";
            // 
            // ServicePhone2NumberTxt
            // 
            ServicePhone2NumberTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            ServicePhone2NumberTxt.Location = new System.Drawing.Point(171, 119);
            ServicePhone2NumberTxt.Name = "ServicePhone2NumberTxt";
            ServicePhone2NumberTxt.Size = new System.Drawing.Size(220, 21);
            ServicePhone2NumberTxt.TabIndex = 48;
            ServicePhone2NumberTxt.Tag = "Serial Phone 2 Number";
            // 
            // UserPhone2NumberLbl
            // 
            UserPhone2NumberLbl.AutoSize = true;
            UserPhone2NumberLbl.BackColor = System.Drawing.Color.Transparent;
            UserPhone2NumberLbl.Location = new System.Drawing.Point(428, 121);
            UserPhone2NumberLbl.Name = "UserPhone2NumberLbl";
            UserPhone2NumberLbl.Size = new System.Drawing.Size(128, 13);
            UserPhone2NumberLbl.TabIndex = 50;
            UserPhone2NumberLbl.Text = "User Phone 2 Number";
            // 
            // ServicePhone2NumberLbl
            // 
            ServicePhone2NumberLbl.AutoSize = true;
            ServicePhone2NumberLbl.BackColor = System.Drawing.Color.Transparent;
            ServicePhone2NumberLbl.Location = new System.Drawing.Point(24, 121);
            ServicePhone2NumberLbl.Name = "ServicePhone2NumberLbl";
            ServicePhone2NumberLbl.Size = new System.Drawing.Size(144, 13);
            ServicePhone2NumberLbl.TabIndex = 51;
            ServicePhone2NumberLbl.Text = "Service Phone 2 Number";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.BackColor = System.Drawing.Color.Transparent;
            label20.Location = new System.Drawing.Point(95, 360);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(70, 13);
            label20.TabIndex = 47;
            label20.Text = "Action SMS";
            // 
            // ActionMessageTxt
            // 
            ActionMessageTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            ActionMessageTxt.Location = new System.Drawing.Point(171, 358);
            ActionMessageTxt.Name = "ActionMessageTxt";
            ActionMessageTxt.Size = new System.Drawing.Size(450, 21);
            ActionMessageTxt.TabIndex = 46;
            ActionMessageTxt.Tag = "Action SMS";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(34, 311);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(81, 13);
            label1.TabIndex = 45;
            label1.Text = "SMS Settings";
            // 
            // LowBatteryMessageLbl
            // 
            LowBatteryMessageLbl.AutoSize = true;
            LowBatteryMessageLbl.BackColor = System.Drawing.Color.Transparent;
            LowBatteryMessageLbl.Location = new System.Drawing.Point(63, 459);
            LowBatteryMessageLbl.Name = "LowBatteryMessageLbl";
            LowBatteryMessageLbl.Size = new System.Drawing.Size(102, 13);
            LowBatteryMessageLbl.TabIndex = 44;
            LowBatteryMessageLbl.Text = "Low Battery SMS";
            LowBatteryMessageLbl.Visible = false;
            // 
            // ForwardMessageLbl
            // 
            ForwardMessageLbl.AutoSize = true;
            ForwardMessageLbl.BackColor = System.Drawing.Color.Transparent;
            ForwardMessageLbl.Location = new System.Drawing.Point(85, 432);
            ForwardMessageLbl.Name = "ForwardMessageLbl";
            ForwardMessageLbl.Size = new System.Drawing.Size(80, 13);
            ForwardMessageLbl.TabIndex = 43;
            ForwardMessageLbl.Text = "Forward SMS";
            ForwardMessageLbl.Visible = false;
            // 
            // ReportMessageLbl
            // 
            ReportMessageLbl.AutoSize = true;
            ReportMessageLbl.BackColor = System.Drawing.Color.Transparent;
            ReportMessageLbl.Location = new System.Drawing.Point(92, 335);
            ReportMessageLbl.Name = "ReportMessageLbl";
            ReportMessageLbl.Size = new System.Drawing.Size(73, 13);
            ReportMessageLbl.TabIndex = 42;
            ReportMessageLbl.Text = "Report SMS";
            // 
            // LowBatMessageTxt
            // 
            LowBatMessageTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            LowBatMessageTxt.Location = new System.Drawing.Point(171, 455);
            LowBatMessageTxt.Name = "LowBatMessageTxt";
            LowBatMessageTxt.Size = new System.Drawing.Size(450, 21);
            LowBatMessageTxt.TabIndex = 41;
            LowBatMessageTxt.Tag = "Low Battery Message";
            LowBatMessageTxt.Visible = false;
            // 
            // ForwardMessageTxt
            // 
            ForwardMessageTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            ForwardMessageTxt.Location = new System.Drawing.Point(171, 428);
            ForwardMessageTxt.Name = "ForwardMessageTxt";
            ForwardMessageTxt.Size = new System.Drawing.Size(450, 21);
            ForwardMessageTxt.TabIndex = 40;
            ForwardMessageTxt.Tag = "Forward Message";
            ForwardMessageTxt.Visible = false;
            // 
            // ReportMessageTxt
            // 
            ReportMessageTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            ReportMessageTxt.Location = new System.Drawing.Point(171, 331);
            ReportMessageTxt.Name = "ReportMessageTxt";
            ReportMessageTxt.Size = new System.Drawing.Size(450, 21);
            ReportMessageTxt.TabIndex = 39;
            ReportMessageTxt.Tag = "Report Message";
            // 
            // RSMBPAddressTxt
            // 
            RSMBPAddressTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            RSMBPAddressTxt.Location = new System.Drawing.Point(171, 271);
            RSMBPAddressTxt.Name = "RSMBPAddressTxt";
            RSMBPAddressTxt.Size = new System.Drawing.Size(220, 21);
            RSMBPAddressTxt.TabIndex = 4;
            RSMBPAddressTxt.Tag = "RSMBP Address";
            RSMBPAddressTxt.Text = "AUTO";
            // 
            // UserPhoneNumberTxt
            // 
            UserPhoneNumberTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            UserPhoneNumberTxt.Location = new System.Drawing.Point(559, 92);
            UserPhoneNumberTxt.Name = "UserPhoneNumberTxt";
            UserPhoneNumberTxt.Size = new System.Drawing.Size(220, 21);
            UserPhoneNumberTxt.TabIndex = 3;
            UserPhoneNumberTxt.Tag = "User Phone Number";
            // 
            // ServiceMessageTxt
            // 
            ServiceMessageTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            ServiceMessageTxt.Location = new System.Drawing.Point(171, 482);
            ServiceMessageTxt.Name = "ServiceMessageTxt";
            ServiceMessageTxt.Size = new System.Drawing.Size(450, 21);
            ServiceMessageTxt.TabIndex = 2;
            ServiceMessageTxt.Tag = "Service Message";
            ServiceMessageTxt.Visible = false;
            // 
            // ServicePhoneNumberTxt
            // 
            ServicePhoneNumberTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            ServicePhoneNumberTxt.Location = new System.Drawing.Point(171, 92);
            ServicePhoneNumberTxt.Name = "ServicePhoneNumberTxt";
            ServicePhoneNumberTxt.Size = new System.Drawing.Size(220, 21);
            ServicePhoneNumberTxt.TabIndex = 1;
            ServicePhoneNumberTxt.Tag = "Serial Phone Number";
            // 
            // RSMBPAddressLbl
            // 
            RSMBPAddressLbl.AutoSize = true;
            RSMBPAddressLbl.BackColor = System.Drawing.Color.Transparent;
            RSMBPAddressLbl.Location = new System.Drawing.Point(73, 273);
            RSMBPAddressLbl.Name = "RSMBPAddressLbl";
            RSMBPAddressLbl.Size = new System.Drawing.Size(95, 13);
            RSMBPAddressLbl.TabIndex = 6;
            RSMBPAddressLbl.Text = "RSMBP Address";
            // 
            // UserPhoneNumberLbl
            // 
            UserPhoneNumberLbl.AutoSize = true;
            UserPhoneNumberLbl.BackColor = System.Drawing.Color.Transparent;
            UserPhoneNumberLbl.Location = new System.Drawing.Point(438, 94);
            UserPhoneNumberLbl.Name = "UserPhoneNumberLbl";
            UserPhoneNumberLbl.Size = new System.Drawing.Size(118, 13);
            UserPhoneNumberLbl.TabIndex = 4;
            UserPhoneNumberLbl.Text = "User Phone Number";
            // 
            // ServiceMessageLbl
            // 
            ServiceMessageLbl.AutoSize = true;
            ServiceMessageLbl.BackColor = System.Drawing.Color.Transparent;
            ServiceMessageLbl.Location = new System.Drawing.Point(66, 484);
            ServiceMessageLbl.Name = "ServiceMessageLbl";
            ServiceMessageLbl.Size = new System.Drawing.Size(102, 13);
            ServiceMessageLbl.TabIndex = 10;
            ServiceMessageLbl.Text = "Service Message";
            ServiceMessageLbl.Visible = false;
            // 
            // ServicePhoneNumberLbl
            // 
            ServicePhoneNumberLbl.AutoSize = true;
            ServicePhoneNumberLbl.BackColor = System.Drawing.Color.Transparent;
            ServicePhoneNumberLbl.Location = new System.Drawing.Point(34, 94);
            ServicePhoneNumberLbl.Name = "ServicePhoneNumberLbl";
            ServicePhoneNumberLbl.Size = new System.Drawing.Size(134, 13);
            ServicePhoneNumberLbl.TabIndex = 8;
            ServicePhoneNumberLbl.Text = "Service Phone Number";
            // 
            // DeviceNameTxt
            // 
            DeviceNameTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            DeviceNameTxt.Location = new System.Drawing.Point(171, 50);
            DeviceNameTxt.Name = "DeviceNameTxt";
            DeviceNameTxt.Size = new System.Drawing.Size(220, 21);
            DeviceNameTxt.TabIndex = 0;
            DeviceNameTxt.Tag = "Device Name";
            // 
            // DeviceNameLbl
            // 
            DeviceNameLbl.AutoSize = true;
            DeviceNameLbl.BackColor = System.Drawing.Color.Transparent;
            DeviceNameLbl.Location = new System.Drawing.Point(88, 52);
            DeviceNameLbl.Margin = new System.Windows.Forms.Padding(0);
            DeviceNameLbl.Name = "DeviceNameLbl";
            DeviceNameLbl.Size = new System.Drawing.Size(80, 13);
            DeviceNameLbl.TabIndex = 0;
            DeviceNameLbl.Text = "Device Name";
            // 
            // GSMGPRSTab
            // 
            GSMGPRSTab.AutoScroll = true;
            GSMGPRSTab.BackColor = System.Drawing.Color.FromArgb(211, 226, 231);
            GSMGPRSTab.Controls.Add(mqttPass_lbl);
            GSMGPRSTab.Controls.Add(mqttPass_txt);
            GSMGPRSTab.Controls.Add(bandSettings_btn);
            GSMGPRSTab.Controls.Add(label193);
            GSMGPRSTab.Controls.Add(label192);
            GSMGPRSTab.Controls.Add(mqttRetransmitTimeoutTxt);
            GSMGPRSTab.Controls.Add(gsmModeComboBox);
            GSMGPRSTab.Controls.Add(label41);
            GSMGPRSTab.Controls.Add(apnModeComboBox);
            GSMGPRSTab.Controls.Add(APN_mode_lbl);
            GSMGPRSTab.Controls.Add(mqttEventTopicTxt);
            GSMGPRSTab.Controls.Add(mqttEventTopicLbl);
            GSMGPRSTab.Controls.Add(mqttStatusTopicTxt);
            GSMGPRSTab.Controls.Add(mqttStatusTopicLbl);
            GSMGPRSTab.Controls.Add(mqttPortTxt);
            GSMGPRSTab.Controls.Add(mqttHostTxt);
            GSMGPRSTab.Controls.Add(mqttHostLbl);
            GSMGPRSTab.Controls.Add(mqttPortLbl);
            GSMGPRSTab.Controls.Add(ShowNameChkBox);
            GSMGPRSTab.Controls.Add(GsmModeTxt);
            GSMGPRSTab.Controls.Add(label181);
            GSMGPRSTab.Controls.Add(PlaneModeOn);
            GSMGPRSTab.Controls.Add(label113);
            GSMGPRSTab.Controls.Add(Gci2Txt);
            GSMGPRSTab.Controls.Add(Gci3Txt);
            GSMGPRSTab.Controls.Add(Gci0Txt);
            GSMGPRSTab.Controls.Add(Gci1Txt);
            GSMGPRSTab.Controls.Add(label109);
            GSMGPRSTab.Controls.Add(label110);
            GSMGPRSTab.Controls.Add(label111);
            GSMGPRSTab.Controls.Add(label112);
            GSMGPRSTab.Controls.Add(NewPINNumberTxt);
            GSMGPRSTab.Controls.Add(PINCmb);
            GSMGPRSTab.Controls.Add(label95);
            GSMGPRSTab.Controls.Add(label94);
            GSMGPRSTab.Controls.Add(pinConfigButton);
            GSMGPRSTab.Controls.Add(label86);
            GSMGPRSTab.Controls.Add(OpsFileTxt);
            GSMGPRSTab.Controls.Add(label73);
            GSMGPRSTab.Controls.Add(DidFileTxt);
            GSMGPRSTab.Controls.Add(label74);
            GSMGPRSTab.Controls.Add(GSMOprListTxt);
            GSMGPRSTab.Controls.Add(label25);
            GSMGPRSTab.Controls.Add(retransmitTimeout);
            GSMGPRSTab.Controls.Add(label24);
            GSMGPRSTab.Controls.Add(ErrorLogChkBox);
            GSMGPRSTab.Controls.Add(label9);
            GSMGPRSTab.Controls.Add(ConnectionTypeCmb);
            GSMGPRSTab.Controls.Add(label4);
            GSMGPRSTab.Controls.Add(label3);
            GSMGPRSTab.Controls.Add(label2);
            GSMGPRSTab.Controls.Add(ConfigFileTxt);
            GSMGPRSTab.Controls.Add(ConfigFileLbl);
            GSMGPRSTab.Controls.Add(UpdateFileTxt);
            GSMGPRSTab.Controls.Add(UpdateFileLbl);
            GSMGPRSTab.Controls.Add(ServicePortTxt);
            GSMGPRSTab.Controls.Add(ServiceHostTxt);
            GSMGPRSTab.Controls.Add(ServiceHostLbl);
            GSMGPRSTab.Controls.Add(ServicePortLbl);
            GSMGPRSTab.Controls.Add(DNS2Txt);
            GSMGPRSTab.Controls.Add(DNS2Lbl);
            GSMGPRSTab.Controls.Add(PasswordLbl);
            GSMGPRSTab.Controls.Add(LoginLbl);
            GSMGPRSTab.Controls.Add(PasswordTxt);
            GSMGPRSTab.Controls.Add(LoginTxt);
            GSMGPRSTab.Controls.Add(PINNumberTxt);
            GSMGPRSTab.Controls.Add(PINNumberLbl);
            GSMGPRSTab.Controls.Add(AutoCloseConnectionCmb);
            GSMGPRSTab.Controls.Add(CodingTypeCmb);
            GSMGPRSTab.Controls.Add(PutFileLbl);
            GSMGPRSTab.Controls.Add(CodingTypeLbl);
            GSMGPRSTab.Controls.Add(PutFileTxt);
            GSMGPRSTab.Controls.Add(PortTxt);
            GSMGPRSTab.Controls.Add(HostTxt);
            GSMGPRSTab.Controls.Add(DNS1Txt);
            GSMGPRSTab.Controls.Add(APNTxt);
            GSMGPRSTab.Controls.Add(AutoCloseConnectionLbl);
            GSMGPRSTab.Controls.Add(HostLbl);
            GSMGPRSTab.Controls.Add(ConnectionTypeLbl);
            GSMGPRSTab.Controls.Add(PortLbl);
            GSMGPRSTab.Controls.Add(DNS1Lbl);
            GSMGPRSTab.Controls.Add(APNLbl);
            GSMGPRSTab.ImageIndex = 4;
            GSMGPRSTab.Location = new System.Drawing.Point(4, 25);
            GSMGPRSTab.Name = "GSMGPRSTab";
            GSMGPRSTab.Padding = new System.Windows.Forms.Padding(3);
            GSMGPRSTab.Size = new System.Drawing.Size(1298, 676);
            GSMGPRSTab.TabIndex = 1;
            GSMGPRSTab.Text = "GSM / GPRS";
            GSMGPRSTab.Paint += new PaintEventHandler(this.Tabs_Paint);
            //
            //mqttPass_lbl
            //
            mqttPass_lbl.AutoSize = true;
            mqttPass_lbl.BackColor = System.Drawing.Color.Transparent;
            mqttPass_lbl.Location = new System.Drawing.Point(549, 456);
            mqttPass_lbl.Name = "mqttPass_lbl";
            mqttPass_lbl.Size = new System.Drawing.Size(63, 13);
            mqttPass_lbl.TabIndex = 395;
            mqttPass_lbl.Text = "Mqtt pass";
            //
            //mqttPass_txt
            //
            mqttPass_txt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            mqttPass_txt.Location = new System.Drawing.Point(628, 453);
            mqttPass_txt.Name = "mqttPass_txt";
            mqttPass_txt.Size = new System.Drawing.Size(235, 21);
            mqttPass_txt.TabIndex = 394;
            mqttPass_txt.Tag = "";
            //
            //bandSettings_btn
            //
            bandSettings_btn.Location = new System.Drawing.Point(720, 153);
            bandSettings_btn.Name = "bandSettings_btn";
            bandSettings_btn.Size = new System.Drawing.Size(95, 26);
            bandSettings_btn.TabIndex = 393;
            bandSettings_btn.Text = "Band settings";
            bandSettings_btn.UseVisualStyleBackColor = true;
            bandSettings_btn.Click += new System.EventHandler(this.bandSettings_btn_Click);
            //
            //label193
            //
            label193.AutoSize = true;
            label193.BackColor = System.Drawing.Color.Transparent;
            label193.Location = new System.Drawing.Point(870, 426);
            label193.Name = "label193";
            label193.Size = new System.Drawing.Size(23, 13);
            label193.TabIndex = 392;
            label193.Tag = "Retransmit Timeout after connection error";
            label193.Text = "[s]";
            // 
            // label192
            // 
            label192.AutoSize = true;
            label192.BackColor = System.Drawing.Color.Transparent;
            label192.Location = new System.Drawing.Point(466, 426);
            label192.Name = "label192";
            label192.Size = new System.Drawing.Size(146, 13);
            label192.TabIndex = 391;
            label192.Text = "Mqtt retransmit timeout";
            // 
            // mqttRetransmitTimeoutTxt
            // 
            mqttRetransmitTimeoutTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            mqttRetransmitTimeoutTxt.Location = new System.Drawing.Point(628, 423);
            mqttRetransmitTimeoutTxt.Name = "mqttRetransmitTimeoutTxt";
            mqttRetransmitTimeoutTxt.Size = new System.Drawing.Size(235, 21);
            mqttRetransmitTimeoutTxt.TabIndex = 390;
            mqttRetransmitTimeoutTxt.Tag = "";
            // 
            // gsmModeComboBox
            // 
            gsmModeComboBox.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            gsmModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            gsmModeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            gsmModeComboBox.Items.AddRange(new object[] {
            "0 - 2G",
            "1 - AUTO",
            "2 - LTE"});
            gsmModeComboBox.Location = new System.Drawing.Point(550, 153);
            gsmModeComboBox.Name = "gsmModeComboBox";
            gsmModeComboBox.Size = new System.Drawing.Size(155, 21);
            gsmModeComboBox.TabIndex = 389;
            gsmModeComboBox.Tag = "Coding Type";
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.BackColor = System.Drawing.Color.Transparent;
            label41.Location = new System.Drawing.Point(484, 157);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(66, 13);
            label41.TabIndex = 388;
            label41.Text = "GSM Mode";
            // 
            // apnModeComboBox
            // 
            apnModeComboBox.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            apnModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            apnModeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            apnModeComboBox.Items.AddRange(new object[] {
            "0 - Manual",
            "1 - Auto"});
            apnModeComboBox.Location = new System.Drawing.Point(211, 67);
            apnModeComboBox.Margin = new System.Windows.Forms.Padding(0);
            apnModeComboBox.Name = "apnModeComboBox";
            apnModeComboBox.Size = new System.Drawing.Size(235, 21);
            apnModeComboBox.TabIndex = 387;
            apnModeComboBox.Tag = "Connection Type";
            // 
            // APN_mode_lbl
            // 
            APN_mode_lbl.AutoSize = true;
            APN_mode_lbl.BackColor = System.Drawing.Color.Transparent;
            APN_mode_lbl.Location = new System.Drawing.Point(128, 72);
            APN_mode_lbl.Name = "APN_mode_lbl";
            APN_mode_lbl.Size = new System.Drawing.Size(63, 13);
            APN_mode_lbl.TabIndex = 386;
            APN_mode_lbl.Text = "APN Mode";
            // 
            // mqttEventTopicTxt
            // 
            mqttEventTopicTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            mqttEventTopicTxt.Location = new System.Drawing.Point(628, 396);
            mqttEventTopicTxt.Name = "mqttEventTopicTxt";
            mqttEventTopicTxt.Size = new System.Drawing.Size(235, 21);
            mqttEventTopicTxt.TabIndex = 381;
            mqttEventTopicTxt.Tag = "";
            // 
            // mqttEventTopicLbl
            // 
            mqttEventTopicLbl.AutoSize = true;
            mqttEventTopicLbl.BackColor = System.Drawing.Color.Transparent;
            mqttEventTopicLbl.Location = new System.Drawing.Point(510, 399);
            mqttEventTopicLbl.Name = "mqttEventTopicLbl";
            mqttEventTopicLbl.Size = new System.Drawing.Size(102, 13);
            mqttEventTopicLbl.TabIndex = 385;
            mqttEventTopicLbl.Text = "Mqtt Event Topic";
            // 
            // mqttStatusTopicTxt
            // 
            mqttStatusTopicTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            mqttStatusTopicTxt.Location = new System.Drawing.Point(628, 371);
            mqttStatusTopicTxt.Name = "mqttStatusTopicTxt";
            mqttStatusTopicTxt.Size = new System.Drawing.Size(235, 21);
            mqttStatusTopicTxt.TabIndex = 380;
            mqttStatusTopicTxt.Tag = "";
            // 
            // mqttStatusTopicLbl
            // 
            mqttStatusTopicLbl.AutoSize = true;
            mqttStatusTopicLbl.BackColor = System.Drawing.Color.Transparent;
            mqttStatusTopicLbl.Location = new System.Drawing.Point(505, 374);
            mqttStatusTopicLbl.Name = "mqttStatusTopicLbl";
            mqttStatusTopicLbl.Size = new System.Drawing.Size(107, 13);
            mqttStatusTopicLbl.TabIndex = 384;
            mqttStatusTopicLbl.Text = "Mqtt Status Topic";
            // 
            // mqttPortTxt
            // 
            mqttPortTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            mqttPortTxt.Location = new System.Drawing.Point(628, 346);
            mqttPortTxt.Name = "mqttPortTxt";
            mqttPortTxt.Size = new System.Drawing.Size(235, 21);
            mqttPortTxt.TabIndex = 379;
        }
    }
}
