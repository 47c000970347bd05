/*
 * Handles the driver ID and geofence tabs of the main form. Both lists live in XPTable models
 * (IDtableModel, geoTableModel) that buttons fill, edit, save, load and send to the device. Driver
 * IDs go to disk either as XML attributes or as a binary file of 25-byte records behind a text
 * header with CRC16 and length; the same record layout, without the header, is written to and read
 * from the device. Geofences are saved as their own XML or exported as KML, and their device image
 * comes from Geofences.generateGeofenceFileForDevice. Device transfers run on the shared
 * progressWorker, and each click attaches a completion handler that detaches itself when it runs.
 */
using System;
using System.IO.Ports;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using IDE.Controls.XPTable.Models;
using IDE.Controls.XPTable.Events;
using System.Text;
using zalsaZo.GeoFences;


namespace zalsaZo
{
    public partial class zalsaZo : Form
    {
        /// <summary>
        /// Saves the driver ID table in the format picked in the dialog. Filter 1 gives the binary
        /// .glu layout that loadDriverIDListBtn_Click reads back, and filter 2 gives the XML that
        /// parseDriverIDsFile reads.
        /// </summary>
        private void saveDriverIDListBtn_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "Driver IDs List (*.glu)|*.glu|Driver IDs List XML (*.dil)|*.dil";
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {

                if (saveDialog.FilterIndex == 1)
                {
                    // Each row becomes a 25-byte record: 8 bytes of the ID parsed as hex, eight
                    // 2-byte action codes, then a 0x0A byte. BitConverter uses the machine's byte
                    // order, which is little-endian on usual PCs. An ID cell that isn't valid hex
                    // makes Convert.ToUInt64 throw before the output file is opened.
                    MemoryStream memStream = new MemoryStream();
                    foreach (Row row in IDtableModel.Rows)
                    {
                        memStream.Write(BitConverter.GetBytes(Convert.ToUInt64(row.Cells[0].Text, 16)), 0, 8);
                        // convertActionsToArray is evaluated again for each of the eight slots, so
                        // its result needs at least eight entries. The first two bytes of each
                        // slot's value are written.
                        for (int i = 0; i < 8; i++)
                            memStream.Write(BitConverter.GetBytes(Actions.convertActionsToArray(row.Cells[1].Text)[i]), 0, 2);
                        memStream.WriteByte(0x0A);
                    }
                    // Rewinds so the buffered records can be copied into fileBytes, over which the
                    // header's CRC and length are computed.
                    memStream.Seek(0, SeekOrigin.Begin);
                    Byte[] fileBytes = new byte[memStream.Length];
                    memStream.Read(fileBytes, 0, (Int32)memStream.Length);

                    FileInfo fileInfo = new FileInfo(saveDialog.FileName);
                    BinaryWriter outFile = new BinaryWriter(fileInfo.OpenWrite());
                    // BinaryWriter.Write(string) puts a one-byte length prefix before this
                    // 34-character header, so the records start at byte 35, the startByte the
                    // loader uses. Both numbers are padded to five digits: three rows give 75
                    // bytes and "@file 00075".
                    outFile.Write("@OK\r\n" + "@crcfile " + CRC.CRC16(fileBytes).ToString("d5") + "\r\n" + "@file " + (fileBytes.Length).ToString("d5") + "\r\n");
                    outFile.Write(fileBytes);
                    outFile.Close();
                }
                // In the XML form, each row becomes one DriverID element with ID and Actions
                // attributes holding the trimmed cell texts, so the actions are kept as display
                // text rather than as codes.
                if (saveDialog.FilterIndex == 2)
                {
                    XmlTextWriter textWriter;
                    textWriter = new XmlTextWriter(saveDialog.FileName, null);
                    textWriter.Formatting = Formatting.Indented;
                    textWriter.WriteStartDocument();
                    textWriter.WriteStartElement("DriverIDs");

                    foreach (Row row in IDtableModel.Rows)
                    {

                        textWriter.WriteStartElement("DriverID");
                        textWriter.WriteStartAttribute("ID");
                        textWriter.WriteString(row.Cells[0].Text.Trim());
                        textWriter.WriteEndAttribute();

                        textWriter.WriteStartAttribute("Actions");
                        textWriter.WriteString(row.Cells[1].Text.Trim());
                        textWriter.WriteEndAttribute();
                        textWriter.WriteEndElement();

                    }
                    textWriter.WriteEndElement();
                    textWriter.WriteEndDocument();
                    textWriter.Close();
                }
            }
        }

