using System;
using System.Collections.Generic;

using System.IO;
using System.Windows.Forms;
using System.Linq;
using System.Threading;
using System.Drawing;
using Rika.USBHid;
using IDE.Controls.XPTable.Events;
using IDE.Controls.XPTable.Models;
using System.Security;
using System.Data.SqlClient;

namespace zalsaZo
{
    public partial class zalsaZo : Form
    {

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart7()
        {
			label75.Size = new System.Drawing.Size(71, 13);
			label75.TabIndex = 18;
			label75.Text = "Used: 0.0%";
			// 
			// writeOpsBtn
			// 
			this.writeOpsBtn.Enabled = false;
			this.writeOpsBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.writeOpsBtn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.writeOpsBtn.Location = new System.Drawing.Point(789, 136);
			this.writeOpsBtn.Name = "writeOpsBtn";
			this.writeOpsBtn.Size = new System.Drawing.Size(117, 23);
			this.writeOpsBtn.TabIndex = 17;
			this.writeOpsBtn.Text = "Write to Device";
			this.writeOpsBtn.UseVisualStyleBackColor = true;
			this.writeOpsBtn.Click += new System.EventHandler(this.writeOpsBtn_Click);
			// 
			// readOpsBtn
			// 
			this.readOpsBtn.Enabled = false;
			this.readOpsBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.readOpsBtn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.readOpsBtn.Location = new System.Drawing.Point(789, 107);
			this.readOpsBtn.Name = "readOpsBtn";
			this.readOpsBtn.Size = new System.Drawing.Size(117, 23);
			this.readOpsBtn.TabIndex = 16;
			this.readOpsBtn.Text = "Read from Device";
			this.readOpsBtn.UseVisualStyleBackColor = true;
			this.readOpsBtn.Click += new System.EventHandler(this.readOpsBtn_Click);
			// 
			// loadOpsBtn
			// 
			this.loadOpsBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.loadOpsBtn.Location = new System.Drawing.Point(789, 49);
			this.loadOpsBtn.Name = "loadOpsBtn";
			this.loadOpsBtn.Size = new System.Drawing.Size(117, 23);
			this.loadOpsBtn.TabIndex = 15;
			this.loadOpsBtn.Text = "Load from File";
			this.loadOpsBtn.UseVisualStyleBackColor = true;
			this.loadOpsBtn.Click += new System.EventHandler(this.loadOpsBtn_Click);
			// 
			// saveOpsBtn
			// 
			this.saveOpsBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.saveOpsBtn.Location = new System.Drawing.Point(789, 78);
			this.saveOpsBtn.Name = "saveOpsBtn";
			this.saveOpsBtn.Size = new System.Drawing.Size(117, 23);
			this.saveOpsBtn.TabIndex = 14;
			this.saveOpsBtn.Text = "Save to File";
			this.saveOpsBtn.UseVisualStyleBackColor = true;
			this.saveOpsBtn.Click += new System.EventHandler(this.saveOpsBtn_Click);
			// 
			// DriverIDTab
			// 
			this.DriverIDTab.AutoScroll = true;
			this.DriverIDTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(226)))), ((int)(((byte)(231)))));
			this.DriverIDTab.Controls.Add(this.NrIDsCmb);
			this.DriverIDTab.Controls.Add(this.label166);
			this.DriverIDTab.Controls.Add(this.iTachoOn);
			this.DriverIDTab.Controls.Add(this.iFmiOn);
			this.DriverIDTab.Controls.Add(this.iPkeyOn);
			this.DriverIDTab.Controls.Add(this.dkeyAllCb);
			this.DriverIDTab.Controls.Add(this.label8);
			this.DriverIDTab.Controls.Add(this.editActonsLeaveBtn);
			this.DriverIDTab.Controls.Add(this.label23);
			this.DriverIDTab.Controls.Add(this.actionsForEachIdLogoutTxt);
			this.DriverIDTab.Controls.Add(this.DKeyFromiBeacon);
			this.DriverIDTab.Controls.Add(this.addDriverIdsBtn);
			this.DriverIDTab.Controls.Add(this.label21);
			this.DriverIDTab.Controls.Add(this.editActonsEnterBtn);
			this.DriverIDTab.Controls.Add(this.actionsForEachIdLoginTxt);
			this.DriverIDTab.Controls.Add(this.writeDriverIDListBtn);
			this.DriverIDTab.Controls.Add(this.readDriverIDListBtn);
			this.DriverIDTab.Controls.Add(this.loadDriverIDListBtn);
			this.DriverIDTab.Controls.Add(this.saveDriverIDListBtn);
			this.DriverIDTab.Controls.Add(this.addDriverIDBtn);
			this.DriverIDTab.Controls.Add(this.IDtable);
			this.DriverIDTab.Controls.Add(this.DKeyTimeoutTxt);
			this.DriverIDTab.Controls.Add(this.label18);
			this.DriverIDTab.ImageIndex = 6;
			this.DriverIDTab.Location = new System.Drawing.Point(4, 25);
			this.DriverIDTab.Name = "DriverIDTab";
			this.DriverIDTab.Size = new System.Drawing.Size(1298, 676);
			this.DriverIDTab.TabIndex = 6;
			this.DriverIDTab.Text = "Driver ID";
			this.DriverIDTab.Paint += new System.Windows.Forms.PaintEventHandler(this.Tabs_Paint);
			// 
			// NrIDsCmb
			// 
			this.NrIDsCmb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
			this.NrIDsCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.NrIDsCmb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.NrIDsCmb.Items.AddRange(new object[] {
            "1",
            "2"});
			this.NrIDsCmb.Location = new System.Drawing.Point(789, 104);
			this.NrIDsCmb.Margin = new System.Windows.Forms.Padding(0);
			this.NrIDsCmb.Name = "NrIDsCmb";
			this.NrIDsCmb.Size = new System.Drawing.Size(43, 21);
			this.NrIDsCmb.TabIndex = 373;
			this.NrIDsCmb.Tag = "";
			// 
			// label166
			// 
			this.label166.AutoSize = true;
			this.label166.BackColor = System.Drawing.Color.Transparent;
			this.label166.Location = new System.Drawing.Point(835, 107);
			this.label166.Name = "label166";
			this.label166.Size = new System.Drawing.Size(55, 13);
			this.label166.TabIndex = 26;
			this.label166.Text = "Nr of IDs";
			// 
			// iTachoOn
			// 
			this.iTachoOn.AutoSize = true;
			this.iTachoOn.BackColor = System.Drawing.Color.Transparent;
			this.iTachoOn.Location = new System.Drawing.Point(789, 82);
			this.iTachoOn.Name = "iTachoOn";
			this.iTachoOn.Size = new System.Drawing.Size(94, 17);
			this.iTachoOn.TabIndex = 24;
			this.iTachoOn.Tag = "Requires FMS connection to vehicle.";
			this.iTachoOn.Text = "Tacho ID ON";
			this.iTachoOn.UseVisualStyleBackColor = false;
			// 
			// iFmiOn
			// 
			this.iFmiOn.AutoSize = true;
			this.iFmiOn.BackColor = System.Drawing.Color.Transparent;
			this.iFmiOn.Location = new System.Drawing.Point(789, 59);
			this.iFmiOn.Name = "iFmiOn";
			this.iFmiOn.Size = new System.Drawing.Size(81, 17);
			this.iFmiOn.TabIndex = 23;
			this.iFmiOn.Tag = "When ON - FMI ID will be send to 242 param, if OFF - to 240.";
			this.iFmiOn.Text = "FMI ID ON";
			this.iFmiOn.UseVisualStyleBackColor = false;
			// 
			// iPkeyOn
			// 
			this.iPkeyOn.AutoSize = true;
			this.iPkeyOn.BackColor = System.Drawing.Color.Transparent;
			this.iPkeyOn.Location = new System.Drawing.Point(789, 36);
			this.iPkeyOn.Name = "iPkeyOn";
			this.iPkeyOn.Size = new System.Drawing.Size(109, 17);
			this.iPkeyOn.TabIndex = 22;
			this.iPkeyOn.Tag = "Requires iPkey ON in  RSMBP setting.";
			this.iPkeyOn.Text = "Wirless Key ON";
			this.iPkeyOn.UseVisualStyleBackColor = false;
			// 
			// dkeyAllCb
			// 
			this.dkeyAllCb.AutoSize = true;
			this.dkeyAllCb.BackColor = System.Drawing.Color.Transparent;
			this.dkeyAllCb.Location = new System.Drawing.Point(314, 17);
			this.dkeyAllCb.Name = "dkeyAllCb";
			this.dkeyAllCb.Size = new System.Drawing.Size(372, 30);
			this.dkeyAllCb.TabIndex = 21;
			this.dkeyAllCb.Tag = "Execute common actions (on login and logout) for all identifiers (even if not lis" +
    "ted). FMI and Tacho always will execute it.";
			this.dkeyAllCb.Text = "Execute common actions for all identifiers (even if not listed).\r\nFMI and Tacho a" +
    "lways will execute it.";
			this.dkeyAllCb.UseVisualStyleBackColor = false;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Location = new System.Drawing.Point(789, 363);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(71, 13);
			this.label8.TabIndex = 20;
			this.label8.Text = "Used: 0.0%";
			// 
			// editActonsLeaveBtn
			// 
			this.editActonsLeaveBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.editActonsLeaveBtn.Location = new System.Drawing.Point(789, 164);
			this.editActonsLeaveBtn.Name = "editActonsLeaveBtn";
			this.editActonsLeaveBtn.Size = new System.Drawing.Size(117, 23);
			this.editActonsLeaveBtn.TabIndex = 19;
			this.editActonsLeaveBtn.Text = "Edit actions";
			this.editActonsLeaveBtn.UseVisualStyleBackColor = true;
			this.editActonsLeaveBtn.Click += new System.EventHandler(this.editActonsLeaveBtn_Click);
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.BackColor = System.Drawing.Color.Transparent;
			this.label23.Location = new System.Drawing.Point(8, 78);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(170, 13);
			this.label23.TabIndex = 18;
			this.label23.Text = "Actions for each ID on logout";
			// 
			// actionsForEachIdLogoutTxt
			// 
			this.actionsForEachIdLogoutTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
			this.actionsForEachIdLogoutTxt.Location = new System.Drawing.Point(184, 75);
			this.actionsForEachIdLogoutTxt.Name = "actionsForEachIdLogoutTxt";
			this.actionsForEachIdLogoutTxt.ReadOnly = true;
			this.actionsForEachIdLogoutTxt.Size = new System.Drawing.Size(599, 21);
			this.actionsForEachIdLogoutTxt.TabIndex = 17;
			this.actionsForEachIdLogoutTxt.Text = "Empty";
			this.actionsForEachIdLogoutTxt.Click += new System.EventHandler(this.actionsForEachIdLogoutTxt_Click);
			// 
			// DKeyFromiBeacon
			// 
			this.DKeyFromiBeacon.AutoSize = true;
			this.DKeyFromiBeacon.BackColor = System.Drawing.Color.Transparent;
			this.DKeyFromiBeacon.Location = new System.Drawing.Point(789, 13);
			this.DKeyFromiBeacon.Name = "DKeyFromiBeacon";
			this.DKeyFromiBeacon.Size = new System.Drawing.Size(85, 17);
			this.DKeyFromiBeacon.TabIndex = 16;
			this.DKeyFromiBeacon.Tag = "Enable OneWire.";
			this.DKeyFromiBeacon.Text = "iButton ON";
			this.DKeyFromiBeacon.UseVisualStyleBackColor = false;
			// 
			// addDriverIdsBtn
			// 
			this.addDriverIdsBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.addDriverIdsBtn.Location = new System.Drawing.Point(789, 221);
			this.addDriverIdsBtn.Name = "addDriverIdsBtn";
			this.addDriverIdsBtn.Size = new System.Drawing.Size(117, 23);
			this.addDriverIdsBtn.TabIndex = 15;
			this.addDriverIdsBtn.Text = "Auto Add ID";
			this.addDriverIdsBtn.UseVisualStyleBackColor = true;
			this.addDriverIdsBtn.Click += new System.EventHandler(this.addDriverIdsBtn_Click);
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.BackColor = System.Drawing.Color.Transparent;
			this.label21.Location = new System.Drawing.Point(17, 52);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(161, 13);
			this.label21.TabIndex = 13;
			this.label21.Text = "Actions for each ID on login";
			// 
			// editActonsEnterBtn
			// 
			this.editActonsEnterBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.editActonsEnterBtn.Location = new System.Drawing.Point(789, 137);
			this.editActonsEnterBtn.Name = "editActonsEnterBtn";
			this.editActonsEnterBtn.Size = new System.Drawing.Size(117, 23);
			this.editActonsEnterBtn.TabIndex = 12;
			this.editActonsEnterBtn.Text = "Edit actions";
			this.editActonsEnterBtn.UseVisualStyleBackColor = true;
			this.editActonsEnterBtn.Click += new System.EventHandler(this.editActonsBtn_Click);
			// 
			// actionsForEachIdLoginTxt
			// 
			this.actionsForEachIdLoginTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
			this.actionsForEachIdLoginTxt.Location = new System.Drawing.Point(184, 49);
			this.actionsForEachIdLoginTxt.Name = "actionsForEachIdLoginTxt";
			this.actionsForEachIdLoginTxt.ReadOnly = true;
			this.actionsForEachIdLoginTxt.Size = new System.Drawing.Size(599, 21);
			this.actionsForEachIdLoginTxt.TabIndex = 11;
			this.actionsForEachIdLoginTxt.Text = "Empty";
			this.actionsForEachIdLoginTxt.Click += new System.EventHandler(this.editActonsBtn_Click);
			// 
			// writeDriverIDListBtn
			// 
			this.writeDriverIDListBtn.Enabled = false;
			this.writeDriverIDListBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.writeDriverIDListBtn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.writeDriverIDListBtn.Location = new System.Drawing.Point(789, 337);
			this.writeDriverIDListBtn.Name = "writeDriverIDListBtn";
			this.writeDriverIDListBtn.Size = new System.Drawing.Size(117, 23);
			this.writeDriverIDListBtn.TabIndex = 10;
			this.writeDriverIDListBtn.Text = "Write to Device";
			this.writeDriverIDListBtn.UseVisualStyleBackColor = true;
			this.writeDriverIDListBtn.Click += new System.EventHandler(this.writeDriverIDListBtn_Click);
			// 
			// readDriverIDListBtn
			// 
			this.readDriverIDListBtn.Enabled = false;
			this.readDriverIDListBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.readDriverIDListBtn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.readDriverIDListBtn.Location = new System.Drawing.Point(789, 308);
			this.readDriverIDListBtn.Name = "readDriverIDListBtn";
			this.readDriverIDListBtn.Size = new System.Drawing.Size(117, 23);
			this.readDriverIDListBtn.TabIndex = 9;
			this.readDriverIDListBtn.Text = "Read from Device";
			this.readDriverIDListBtn.UseVisualStyleBackColor = true;
			this.readDriverIDListBtn.Click += new System.EventHandler(this.readDriverIDListBtn_Click);
			// 
			// loadDriverIDListBtn
			// 
			this.loadDriverIDListBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.loadDriverIDListBtn.Location = new System.Drawing.Point(789, 250);
			this.loadDriverIDListBtn.Name = "loadDriverIDListBtn";
			this.loadDriverIDListBtn.Size = new System.Drawing.Size(117, 23);
			this.loadDriverIDListBtn.TabIndex = 8;
			this.loadDriverIDListBtn.Text = "Load from File";
			this.loadDriverIDListBtn.UseVisualStyleBackColor = true;
			this.loadDriverIDListBtn.Click += new System.EventHandler(this.loadDriverIDListBtn_Click);
			// 
			// saveDriverIDListBtn
			// 
			this.saveDriverIDListBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.saveDriverIDListBtn.Location = new System.Drawing.Point(789, 279);
			this.saveDriverIDListBtn.Name = "saveDriverIDListBtn";
			this.saveDriverIDListBtn.Size = new System.Drawing.Size(117, 23);
			this.saveDriverIDListBtn.TabIndex = 7;
			this.saveDriverIDListBtn.Text = "Save to File";
			this.saveDriverIDListBtn.UseVisualStyleBackColor = true;
			this.saveDriverIDListBtn.Click += new System.EventHandler(this.saveDriverIDListBtn_Click);
			// 
			// addDriverIDBtn
			// 
			this.addDriverIDBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.addDriverIDBtn.Location = new System.Drawing.Point(789, 192);
			this.addDriverIDBtn.Name = "addDriverIDBtn";
			this.addDriverIDBtn.Size = new System.Drawing.Size(117, 23);
			this.addDriverIDBtn.TabIndex = 6;
			this.addDriverIDBtn.Text = "Add ID";
			this.addDriverIDBtn.UseVisualStyleBackColor = true;
			this.addDriverIDBtn.Click += new System.EventHandler(this.addDriverIDBtn_Click);
			// 
			// IDtable
			// 
			this.IDtable.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.IDtable.Location = new System.Drawing.Point(8, 104);
			this.IDtable.Name = "IDtable";
			this.IDtable.NoItemsText = "There are no Driver IDs";
			this.IDtable.Size = new System.Drawing.Size(775, 420);
			this.IDtable.TabIndex = 5;
			this.IDtable.Text = "IDtable";
			this.IDtable.CellClick += new IDE.Controls.XPTable.Events.CellMouseEventHandler(this.IDtable_CellClick);
			// 
			// DKeyTimeoutTxt
			// 
			this.DKeyTimeoutTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
			this.DKeyTimeoutTxt.Location = new System.Drawing.Point(184, 22);
			this.DKeyTimeoutTxt.Name = "DKeyTimeoutTxt";
			this.DKeyTimeoutTxt.Size = new System.Drawing.Size(100, 21);
			this.DKeyTimeoutTxt.TabIndex = 1;
			this.DKeyTimeoutTxt.Text = "60";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.BackColor = System.Drawing.Color.Transparent;
			this.label18.Location = new System.Drawing.Point(105, 25);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(73, 13);
			this.label18.TabIndex = 0;
			this.label18.Text = "Timeout [s]";
			// 
			// GeoFencesTab
			// 
			this.GeoFencesTab.AutoScroll = true;
			this.GeoFencesTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(226)))), ((int)(((byte)(231)))));
			this.GeoFencesTab.Controls.Add(this.FlagGEObox);
			this.GeoFencesTab.Controls.Add(this.label22);
			this.GeoFencesTab.Controls.Add(this.writeGeofencesBtn);
			this.GeoFencesTab.Controls.Add(this.readGeofencesBtn);
			this.GeoFencesTab.Controls.Add(this.loadGeofencesFromFileBtn);
			this.GeoFencesTab.Controls.Add(this.saveGeofencesToFileBtn);
			this.GeoFencesTab.Controls.Add(this.addGeoFenceBtn);
			this.GeoFencesTab.Controls.Add(this.geoTable);
			this.GeoFencesTab.ImageIndex = 7;
			this.GeoFencesTab.Location = new System.Drawing.Point(4, 25);
			this.GeoFencesTab.Name = "GeoFencesTab";
			this.GeoFencesTab.Size = new System.Drawing.Size(1298, 676);
			this.GeoFencesTab.TabIndex = 7;
			this.GeoFencesTab.Text = "Geofences";
			this.GeoFencesTab.Paint += new System.Windows.Forms.PaintEventHandler(this.Tabs_Paint);
			// 
			// FlagGEObox
			// 
			this.FlagGEObox.AutoSize = true;
			this.FlagGEObox.BackColor = System.Drawing.Color.Transparent;
			this.FlagGEObox.Location = new System.Drawing.Point(792, 16);
			this.FlagGEObox.Name = "FlagGEObox";
			this.FlagGEObox.Size = new System.Drawing.Size(103, 17);
			this.FlagGEObox.TabIndex = 59;
			this.FlagGEObox.Tag = "";
			this.FlagGEObox.Text = "Geofences ON";
			this.FlagGEObox.UseVisualStyleBackColor = false;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.BackColor = System.Drawing.Color.Transparent;
			this.label22.Location = new System.Drawing.Point(789, 191);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(71, 13);
			this.label22.TabIndex = 13;
			this.label22.Text = "Used: 0.0%";
			// 
			// writeGeofencesBtn
			// 
			this.writeGeofencesBtn.Enabled = false;
			this.writeGeofencesBtn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.writeGeofencesBtn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.writeGeofencesBtn.Location = new System.Drawing.Point(789, 165);
			this.writeGeofencesBtn.Name = "writeGeofencesBtn";
			this.writeGeofencesBtn.Size = new System.Drawing.Size(117, 23);
			this.writeGeofencesBtn.TabIndex = 12;
			this.writeGeofencesBtn.Text = "Write to Device";
			this.writeGeofencesBtn.UseVisualStyleBackColor = true;
			this.writeGeofencesBtn.Click += new System.EventHandler(this.writeGeofencesBtn_Click);
			// 
			// readGeofencesBtn
			// 
			this.readGeofencesBtn.Enabled = false;
			this.readGeofencesBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.readGeofencesBtn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.readGeofencesBtn.Location = new System.Drawing.Point(789, 136);
			this.readGeofencesBtn.Name = "readGeofencesBtn";
			this.readGeofencesBtn.Size = new System.Drawing.Size(117, 23);
			this.readGeofencesBtn.TabIndex = 11;
			this.readGeofencesBtn.Text = "Read from Device";
			this.readGeofencesBtn.UseVisualStyleBackColor = true;
			this.readGeofencesBtn.Click += new System.EventHandler(this.readGeofencesBtn_Click);
			// 
			// loadGeofencesFromFileBtn
			// 
			this.loadGeofencesFromFileBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.loadGeofencesFromFileBtn.Location = new System.Drawing.Point(789, 78);
			this.loadGeofencesFromFileBtn.Name = "loadGeofencesFromFileBtn";
			this.loadGeofencesFromFileBtn.Size = new System.Drawing.Size(117, 23);
			this.loadGeofencesFromFileBtn.TabIndex = 10;
			this.loadGeofencesFromFileBtn.Text = "Load from File";
			this.loadGeofencesFromFileBtn.UseVisualStyleBackColor = true;
			this.loadGeofencesFromFileBtn.Click += new System.EventHandler(this.loadGeofencesFromFileBtn_Click);
			// 
			// saveGeofencesToFileBtn
			// 
			this.saveGeofencesToFileBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.saveGeofencesToFileBtn.Location = new System.Drawing.Point(789, 107);
			this.saveGeofencesToFileBtn.Name = "saveGeofencesToFileBtn";
			this.saveGeofencesToFileBtn.Size = new System.Drawing.Size(117, 23);
			this.saveGeofencesToFileBtn.TabIndex = 9;
			this.saveGeofencesToFileBtn.Text = "Save to File";
			this.saveGeofencesToFileBtn.UseVisualStyleBackColor = true;
			this.saveGeofencesToFileBtn.Click += new System.EventHandler(this.saveGeofencesToFileBtn_Click);
			// 
			// addGeoFenceBtn
			// 
			this.addGeoFenceBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.addGeoFenceBtn.Location = new System.Drawing.Point(789, 49);
			this.addGeoFenceBtn.Name = "addGeoFenceBtn";
			this.addGeoFenceBtn.Size = new System.Drawing.Size(117, 23);
			this.addGeoFenceBtn.TabIndex = 1;
			this.addGeoFenceBtn.Text = "Add Geofence";
			this.addGeoFenceBtn.UseVisualStyleBackColor = true;
			this.addGeoFenceBtn.Click += new System.EventHandler(this.addGeoFenceBtn_Click);
			// 
			// geoTable
			// 
			this.geoTable.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.geoTable.Location = new System.Drawing.Point(8, 3);
			this.geoTable.Name = "geoTable";
			this.geoTable.NoItemsText = "There are no Geofences";
			this.geoTable.Size = new System.Drawing.Size(775, 521);
			this.geoTable.TabIndex = 0;
			this.geoTable.Text = "geoTable";
			this.geoTable.CellClick += new IDE.Controls.XPTable.Events.CellMouseEventHandler(this.geoTable_CellClick);
			// 
			// CANTab
			// 
			this.CANTab.AutoScroll = true;
			this.CANTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(226)))), ((int)(((byte)(231)))));
			this.CANTab.Controls.Add(this.CAN2ModeCmb);
			this.CANTab.Controls.Add(this.label203);
			this.CANTab.Controls.Add(this.label204);
			this.CANTab.Controls.Add(this.label206);
			this.CANTab.Controls.Add(this.CAN2SpeedCmb);
			this.CANTab.Controls.Add(this.label207);
			this.CANTab.Controls.Add(this.CAN2OnOffCmb);
			this.CANTab.Controls.Add(this.CAN15TRTxt);
			this.CANTab.Controls.Add(this.CAN14TRTxt);
			this.CANTab.Controls.Add(this.CAN13TRTxt);
			this.CANTab.Controls.Add(this.CAN12TRTxt);
			this.CANTab.Controls.Add(this.CAN11TRTxt);
			this.CANTab.Controls.Add(this.CAN10TRTxt);
			this.CANTab.Controls.Add(this.CAN9TRTxt);
			this.CANTab.Controls.Add(this.CAN15ANTxt);
			this.CANTab.Controls.Add(this.CAN15CFTxt);
			this.CANTab.Controls.Add(this.CAN14ANTxt);
			this.CANTab.Controls.Add(this.CAN14CFTxt);
			this.CANTab.Controls.Add(this.CAN13ANTxt);
			this.CANTab.Controls.Add(this.CAN13CFTxt);
			this.CANTab.Controls.Add(this.CAN12ANTxt);
			this.CANTab.Controls.Add(this.CAN12CFTxt);
			this.CANTab.Controls.Add(this.CAN11ANTxt);
			this.CANTab.Controls.Add(this.CAN11CFTxt);
			this.CANTab.Controls.Add(this.CAN10ANTxt);
			this.CANTab.Controls.Add(this.CAN10CFTxt);
			this.CANTab.Controls.Add(this.CAN9ANTxt);
			this.CANTab.Controls.Add(this.CAN9CFTxt);
			this.CANTab.Controls.Add(this.CAN12Enc);
			this.CANTab.Controls.Add(this.CAN8Enc);
			this.CANTab.Controls.Add(this.CAN15Enc);
			this.CANTab.Controls.Add(this.CAN14Enc);
			this.CANTab.Controls.Add(this.CAN13Enc);
			this.CANTab.Controls.Add(this.CAN11Enc);
			this.CANTab.Controls.Add(this.CAN10Enc);
			this.CANTab.Controls.Add(this.CAN9Enc);
			this.CANTab.Controls.Add(this.CAN15OnOff);
			this.CANTab.Controls.Add(this.CAN14OnOff);
			this.CANTab.Controls.Add(this.CAN13OnOff);
			this.CANTab.Controls.Add(this.CAN12OnOff);
			this.CANTab.Controls.Add(this.CAN11OnOff);
			this.CANTab.Controls.Add(this.CAN10OnOff);
			this.CANTab.Controls.Add(this.CAN9OnOff);
			this.CANTab.Controls.Add(this.CAN8OnOff);
			this.CANTab.Controls.Add(this.CAN15Value);
			this.CANTab.Controls.Add(this.CAN14Value);
			this.CANTab.Controls.Add(this.CAN13Value);
			this.CANTab.Controls.Add(this.CAN12Value);
			this.CANTab.Controls.Add(this.CAN11Value);
			this.CANTab.Controls.Add(this.CAN10Value);
			this.CANTab.Controls.Add(this.CAN9Value);
			this.CANTab.Controls.Add(this.CAN15DTxt);
			this.CANTab.Controls.Add(this.CAN15CTxt);
			this.CANTab.Controls.Add(this.CAN15BTxt);
			this.CANTab.Controls.Add(this.CAN15ATxt);
			this.CANTab.Controls.Add(this.CAN15MaskTxt);
			this.CANTab.Controls.Add(this.CAN15D3Txt);
			this.CANTab.Controls.Add(this.CAN15Txt);
			this.CANTab.Controls.Add(this.CAN15D1Txt);
			this.CANTab.Controls.Add(this.CAN15D2Txt);
			this.CANTab.Controls.Add(this.CAN15D0Txt);
			this.CANTab.Controls.Add(this.CAN15IDTxt);
			this.CANTab.Controls.Add(this.CAN14DTxt);
			this.CANTab.Controls.Add(this.CAN14CTxt);
			this.CANTab.Controls.Add(this.CAN14BTxt);
			this.CANTab.Controls.Add(this.CAN14ATxt);
			this.CANTab.Controls.Add(this.CAN14MaskTxt);
			this.CANTab.Controls.Add(this.CAN14D3Txt);
			this.CANTab.Controls.Add(this.CAN14Txt);
			this.CANTab.Controls.Add(this.CAN14D1Txt);
			this.CANTab.Controls.Add(this.CAN14D2Txt);
			this.CANTab.Controls.Add(this.CAN14D0Txt);
			this.CANTab.Controls.Add(this.CAN14IDTxt);
			this.CANTab.Controls.Add(this.CAN13DTxt);
			this.CANTab.Controls.Add(this.CAN13CTxt);
			this.CANTab.Controls.Add(this.CAN13BTxt);
			this.CANTab.Controls.Add(this.CAN13ATxt);
			this.CANTab.Controls.Add(this.CAN13MaskTxt);
			this.CANTab.Controls.Add(this.CAN13D3Txt);
			this.CANTab.Controls.Add(this.CAN13Txt);
			this.CANTab.Controls.Add(this.CAN13D1Txt);
			this.CANTab.Controls.Add(this.CAN13D2Txt);
			this.CANTab.Controls.Add(this.CAN13D0Txt);
			this.CANTab.Controls.Add(this.CAN13IDTxt);
			this.CANTab.Controls.Add(this.CAN12DTxt);
			this.CANTab.Controls.Add(this.CAN12CTxt);
			this.CANTab.Controls.Add(this.CAN12BTxt);
			this.CANTab.Controls.Add(this.CAN12ATxt);
			this.CANTab.Controls.Add(this.CAN12MaskTxt);
			this.CANTab.Controls.Add(this.CAN12D3Txt);
			this.CANTab.Controls.Add(this.CAN12Txt);
			this.CANTab.Controls.Add(this.CAN12D1Txt);
			this.CANTab.Controls.Add(this.CAN12D2Txt);
			this.CANTab.Controls.Add(this.CAN12D0Txt);
			this.CANTab.Controls.Add(this.CAN12IDTxt);
			this.CANTab.Controls.Add(this.CAN11DTxt);
			this.CANTab.Controls.Add(this.CAN11CTxt);
			this.CANTab.Controls.Add(this.CAN11BTxt);
			this.CANTab.Controls.Add(this.CAN11ATxt);
			this.CANTab.Controls.Add(this.CAN11MaskTxt);
			this.CANTab.Controls.Add(this.CAN11D3Txt);
			this.CANTab.Controls.Add(this.CAN11Txt);
			this.CANTab.Controls.Add(this.CAN11D1Txt);
			this.CANTab.Controls.Add(this.CAN11D2Txt);
			this.CANTab.Controls.Add(this.CAN11D0Txt);
			this.CANTab.Controls.Add(this.CAN11IDTxt);
			this.CANTab.Controls.Add(this.CAN10DTxt);
			this.CANTab.Controls.Add(this.CAN10CTxt);
			this.CANTab.Controls.Add(this.CAN10BTxt);
			this.CANTab.Controls.Add(this.CAN10ATxt);
			this.CANTab.Controls.Add(this.CAN10MaskTxt);
			this.CANTab.Controls.Add(this.CAN10D3Txt);
			this.CANTab.Controls.Add(this.CAN10Txt);
			this.CANTab.Controls.Add(this.CAN10D1Txt);
			this.CANTab.Controls.Add(this.CAN10D2Txt);
			this.CANTab.Controls.Add(this.CAN10D0Txt);
			this.CANTab.Controls.Add(this.CAN10IDTxt);
			this.CANTab.Controls.Add(this.CAN9DTxt);
			this.CANTab.Controls.Add(this.CAN9CTxt);
			this.CANTab.Controls.Add(this.CAN9BTxt);
			this.CANTab.Controls.Add(this.CAN9ATxt);
			this.CANTab.Controls.Add(this.CAN9MaskTxt);
			this.CANTab.Controls.Add(this.CAN9D3Txt);
			this.CANTab.Controls.Add(this.CAN9Txt);
			this.CANTab.Controls.Add(this.CAN9D1Txt);
			this.CANTab.Controls.Add(this.CAN9D2Txt);
			this.CANTab.Controls.Add(this.CAN9D0Txt);
			this.CANTab.Controls.Add(this.CAN9IDTxt);
			this.CANTab.Controls.Add(this.CAN8Txt);
			this.CANTab.Controls.Add(this.CAN8Value);
			this.CANTab.Controls.Add(this.CAN8IDTxt);
			this.CANTab.Controls.Add(this.CAN8D0Txt);
			this.CANTab.Controls.Add(this.CAN8D1Txt);
			this.CANTab.Controls.Add(this.CAN8D2Txt);
			this.CANTab.Controls.Add(this.CAN8D3Txt);
			this.CANTab.Controls.Add(this.CAN8MaskTxt);
			this.CANTab.Controls.Add(this.CAN8ATxt);
			this.CANTab.Controls.Add(this.CAN8CTxt);
			this.CANTab.Controls.Add(this.CAN8BTxt);
			this.CANTab.Controls.Add(this.CAN8DTxt);
			this.CANTab.Controls.Add(this.CAN8CFTxt);
			this.CANTab.Controls.Add(this.CAN8ANTxt);
			this.CANTab.Controls.Add(this.CAN8TRTxt);
			this.CANTab.Controls.Add(this.ignModeChb);
			this.CANTab.Controls.Add(this.GetTotalCan);
			this.CANTab.Controls.Add(this.SetTotalCan);
			this.CANTab.Controls.Add(this.label177);
			this.CANTab.Controls.Add(this.TotalCan7Txt);
			this.CANTab.Controls.Add(this.label178);
			this.CANTab.Controls.Add(this.TotalCan6Txt);
			this.CANTab.Controls.Add(this.label179);
			this.CANTab.Controls.Add(this.TotalCan5Txt);
			this.CANTab.Controls.Add(this.label180);
			this.CANTab.Controls.Add(this.TotalCan4Txt);
			this.CANTab.Controls.Add(this.label175);
			this.CANTab.Controls.Add(this.TotalCan3Txt);
			this.CANTab.Controls.Add(this.label176);
			this.CANTab.Controls.Add(this.TotalCan2Txt);
			this.CANTab.Controls.Add(this.label174);
			this.CANTab.Controls.Add(this.TotalCan1Txt);
			this.CANTab.Controls.Add(this.label173);
			this.CANTab.Controls.Add(this.label172);
			this.CANTab.Controls.Add(this.TotalCan0Txt);
			this.CANTab.Controls.Add(this.label163);
			this.CANTab.Controls.Add(this.FaultCodesCmb);
			this.CANTab.Controls.Add(this.label154);
			this.CANTab.Controls.Add(this.CAN7TRTxt);
			this.CANTab.Controls.Add(this.CAN6TRTxt);
			this.CANTab.Controls.Add(this.CAN5TRTxt);
			this.CANTab.Controls.Add(this.CAN4TRTxt);
			this.CANTab.Controls.Add(this.CAN3TRTxt);
			this.CANTab.Controls.Add(this.CAN2TRTxt);
			this.CANTab.Controls.Add(this.CAN1TRTxt);
			this.CANTab.Controls.Add(this.CANModeCmb);
			this.CANTab.Controls.Add(this.label70);
			this.CANTab.Controls.Add(this.CAN0ANLbl);
			this.CANTab.Controls.Add(this.CAN0CFLbl);
			this.CANTab.Controls.Add(this.CAN7ANTxt);
			this.CANTab.Controls.Add(this.CAN7CFTxt);
			this.CANTab.Controls.Add(this.CAN6ANTxt);
			this.CANTab.Controls.Add(this.CAN6CFTxt);
			this.CANTab.Controls.Add(this.CAN5ANTxt);
			this.CANTab.Controls.Add(this.CAN5CFTxt);
			this.CANTab.Controls.Add(this.CAN4ANTxt);
			this.CANTab.Controls.Add(this.CAN4CFTxt);
			this.CANTab.Controls.Add(this.CAN3ANTxt);
			this.CANTab.Controls.Add(this.CAN3CFTxt);
			this.CANTab.Controls.Add(this.CAN2ANTxt);
			this.CANTab.Controls.Add(this.CAN2CFTxt);
			this.CANTab.Controls.Add(this.CAN1ANTxt);
			this.CANTab.Controls.Add(this.CAN1CFTxt);
			this.CANTab.Controls.Add(this.CAN7Enc);
			this.CANTab.Controls.Add(this.CAN6Enc);
			this.CANTab.Controls.Add(this.CAN5Enc);
			this.CANTab.Controls.Add(this.CAN4Enc);
			this.CANTab.Controls.Add(this.CAN3Enc);
			this.CANTab.Controls.Add(this.CAN2Enc);
			this.CANTab.Controls.Add(this.CAN1Enc);
			this.CANTab.Controls.Add(this.CAN0Enc);
			this.CANTab.Controls.Add(this.label13);
			this.CANTab.Controls.Add(this.AddCANParamBtn);
			this.CANTab.Controls.Add(this.ImportFromCanalizerBtn);
			this.CANTab.Controls.Add(this.CANParameterNameTxt);
			this.CANTab.Controls.Add(this.label12);
			this.CANTab.Controls.Add(this.label136);
			this.CANTab.Controls.Add(this.label104);
			this.CANTab.Controls.Add(this.label11);
			this.CANTab.Controls.Add(this.CANDTxt);
			this.CANTab.Controls.Add(this.label10);
			this.CANTab.Controls.Add(this.label123);
			this.CANTab.Controls.Add(this.CAN7OnOff);
			this.CANTab.Controls.Add(this.CANCTxt);
			this.CANTab.Controls.Add(this.CAN6OnOff);
			this.CANTab.Controls.Add(this.label124);
			this.CANTab.Controls.Add(this.CAN5OnOff);
			this.CANTab.Controls.Add(this.CANBTxt);
			this.CANTab.Controls.Add(this.CAN4OnOff);
			this.CANTab.Controls.Add(this.label127);
			this.CANTab.Controls.Add(this.CAN3OnOff);
			this.CANTab.Controls.Add(this.CANATxt);
			this.CANTab.Controls.Add(this.CAN2OnOff);
			this.CANTab.Controls.Add(this.label128);
			this.CANTab.Controls.Add(this.CAN1OnOff);
			this.CANTab.Controls.Add(this.CANMaskTxt);
			this.CANTab.Controls.Add(this.CAN0OnOff);
			this.CANTab.Controls.Add(this.label131);
			this.CANTab.Controls.Add(this.CAN7Value);
			this.CANTab.Controls.Add(this.CAND3Txt);
			this.CANTab.Controls.Add(this.CAN6Value);
			this.CANTab.Controls.Add(this.label132);
			this.CANTab.Controls.Add(this.CAN5Value);
			this.CANTab.Controls.Add(this.CAND1Txt);
			this.CANTab.Controls.Add(this.CAN4Value);
			this.CANTab.Controls.Add(this.label133);
			this.CANTab.Controls.Add(this.CAN3Value);
			this.CANTab.Controls.Add(this.CAND2Txt);
			this.CANTab.Controls.Add(this.CAN2Value);
			this.CANTab.Controls.Add(this.label134);
			this.CANTab.Controls.Add(this.CAN1Value);
			this.CANTab.Controls.Add(this.CAND0Txt);
			this.CANTab.Controls.Add(this.label135);
			this.CANTab.Controls.Add(this.CarModel);
			this.CANTab.Controls.Add(this.CANIDTxt);
			this.CANTab.Controls.Add(this.label99);
			this.CANTab.Controls.Add(this.label103);
			this.CANTab.Controls.Add(this.CarBrand);
			this.CANTab.Controls.Add(this.CANSpeedCmb2);
			this.CANTab.Controls.Add(this.label98);
			this.CANTab.Controls.Add(this.label102);
			this.CANTab.Controls.Add(this.label105);
			this.CANTab.Controls.Add(this.CarModelTxt);
			this.CANTab.Controls.Add(this.CANSpeedLbl);
			this.CANTab.Controls.Add(this.CarBrandTxt);
			this.CANTab.Controls.Add(this.CANSpeedCmb);
			this.CANTab.Controls.Add(this.label101);
			this.CANTab.Controls.Add(this.CANOnOffLbl);
			this.CANTab.Controls.Add(this.label100);
			this.CANTab.Controls.Add(this.CANOnOffCmb);
			this.CANTab.Controls.Add(this.CAN7DTxt);
			this.CANTab.Controls.Add(this.CAN7CTxt);
			this.CANTab.Controls.Add(this.CAN7BTxt);
			this.CANTab.Controls.Add(this.CAN7ATxt);
			this.CANTab.Controls.Add(this.CAN7MaskTxt);
			this.CANTab.Controls.Add(this.CAN7D3Txt);
			this.CANTab.Controls.Add(this.CAN7Txt);
			this.CANTab.Controls.Add(this.CAN7D1Txt);
			this.CANTab.Controls.Add(this.CAN7D2Txt);
			this.CANTab.Controls.Add(this.CAN7D0Txt);
			this.CANTab.Controls.Add(this.CAN7IDTxt);
			this.CANTab.Controls.Add(this.CAN6DTxt);
			this.CANTab.Controls.Add(this.CAN6CTxt);
			this.CANTab.Controls.Add(this.CAN6BTxt);
			this.CANTab.Controls.Add(this.CAN6ATxt);
			this.CANTab.Controls.Add(this.CAN6MaskTxt);
			this.CANTab.Controls.Add(this.CAN6D3Txt);
			this.CANTab.Controls.Add(this.CAN6Txt);
			this.CANTab.Controls.Add(this.CAN6D1Txt);
			this.CANTab.Controls.Add(this.CAN6D2Txt);
			this.CANTab.Controls.Add(this.CAN6D0Txt);
			this.CANTab.Controls.Add(this.CAN6IDTxt);
			this.CANTab.Controls.Add(this.CAN5DTxt);
			this.CANTab.Controls.Add(this.CAN5CTxt);
			this.CANTab.Controls.Add(this.CAN5BTxt);
			this.CANTab.Controls.Add(this.CAN5ATxt);
			this.CANTab.Controls.Add(this.CAN5MaskTxt);
			this.CANTab.Controls.Add(this.CAN5D3Txt);
			this.CANTab.Controls.Add(this.CAN5Txt);
			this.CANTab.Controls.Add(this.CAN5D1Txt);
			this.CANTab.Controls.Add(this.CAN5D2Txt);
			this.CANTab.Controls.Add(this.CAN5D0Txt);
			this.CANTab.Controls.Add(this.CAN5IDTxt);
			this.CANTab.Controls.Add(this.CAN4DTxt);
			this.CANTab.Controls.Add(this.CAN4CTxt);
			this.CANTab.Controls.Add(this.CAN4BTxt);
			this.CANTab.Controls.Add(this.CAN4ATxt);
			this.CANTab.Controls.Add(this.CAN4MaskTxt);
			this.CANTab.Controls.Add(this.CAN4D3Txt);
			this.CANTab.Controls.Add(this.CAN4Txt);
			this.CANTab.Controls.Add(this.CAN4D1Txt);
			this.CANTab.Controls.Add(this.CAN4D2Txt);
			this.CANTab.Controls.Add(this.CAN4D0Txt);
			this.CANTab.Controls.Add(this.CAN4IDTxt);
			this.CANTab.Controls.Add(this.CAN3DTxt);
			this.CANTab.Controls.Add(this.CAN3CTxt);
			this.CANTab.Controls.Add(this.CAN3BTxt);
			this.CANTab.Controls.Add(this.CAN3ATxt);
			this.CANTab.Controls.Add(this.CAN3MaskTxt);
			this.CANTab.Controls.Add(this.CAN3D3Txt);
			this.CANTab.Controls.Add(this.CAN3Txt);
			this.CANTab.Controls.Add(this.CAN3D1Txt);
			this.CANTab.Controls.Add(this.CAN3D2Txt);
			this.CANTab.Controls.Add(this.CAN3D0Txt);
			this.CANTab.Controls.Add(this.CAN3IDTxt);
			this.CANTab.Controls.Add(this.CAN2DTxt);
			this.CANTab.Controls.Add(this.CAN2CTxt);
			this.CANTab.Controls.Add(this.CAN2BTxt);
			this.CANTab.Controls.Add(this.CAN2ATxt);
			this.CANTab.Controls.Add(this.CAN2MaskTxt);
			this.CANTab.Controls.Add(this.CAN2D3Txt);
			this.CANTab.Controls.Add(this.CAN2Txt);
			this.CANTab.Controls.Add(this.CAN2D1Txt);
			this.CANTab.Controls.Add(this.CAN2D2Txt);
			this.CANTab.Controls.Add(this.CAN2D0Txt);
			this.CANTab.Controls.Add(this.CAN2IDTxt);
			this.CANTab.Controls.Add(this.CAN1DTxt);
			this.CANTab.Controls.Add(this.CAN1CTxt);
			this.CANTab.Controls.Add(this.CAN1BTxt);
			this.CANTab.Controls.Add(this.CAN1ATxt);
			this.CANTab.Controls.Add(this.CAN1MaskTxt);
			this.CANTab.Controls.Add(this.CAN1D3Txt);
			this.CANTab.Controls.Add(this.CAN1Txt);
			this.CANTab.Controls.Add(this.CAN1D1Txt);
			this.CANTab.Controls.Add(this.CAN1D2Txt);
			this.CANTab.Controls.Add(this.CAN1D0Txt);
			this.CANTab.Controls.Add(this.CAN1IDTxt);
			this.CANTab.Controls.Add(this.CAN0DLbl);
			this.CANTab.Controls.Add(this.CAN0CLbl);
			this.CANTab.Controls.Add(this.CAN0BLbl);
			this.CANTab.Controls.Add(this.CAN0ALbl);
			this.CANTab.Controls.Add(this.CAN0MaskLbl);
			this.CANTab.Controls.Add(this.CAN0D3Lbl);
			this.CANTab.Controls.Add(this.CAN0D2Lbl);
			this.CANTab.Controls.Add(this.CAN0D1Lbl);
			this.CANTab.Controls.Add(this.CAN0D0Lbl);
			this.CANTab.Controls.Add(this.CAN0IDLbl);
			this.CANTab.Controls.Add(this.CAN0Txt);
			this.CANTab.Controls.Add(this.CAN0Value);
			this.CANTab.Controls.Add(this.CAN0IDTxt);
			this.CANTab.Controls.Add(this.CAN0D0Txt);
			this.CANTab.Controls.Add(this.CAN0D1Txt);
			this.CANTab.Controls.Add(this.CAN0D2Txt);
			this.CANTab.Controls.Add(this.CAN0D3Txt);
			this.CANTab.Controls.Add(this.CAN0MaskTxt);
			this.CANTab.Controls.Add(this.CAN0ATxt);
			this.CANTab.Controls.Add(this.CAN0CTxt);
			this.CANTab.Controls.Add(this.CAN0BTxt);
			this.CANTab.Controls.Add(this.CAN0DTxt);
			this.CANTab.Controls.Add(this.CAN0CFTxt);
			this.CANTab.Controls.Add(this.CAN0ANTxt);
			this.CANTab.Controls.Add(this.CAN0TRTxt);
			this.CANTab.ImageIndex = 2;
			this.CANTab.Location = new System.Drawing.Point(4, 25);
			this.CANTab.Name = "CANTab";
			this.CANTab.Size = new System.Drawing.Size(1298, 676);
			this.CANTab.TabIndex = 5;
			this.CANTab.Text = "CAN";
			this.CANTab.Paint += new System.Windows.Forms.PaintEventHandler(this.Tabs_Paint);
			// 
			// CAN2ModeCmb
			// 
			this.CAN2ModeCmb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
			this.CAN2ModeCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CAN2ModeCmb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.CAN2ModeCmb.FormattingEnabled = true;
			this.CAN2ModeCmb.Items.AddRange(new object[] {
            "Normal/SafeCan(4wire)",
            "Active",
            "SafeCan(3wire)"});
			this.CAN2ModeCmb.Location = new System.Drawing.Point(532, 32);
			this.CAN2ModeCmb.Name = "CAN2ModeCmb";
			this.CAN2ModeCmb.Size = new System.Drawing.Size(164, 21);
			this.CAN2ModeCmb.TabIndex = 479;
			this.CAN2ModeCmb.Tag = "Mode";
			// 
			// label203
			// 
			this.label203.AutoSize = true;
			this.label203.BackColor = System.Drawing.Color.Transparent;
			this.label203.Location = new System.Drawing.Point(366, 12);
			this.label203.Name = "label203";
			this.label203.Size = new System.Drawing.Size(86, 13);
			this.label203.TabIndex = 478;
			this.label203.Text = "CAN2 Settings";
			// 
			// label204
			// 
			this.label204.AutoSize = true;
			this.label204.BackColor = System.Drawing.Color.Transparent;
			this.label204.Location = new System.Drawing.Point(570, 66);
			this.label204.Name = "label204";
			this.label204.Size = new System.Drawing.Size(41, 13);
			this.label204.TabIndex = 477;
			this.label204.Text = "kbit/s";
			// 
			// label206
			// 
			this.label206.AutoSize = true;
			this.label206.BackColor = System.Drawing.Color.Transparent;
			this.label206.Location = new System.Drawing.Point(389, 66);
			this.label206.Name = "label206";
			this.label206.Size = new System.Drawing.Size(74, 13);
			this.label206.TabIndex = 476;
			this.label206.Text = "CAN2 Speed";
			// 
			// CAN2SpeedCmb
			// 
			this.CAN2SpeedCmb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
			this.CAN2SpeedCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CAN2SpeedCmb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.CAN2SpeedCmb.FormattingEnabled = true;
			this.CAN2SpeedCmb.Items.AddRange(new object[] {
            "46",
            "50",
            "62",
            "83",
            "100",
            "125",
            "250",
            "500"});
			this.CAN2SpeedCmb.Location = new System.Drawing.Point(470, 63);
			this.CAN2SpeedCmb.Name = "CAN2SpeedCmb";
			this.CAN2SpeedCmb.Size = new System.Drawing.Size(93, 21);
			this.CAN2SpeedCmb.TabIndex = 474;
			this.CAN2SpeedCmb.Tag = "CAN Bus Speed";
			// 
			// label207
			// 
			this.label207.AutoSize = true;
			this.label207.BackColor = System.Drawing.Color.Transparent;
			this.label207.Location = new System.Drawing.Point(389, 35);
			this.label207.Name = "label207";
			this.label207.Size = new System.Drawing.Size(36, 13);
			this.label207.TabIndex = 475;
			this.label207.Text = "CAN2";
			// 
			// CAN2OnOffCmb
			// 
			this.CAN2OnOffCmb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
			this.CAN2OnOffCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CAN2OnOffCmb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.CAN2OnOffCmb.FormattingEnabled = true;
			this.CAN2OnOffCmb.Items.AddRange(new object[] {
            "Off",
            "Standard",
            "Extended",
            "FMS"});
			this.CAN2OnOffCmb.Location = new System.Drawing.Point(430, 32);
			this.CAN2OnOffCmb.Name = "CAN2OnOffCmb";
			this.CAN2OnOffCmb.Size = new System.Drawing.Size(93, 21);
			this.CAN2OnOffCmb.TabIndex = 473;
			this.CAN2OnOffCmb.Tag = "CAN Bus On/Off/Type";
			// 
			// CAN15TRTxt
			// 
			this.CAN15TRTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
			this.CAN15TRTxt.Enabled = false;
			this.CAN15TRTxt.Location = new System.Drawing.Point(865, 522);
			this.CAN15TRTxt.Name = "CAN15TRTxt";
			this.CAN15TRTxt.Size = new System.Drawing.Size(50, 21);
			this.CAN15TRTxt.TabIndex = 472;
			this.CAN15TRTxt.Tag = "CAN Treshold for Alarms";
			this.CAN15TRTxt.Text = "0";
			this.CAN15TRTxt.Visible = false;
			// 
			// CAN14TRTxt
			// 
			this.CAN14TRTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
			this.CAN14TRTxt.Enabled = false;
			this.CAN14TRTxt.Location = new System.Drawing.Point(865, 496);
			this.CAN14TRTxt.Name = "CAN14TRTxt";
			this.CAN14TRTxt.Size = new System.Drawing.Size(50, 21);
			this.CAN14TRTxt.TabIndex = 471;
			this.CAN14TRTxt.Tag = "CAN Treshold for Alarms";
			this.CAN14TRTxt.Text = "0";
			this.CAN14TRTxt.Visible = false;
			// 
			// CAN13TRTxt
			// 
			this.CAN13TRTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
			this.CAN13TRTxt.Enabled = false;
			this.CAN13TRTxt.Location = new System.Drawing.Point(865, 470);
			this.CAN13TRTxt.Name = "CAN13TRTxt";
			this.CAN13TRTxt.Size = new System.Drawing.Size(50, 21);
			this.CAN13TRTxt.TabIndex = 470;
			this.CAN13TRTxt.Tag = "CAN Treshold for Alarms";
			this.CAN13TRTxt.Text = "0";
			this.CAN13TRTxt.Visible = false;
			// 
			// CAN12TRTxt
			// 
			this.CAN12TRTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
			this.CAN12TRTxt.Enabled = false;
			this.CAN12TRTxt.Location = new System.Drawing.Point(865, 444);
			this.CAN12TRTxt.Name = "CAN12TRTxt";
			this.CAN12TRTxt.Size = new System.Drawing.Size(50, 21);
			this.CAN12TRTxt.TabIndex = 469;
			this.CAN12TRTxt.Tag = "CAN Treshold for Alarms";
			this.CAN12TRTxt.Text = "0";
			this.CAN12TRTxt.Visible = false;
			// 
			// CAN11TRTxt
			// 
			this.CAN11TRTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
			this.CAN11TRTxt.Enabled = false;
			this.CAN11TRTxt.Location = new System.Drawing.Point(865, 418);
			this.CAN11TRTxt.Name = "CAN11TRTxt";
			this.CAN11TRTxt.Size = new System.Drawing.Size(50, 21);
			this.CAN11TRTxt.TabIndex = 468;
			this.CAN11TRTxt.Tag = "CAN Treshold for Alarms";
			this.CAN11TRTxt.Text = "0";
			this.CAN11TRTxt.Visible = false;
			// 
			// CAN10TRTxt
			// 
			this.CAN10TRTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
			this.CAN10TRTxt.Enabled = false;
			this.CAN10TRTxt.Location = new System.Drawing.Point(865, 392);
			this.CAN10TRTxt.Name = "CAN10TRTxt";
			this.CAN10TRTxt.Size = new System.Drawing.Size(50, 21);
			this.CAN10TRTxt.TabIndex = 467;
			this.CAN10TRTxt.Tag = "CAN Treshold for Alarms";
			this.CAN10TRTxt.Text = "0";
			this.CAN10TRTxt.Visible = false;
			// 
			// CAN9TRTxt
			// 
			this.CAN9TRTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
			this.CAN9TRTxt.Enabled = false;
			this.CAN9TRTxt.Location = new System.Drawing.Point(865, 366);
			this.CAN9TRTxt.Name = "CAN9TRTxt";
			this.CAN9TRTxt.Size = new System.Drawing.Size(50, 21);
			this.CAN9TRTxt.TabIndex = 466;
			this.CAN9TRTxt.Tag = "CAN Treshold for Alarms";
			this.CAN9TRTxt.Text = "0";
			this.CAN9TRTxt.Visible = false;
			// 
			// CAN15ANTxt
			// 
			this.CAN15ANTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
			this.CAN15ANTxt.Enabled = false;
			this.CAN15ANTxt.Location = new System.Drawing.Point(809, 523);
			this.CAN15ANTxt.Name = "CAN15ANTxt";
			this.CAN15ANTxt.Size = new System.Drawing.Size(50, 21);
			this.CAN15ANTxt.TabIndex = 464;
			this.CAN15ANTxt.Tag = "CAN filter values (see the documentation)";
			this.CAN15ANTxt.Text = "0";
			this.CAN15ANTxt.Visible = false;
			// 
			// CAN15CFTxt
			// 
			this.CAN15CFTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
			this.CAN15CFTxt.Enabled = false;
			this.CAN15CFTxt.Location = new System.Drawing.Point(753, 523);
			this.CAN15CFTxt.Name = "CAN15CFTxt";
			this.CAN15CFTxt.Size = new System.Drawing.Size(50, 21);
			this.CAN15CFTxt.TabIndex = 463;
			this.CAN15CFTxt.Tag = "CAN filter values (see the documentation)";
			this.CAN15CFTxt.Text = "0";
			this.CAN15CFTxt.Visible = false;
			// 
			// CAN14ANTxt
			// 
			this.CAN14ANTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
			this.CAN14ANTxt.Enabled = false;
			this.CAN14ANTxt.Location = new System.Drawing.Point(809, 497);
			this.CAN14ANTxt.Name = "CAN14ANTxt";
			this.CAN14ANTxt.Size = new System.Drawing.Size(50, 21);
			this.CAN14ANTxt.TabIndex = 462;
			this.CAN14ANTxt.Tag = "CAN filter values (see the documentation)";
			this.CAN14ANTxt.Text = "0";
			this.CAN14ANTxt.Visible = false;
			// 
			// CAN14CFTxt
			// 
			this.CAN14CFTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
			this.CAN14CFTxt.Enabled = false;
			this.CAN14CFTxt.Location = new System.Drawing.Point(753, 497);
			this.CAN14CFTxt.Name = "CAN14CFTxt";
			this.CAN14CFTxt.Size = new System.Drawing.Size(50, 21);
			this.CAN14CFTxt.TabIndex = 461;
			this.CAN14CFTxt.Tag = "CAN filter values (see the documentation)";
			this.CAN14CFTxt.Text = "0";
			this.CAN14CFTxt.Visible = false;
			// 
			// CAN13ANTxt
			// 
			this.CAN13ANTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
			this.CAN13ANTxt.Enabled = false;
			this.CAN13ANTxt.Location = new System.Drawing.Point(809, 471);
			this.CAN13ANTxt.Name = "CAN13ANTxt";
			this.CAN13ANTxt.Size = new System.Drawing.Size(50, 21);
			this.CAN13ANTxt.TabIndex = 460;
			this.CAN13ANTxt.Tag = "CAN filter values (see the documentation)";
			this.CAN13ANTxt.Text = "0";
			this.CAN13ANTxt.Visible = false;
			// 
			// CAN13CFTxt
			// 
			this.CAN13CFTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
			this.CAN13CFTxt.Enabled = false;
			this.CAN13CFTxt.Location = new System.Drawing.Point(753, 471);
			this.CAN13CFTxt.Name = "CAN13CFTxt";
			this.CAN13CFTxt.Size = new System.Drawing.Size(50, 21);
			this.CAN13CFTxt.TabIndex = 459;
			this.CAN13CFTxt.Tag = "CAN filter values (see the documentation)";
			this.CAN13CFTxt.Text = "0";
			this.CAN13CFTxt.Visible = false;
			// 
			// CAN12ANTxt
			// 
			this.CAN12ANTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
			this.CAN12ANTxt.Enabled = false;
			this.CAN12ANTxt.Location = new System.Drawing.Point(809, 445);
			this.CAN12ANTxt.Name = "CAN12ANTxt";
			this.CAN12ANTxt.Size = new System.Drawing.Size(50, 21);
			this.CAN12ANTxt.TabIndex = 458;
			this.CAN12ANTxt.Tag = "CAN filter values (see the documentation)";
			this.CAN12ANTxt.Text = "0";
			this.CAN12ANTxt.Visible = false;
			// 
			// CAN12CFTxt
			// 
			this.CAN12CFTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
			this.CAN12CFTxt.Enabled = false;
			this.CAN12CFTxt.Location = new System.Drawing.Point(753, 445);
			this.CAN12CFTxt.Name = "CAN12CFTxt";
			this.CAN12CFTxt.Size = new System.Drawing.Size(50, 21);
			this.CAN12CFTxt.TabIndex = 457;
			this.CAN12CFTxt.Tag = "CAN filter values (see the documentation)";
			this.CAN12CFTxt.Text = "0";
			this.CAN12CFTxt.Visible = false;
			// 
			// CAN11ANTxt
			// 
			this.CAN11ANTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
			this.CAN11ANTxt.Enabled = false;
			this.CAN11ANTxt.Location = new System.Drawing.Point(809, 419);
			this.CAN11ANTxt.Name = "CAN11ANTxt";
			this.CAN11ANTxt.Size = new System.Drawing.Size(50, 21);
			this.CAN11ANTxt.TabIndex = 456;
			this.CAN11ANTxt.Tag = "CAN filter values (see the documentation)";
			this.CAN11ANTxt.Text = "0";
			this.CAN11ANTxt.Visible = false;
			// 
			// CAN11CFTxt
			// 
			this.CAN11CFTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
			this.CAN11CFTxt.Enabled = false;
			this.CAN11CFTxt.Location = new System.Drawing.Point(753, 419);
			this.CAN11CFTxt.Name = "CAN11CFTxt";
			this.CAN11CFTxt.Size = new System.Drawing.Size(50, 21);
			this.CAN11CFTxt.TabIndex = 455;
		}
        #endregion
    }
}
