/*
 * Moves geofence lists between files and an XPTable table model whose rows hold six cells: name,
 * image, a coordinate string, two action cells ("In" and "On") and a "Remove" cell. Two readers
 * fill the table, one from Geofence elements whose attributes carry the cells and one from KML
 * placemarks, and both build each row's image through an EditGeofence instance. Two writers read
 * the same columns back, as a text line or a binary record per row. Coordinates are kept in the
 * table as "lat,lng;" pairs with invariant-culture decimals and are written out as degrees scaled
 * by 2^31/180.
 */
using System;
using System.Collections.Generic;

// geofence is used to encode Geofences. It is intended to be called from whatever handles
// the UI.

namespace zalsaZo.GeoFences
{
    public class Geofences
    {
        /// <summary>
        /// Any exception, including one from opening the file, ends the read silently and keeps the
        /// rows added up to that point.
        /// </summary>
        public static void parseGeofencesFile(string filename, ref IDE.Controls.XPTable.Models.TableModel geoTableModel)
        {
            try
            {
                System.Xml.XmlTextReader myReader = new System.Xml.XmlTextReader(filename);
                // With no resolver, the reader fetches no external DTDs or entities.
                myReader.XmlResolver = null;
                // This first Read runs before the prompt, so a file that cannot be opened fails
                // before the user is asked whether to clear the existing rows.
                myReader.Read();
                if ((geoTableModel.Rows.Count != 0) && (System.Windows.Forms.MessageBox.Show("List is not empty. Would you like to clean it before reading the file?", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)) geoTableModel.Rows.Clear();
                while (myReader.Read())
                {
                    if (myReader.Name.ToString() == "Geofence")
                    {
                        int rowID = geoTableModel.Rows.Add(new IDE.Controls.XPTable.Models.Row());
                        myReader.MoveToAttribute(0);
                        geoTableModel.Rows[rowID].Cells.Add(new IDE.Controls.XPTable.Models.Cell(myReader.Value));
                        // Attribute 1 is selected before the image cell is added, so its value
                        // lands in cell 2 (coordinates), attribute 2 in cell 3 and attribute 3 in
                        // cell 4.
                        myReader.MoveToAttribute(1);
                        geoTableModel.Rows[rowID].Cells.Add(new IDE.Controls.XPTable.Models.Cell("", new System.Drawing.Bitmap(100, 100)));
                        geoTableModel.Rows[rowID].Cells.Add(new IDE.Controls.XPTable.Models.Cell(myReader.Value));
                        myReader.MoveToAttribute(2);
                        geoTableModel.Rows[rowID].Cells.Add(new IDE.Controls.XPTable.Models.Cell(myReader.Value));
                        myReader.MoveToAttribute(3);
                        geoTableModel.Rows[rowID].Cells.Add(new IDE.Controls.XPTable.Models.Cell(myReader.Value));
                        geoTableModel.Rows[rowID].Cells.Add(new IDE.Controls.XPTable.Models.Cell("Remove"));
                        // An EditGeofence is built from the row's name and coordinate text, and
                        // its add-button handler is called with null arguments; the ikonka it
                        // holds afterwards becomes the row image.
                        EditGeofence fake = new EditGeofence(geoTableModel.Rows[rowID].Cells[0].Text, geoTableModel.Rows[rowID].Cells[2].Text);
                        fake.addGeofenceBtn_Click(null, null);
                        geoTableModel.Rows[rowID].Cells[1].Image = fake.ikonka;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Unlike the Geofence reader, this method has no outer try, so open and parse errors reach
        /// the caller.
        /// </summary>
        public static void parseKMLFile(string filename, ref IDE.Controls.XPTable.Models.TableModel geoTableModel)
        {
            System.Xml.XmlTextReader myReader = new System.Xml.XmlTextReader(filename);
            myReader.XmlResolver = null;
            myReader.Read();
            if ((geoTableModel.Rows.Count != 0) && (System.Windows.Forms.MessageBox.Show("List is not empty. Would you like to clean it before reading the file?", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)) geoTableModel.Rows.Clear();
            int rowID;
            // open is set at a Placemark start and cleared after its coordinates are read, so a
            // name outside any placemark is ignored, and a placemark without a name reuses the
            // previous placemark's name.
            bool open = false;
            string latest_placemark_name = string.Empty;
            while (myReader.Read())
            {
                if (myReader.NodeType == System.Xml.XmlNodeType.Element && myReader.Name.ToString() == "Placemark")
                    open = true;
                if ((open && myReader.NodeType == System.Xml.XmlNodeType.Element)
                    && (myReader.Name.ToString() == "name"))
                {
                    // Steps from the name element onto its text node.
                    myReader.Read();
                    latest_placemark_name = myReader.Value.Trim(new char[] { '\r', '\n', '\t', ' ' });
                } 
                if (open && myReader.Name.ToString() == "coordinates")
                {
                    myReader.Read();
                    rowID = geoTableModel.Rows.Add(new IDE.Controls.XPTable.Models.Row());
                    geoTableModel.Rows[rowID].Cells.Add(new IDE.Controls.XPTable.Models.Cell(latest_placemark_name)); // Name
                    geoTableModel.Rows[rowID].Cells.Add(new IDE.Controls.XPTable.Models.Cell("", new System.Drawing.Bitmap(100, 100))); // Image
                    // KML gives "lng,lat[,alt]" tuples separated by spaces; for example
                    // "10.5,45.2,0 11.0,46.0,0" becomes "45.2,10.5;46.0,11.0;".
                    string[] coordsArray = myReader.Value.Trim(new char[] { '\r', '\n', '\t', ' ' }).Split(new char[] { ' ' });
                    string coordsString = string.Empty;
                    foreach (string coordPair in coordsArray)
                    {
                        try
                        {
                            // A tuple with no comma, or an empty piece left by repeated spaces,
                            // throws on index 1 and is skipped.
                            coordsString += coordPair.Split(new char[] { ',' })[1] + "," + coordPair.Split(new char[] { ',' })[0] + ";"; // lat, long
                        }
                        catch
                        {
                        }
                    }
                    geoTableModel.Rows[rowID].Cells.Add(new IDE.Controls.XPTable.Models.Cell(coordsString)); // Coords 
                    geoTableModel.Rows[rowID].Cells.Add(new IDE.Controls.XPTable.Models.Cell("Empty")); // In
                    geoTableModel.Rows[rowID].Cells.Add(new IDE.Controls.XPTable.Models.Cell("Empty")); // On
                    geoTableModel.Rows[rowID].Cells.Add(new IDE.Controls.XPTable.Models.Cell("Remove"));
                    EditGeofence fake = new EditGeofence(geoTableModel.Rows[rowID].Cells[0].Text, geoTableModel.Rows[rowID].Cells[2].Text);
                    fake.addGeofenceBtn_Click(null, null);
                    geoTableModel.Rows[rowID].Cells[1].Image = fake.ikonka;
                    // Only the first coordinates element of each placemark becomes a row.
                    open = false;
                }
            }
        }

        /// <summary>
        /// Each row becomes "name,lat lng;lat lng;...,In,On" followed by a newline, where In and On
        /// are the action cells after Actions conversion.
        /// </summary>
        public static string generateGeofenceFile(IDE.Controls.XPTable.Models.TableModel geoTableModel)
        {
            string outstr = string.Empty;
            foreach (IDE.Controls.XPTable.Models.Row georow in geoTableModel.Rows)
            {
                outstr += georow.Cells[0].Text + ",";
                foreach (string point in georow.Cells[2].Text.Split(new char[] { ';' }))
                {
                    if (point.Length > 0)
                    {
                        double latd = Convert.ToDouble(point.Split(new char[] { ',' })[0], System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                        // Example: 45.0 gives 45 × 2147483648 / 180 = 536870912. A value of 180
                        // gives 2^31, which does not fit an int, so checked throws
                        // OverflowException; -180 gives exactly int.MinValue and fits.
                        int lat = checked((int)(latd * 2147483648.0 / 180));
                        double lngd = Convert.ToDouble(point.Split(new char[] { ',' })[1], System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                        int lng = checked((int)(lngd * 2147483648.0 / 180));
                        outstr += lat.ToString() + " " + lng.ToString() + ";";
                    }
                }

                outstr += "," + Actions.convertActionsToString(georow.Cells[3].Text) + ",";
                outstr += Actions.convertActionsToString(georow.Cells[4].Text);
                outstr += "\n";
            }
            return outstr;
        }

        /// <summary>
        /// Each record is a 0xAAAAAAAA marker, a 2-byte ID counting from 1, a 16-byte name, a
        /// 2-byte point count, 8 bytes per point, a 0xBBBBBBBB marker, then two sets of eight
        /// 2-byte action values, all in BitConverter's machine byte order. That is 66 + 8n bytes,
        /// so two points give 82 bytes.
        /// </summary>
        public static byte[] generateGeofenceFileForDevice(IDE.Controls.XPTable.Models.TableModel geoTableModel)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            UInt16 GeofenceID=1;
            foreach (IDE.Controls.XPTable.Models.Row georow in geoTableModel.Rows)
            {
                ms.Write(BitConverter.GetBytes(0xAAAAAAAA), 0, 4);
                ms.Write(BitConverter.GetBytes(GeofenceID), 0, 2);
                // ASCII gives one byte per character, so at most 16 bytes are written, and the
                // loop below zero-pads shorter names up to 16.
                ms.Write(System.Text.Encoding.ASCII.GetBytes(georow.Cells[0].Text), 0, georow.Cells[0].Text.Length > 16 ? 16 : georow.Cells[0].Text.Length);
                for (int i = georow.Cells[0].Text.Length; i < 16; i++) ms.WriteByte(0x00);
                // The count equals the number of ';' separators; "45.2,10.5;46.0,11.0;" splits
                // into three parts, giving 2. Only the low two bytes of the int are written.
                ms.Write(BitConverter.GetBytes(georow.Cells[2].Text.Split(new char[] { ';' }).Length-1), 0, 2);

                foreach (string point in georow.Cells[2].Text.Split(new char[] { ';' }))
                {
                    if (point.Length > 0)
                    {
                        double latd = Convert.ToDouble(point.Split(new char[] { ',' })[0], System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                        int lat = checked((int)(latd * 2147483648.0 / 180));
                        double lngd = Convert.ToDouble(point.Split(new char[] { ',' })[1], System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                        int lng = checked((int)(lngd * 2147483648.0 / 180));
                        ms.Write(BitConverter.GetBytes(lat), 0, 4);
                        ms.Write(BitConverter.GetBytes(lng), 0, 4);
                    }
                }
                ms.Write(BitConverter.GetBytes(0xBBBBBBBB), 0, 4);
                // Only the first two bytes of each of the first eight entries of the converted In
                // actions are written.
                for (int i = 0; i < 8; i++)
                    ms.Write(BitConverter.GetBytes(Actions.convertActionsToArray(georow.Cells[3].Text)[i]), 0, 2);

                for (int i = 0; i < 8; i++)
                    ms.Write(BitConverter.GetBytes(Actions.convertActionsToArray(georow.Cells[4].Text)[i]), 0, 2);

                GeofenceID += 1;
            }
            // The stream is rewound so that Read copies the whole buffer from its start.
            ms.Seek(0, System.IO.SeekOrigin.Begin);
            byte[] outArray = new byte[ms.Length];
            ms.Read(outArray, 0, (int)ms.Length);
            return outArray;
        }
    }
}