        /// <summary>
        /// Reads DriverID elements from an XML list into IDtableModel. The first attribute is taken
        /// as the ID and the second as the actions text, by position rather than by name. Rows are
        /// appended after the existing ones unless the user agrees to clear the table first.
        /// </summary>
        private void parseDriverIDsFile(string filename)
        {

            XmlTextReader r = new XmlTextReader(filename);
            // External resources referenced by the document are not resolved.
            r.XmlResolver = null;
            int index = 0;
            // The first Read positions the reader on the first node before the loop. The loop then
            // tests each later node by name, so the node reached by this call is never checked.
            r.Read();
            if (IDtableModel.Rows.Count > 0)
            {
                if (MessageBox.Show("List is not empty. Would you like to clean it before reading the file?", "",
                                                                                            System.Windows.Forms.MessageBoxButtons.YesNo,
                                                                                            System.Windows.Forms.MessageBoxIcon.Question) ==
                                DialogResult.Yes)
                            IDtableModel.Rows.Clear();
            }

            while (r.Read())
            {
                if (r.Name.ToString() == "DriverID")
                {
                    // Each row gets four cells in column order: ID, actions text, and the fixed
                    // Edit and Remove texts.
                    index = IDtableModel.Rows.Add(new Row());
                    r.MoveToAttribute(0);
                    IDtableModel.Rows[index].Cells.Add(new Cell(r.Value));
                    r.MoveToAttribute(1);
                    IDtableModel.Rows[index].Cells.Add(new Cell(r.Value));
                    IDtableModel.Rows[index].Cells.Add(new Cell("Edit"));
                    IDtableModel.Rows[index].Cells.Add(new Cell("Remove"));
                }
            }
        }
        /// <summary>
        /// Loads a driver ID list. The binary branch checks the CRC before touching the table and
        /// then replaces all rows. The XML branch goes through parseDriverIDsFile, which asks
        /// before clearing.
        /// </summary>
        private void loadDriverIDListBtn_Click(object sender, EventArgs e)
        {
            OpenFileDialog openDialog = new OpenFileDialog();
            openDialog.Filter = "Driver IDs List (*.glu)|*.glu|Driver IDs List XML (*.dil)|*.dil";
            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                if (openDialog.FilterIndex == 1)
                {
                    byte[] readBytes = new byte[65536];
                    UInt32 readBytesLenght = 65536;
                    UInt16 crc = 0;
                    // The whole file is read for the record bytes. It is then reopened so that
                    // BinaryReader.ReadString can decode the length-prefixed header written by
                    // saveDriverIDListBtn_Click.
                    readBytes = File.ReadAllBytes(openDialog.FileName);
                    FileInfo fileInfo = new FileInfo(openDialog.FileName);
                    BinaryReader outFile = new BinaryReader(fileInfo.OpenRead());
                    string header = outFile.ReadString();
                    outFile.Close();
                    // The header string comes back without its prefix byte. The CRC digits
                    // therefore sit at index 14 (after "@OK\r\n@crcfile ") and the length digits
                    // at index 27 (after the CRC, "\r\n" and "@file "). A length above 65535 makes
                    // Convert.ToUInt16 throw.
                    crc = Convert.ToUInt16(header.Substring(14, 5));
                    readBytesLenght = Convert.ToUInt16(header.Substring(27, 5));
                    // 35 is the 34 header characters plus the one-byte length prefix, matching the
                    // layout written on save.
                    int startByte = 14 + 13 + 8;

                    if (readBytesLenght > 0)
                    {
                        byte[] readBytes2 = new byte[readBytesLenght];
                        // A stated length larger than the bytes that follow the header makes
                        // Array.Copy throw.
                        Array.Copy(readBytes, startByte, readBytes2, 0, readBytesLenght);
                        // On a CRC mismatch the method returns before clearing, so the current
                        // table is kept and the occupancy label is not updated.
                        if (crc != CRC.CRC16(readBytes2))
                        {
                            MessageBox.Show("Wrong file or read error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        IDtableModel.Rows.Clear();

                        // Integer division drops a trailing partial record; 75 bytes give three
                        // records at offsets 35, 60 and 85. Records whose 8-byte ID is zero are
                        // skipped.
                        for (int i = 0; i < readBytesLenght / 25; i++)
                        {
                            if (BitConverter.ToUInt64(readBytes, i * 25 + startByte) > 0)
                            {
                                int index = IDtableModel.Rows.Add(new Row());
                                IDtableModel.Rows[index].Cells.Add(new Cell(BitConverter.ToUInt64(readBytes, i * 25 + startByte).ToString("X16")));
                                string actionCodes = string.Empty;
                                // Each action code is rebuilt as text such as "0x0A;", with X2
                                // padding to at least two hex digits. convertStringToActions2 then
                                // turns the eight codes back into display text.
                                for (int j = 0; j < 8; j++)
                                    actionCodes += ("0x" + BitConverter.ToUInt16(readBytes, i * 25 + 8 + j * 2 + startByte).ToString("X2") + ";");
                                IDtableModel.Rows[index].Cells.Add(new Cell(Actions.convertStringToActions2(actionCodes)));
                                IDtableModel.Rows[index].Cells.Add(new Cell("Edit"));
                                IDtableModel.Rows[index].Cells.Add(new Cell("Remove"));
                            }
                        }

                    }
                }

                if (openDialog.FilterIndex == 2)
                {
                    parseDriverIDsFile(openDialog.FileName);

                }

            }

            // This runs whether or not a file was loaded. For example, 262 rows give 262 * 100 /
            // 2621 = 9.996, shown as "Used: 10.0 %".
            label8.Text = "Used: " + calculateOccupancy(IDtableModel.Rows.Count, 2621).ToString("0.0") + " %";
        }

        /// <summary>
        /// Background body for writeDriverIDListBtn_Click. It builds the same 25-byte records as
        /// the .glu save, without the header, and hands them with their CRC16 and length to
        /// device.writeFileToDevice at address 0x0A0000.
        /// </summary>
        private object writeDriverId(BackgroundWorker worker, DoWorkEventArgs e)
        {
            MemoryStream memStream = new MemoryStream();

            foreach (Row row in IDtableModel.Rows)
            {
                memStream.Write(BitConverter.GetBytes(Convert.ToUInt64(row.Cells[0].Text, 16)), 0, 8);
                for (int i = 0; i < 8; i++)
                    memStream.Write(BitConverter.GetBytes(Actions.convertActionsToArray(row.Cells[1].Text)[i]), 0, 2);
                memStream.WriteByte(0x0A);
            }

            memStream.Seek(0, SeekOrigin.Begin);
            Byte[] fileBytes = new byte[memStream.Length];
            memStream.Read(fileBytes, 0, (Int32)memStream.Length);

            device.writeFileToDevice(0x0A0000, CRC.CRC16(fileBytes), fileBytes.Length, fileBytes, worker, e);

            return null;
        }

        /// <summary>
        /// Handles the end of the write started by writeDriverIDListBtn_Click. It first
        /// unsubscribes itself so the shared progressWorker doesn't call it after later operations.
        /// An error shows its message, marks the link disconnected and calls disconectedButtons;
        /// cancelling resets the bar.
        /// </summary>
        private void writeDriverId_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressWorker.RunWorkerCompleted -= this.writeDriverId_RunWorkerCompleted;
            if (e.Error != null)
            {
                this.progressWindow.StatusTxt.Text = e.Error.Message;
                connectedLabel.Text = "Disconnected";

                disconectedButtons();
            }
            else if (e.Cancelled)
            {
                this.progressWindow.progressBar.Value = 0;
                this.progressWindow.StatusTxt.Text = "Canceled";
            }
        }

