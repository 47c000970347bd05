using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace zalsaZo.GeoFences
{
    /// <summary>
    /// Editor of one geofence: a name and its points, one "lat,lon" per line (the stored
    /// "lat,lon;lat,lon;" form is accepted too). No map is shown; the polygon is drawn from the
    /// points on a blank preview.
    /// </summary>
    public partial class EditGeofence : Form
    {
        /// <summary>
        /// Points as "lat,lon;" pairs, invariant culture, each pair ending in ';' (the form
        /// Geofences parses). Set by addGeofenceBtn_Click.
        /// </summary>
        public string pozycje = string.Empty;

        /// <summary>
        /// 100x100 picture of the polygon for the table cell. Set by addGeofenceBtn_Click.
        /// </summary>
        public Image ikonka;

        /// <summary>
        /// New fence: empty name and no points.
        /// </summary>
        public EditGeofence()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Existing fence; points in the stored "lat,lon;" form are shown one per line.
        /// </summary>
        public EditGeofence(string name, string points) : this()
        {
            geofenceNameTxt.Text = name;
            pointsTxt.Text = string.Join(Environment.NewLine, points.Split(new char[] { ';', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
        }

        /// <summary>
        /// Builds pozycje and ikonka from the points text. Callers also run it with (null, null)
        /// on a window that is never shown, only for the preview, so it uses neither argument and
        /// closes the window (with OK) only when it is shown modally.
        /// </summary>
        public void addGeofenceBtn_Click(object sender, EventArgs e)
        {
            List<PointF> points = new List<PointF>(); // X = lon, Y = lat
            string result = string.Empty;
            foreach (string line in pointsTxt.Text.Split(new char[] { ';', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (line.Trim().Length == 0) continue;
                string[] pair = line.Split(',');
                double lat, lon;
                if (pair.Length != 2
                    || !double.TryParse(pair[0].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out lat)
                    || !double.TryParse(pair[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out lon))
                {
                    if (!Modal) throw new FormatException("Wrong geofence point: " + line);
                    MessageBox.Show("Wrong point: \"" + line.Trim() + "\". Enter one lat,lon per line, e.g. 50.0615,19.9383.", "Geofence", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                result += lat.ToString(CultureInfo.InvariantCulture) + "," + lon.ToString(CultureInfo.InvariantCulture) + ";";
                points.Add(new PointF((float)lon, (float)lat));
            }
            pozycje = result;
            ikonka = DrawPreview(points);

            if (Modal)
                DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Draws the points scaled to fit a 100x100 image with a small margin, north up.
        /// </summary>
        private static Image DrawPreview(List<PointF> points)
        {
            Bitmap bmp = new Bitmap(100, 100);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                if (points.Count == 0) return bmp;
                float minX = float.MaxValue, maxX = float.MinValue, minY = float.MaxValue, maxY = float.MinValue;
                foreach (PointF p in points)
                {
                    minX = Math.Min(minX, p.X); maxX = Math.Max(maxX, p.X);
                    minY = Math.Min(minY, p.Y); maxY = Math.Max(maxY, p.Y);
                }
                // One scale for both axes keeps the shape; a single point or a line has no extent
                // and is then centred.
                float span = Math.Max(maxX - minX, maxY - minY);
                float scale = span > 0 ? 90f / span : 0f;
                float offX = 50f - (maxX - minX) * scale / 2, offY = 50f - (maxY - minY) * scale / 2;
                PointF[] pixels = points.ConvertAll(p => new PointF(offX + (p.X - minX) * scale, 100f - (offY + (p.Y - minY) * scale))).ToArray();

                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                if (pixels.Length >= 3)
                {
                    using (Brush fill = new SolidBrush(Color.FromArgb(80, Color.Blue)))
                        g.FillPolygon(fill, pixels);
                    g.DrawPolygon(Pens.Blue, pixels);
                }
                else
                {
                    foreach (PointF p in pixels)
                        g.FillEllipse(Brushes.Blue, p.X - 2, p.Y - 2, 4, 4);
                }
            }
            return bmp;
        }
    }
}
