/*
 * Handles several device tabs of the main form. It relabels sensor input boxes by sensor type and
 * opens action, event and AGF editor dialogs for text boxes. It moves geofence and Ops id lists
 * between the device, the form and .glu files, and also runs firmware update, odometer and PIN
 * configuration. Geofence read, firmware update, Ops read and write, and PIN configuration follow
 * one pattern: a button handler opens a new ProgressWindow, attaches its own RunWorkerCompleted
 * handler to the shared progressWorker and starts it with a BackgroundFunc. The worker method
 * reads a device file at a fixed address and checks its CRC16, or writes one with its CRC16, and
 * sends UI updates through Invoke; the completion handler detaches itself and reports error or
 * cancel. Device Ops files and .glu files share one 6-byte record layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using IDE.Controls.XPTable.Models;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using System.Runtime.Remoting.Messaging;
using System.Management;

namespace zalsaZo
{
    public partial class zalsaZo : Form
    {

        /// <summary>
        /// Shows, hides and relabels the nine box and label pairs of sensor row no, found by the
        /// names "d"+no+n+"tb" and "d"+no+n+"lb" for n 0..8, so row 1, box 3 is "d13tb". Every case
        /// re-enables all nine boxes, which undoes the disable left by type 48. A type that is not
        /// listed leaves the row as it was.
        /// </summary>
        private void showLabels(int no, int type)
        {
            switch (type)
            {
                // Type 0 hides the whole row.
                case 0:
                    for (int n = 0; n < 9; n++)
                    {
                        SensorsTab.Controls["d" + no + n + "tb"].Visible = false;
                        SensorsTab.Controls["d" + no + n + "lb"].Visible = false;
                        SensorsTab.Controls["d" + no + n + "tb"].Enabled = true;
                    }
                    break;
                // Only box 0 stays visible, labelled Addr.
                case 18:
                    for (int n = 0; n < 9; n++)
                    {
                        if (n < 1)
                        {
                            SensorsTab.Controls["d" + no + n + "tb"].Visible = true;
                            SensorsTab.Controls["d" + no + n + "lb"].Visible = true;
                        }
                        else
                        {
                            SensorsTab.Controls["d" + no + n + "tb"].Visible = false;
                            SensorsTab.Controls["d" + no + n + "lb"].Visible = false;
                        }
                        SensorsTab.Controls["d" + no + n + "tb"].Enabled = true;
                    }
                    SensorsTab.Controls["d" + no + "0lb"].Text = "Addr";
                    break;
                case 32:
                    {
                        // Row 0 shows 8 boxes and other rows show 6, so only for no = 0 are the
                        // two threshold labels set as well.
                        int j = 6;
                        if (no == 0)
                        {
                            j = 8;
                        }
                        for (int n = 0; n < 9; n++)
                        {
                            if (n < j)
                            {
                                SensorsTab.Controls["d" + no + n + "tb"].Visible = true;
                                SensorsTab.Controls["d" + no + n + "lb"].Visible = true;
                            }
                            else
                            {
                                SensorsTab.Controls["d" + no + n + "tb"].Visible = false;
                                SensorsTab.Controls["d" + no + n + "lb"].Visible = false;
                            }
                            SensorsTab.Controls["d" + no + n + "tb"].Enabled = true;
                        }
                        SensorsTab.Controls["d" + no + "0lb"].Text = "Addr";
                        SensorsTab.Controls["d" + no + "1lb"].Text = "Analog 1";
                        SensorsTab.Controls["d" + no + "2lb"].Text = "Analog 2";
                        SensorsTab.Controls["d" + no + "3lb"].Text = "Temp";
                        SensorsTab.Controls["d" + no + "4lb"].Text = "Supp Vol";
                        SensorsTab.Controls["d" + no + "5lb"].Text = "Dig In";
                        if (j == 8)
                        {
                            SensorsTab.Controls["d" + no + "6lb"].Text = "A1 Thresh";
                            SensorsTab.Controls["d" + no + "7lb"].Text = "A2 Thresh";
                        }
                    }
                    break;
                case 33:
                    {
                        // Same as type 32, but rows other than 0 show 5 boxes; row 0 still gets 8,
                        // with box 5 labelled Reserv.
                        int j = 5;
                        if (no == 0)
                        {
                            j = 8;
                        }
                        for (int n = 0; n < 9; n++)
                        {
                            if (n < j)
                            {
                                SensorsTab.Controls["d" + no + n + "tb"].Visible = true;
                                SensorsTab.Controls["d" + no + n + "lb"].Visible = true;
                            }
                            else
                            {
                                SensorsTab.Controls["d" + no + n + "tb"].Visible = false;
                                SensorsTab.Controls["d" + no + n + "lb"].Visible = false;
                            }
                            SensorsTab.Controls["d" + no + n + "tb"].Enabled = true;
                        }
                        SensorsTab.Controls["d" + no + "0lb"].Text = "Addr";
                        SensorsTab.Controls["d" + no + "1lb"].Text = "Analog 1";
                        SensorsTab.Controls["d" + no + "2lb"].Text = "Analog 2";
                        SensorsTab.Controls["d" + no + "3lb"].Text = "Temp";
                        SensorsTab.Controls["d" + no + "4lb"].Text = "Supp Vol";
                        if (j == 8)
                        {
                            SensorsTab.Controls["d" + no + "5lb"].Text = "Reserv.";
                            SensorsTab.Controls["d" + no + "6lb"].Text = "A1 Thresh";
                            SensorsTab.Controls["d" + no + "7lb"].Text = "A2 Thresh";
                        }
                    }
                    break;
                case 34:
                    // Five boxes on every row, labelled Addr, Fuel, Fuel T, Temp and Supp Vol.
                    for (int n = 0; n < 9; n++)
                    {
                        if (n < 5)
                        {
                            SensorsTab.Controls["d" + no + n + "tb"].Visible = true;
                            SensorsTab.Controls["d" + no + n + "lb"].Visible = true;
                        }
                        else
                        {
                            SensorsTab.Controls["d" + no + n + "tb"].Visible = false;
                            SensorsTab.Controls["d" + no + n + "lb"].Visible = false;
                        }
                        SensorsTab.Controls["d" + no + n + "tb"].Enabled = true;
                    }
                    SensorsTab.Controls["d" + no + "0lb"].Text = "Addr";
                    SensorsTab.Controls["d" + no + "1lb"].Text = "Fuel";
                    SensorsTab.Controls["d" + no + "2lb"].Text = "Fuel T";
                    SensorsTab.Controls["d" + no + "3lb"].Text = "Temp";
                    SensorsTab.Controls["d" + no + "4lb"].Text = "Supp Vol";
                break;
                case 48:
                // Only box 0 is shown; its text is forced to 0xFFFF and it is disabled after the
                // loop, because the loop itself sets Enabled to true.
                for (int n = 0; n < 9; n++)
                    {
                        if (n < 1)
                        {
                            SensorsTab.Controls["d" + no + n + "tb"].Visible = true;
                            SensorsTab.Controls["d" + no + n + "lb"].Visible = true;
                        }
                        else
                        {
                            SensorsTab.Controls["d" + no + n + "tb"].Visible = false;
                            SensorsTab.Controls["d" + no + n + "lb"].Visible = false;
                        }
                        SensorsTab.Controls["d" + no + n + "tb"].Enabled = true;
                    }
                    // The label is blanked and then set to Addr, so it ends as Addr.
                    SensorsTab.Controls["d" + no + "0lb"].Text = "";
                    SensorsTab.Controls["d" + no + "0tb"].Text = "0xFFFF";
                    SensorsTab.Controls["d" + no + "0tb"].Enabled = false;
                    SensorsTab.Controls["d" + no + "0lb"].Text = "Addr";
                    break;
            }
        }
        /// <summary>
        /// Opens the action editor on the logout actions box and copies its result back only when
        /// the dialog closes with OK, so Cancel leaves the text unchanged;
        /// actionsForEachIdLogoutTxt_Click does the same.
        /// </summary>
        private void editActonsLeaveBtn_Click(object sender, EventArgs e)
        {
            EditActions editActions = new EditActions(actionsForEachIdLogoutTxt.Text.Trim(), 8, false);
            if (editActions.ShowDialog() == DialogResult.OK)
            {
                actionsForEachIdLogoutTxt.Text = editActions.result;
            }
        }

        /// <summary>
        /// Runs on the worker thread. It reads up to 65536 bytes from device address 0xB0000,
        /// checks the CRC16 of the bytes actually received, then rebuilds the geofence table from
        /// the records. dataSize is the requested maximum going in and the received length coming
        /// out; when nothing is received the table is left untouched.
        /// </summary>
        private object readGeofences(BackgroundWorker worker, DoWorkEventArgs e)
        {
            byte[] data = new byte[65536];
            UInt32 dataSize = 65536;
            UInt16 dataCRC = 0;
            device.readFileFromDevice(0xB0000, out data, dataSize, out dataCRC, out dataSize, worker, e);
            if (dataSize > 0)
            {
                // The CRC covers only the first dataSize bytes, so they are copied out of the
                // larger buffer before CRC16 runs.
                byte[] processed_data = new byte[dataSize];
                Array.Copy(data, processed_data, dataSize);
                if (dataCRC != CRC.CRC16(processed_data))
                {
                    // The message goes to the progress window first, and the throw then ends the
                    // worker run instead of filling the table.
                    worker.ReportProgress(0, "CRC error. Try again!");
                    throw new System.Exception();
                }
                else
                {
                    MemoryStream ms = new MemoryStream();
                    ms.Write(data, 0, (int)dataSize);
                    byte[] hexIndicator = new byte[16];
                    ms.Seek(0, SeekOrigin.Begin);
                    // Parsing and table edits both run inside Invoke on the UI thread, because
                    // geoTableModel belongs to the form's table.
                    this.Invoke((MethodInvoker)delegate
                    {
                    // Clearing first means the table holds only what the device returned, with no
                    // rows left from an earlier read.
                    geoTableModel.Rows.Clear();
                    while (ms.Position < ms.Length)
                    {
                        // Each record must start with the 4-byte marker 0xAAAAAAAA; any other
                        // value, including trailing bytes, ends parsing.
                        ms.Read(hexIndicator, 0, 4);
                        if (BitConverter.ToUInt32(hexIndicator, 0) != 0xAAAAAAAA)
                        {
                            break;
                        }
                        // These two bytes are read into the buffer and then overwritten by the
                        // name read that follows, so they are in effect skipped.
                        ms.Read(hexIndicator, 0, 2);
                        ms.Read(hexIndicator, 0, 16);
                        int row = geoTableModel.Rows.Add(new Row());
                        // The name is always exactly 16 bytes; it ends at its zero padding.
                        geoTableModel.Rows[row].Cells.Add(new Cell(Encoding.ASCII.GetString(hexIndicator, 0, 16).TrimEnd('\0')));
                        // Cell 1 starts as a blank 100x100 bitmap and is replaced by the drawn
                        // preview once the points are known.
                        geoTableModel.Rows[row].Cells.Add(new Cell("", new Bitmap(100, 100)));
                        string wspolrz = String.Empty;
                        // A 2-byte point count follows the name, then count × 8 bytes of points.
                        ms.Read(hexIndicator, 0, 2);
                        UInt16 points = BitConverter.ToUInt16(hexIndicator, 0);
                        for (int i = 0; i < points; i++)
                        {
                            ms.Read(hexIndicator, 0, 8);
                            // Each point is two signed 32-bit values, scaled so that the full
                            // Int32 range covers -180..+180. For example, a raw value of
                            // 1073741824 gives 1073741824*180/2147483648 = 90.0, and -2147483648
                            // gives -180.
                            Double x = (Convert.ToDouble(BitConverter.ToInt32(hexIndicator, 0))*180/0x80000000);
                            Double y = (Convert.ToDouble(BitConverter.ToInt32(hexIndicator, 4))*180 /0x80000000);
                            // Points are kept in cell 2 as "x,y;" pairs written with invariant
                            // culture, so the decimal separator is a dot in every locale, e.g.
                            // "90,45;10.5,20;".
                            wspolrz += x.ToString(System.Globalization.CultureInfo.InvariantCulture.NumberFormat) + ',' + y.ToString(System.Globalization.CultureInfo.InvariantCulture.NumberFormat) + ';';
                        }

                        geoTableModel.Rows[row].Cells.Add(new Cell(wspolrz));
                        // After the points the marker 0xBBBBBBBB must follow. Without it the row
                        // gets Empty in both action cells, its preview is still drawn, and parsing
                        // stops for all later records.
                        ms.Read(hexIndicator, 0, 4);
                        if (BitConverter.ToUInt32(hexIndicator, 0) != 0xBBBBBBBB)
                        {
                            geoTableModel.Rows[row].Cells.Add(new Cell("Empty"));
                            geoTableModel.Rows[row].Cells.Add(new Cell("Empty"));
                            geoTableModel.Rows[row].Cells.Add(new Cell("Remove"));
                            // The preview comes from running the geofence editor's add handler on
                            // the row's name and points and taking its ikonka image; a complete
                            // record ends with the same steps.
                            GeoFences.EditGeofence tmpEdit = new GeoFences.EditGeofence(geoTableModel.Rows[row].Cells[0].Text, geoTableModel.Rows[row].Cells[2].Text);
                            tmpEdit.addGeofenceBtn_Click(null, null);
                            geoTableModel.Rows[row].Cells[1].Image = tmpEdit.ikonka;
                            break;
                        }
                        // 16 bytes hold eight UInt16 action codes, each written as "0x..;" with
                        // X2, which pads to at least two hex digits: 5 becomes 0x05 and 261
                        // becomes 0x105.
                        ms.Read(hexIndicator, 0, 16);
                        string actions = String.Empty;
                        for (int i = 0; i < 8; i ++)
                        {
                            actions += "0x" + BitConverter.ToUInt16(hexIndicator, i * 2).ToString("X2") + ';';
                        }
                        // Cell 3 gets the first action block after conversion by
                        // Actions.convertStringToActions2.
                        geoTableModel.Rows[row].Cells.Add(new Cell(Actions.convertStringToActions2(actions)));
                        // The second 16-byte block is decoded the same way into cell 4, and cell 5
                        // holds the Remove text.
                        ms.Read(hexIndicator, 0, 16);
                        actions = String.Empty;
                        for (int i = 0; i < 8; i++)
                        {
                            actions += "0x" + BitConverter.ToUInt16(hexIndicator, i * 2).ToString("X2") + ';';
                        }
                        geoTableModel.Rows[row].Cells.Add(new Cell(Actions.convertStringToActions2(actions)));
                        geoTableModel.Rows[row].Cells.Add(new Cell("Remove"));
                        GeoFences.EditGeofence geoEdit = new GeoFences.EditGeofence(geoTableModel.Rows[row].Cells[0].Text, geoTableModel.Rows[row].Cells[2].Text);
                        geoEdit.addGeofenceBtn_Click(null, null);
                        geoTableModel.Rows[row].Cells[1].Image = geoEdit.ikonka;
                    }
                    });
                }
            }
            return null;
        }

        /// <summary>
        /// Runs on the UI thread after readGeofences. It detaches itself first so the shared
        /// progressWorker does not call it again for the next operation; an error marks the device
        /// as disconnected.
        /// </summary>
        private void readGeofences_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressWorker.RunWorkerCompleted -= readGeofences_RunWorkerCompleted;
            if (e.Error != null)
            {
                connectedLabel.Text = "Disconnected";
                disconectedButtons();
            }
            else if (e.Cancelled)
            {
                progressWindow.progressBar.Value = 0;
                progressWindow.StatusTxt.Text = "Canceled";
            }
            // Occupancy is recomputed from the file that would be generated from the current
            // table, not from the bytes read, and this happens even after an error or a cancel.
            label22.Text = "Used: " + calculateOccupancy(GeoFences.Geofences.generateGeofenceFileForDevice(geoTableModel).Length, 65535).ToString("0.0") + " %";
        }

        /// <summary>
        /// Opens a new progress window with range 0..100 and starts readGeofences on the shared
        /// progressWorker.
        /// </summary>
        private void readGeofencesBtn_Click(object sender, EventArgs e)
        {
            progressWindow = new ProgressWindow();
            progressWindow.progressBar.Minimum = 0;
            progressWindow.progressBar.Value = 0;
            progressWindow.progressBar.Maximum = 100;
            progressWindow.Show();
            // Call the background worker
            BackgroundFunc function = new BackgroundFunc(readGeofences);
            // The handler is attached on every click and removed by the handler itself, so
            // completion handlers do not pile up across runs.
            progressWorker.RunWorkerCompleted += readGeofences_RunWorkerCompleted;
            progressWorker.RunWorkerAsync(function);
        }

        private void actionsForEachIdLogoutTxt_Click(object sender, EventArgs e)
        {
            EditActions editActions = new EditActions(actionsForEachIdLogoutTxt.Text.Trim(), 8, false);
            if (editActions.ShowDialog() == DialogResult.OK)
            {
                actionsForEachIdLogoutTxt.Text = editActions.result;
            }
        }

        /// <summary>
        /// Chooses the firmware image from the first character of VersionTxt (2..7) and from
        /// whether mqttHostTxt is enabled, which selects the MQ image; for example, "3.12" with the
        /// MQTT box enabled gives update3MQ. Any other digit returns without writing, and a
        /// non-digit makes Convert.ToInt32 throw.
        /// </summary>
        private object updateFirmware(BackgroundWorker worker, DoWorkEventArgs e)
        {
            byte[] hex;
            if (Convert.ToInt32(VersionTxt.Text.Substring(0, 1)) == 2)
            {
                if (!mqttHostTxt.Enabled)
                {
                    hex = Properties.Resources.update2;
                }
                else
                {
                    hex = Properties.Resources.update2MQ;
                }
            }
            else if (Convert.ToInt32(VersionTxt.Text.Substring(0, 1)) == 3)
            {
                if (!mqttHostTxt.Enabled)
                {
                    hex = Properties.Resources.update3;
                }
                else
                {
                    hex = Properties.Resources.update3MQ;
                }
            }
            else if (Convert.ToInt32(VersionTxt.Text.Substring(0, 1)) == 4)
            {
                if (!mqttHostTxt.Enabled)
                {
                    hex = Properties.Resources.update4;
                }
                else
                {
                    hex = Properties.Resources.update4MQ;
                }
            }
            else if (Convert.ToInt32(VersionTxt.Text.Substring(0, 1)) == 5)
            {
                if (!mqttHostTxt.Enabled)
                {
                    hex = Properties.Resources.update5;
                }
                else
                {
                    hex = Properties.Resources.update5MQ;
                }
            }
            else if (Convert.ToInt32(VersionTxt.Text.Substring(0, 1)) == 6)
            {
                if (!mqttHostTxt.Enabled)
                {
                    hex = Properties.Resources.update6;
                }
                else
                {
                    hex = Properties.Resources.update6MQ;
                }
            }
            else if (Convert.ToInt32(VersionTxt.Text.Substring(0, 1)) == 7)
            {
                if (!mqttHostTxt.Enabled)
                {
                    hex = Properties.Resources.update7;
                }
                else
                {
                    hex = Properties.Resources.update7MQ;
                }
            }
            else
            {
                return null;
            }
            // The image is written to device address 0x00000400 with its CRC16 and length;
            // iBeaconUpdate is called only after that write returns.
            device.writeFileToDevice(0x00000400, CRC.CRC16(hex), hex.Length, hex, worker, e);
            device.iBeaconUpdate();
            return null;
        }

        /// <summary>
        /// Detaches itself from the shared worker. On error it marks the device disconnected and
        /// returns; on cancel it resets the progress window.
        /// </summary>
        private void updateFirmware_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressWorker.RunWorkerCompleted -= updateFirmware_RunWorkerCompleted;
            if (e.Error != null)
            {
                connectedLabel.Text = "Disconnected";
                disconectedButtons();
                return;
            }
            else if (e.Cancelled)
            {
                progressWindow.progressBar.Value = 0;
                progressWindow.StatusTxt.Text = "Canceled";
            }
        }



        private void updateFirmwareBtn_Click(object sender, EventArgs e)
        {
            // The major version comes from character 0 and the minor from characters 2-3, so
            // "2.34" is refused and "2.35" passes; other major versions are not checked here. For
            // major 2, VersionTxt needs at least four characters or Substring throws.
            if (Convert.ToInt32(VersionTxt.Text.Substring(0, 1)) == 2 && Convert.ToInt32(VersionTxt.Text.Substring(2, 2)) < 35)
            {
                MessageBox.Show("Firmware upgrade is possible from version 2.35", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Nothing starts unless the user confirms with OK.
            if (MessageBox.Show("Software update takes about 10 minutes. An application may stop responding at that time. After a successful update, re-connect with the device.", "Firmware update",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                progressWindow = new ProgressWindow();
                progressWindow.progressBar.Minimum = 0;
                progressWindow.progressBar.Value = 0;
                progressWindow.progressBar.Maximum = 100;
                progressWindow.Show();
                // Call the background worker
                BackgroundFunc function = new BackgroundFunc(updateFirmware);
                progressWorker.RunWorkerCompleted += updateFirmware_RunWorkerCompleted;
                progressWorker.RunWorkerAsync(function);
            }
        }

        /// <summary>
        /// Reads device parameter 101 on the UI thread and shows it in the odometer box.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            String par101 = device.readParameter(101);
            odometerVal.Text = par101;
        }

        /// <summary>
        /// Writes the odometer box to parameter 101 and saves the configuration, all between
        /// pauseKeepConnection and startKeepConnection, with 100 ms sleeps between steps, so the UI
        /// thread blocks for at least 500 ms.
        /// </summary>
        private void setOdmButton_Click(object sender, EventArgs e)
        {
            Thread.Sleep(100);
            device.pauseKeepConnection();
            Thread.Sleep(100);

            // A blank or whitespace box is written as "0"; any other text is sent as it is.
            device.writeParameter(101, String.IsNullOrWhiteSpace(odometerVal.Text) ? "0" : odometerVal.Text);
            Thread.Sleep(100);
            device.saveConfiguration();
            Thread.Sleep(100);

            device.startKeepConnection();
            Thread.Sleep(100);
        }

        private void signalStrength_Click(object sender, EventArgs e)
        {
            signalStrength.Visible = !signalStrength.Visible;
        }

        /// <summary>
        /// Toggles the signalStrength control as well, so both labels switch the same display.
        /// </summary>
        private void transmitedPackets_Click(object sender, EventArgs e)
        {
            signalStrength.Visible = !signalStrength.Visible;
        }

        /// <summary>
        /// Each Ops and group action box below opens the same editor on its own text and writes
        /// back only on OK.
        /// </summary>
        private void OpsAction0Txt_Click(object sender, EventArgs e)
        {
            EditActions editActions = new EditActions(OpsAction0Txt.Text.Trim(), 8, false);
            if (editActions.ShowDialog() == DialogResult.OK)
            {
                OpsAction0Txt.Text = editActions.result;
            }
        }

        private void OpsAction1Txt_Click(object sender, EventArgs e)
        {
            EditActions editActions = new EditActions(OpsAction1Txt.Text.Trim(), 8, false);
            if (editActions.ShowDialog() == DialogResult.OK)
            {
                OpsAction1Txt.Text = editActions.result;
            }
        }

        private void OpsAction2Txt_Click(object sender, EventArgs e)
        {
            EditActions editActions = new EditActions(OpsAction2Txt.Text.Trim(), 8, false);
            if (editActions.ShowDialog() == DialogResult.OK)
            {
                OpsAction2Txt.Text = editActions.result;
            }
        }

        private void OpsAction3Txt_Click(object sender, EventArgs e)
        {
            EditActions editActions = new EditActions(OpsAction3Txt.Text.Trim(), 8, false);
            if (editActions.ShowDialog() == DialogResult.OK)
            {
                OpsAction3Txt.Text = editActions.result;
            }
        }

        private void OpsAction4Txt_Click(object sender, EventArgs e)
        {
            EditActions editActions = new EditActions(OpsAction4Txt.Text.Trim(), 8, false);
            if (editActions.ShowDialog() == DialogResult.OK)
            {
                OpsAction4Txt.Text = editActions.result;
            }
        }

        private void GroupAction0Txt_Click(object sender, EventArgs e)
        {
            EditActions editActions = new EditActions(GroupAction0Txt.Text.Trim(), 8, false);
            if (editActions.ShowDialog() == DialogResult.OK)
            {
                GroupAction0Txt.Text = editActions.result;
            }
        }

        private void GroupAction1Txt_Click(object sender, EventArgs e)
        {
            EditActions editActions = new EditActions(GroupAction1Txt.Text.Trim(), 8, false);
            if (editActions.ShowDialog() == DialogResult.OK)
            {
                GroupAction1Txt.Text = editActions.result;
            }
        }

        private void GroupAction2Txt_Click(object sender, EventArgs e)
        {
            EditActions editActions = new EditActions(GroupAction2Txt.Text.Trim(), 8, false);
            if (editActions.ShowDialog() == DialogResult.OK)
            {
                GroupAction2Txt.Text = editActions.result;
            }
        }

        private void GroupAction3Txt_Click(object sender, EventArgs e)
        {
            EditActions editActions = new EditActions(GroupAction3Txt.Text.Trim(), 8, false);
            if (editActions.ShowDialog() == DialogResult.OK)
            {
                GroupAction3Txt.Text = editActions.result;
            }
        }

        /// <summary>
        /// Shared handler that works on whichever TextBox raised the click, so it fits only TextBox
        /// senders; it opens the editor with 1 and true instead of 8 and false.
        /// </summary>
        private void FilterParTxt_Click(object sender, EventArgs e)
        {
            EditActions editActions = new EditActions(((TextBox)sender).Text.Trim(), 1, true);
            if (editActions.ShowDialog() == DialogResult.OK)
            {
                ((TextBox)sender).Text = editActions.result;
            }
        }

        /// <summary>
        /// Like FilterParTxt_Click, but opens the event editor with 8.
        /// </summary>
        private void EwentTxt_Click(object sender, EventArgs e)
        {
            EditEwents editEwents = new EditEwents(((TextBox)sender).Text.Trim(), 8);
            if (editEwents.ShowDialog() == DialogResult.OK)
            {
                ((TextBox)sender).Text = editEwents.result;
            }
        }

        /// <summary>
        /// Like FilterParTxt_Click, but opens the AGF editor with 1.
        /// </summary>
        private void AGFTxt_Click(object sender, EventArgs e)
        {
            EditAGFs editAGFs = new EditAGFs(((TextBox)sender).Text.Trim(), 1);
            if (editAGFs.ShowDialog() == DialogResult.OK)
            {
                ((TextBox)sender).Text = editAGFs.result;
            }
        }

        /// <summary>
        /// Builds the Ops list from the boxes OpsGroup1Txt..OpsGroup4Txt and writes it to device
        /// address 0x000C0000 with its CRC16. Each id becomes one 6-byte record: the 4 BitConverter
        /// bytes of the UInt32, the group number 1..4, and byte 10.
        /// </summary>
        private object writeOPS(BackgroundWorker worker, DoWorkEventArgs e)
        {
            MemoryStream ms = new MemoryStream();
            for (int n = 1; n < 5; n++)
            {
                // Ids may be separated by commas, spaces or semicolons, and empty pieces are
                // dropped, so "12, 34;" gives two records. A piece that is not a base-10 unsigned
                // number makes Convert.ToUInt32 throw.
                string[] split = OpsTab.Controls["OpsGroup" + n + "Txt"].Text.Split(new Char[] { ',', ' ', ';' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string s in split)
                {
                    ms.Write(BitConverter.GetBytes(Convert.ToUInt32(s, 10)), 0, 4);
                    ms.WriteByte((byte)n);
                    ms.WriteByte(10);
                }
            }
            // An empty list is written as the three bytes 0xff, 13, 10 instead of nothing; readOps
            // then finds 3/6 = 0 records and leaves every group empty.
            if (ms.Length == 0)
            {
                ms.WriteByte(0xff);
                ms.WriteByte(13);
                ms.WriteByte(10);
            }
            ms.Seek(0, SeekOrigin.Begin);
            byte[] buffer = new byte[ms.Length];
            ms.Read(buffer, 0, (int)ms.Length);

            device.writeFileToDevice(0x000C0000, CRC.CRC16(buffer), buffer.Length, buffer, worker, e);

            // The label is set through Invoke because this method runs on the worker thread; for
            // an empty list the count includes the three placeholder bytes.
            this.Invoke((MethodInvoker)delegate
            {
                label75.Text = "Used: " + calculateOccupancy(buffer.Length, 65535).ToString("0.0") + " %";
            });
            return null;
        }



        /// <summary>
        /// Detaches itself. On error it shows the error message in the progress window and marks
        /// the device disconnected; on cancel it resets the window.
        /// </summary>
        private void writeOPS_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressWorker.RunWorkerCompleted -= writeOPS_RunWorkerCompleted;
            if (e.Error != null)
            {
                progressWindow.StatusTxt.Text = e.Error.Message;
                connectedLabel.Text = "Disconnected";
                disconectedButtons();
            }
            else if (e.Cancelled)
            {
                progressWindow.progressBar.Value = 0;
                progressWindow.StatusTxt.Text = "Canceled";
            }
        }

        /// <summary>
        /// Same start pattern as readGeofencesBtn_Click, using writeOPS and its completion handler.
        /// </summary>
        private void writeOpsBtn_Click(object sender, EventArgs e)
        {
            progressWindow = new ProgressWindow();
            progressWindow.progressBar.Minimum = 0;
            progressWindow.progressBar.Value = 0;
            progressWindow.progressBar.Maximum = 100;
            progressWindow.Show();
            // Call the background worker
            BackgroundFunc function = new BackgroundFunc(writeOPS);
            progressWorker.RunWorkerCompleted += writeOPS_RunWorkerCompleted;
            progressWorker.RunWorkerAsync(function);
        }

        /// <summary>
        /// Reads up to 65536 bytes from device address 0xC0000, checks the CRC16 of the received
        /// part, and refills the four group boxes from 6-byte records in the layout that writeOPS
        /// produces.
        /// </summary>
        private object readOps(BackgroundWorker worker, DoWorkEventArgs e)
        {
            byte[] data = new byte[65536];
            UInt32 dataSize = 65536;
            UInt16 dataCRC = 0;
            device.readFileFromDevice(0xC0000, out data, dataSize, out dataCRC, out dataSize, worker, e);
            if (dataSize > 0)
            {
                byte[] processed_data = new byte[dataSize];
                Array.Copy(data, processed_data, dataSize);
                if (dataCRC != CRC.CRC16(processed_data))
                {
                    worker.ReportProgress(0, "CRC error. Try again!");
                    throw new System.Exception();
                }
                else
                {
                    worker.ReportProgress(100, "OK");
                    this.Invoke((MethodInvoker)delegate
                    {
                    for (int n = 1; n < 5; n++)
                    {
                        // All four boxes are cleared first, so ids are appended only to empty
                        // text.
                        OpsTab.Controls["OpsGroup" + n + "Txt"].Text = null;
                    }
                    int geoCounter = 0;
                    // dataSize / 6 drops any trailing partial record: 20 bytes give 3 records and
                    // the 2 leftover bytes are ignored.
                    for (int n = 0; n < dataSize / 6; n++)
                    {
                        // A zero id is skipped. Byte 4 of the record picks the group box, and each
                        // id is appended with ", ", so ids 12 and 34 in group 2 give "12, 34, ".
                        if (BitConverter.ToUInt32(data, n * 6) > 0)
                        {
                            Control _Item = OpsTab.Controls["OpsGroup" + data[n * 6 + 4] + "Txt"];
                            _Item.Text += BitConverter.ToUInt32(data, n * 6) + ", ";
                            geoCounter++;
                        }
                    }
                    // Occupancy counts only the non-zero records, at 6 bytes each.
                    label75.Text = "Used: " + calculateOccupancy(geoCounter * 6, 65535).ToString("0.0") + " %";
                    });
                }
            }
            return null;
        }

        /// <summary>
        /// Detaches itself. On error it shows Read error and switches the buttons to the
        /// disconnected state; on cancel it resets the progress window.
        /// </summary>
        private void readOps_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressWorker.RunWorkerCompleted -= readOps_RunWorkerCompleted;
            if (e.Error != null)
            {
                progressWindow.StatusTxt.Text = "Read error";
                disconectedButtons();
            }
            else if (e.Cancelled)
            {
                progressWindow.progressBar.Value = 0;
                progressWindow.StatusTxt.Text = "Canceled";
            }
        }

        private void readOpsBtn_Click(object sender, EventArgs e)
        {
            progressWindow = new ProgressWindow();
            progressWindow.progressBar.Minimum = 0;
            progressWindow.progressBar.Value = 0;
            progressWindow.progressBar.Maximum = 100;
            progressWindow.Show();
            // Call the background worker
            BackgroundFunc function = new BackgroundFunc(readOps);
            progressWorker.RunWorkerCompleted += readOps_RunWorkerCompleted;
            progressWorker.RunWorkerAsync(function);
        }

        /// <summary>
        /// Saves the Ops list in the same 6-byte record layout as writeOPS, after a text header
        /// that gives the CRC16 and the length as five-digit numbers.
        /// </summary>
        private void saveOpsBtn_Click(object sender, EventArgs e)
        {
            SaveFileDialog save = new SaveFileDialog();
            save.Filter = "Ops List (*.glu)|*.glu";
            if (save.ShowDialog() == DialogResult.OK)
            {
                MemoryStream ms = new MemoryStream();
                for (int n = 1; n < 5; n++)
                {
                    string[] split = OpsTab.Controls["OpsGroup" + n + "Txt"].Text.Split(new Char[] { ',', ' ', ';' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string s in split)
                    {
                        ms.Write(BitConverter.GetBytes(Convert.ToUInt32(s, 10)), 0, 4);
                        ms.WriteByte((byte)n);
                        ms.WriteByte(10);
                    }
                }
                if (ms.Length == 0)
                {
                    ms.WriteByte(0xff);
                    ms.WriteByte(13);
                    ms.WriteByte(10);
                }
                ms.Seek(0, SeekOrigin.Begin);
                byte[] buffer = new byte[ms.Length];
                ms.Read(buffer, 0, (int)ms.Length);
                FileInfo file = new FileInfo(save.FileName);
                BinaryWriter sw = new BinaryWriter(file.OpenWrite());
                // BinaryWriter.Write(string) prefixes the header with its length. The header is 34
                // characters, so the prefix is one byte and the records begin at byte 35, which
                // loadOpsBtn_Click relies on.
                sw.Write("@OK\r\n" + "@crcfile " + CRC.CRC16(buffer).ToString("d5") + "\r\n" + "@file " + buffer.Length.ToString("d5") + "\r\n");
                sw.Write(buffer);
                sw.Close();
                label75.Text = "Used: " + calculateOccupancy(buffer.Length, 65535).ToString("0.0") + " %";
            }
        }

        /// <summary>
        /// Loads a .glu file saved by saveOpsBtn_Click. It reads the length-prefixed header, takes
        /// the CRC and length from fixed positions, checks the CRC16 of the records, and refills
        /// the group boxes.
        /// </summary>
        private void loadOpsBtn_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.Filter = "Ops List (*.glu)|*.glu";
            if (open.ShowDialog() == DialogResult.OK)
            {
                byte[] data = new byte[65536];
                byte[] processed_data;
                UInt32 dataSize = 65536;
                UInt16 dataCRC = 0;
                // The whole file is read once into data for the records, then opened again only so
                // BinaryReader.ReadString can return the header.
                data = File.ReadAllBytes(open.FileName);
                FileInfo file = new FileInfo(open.FileName);
                BinaryReader sr = new BinaryReader(file.OpenRead());
                string headerstr = sr.ReadString();
                sr.Close();
                // The positions follow the fixed header. "@OK\r\n" is 5 characters and "@crcfile "
                // is 9, so the CRC digits start at 14; adding "12345\r\n" (7) and "@file " (6)
                // puts the length at 27. Both fields must be exactly five digits.
                dataCRC = Convert.ToUInt16(headerstr.Substring(14, 5));
                dataSize = Convert.ToUInt16(headerstr.Substring(27, 5));

                // One length-prefix byte plus 5 + 16 + 13 header characters gives offset 35, where
                // the first record starts in the file.
                int offset = 1 + "@OK\r\n".Length + "@crcfile 12345\r\n".Length + "@file 12345\r\n".Length;
                if (dataSize > 0)
                {
                    processed_data = new byte[dataSize];
                    Array.Copy(data, offset, processed_data, 0, dataSize);
                    if (dataCRC != CRC.CRC16(processed_data))
                    {
                        // A CRC mismatch leaves the current group boxes unchanged.
                        MessageBox.Show("Wrong file or read error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else
                    {
                        for (int n = 1; n < 5; n++)
                        {
                            OpsTab.Controls["OpsGroup" + n + "Txt"].Text = null;
                        }
                        int geoCounter = 0;
                        // Same decoding as readOps, but every index is shifted by the header
                        // offset into the whole-file bytes.
                        for (int n = 0; n < dataSize / 6; n++)
                        {
                            if (BitConverter.ToUInt32(data, n * 6 + offset) > 0)
                            {
                                Control _Item = OpsTab.Controls["OpsGroup" + data[n * 6 + 4 + offset] + "Txt"];
                                _Item.Text += BitConverter.ToUInt32(data, n * 6 + offset) + ", ";
                                geoCounter++;
                            }
                        }
                        label75.Text = "Used: " + calculateOccupancy(geoCounter * 6, 65535).ToString("0.0") + " %";
                    }
                }
            }
        }

        /// <summary>
        /// The default arguments let code call this without an event. Nothing starts when
        /// PINValidation returns non-zero; otherwise PINConf runs on the shared worker with its
        /// completion handler.
        /// </summary>
        private void pinConfigButton_Click(object sender = null, EventArgs e = null)
        {
            if (PINValidation() != 0)
                return;

            progressWindow = new ProgressWindow();
            progressWindow.progressBar.Minimum = 0;
            progressWindow.progressBar.Value = 0;
            progressWindow.progressBar.Maximum = 100;
            progressWindow.Show();
            BackgroundFunc function = new BackgroundFunc(PINConf);
            progressWorker.RunWorkerCompleted += PINConf_RunWorkerCompleted;
            progressWorker.RunWorkerAsync(function);
        }

        /// <summary>
        /// Detaches itself. On error it shows Error and switches to the disconnected buttons; on
        /// cancel it resets the progress window.
        /// </summary>
        private void PINConf_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressWorker.RunWorkerCompleted -= PINConf_RunWorkerCompleted;
            if (e.Error != null)
            {
                progressWindow.StatusTxt.Text = "Error";
                disconectedButtons();
            }
            else if (e.Cancelled)
            {
                progressWindow.progressBar.Value = 0;
                progressWindow.StatusTxt.Text = "Canceled";
            }
        }
    }
}