        /// <summary>
        /// Opens a fresh progress window with a 0 to 100 bar, then starts progressWorker with
        /// writeDriverId wrapped in a BackgroundFunc as its argument. The completion handler is
        /// attached before RunWorkerAsync so it cannot miss the end of a quick run.
        /// </summary>
        private void writeDriverIDListBtn_Click(object sender, EventArgs e)
        {
            progressWindow = new ProgressWindow();
            this.progressWindow.progressBar.Minimum = 0;
            this.progressWindow.progressBar.Value = 0;
            this.progressWindow.progressBar.Maximum = 100;
            progressWindow.Show();

            BackgroundFunc worker = new BackgroundFunc(writeDriverId);
            progressWorker.RunWorkerCompleted += writeDriverId_RunWorkerCompleted;
            progressWorker.RunWorkerAsync(worker);
        }

        /// <summary>
        /// Adds one row with the ID exactly as typed and "Empty" actions; a null result from
        /// InputBox adds nothing. The text isn't checked here, so an ID that isn't hex only fails
        /// when the list is saved or written.
        /// </summary>
        private void addDriverIDBtn_Click(object sender, EventArgs e)
        {
            string id = InputBox.Show("Enter Driver ID Number", "New Driver ID", "");
            if (id != null)
            {
                int index = IDtableModel.Rows.Add(new Row());
                IDtableModel.Rows[index].Cells.Add(new Cell(id));
                IDtableModel.Rows[index].Cells.Add(new Cell("Empty"));
                IDtableModel.Rows[index].Cells.Add(new Cell("Edit"));
                IDtableModel.Rows[index].Cells.Add(new Cell("Remove"));
            }

            label8.Text = "Used: " + calculateOccupancy(IDtableModel.Rows.Count, 2621).ToString("0.0") + " %";
        }

        /// <summary>
        /// Edits the text in actionsForEachIdLoginTxt through EditActions and keeps the old text
        /// unless the dialog returns OK.
        /// </summary>
        private void editActonsBtn_Click(object sender, EventArgs e)
        {
            EditActions f = new EditActions(actionsForEachIdLoginTxt.Text.Trim(), 8, false);
            if (f.ShowDialog() == DialogResult.OK)
                actionsForEachIdLoginTxt.Text = f.result;
        }

        /// <summary>
        /// Background body for readDriverIDListBtn_Click. readBytesLenght goes in as the 65536-byte
        /// limit and comes back from readFileFromDevice as the received length. Records start at
        /// offset 0 because the device data carries no header.
        /// </summary>
        private object readDriverId(BackgroundWorker worker, DoWorkEventArgs e)
        {
            byte[] readBytes = new byte[65536];
            UInt32 readBytesLenght = 65536;
            UInt16 crc = 0;
            device.readFileFromDevice(0x0A0000, out readBytes, readBytesLenght, out crc, out readBytesLenght, worker, e);
            if (readBytesLenght > 0)
            {
                byte[] readBytes2 = new byte[readBytesLenght];
                Array.Copy(readBytes, readBytes2, readBytesLenght);
                // A CRC mismatch reports the message and throws, so the operation ends with an
                // error and readDriverId_RunWorkerCompleted shows "Read error". The table is left
                // unchanged.
                if (crc != CRC.CRC16(readBytes2))
                {
                    worker.ReportProgress(0, "CRC error. Try again!");
                    throw new Exception();
                }

                worker.ReportProgress(100, "OK");

                // Changes to IDtableModel update the on-screen table, so they go through Invoke to
                // run on the UI thread rather than the worker thread. Parsing matches the .glu
                // loader: readBytesLenght / 25 records, with zero IDs skipped.
                this.Invoke((MethodInvoker)delegate
                {
                IDtableModel.Rows.Clear();

                for (int i = 0; i < readBytesLenght / 25; i++)
                {
                    if (BitConverter.ToUInt64(readBytes, i * 25) > 0)
                    {
                        int index = IDtableModel.Rows.Add(new Row());
                        IDtableModel.Rows[index].Cells.Add(new Cell(BitConverter.ToUInt64(readBytes, i * 25).ToString("X16")));
                        string actionCodes = string.Empty;
                        for (int j = 0; j < 8; j++)
                            actionCodes += ("0x" + BitConverter.ToUInt16(readBytes, i * 25 + 8 + j * 2).ToString("X2") + ";");
                        IDtableModel.Rows[index].Cells.Add(new Cell(Actions.convertStringToActions2(actionCodes)));
                        IDtableModel.Rows[index].Cells.Add(new Cell("Edit"));
                        IDtableModel.Rows[index].Cells.Add(new Cell("Remove"));
                    }
                }
                });
            }
            return null;
        }

        /// <summary>
        /// Detaches itself like the write handler. An error shows "Read error" and calls
        /// disconectedButtons. The occupancy label is recalculated on every outcome, since a
        /// successful read has just replaced the rows.
        /// </summary>
        private void readDriverId_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressWorker.RunWorkerCompleted -= this.readDriverId_RunWorkerCompleted;
            if (e.Error != null)
            {
                this.progressWindow.StatusTxt.Text = "Read error";
                disconectedButtons();
            }
            else if (e.Cancelled)
            {
                this.progressWindow.progressBar.Value = 0;
                this.progressWindow.StatusTxt.Text = "Canceled";
            }

            label8.Text = "Used: " + calculateOccupancy(IDtableModel.Rows.Count, 2621).ToString("0.0") + " %";
        }

        /// <summary>
        /// Same start-up as writeDriverIDListBtn_Click, with readDriverId as the background body
        /// and its own completion handler.
        /// </summary>
        private void readDriverIDListBtn_Click(object sender, EventArgs e)
        {
            progressWindow = new ProgressWindow();
            this.progressWindow.progressBar.Minimum = 0;
            this.progressWindow.progressBar.Value = 0;
            this.progressWindow.progressBar.Maximum = 100;
            progressWindow.Show();

            BackgroundFunc worker = new BackgroundFunc(readDriverId);
            progressWorker.RunWorkerCompleted += readDriverId_RunWorkerCompleted;
            progressWorker.RunWorkerAsync(worker);
        }

        private void changelogBtn_Click(object sender, EventArgs e)
        {
            ChangeLog f = new ChangeLog();
            f.Show();
        }

        /// <summary>
        /// Builds a small non-modal form in code. A two-column TableLayoutPanel holds a label and a
        /// text box on the first row and the Start and OK buttons on the second. The text box is
        /// bound to the iProbeAddress setting.
        /// </summary>
        private void addDriverIdsBtn_Click(object sender, EventArgs e)
        {
            Form f = new Form();
            TableLayoutPanel layout = new TableLayoutPanel();
            Label lbl = new Label();
            TextBox textbox = new TextBox();
            Button okBtn = new Button();
            Button button = new Button();
            // Layout is suspended while controls and sizes are set, so the panel and form lay out
            // once at the ResumeLayout and PerformLayout calls below.
            layout.SuspendLayout();
            f.SuspendLayout();
            layout.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
            layout.ColumnCount = 2;
            layout.ColumnStyles.Add(
                new ColumnStyle(SizeType.Percent, 41.54303F));
            layout.ColumnStyles.Add(
                new ColumnStyle(SizeType.Percent, 58.45697F));
            layout.Controls.Add(lbl, 0, 0);
            layout.Controls.Add(textbox, 1, 0);
            layout.Controls.Add(okBtn, 1, 1);
            layout.Controls.Add(button, 0, 1);
            layout.Location = new System.Drawing.Point(12, 12);
            layout.Name = "tlp";
            layout.RowCount = 2;
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            layout.Size = new Size(337, 64);
            layout.TabIndex = 0;
            lbl.Anchor = AnchorStyles.None;
            lbl.AutoSize = true;
            lbl.Location = new Point(44, 9);
            lbl.Name = "lbl";
            lbl.Size = new Size(51, 13);
            lbl.TabIndex = 0;
            lbl.Text = "iProbe ID";
            textbox.Anchor = AnchorStyles.None;
            // OnPropertyChanged writes each edit straight back to
            // Properties.Settings.Default.iProbeAddress, not only when the box loses focus.
            textbox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::zalsaZo.Properties.Settings.Default, "iProbeAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            textbox.Location = new Point(177, 6);
            textbox.Name = "iProbeID";
            textbox.Size = new Size(122, 20);
            textbox.TabIndex = 1;
            textbox.Text = global::zalsaZo.Properties.Settings.Default.iProbeAddress;
            okBtn.Anchor = AnchorStyles.None;
            okBtn.Location = new Point(201, 36);
            okBtn.Name = "okBtn";
            okBtn.Size = new Size(75, 23);
            okBtn.TabIndex = 2;
            okBtn.Text = "OK";
            okBtn.UseVisualStyleBackColor = true;
            okBtn.Click += new EventHandler(okBtn_Click);
            button.Anchor = AnchorStyles.None;
            button.Location = new Point(32, 36);
            button.Name = "startBtn";
            button.Size = new Size(75, 23);
            button.TabIndex = 3;
            button.Text = "Start";
            button.UseVisualStyleBackColor = true;
            button.Click += new EventHandler(startBtn_Click);
            f.AutoScaleDimensions = new SizeF(6F, 13F);
            f.AutoScaleMode = AutoScaleMode.Font;
            f.ClientSize = new Size(361, 88);
            f.Controls.Add(layout);
            f.Name = "form";
            f.Text = "Auto Add Driver ID";
            f.FormClosed += f_FormClosed;
            layout.ResumeLayout(false);
            layout.PerformLayout();
            f.ResumeLayout(false);
            // Show returns at once, so the occupancy line below runs before the user touches the
            // form and reflects the table as it is now.
            f.Show();

            label8.Text = "Used: " + calculateOccupancy(IDtableModel.Rows.Count, 2621).ToString("0.0") + " %";

        }

        void f_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        void startBtn_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The button's parent is the TableLayoutPanel, and that panel's parent is the built form,
        /// so two Parent steps reach the window to close.
        /// </summary>
        void okBtn_Click(object sender, EventArgs e)
        {
            Form f = (Form)((Button)sender).Parent.Parent;
            f.Close();
        }

        /// <summary>
        /// Adds a geofence row from EditGeofence with six cells in column order: name, an
        /// image-only cell holding the icon, the points text, enter and leave actions both "Empty",
        /// and Remove. The occupancy label then measures the generated device file against 65535
        /// bytes.
        /// </summary>
        private void addGeoFenceBtn_Click(object sender, EventArgs e)
        {
            EditGeofence f = new EditGeofence();
            if (f.ShowDialog() == DialogResult.OK)
            {
                int index = geoTableModel.Rows.Add(new Row());
                geoTableModel.Rows[index].Cells.Add(new Cell(f.geofenceNameTxt.Text));
                geoTableModel.Rows[index].Cells.Add(new Cell("", f.ikonka, new CellStyle()));
                geoTableModel.Rows[index].Cells.Add(new Cell(f.pozycje));
                geoTableModel.Rows[index].Cells.Add(new Cell("Empty"));
                geoTableModel.Rows[index].Cells.Add(new Cell("Empty"));
                geoTableModel.Rows[index].Cells.Add(new Cell("Remove"));
            }

            label22.Text = "Used: " + calculateOccupancy(Geofences.generateGeofenceFileForDevice(geoTableModel).Length, 65535).ToString("0.0") + " %";
        }

        /// <summary>
        /// Dispatches on the clicked column. Column 5 removes the row, columns 0 and 1 reopen
        /// EditGeofence on the name and points, and columns 3 and 4 edit the enter and leave
        /// actions. A click in column 2 does nothing.
        /// </summary>
        private void geoTable_CellClick(object sender, CellMouseEventArgs e)
        {

            if (e.CellPos.Column == 5)
            {
                // Returns right after removing, since the row index in e no longer points at the
                // same row.
                geoTableModel.Rows.RemoveAt(e.CellPos.Row);
                label22.Text = "Used: " + calculateOccupancy(Geofences.generateGeofenceFileForDevice(geoTableModel).Length, 65535).ToString("0.0") + " %";
                return;

            }

            if ((e.CellPos.Column == 1) || (e.CellPos.Column == 0))
            {
                string name = geoTableModel.Rows[e.CellPos.Row].Cells[0].Text;
                // The icon is not passed in; it is replaced by whatever EditGeofence returns in
                // ikonka when the user saves.
                EditGeofence f = new EditGeofence(name, geoTableModel.Rows[e.CellPos.Row].Cells[2].Text);
                f.addGeofenceBtn.Text = "Save";

                if (f.ShowDialog() == DialogResult.OK)
                {
                    geoTableModel.Rows[e.CellPos.Row].Cells[0].Text = f.geofenceNameTxt.Text;
                    geoTableModel.Rows[e.CellPos.Row].Cells[1].Image = f.ikonka;
                    geoTableModel.Rows[e.CellPos.Row].Cells[2].Text = f.pozycje;
                }

                label22.Text = "Used: " + calculateOccupancy(Geofences.generateGeofenceFileForDevice(geoTableModel).Length, 65535).ToString("0.0") + " %";
                return;

            }

            if (e.CellPos.Column == 3)
            {
                // Columns 3 and 4 are saved as ActionsEnter and ActionsLeave. The label is
                // refreshed only when the text was changed through OK.
                EditActions f = new EditActions(geoTableModel.Rows[e.CellPos.Row].Cells[3].Text.Trim(), 8, false);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    geoTableModel.Rows[e.CellPos.Row].Cells[3].Text = f.result;
                    label22.Text = "Used: " + calculateOccupancy(Geofences.generateGeofenceFileForDevice(geoTableModel).Length, 65535).ToString("0.0") + " %";
                }
            }

            if (e.CellPos.Column == 4)
            {
                EditActions f = new EditActions(geoTableModel.Rows[e.CellPos.Row].Cells[4].Text.Trim(), 8, false);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    geoTableModel.Rows[e.CellPos.Row].Cells[4].Text = f.result;
                    label22.Text = "Used: " + calculateOccupancy(Geofences.generateGeofenceFileForDevice(geoTableModel).Length, 65535).ToString("0.0") + " %";
                }
            }

        }

        /// <summary>
        /// Saves geofences either as the .gfl XML list or as KML. The .gfl keeps name, points and
        /// both action texts as attributes, but not the icon cell. KML gets one polygon placemark
        /// per row and leaves out the actions.
        /// </summary>
        private void saveGeofencesToFileBtn_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "Geofences List XML (*.gfl)|*.gfl|KML File (*.kml)|*.kml";
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                if (saveDialog.FilterIndex == 1)
                {
                    XmlTextWriter textWriter;
                    textWriter = new XmlTextWriter(saveDialog.FileName, null);
                    textWriter.Formatting = Formatting.Indented;
                    textWriter.WriteStartDocument();
                    textWriter.WriteStartElement("Geofences");

                    foreach (Row row in geoTableModel.Rows)
                    {

                        textWriter.WriteStartElement("Geofence");
                        textWriter.WriteStartAttribute("Name");
                        textWriter.WriteString(row.Cells[0].Text.Trim());
                        textWriter.WriteEndAttribute();
                        textWriter.WriteStartAttribute("Points");
                        textWriter.WriteString(row.Cells[2].Text.Trim());
                        textWriter.WriteEndAttribute();
                        textWriter.WriteStartAttribute("ActionsEnter");
                        textWriter.WriteString(row.Cells[3].Text.Trim());
                        textWriter.WriteEndAttribute();
                        textWriter.WriteStartAttribute("ActionsLeave");
                        textWriter.WriteString(row.Cells[4].Text.Trim());
                        textWriter.WriteEndAttribute();
                        textWriter.WriteEndElement();

                    }
                    textWriter.WriteEndElement();
                    textWriter.WriteEndDocument();
                    textWriter.Close();
                }
                if (saveDialog.FilterIndex == 2)
                {
                    XmlTextWriter textWriter;
                    textWriter = new XmlTextWriter(saveDialog.FileName, null);
                    textWriter.Formatting = Formatting.Indented;
                    textWriter.WriteStartDocument();
                    textWriter.WriteStartElement("kml");
                    textWriter.WriteAttributeString("xmlns", "http://www.opengis.net/kml/2.2");
                    textWriter.WriteAttributeString("xmlns:gx", "http://www.google.com/kml/ext/2.2");
                    textWriter.WriteAttributeString("xmlns:kml", "http://www.opengis.net/kml/2.2");
                    textWriter.WriteAttributeString("xmlns:atom", "http://www.w3.org/2005/Atom");
                    textWriter.WriteStartElement("Document");
                    // The KML document is named after the full path chosen in the dialog.
                    textWriter.WriteElementString("name", saveDialog.FileName);

                    foreach (Row row in geoTableModel.Rows)
                    {

                        textWriter.WriteStartElement("Placemark");
                        textWriter.WriteElementString("name", row.Cells[0].Text.Trim());
                        textWriter.WriteElementString("styleUrl", "#msn_ylw-pushpin");
                        textWriter.WriteStartElement("Polygon");
                        textWriter.WriteElementString("tessellate", "1");
                        textWriter.WriteStartElement("outerBoundaryIs");
                        textWriter.WriteStartElement("LinearRing");
                        textWriter.WriteStartElement("coordinates");
                        string output = string.Empty;

                        // Points are stored as comma pairs separated by ';', and KML expects
                        // longitude,latitude,altitude. Each pair is therefore swapped and an
                        // altitude of 0 added: "52.1,21.0;52.2,21.1;" becomes "21.0,52.1,0
                        // 21.1,52.2,0 ". A segment without a comma, such as the empty one after a
                        // trailing ';', throws inside the try and is skipped.
                        foreach (string str in row.Cells[2].Text.Trim().Split(';'))
                        {
                            try
                            {
                                output += str.Split(',')[1] + "," + str.Split(',')[0] + ",0 ";
                            }
                            catch
                            {
                            }
                        }
                        textWriter.WriteValue(output);
                        // These five ends close coordinates, LinearRing, outerBoundaryIs, Polygon
                        // and Placemark, in that order.
                        textWriter.WriteEndElement();
                        textWriter.WriteEndElement();
                        textWriter.WriteEndElement();
                        textWriter.WriteEndElement();
                        textWriter.WriteEndElement();

                    }

                    // Closes Document, then the kml root.
                    textWriter.WriteEndElement();
                    textWriter.WriteEndElement();
                    textWriter.WriteEndDocument();
                    textWriter.Close();

                }
            }
        }

        /// <summary>
        /// Loads geofences through Geofences.parseGeofencesFile or parseKMLFile, which receive
        /// geoTableModel by ref. It then recomputes the occupancy label from the generated device
        /// file.
        /// </summary>
        private void loadGeofencesFromFileBtn_Click(object sender, EventArgs e)
        {
            OpenFileDialog openDialog = new OpenFileDialog();
            openDialog.Filter = "Geofences List XML (*.gfl)|*.gfl|KML File (*.kml)|*.kml";
            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                if (openDialog.FilterIndex == 1)
                {
                    Geofences.parseGeofencesFile(openDialog.FileName, ref geoTableModel);
                    label22.Text = "Used: " + calculateOccupancy(Geofences.generateGeofenceFileForDevice(geoTableModel).Length, 65535).ToString("0.0") + " %";
                }

                if (openDialog.FilterIndex == 2)
                {
                    Geofences.parseKMLFile(openDialog.FileName, ref geoTableModel);
                    label22.Text = "Used: " + calculateOccupancy(Geofences.generateGeofenceFileForDevice(geoTableModel).Length, 65535).ToString("0.0") + " %";
                }

            }
        }

        /// <summary>
        /// Returns the share of max that lenght takes, in percent, with no cap: 3000 of 2621 gives
        /// about 114.5. The division is in double, so a max of 0 gives Infinity or NaN rather than
        /// an exception.
        /// </summary>
        private double calculateOccupancy(int lenght, int max)
        {
            return lenght * 100.0 / max;

        }

        /// <summary>
        /// Shown modally, so the main form waits until the list is closed.
        /// </summary>
        private void listOfSupportedVehiclesBtn_Click(object sender, EventArgs e)
        {
            CarList f = new CarList();
            f.ShowDialog();
        }

        /// <summary>
        /// Background body for writeGeofencesBtn_Click. It sends the image from
        /// generateGeofenceFileForDevice, the same bytes the occupancy label measures, to address
        /// 0xB0000 with its CRC16 and length.
        /// </summary>
        private object writeGeofences(BackgroundWorker worker, DoWorkEventArgs e)
        {
            byte[] fileBytes = Geofences.generateGeofenceFileForDevice(geoTableModel);
            device.writeFileToDevice(0xB0000, CRC.CRC16(fileBytes), fileBytes.Length, fileBytes, worker, e);

            return null;
        }

        /// <summary>
        /// Detaches itself like the driver ID handlers. An error shows "Write error", marks the
        /// link disconnected and calls disconectedButtons.
        /// </summary>
        private void writeGeofences_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressWorker.RunWorkerCompleted -= this.writeGeofences_RunWorkerCompleted;
            if (e.Error != null)
            {
                this.progressWindow.StatusTxt.Text = "Write error";
                connectedLabel.Text = "Disconnected";
                disconectedButtons();
            }
            else if (e.Cancelled)
            {
                this.progressWindow.progressBar.Value = 0;
                this.progressWindow.StatusTxt.Text = "Canceled";
            }
        }

        /// <summary>
        /// Starts writeGeofences on progressWorker behind a new progress window, attaching its
        /// completion handler first.
        /// </summary>
        private void writeGeofencesBtn_Click(object sender, EventArgs e)
        {
            progressWindow = new ProgressWindow();
            this.progressWindow.progressBar.Minimum = 0;
            this.progressWindow.progressBar.Value = 0;
            this.progressWindow.progressBar.Maximum = 100;
            progressWindow.Show();

            BackgroundFunc worker = new BackgroundFunc(writeGeofences);
            progressWorker.RunWorkerCompleted += writeGeofences_RunWorkerCompleted;
            progressWorker.RunWorkerAsync(worker);
        }
    }
}
