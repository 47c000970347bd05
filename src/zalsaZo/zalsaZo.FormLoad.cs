/*
 * Sets up and drives the main configuration form: Load wiring, per-slot CAN field toggling,
 * owner-drawn tabs, file loading and the driver-ID table. At load the form subscribes to the
 * shared device's events, builds hidden per-sensor text boxes, gives every combo box its first
 * entry and sets up the ID and geofence table columns. It then calls LoadParameters, fills the
 * brand list, attaches tooltips, starts the device watcher and checks for updates, in that order.
 * After the base load step, OnLoad passes every command-line argument to LoadFile, which picks a
 * parser by file extension. Several handlers find sibling controls by building their names from a
 * slot or row number, so the designer names must follow those patterns.
 */
using zalsaZo;
using zalsaZo.GeoFences;
using zalsaZo.iPROBE.Vepamon;
using zalsaZo.Logs;
using zalsaZo.Properties;
using zalsaZo.Update;
using IDE.Controls.XPTable.Events;
using IDE.Controls.XPTable.Models;
using Microsoft.VisualBasic;
using Rika.USBHid;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Management;
using System.Reflection;
using System.Windows.Forms;

namespace zalsaZo
{
    public partial class zalsaZo : Form
    {
        /// <summary>
        /// Enables or disables one CAN slot's controls when its checkbox toggles, and always clears
        /// the slot's fields and resets its mode combo to "Manual" afterwards.
        /// </summary>
        private void CANOnOff_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox name is read as "CAN" + slot number + "On...", so "CAN12OnOff" gives
            // digitCount = 2 and slot = 12. IndexOf is taken after dropping the first three characters,
            // which makes digitCount the length of the digit run; a name without "On" yields -1 and
            // Substring throws.
            int digitCount = ((CheckBox) sender).Name.Remove(0, 3).IndexOf("On");
            // The slot number built here is reused to form every sibling control name, so the
            // CAN{slot}Txt, Value, IDTxt and other fields must follow this exact naming for the
            // slot to work.
            int slot = Convert.ToInt16(((CheckBox) sender).Name.Substring(3, digitCount));
            // When checked, each sibling is enabled only if FindControl returns it, so a slot may
            // lack some fields here; the visibility block below casts without a null check, so
            // those controls must all exist.
            if (((CheckBox) sender).Checked)
            {
                Control slotControl = FindControl(this, "CAN" + slot.ToString() + "Txt");
                if (slotControl != null)
                {
                    slotControl.Enabled = true;
                }
                slotControl = FindControl(this, "CAN" + slot.ToString() + "Value");
                if (slotControl != null)
                {
                    slotControl.Enabled = true;
                }
                slotControl = FindControl(this, "CAN" + slot.ToString() + "IDTxt");
                if (slotControl != null)
                {
                    slotControl.Enabled = true;
                }
                slotControl = FindControl(this, "CAN" + slot.ToString() + "D0Txt");
                if (slotControl != null)
                {
                    slotControl.Enabled = true;
                }
                slotControl = FindControl(this, "CAN" + slot.ToString() + "D1Txt");
                if (slotControl != null)
                {
                    slotControl.Enabled = true;
                }
                slotControl = FindControl(this, "CAN" + slot.ToString() + "D2Txt");
                if (slotControl != null)
                {
                    slotControl.Enabled = true;
                }
                slotControl = FindControl(this, "CAN" + slot.ToString() + "D3Txt");
                if (slotControl != null)
                {
                    slotControl.Enabled = true;
                }
                slotControl = FindControl(this, "CAN" + slot.ToString() + "MaskTxt");
                if (slotControl != null)
                {
                    slotControl.Enabled = true;
                }
                slotControl = FindControl(this, "CAN" + slot.ToString() + "ATxt");
                if (slotControl != null)
                {
                    slotControl.Enabled = true;
                }
                slotControl = FindControl(this, "CAN" + slot.ToString() + "BTxt");
                if (slotControl != null)
                {
                    slotControl.Enabled = true;
                }
                slotControl = FindControl(this, "CAN" + slot.ToString() + "CTxt");
                if (slotControl != null)
                {
                    slotControl.Enabled = true;
                }
                slotControl = FindControl(this, "CAN" + slot.ToString() + "DTxt");
                if (slotControl != null)
                {
                    slotControl.Enabled = true;
                }
                slotControl = FindControl(this, "CAN" + slot.ToString() + "CFTxt");
                if (slotControl != null)
                {
                    slotControl.Enabled = true;
                }
                slotControl = FindControl(this, "CAN" + slot.ToString() + "ANTxt");
                if (slotControl != null)
                {
                    slotControl.Enabled = true;
                }
                slotControl = FindControl(this, "CAN" + slot.ToString() + "TRTxt");
                if (slotControl != null)
                {
                    slotControl.Enabled = true;
                }
                // Reads the mode combo before it is reset to "Manual" at the end of this method,
                // so visibility follows the previous selection. "Manual" shows every raw field and
                // hides Enc. "Manual_Enc" and any other item show only CF, AN, TR and Enc.
                // SelectedItem must not be null; zalsaZo_Load gives every CAN{n}Value index 0.
                if (((ComboBox) FindControl(this, "CAN" + slot.ToString() + "Value")).SelectedItem.ToString() == "Manual")
                {
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "IDTxt")).Visible = true;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "D0Txt")).Visible = true;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "D1Txt")).Visible = true;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "D2Txt")).Visible = true;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "D3Txt")).Visible = true;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "MaskTxt")).Visible = true;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "ATxt")).Visible = true;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "BTxt")).Visible = true;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "CTxt")).Visible = true;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "DTxt")).Visible = true;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "CFTxt")).Visible = true;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "ANTxt")).Visible = true;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "TRTxt")).Visible = true;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "Enc")).Visible = false;
                }
                else if (((ComboBox) FindControl(this, "CAN" + slot.ToString() + "Value")).SelectedItem.ToString() == "Manual_Enc")
                {
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "IDTxt")).Visible = false;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "D0Txt")).Visible = false;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "D1Txt")).Visible = false;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "D2Txt")).Visible = false;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "D3Txt")).Visible = false;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "MaskTxt")).Visible = false;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "ATxt")).Visible = false;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "BTxt")).Visible = false;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "CTxt")).Visible = false;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "DTxt")).Visible = false;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "CFTxt")).Visible = true;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "ANTxt")).Visible = true;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "TRTxt")).Visible = true;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "Enc")).Visible = true;
                }
                else
                {
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "IDTxt")).Visible = false;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "D0Txt")).Visible = false;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "D1Txt")).Visible = false;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "D2Txt")).Visible = false;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "D3Txt")).Visible = false;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "MaskTxt")).Visible = false;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "ATxt")).Visible = false;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "BTxt")).Visible = false;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "CTxt")).Visible = false;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "DTxt")).Visible = false;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "CFTxt")).Visible = true;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "ANTxt")).Visible = true;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "TRTxt")).Visible = true;
                    ((TextBox) FindControl(this, "CAN" + slot.ToString() + "Enc")).Visible = true;
                }
                // Calls the value handler directly with the checkbox, not the combo, as sender and
                // null event args. It runs before the text clearing below, which happens in both
                // branches.
                this.CANValue_SelectedIndexChanged(sender, null);
            }
            else
            {
                // Unchecking resets the slot's Txt field to "0", disables every found control and
                // hides all fields, Enc included.
                Control slotControl;
                if ((slotControl = FindControl(this, "CAN" + slot.ToString() + "Txt")) != null)
                {
                    slotControl.Text = "0";
                    slotControl.Enabled = false;
                }
                if ((slotControl = FindControl(this, "CAN" + slot.ToString() + "Value")) != null)
                {
                    slotControl.Enabled = false;
                }
                if ((slotControl = FindControl(this, "CAN" + slot.ToString() + "IDTxt")) != null)
                {
                    slotControl.Enabled = false;
                }
                if ((slotControl = FindControl(this, "CAN" + slot.ToString() + "D0Txt")) != null)
                {
                    slotControl.Enabled = false;
                }
                if ((slotControl = FindControl(this, "CAN" + slot.ToString() + "D1Txt")) != null)
                {
                    slotControl.Enabled = false;
                }
                if ((slotControl = FindControl(this, "CAN" + slot.ToString() + "D2Txt")) != null)
                {
                    slotControl.Enabled = false;
                }
                if ((slotControl = FindControl(this, "CAN" + slot.ToString() + "D3Txt")) != null)
                {
                    slotControl.Enabled = false;
                }
                if ((slotControl = FindControl(this, "CAN" + slot.ToString() + "MaskTxt")) != null)
                {
                    slotControl.Enabled = false;
                }
                if ((slotControl = FindControl(this, "CAN" + slot.ToString() + "ATxt")) != null)
                {
                    slotControl.Enabled = false;
                }
                if ((slotControl = FindControl(this, "CAN" + slot.ToString() + "BTxt")) != null)
                {
                    slotControl.Enabled = false;
                }
                if ((slotControl = FindControl(this, "CAN" + slot.ToString() + "CTxt")) != null)
                {
                    slotControl.Enabled = false;
                }
                if ((slotControl = FindControl(this, "CAN" + slot.ToString() + "DTxt")) != null)
                {
                    slotControl.Enabled = false;
                }
                if ((slotControl = FindControl(this, "CAN" + slot.ToString() + "CFTxt")) != null)
                {
                    slotControl.Enabled = false;
                }
                if ((slotControl = FindControl(this, "CAN" + slot.ToString() + "ANTxt")) != null)
                {
                    slotControl.Enabled = false;
                }
                if ((slotControl = FindControl(this, "CAN" + slot.ToString() + "TRTxt")) != null)
                {
                    slotControl.Enabled = false;
                }
                ((TextBox) FindControl(this, "CAN" + slot.ToString() + "IDTxt")).Visible = false;
                ((TextBox) FindControl(this, "CAN" + slot.ToString() + "D0Txt")).Visible = false;
                ((TextBox) FindControl(this, "CAN" + slot.ToString() + "D1Txt")).Visible = false;
                ((TextBox) FindControl(this, "CAN" + slot.ToString() + "D2Txt")).Visible = false;
                ((TextBox) FindControl(this, "CAN" + slot.ToString() + "D3Txt")).Visible = false;
                ((TextBox) FindControl(this, "CAN" + slot.ToString() + "MaskTxt")).Visible = false;
                ((TextBox) FindControl(this, "CAN" + slot.ToString() + "ATxt")).Visible = false;
                ((TextBox) FindControl(this, "CAN" + slot.ToString() + "BTxt")).Visible = false;
                ((TextBox) FindControl(this, "CAN" + slot.ToString() + "CTxt")).Visible = false;
                ((TextBox) FindControl(this, "CAN" + slot.ToString() + "DTxt")).Visible = false;
                ((TextBox) FindControl(this, "CAN" + slot.ToString() + "CFTxt")).Visible = false;
                ((TextBox) FindControl(this, "CAN" + slot.ToString() + "ANTxt")).Visible = false;
                ((TextBox) FindControl(this, "CAN" + slot.ToString() + "TRTxt")).Visible = false;
                ((TextBox) FindControl(this, "CAN" + slot.ToString() + "Enc")).Visible = false;
            }
            ((TextBox) FindControl(this, "CAN" + slot.ToString() + "IDTxt")).Text = string.Empty;
            ((TextBox) FindControl(this, "CAN" + slot.ToString() + "D0Txt")).Text = string.Empty;
            ((TextBox) FindControl(this, "CAN" + slot.ToString() + "D1Txt")).Text = string.Empty;
            ((TextBox) FindControl(this, "CAN" + slot.ToString() + "D2Txt")).Text = string.Empty;
            ((TextBox) FindControl(this, "CAN" + slot.ToString() + "D3Txt")).Text = string.Empty;
            ((TextBox) FindControl(this, "CAN" + slot.ToString() + "MaskTxt")).Text = string.Empty;
            ((TextBox) FindControl(this, "CAN" + slot.ToString() + "ATxt")).Text = string.Empty;
            ((TextBox) FindControl(this, "CAN" + slot.ToString() + "BTxt")).Text = string.Empty;
            ((TextBox) FindControl(this, "CAN" + slot.ToString() + "CTxt")).Text = string.Empty;
            ((TextBox) FindControl(this, "CAN" + slot.ToString() + "DTxt")).Text = string.Empty;
            ((TextBox) FindControl(this, "CAN" + slot.ToString() + "CFTxt")).Text = string.Empty;
            ((TextBox) FindControl(this, "CAN" + slot.ToString() + "ANTxt")).Text = string.Empty;
            ((TextBox) FindControl(this, "CAN" + slot.ToString() + "TRTxt")).Text = string.Empty;
            ((TextBox) FindControl(this, "CAN" + slot.ToString() + "Enc")).Text = string.Empty;
            ((ComboBox) FindControl(this, "CAN" + slot.ToString() + "Value")).SelectedItem = "Manual";
        }

        /// <summary>
        /// Opens the monitor window modally on the same device instance the form uses, so control
        /// returns only after it closes.
        /// </summary>
        private void MonitorBtn_Click(object sender, EventArgs e)
        {
            new MonitorForm(this.device).ShowDialog();
        }

        /// <summary>
        /// The address text is parsed as base 16, so "1A" gives 26. Text that is not hex or above
        /// FFFF throws, and nothing here catches it. The address is set and the buttons switched to
        /// the disconnected state before the modal window opens.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.device.setiSBarAddr(Convert.ToUInt16(this.mySettings.iSBarRSMBPAddressTxt.Text, 0x10));
            this.disconectedButtons();
            new iProbeMonitorForm(this.device).ShowDialog();
        }

        /// <summary>
        /// Owner-draws each tab header. The selected tab gets bold text in white on dark gray;
        /// others use the event's own back and fore colors.
        /// </summary>
        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            try
            {
                Font font;
                Brush foreBrush;
                Brush textBrush;
                // The font and brushes are chosen per branch because their disposal differs: the
                // bold font and the gray brush are created here. Brushes.White is a shared system
                // brush, and e.Font belongs to the event.
                if (e.Index == this.tabControl1.SelectedIndex)
                {
                    font = new Font(e.Font, FontStyle.Bold);
                    font = new Font(e.Font, FontStyle.Bold);
                    foreBrush = new SolidBrush(Color.DarkGray);
                    textBrush = Brushes.White;
                }
                else
                {
                    font = e.Font;
                    foreBrush = new SolidBrush(e.BackColor);
                    textBrush = new SolidBrush(e.ForeColor);
                }
                string s = this.tabControl1.TabPages[e.Index].Text;
                StringFormat stringFormat = new StringFormat();
                stringFormat.Alignment = StringAlignment.Center;
                e.Graphics.FillRectangle(foreBrush, e.Bounds);
                Rectangle bounds = e.Bounds;
                // The text rectangle is shifted down 3 pixels and shortened by 3, so a
                // 20-pixel-high tab draws its text in rows 3 to 19, centred horizontally.
                e.Graphics.DrawString(s, font, textBrush, new Rectangle(bounds.X, bounds.Y + 3, bounds.Width, bounds.Height - 3), stringFormat);
                stringFormat.Dispose();
                // Disposes only what this method created. In the selected branch that leaves out
                // Brushes.White. In the other branch it leaves out e.Font.
                if (e.Index == this.tabControl1.SelectedIndex)
                {
                    font.Dispose();
                    foreBrush.Dispose();
                }
                else
                {
                    foreBrush.Dispose();
                    textBrush.Dispose();
                }
            }
            catch (Exception exception)
            {
                // Any drawing error is shown to the user rather than thrown out of the paint path.
                MessageBox.Show(exception.Message.ToString(), "Error Occured", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void Tabs_Paint(object sender, PaintEventArgs e)
        {
            // Fills the whole client area with a 45-degree gradient between the two fixed colors
            // on every paint.
            LinearGradientBrush brush = new LinearGradientBrush(base.ClientRectangle, Color.FromArgb(0x94, 0xb8, 0xc0), Color.FromArgb(0xd3, 0xe2, 0xe7), 45f);
            e.Graphics.FillRectangle(brush, base.ClientRectangle);
            float[][] numArray = new float[][] { new float[] { 1f, 0f, 0f, 0f, 0f }, new float[] { 0f, 1f, 0f, 0f, 0f }, new float[] { 0f, 0f, 1f, 0f, 0f }, new float[] { 0f, 0f, 0f, 0.3f, 0f }, new float[] { 0f, 0f, 0f, 0f, 1f } };
            ColorMatrix matrix = new ColorMatrix(numArray);
            ImageAttributes imageAttr = new ImageAttributes();
            imageAttr.SetColorMatrix(matrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
        }

        /// <summary>
        /// Walks the control tree depth first and sets each control's tooltip from its Tag. A null
        /// Tag gives a null tooltip, while a non-string Tag throws on the cast. Each recursive call
        /// itself returns null, so every control is visited and the caller gets null.
        /// </summary>
        public Control AddToolTipToControls(Control root)
        {
            foreach (Control control in root.Controls)
            {
                this.toolTip1.SetToolTip(control, (string) control.Tag);
                Control slotControl = this.AddToolTipToControls(control);
                if (slotControl != null)
                {
                    return slotControl;
                }
            }
            return null;
        }

        /// <summary>
        /// Starts the device-events watcher service; zalsaZo_Load calls this near its end, after
        /// the UI is built.
        /// </summary>
        public void RunWatcher()
        {
            deviceEventsWatcherService.StartWatching();
        }

        /// <summary>
        /// Builds the form state before any file is loaded. Event handlers are attached first so
        /// device changes during setup are not missed. Brand-dependent texts pass through
        /// fbrand.getText before the combo items and tables are built.
        /// </summary>
        private void zalsaZo_Load(object sender, EventArgs e)
        {
            Log.LogMessage("GLP-Configurator started working");
            this.device.SignalPower += new SignalPowerEventHandler(this.device_SignalPower);
            this.device.OnDeviceConnect += new EventHandler(this.device_OnDeviceConnect);
            this.device.OnDeviceDisconnect += new EventHandler(this.device_OnDeviceDisconnect);
            this.device.OniSBarArrived += new EventHandler(this.device_OniSBarArrived);
            this.device.OniSBarRemoved += new EventHandler(this.device_OniSBarRemoved);
            // The worker reports progress and can be cancelled; its work and progress handlers are
            // attached here once, so later runs reuse the same instance.
            this.progressWorker = new BackgroundWorker();
            this.progressWorker.WorkerReportsProgress = true;
            this.progressWorker.WorkerSupportsCancellation = true;
            this.progressWorker.DoWork += new DoWorkEventHandler(this.progressWorker_DoWork);
            this.progressWorker.ProgressChanged += new ProgressChangedEventHandler(this.progressWorker_ProgressChanged);
            this.Text = fbrand.getText("GpsLogistic Pro Configurator");
            this.webSiteLink.Text = fbrand.getText("https://www.configurator-support.example");
            this.mailLink.Text = fbrand.getText("support@configurator-support.example");
            this.openFileDlg.Filter = fbrand.getText("GpsLogistic Pro Configuration|*.zalsazo|All files|*.*");
            this.saveFileDlg.Filter = fbrand.getText("GpsLogistic Pro Configuration|*.zalsazo|GpsLogistic Pro Configuration for Server|*.tcf");
            // For each of the 8 sensor rows, a row's combo must be found before its items and 9
            // text box/label pairs are created. For row 3, column 5 this gives "D35tb" at Left 285
            // + 5*66 = 615 and "D35lb" at 282 + 330 = 612, 16 pixels above the combo. All of them
            // start hidden.
            for (int i = 0; i < 8; i++)
            {
                Control control = FindControl(this, "RSMBPD" + i.ToString() + "TypeCmb");
                if (control != null)
                {
                    ((ComboBox) control).Items.AddRange(new object[] { "None", fbrand.getText("Drone IO"), fbrand.getText("Drone OW"), fbrand.getText("Drone SR (Vepamon)"), fbrand.getText("iPKey"), fbrand.getText("iGLink (Garmin)") });
                    // Boxes are 60 wide on a 66-pixel step, leaving a 6-pixel gap, while labels
                    // take the full 66. Column 8 ends at 285 + 528 + 60 = 873.
                    for (int j = 0; j < 9; j++)
                    {
                        TextBox box = new TextBox();
                        box.Name = "D" + i.ToString() + j.ToString() + "tb";
                        box.Left = 0x11d + (j * 0x42);
                        box.Top = control.Top;
                        box.Width = 60;
                        box.Text = "0";
                        box.BackColor = Color.FromArgb(0xea, 240, 0xf2);
                        box.BorderStyle = BorderStyle.FixedSingle;
                        box.Visible = false;
                        this.SensorsTab.Controls.Add(box);
                        Label label = new Label();
                        label.Name = "D" + i.ToString() + j.ToString() + "lb";
                        label.Left = 0x11a + (j * 0x42);
                        label.Top = control.Top - 0x10;
                        label.Width = 0x42;
                        label.Text = "test";
                        label.BackColor = Color.Transparent;
                        label.TextAlign = ContentAlignment.TopCenter;
                        label.Visible = false;
                        this.SensorsTab.Controls.Add(label);
                    }
                }
            }
            // Only the two named brand types replace the images; any other type keeps the designer
            // images.
            if (fbrand.getType() == "GLPC")
            {
                this.pictureBox1.Image = Resources.logo;
                this.pictureBox2.Image = Resources.tracker;
            }
            if (fbrand.getType() == "VIRO")
            {
                this.pictureBox1.Image = Resources.logovir;
                this.pictureBox2.Image = Resources.trackervir;
            }
            // The TPMS labels and inputs stay hidden unless fbrand.getTpms returns true.
            if (fbrand.getTpms())
            {
                this.label168.Visible = true;
                this.label169.Visible = true;
                this.label170.Visible = true;
                this.label171.Visible = true;
                this.TpmsWheelsCmb.Visible = true;
                this.TpmsModeCmb.Visible = true;
                this.TpmsParamTxt.Visible = true;
            }
            // Gives every combo its first item. Each must already hold at least one item or the
            // assignment throws; the sensor-type combos got theirs in the loop above, so index 0
            // is "None".
            this.ConnectionTypeCmb.SelectedIndex = 0;
            this.PINCmb.SelectedIndex = 0;
            this.FlagTELcmb.SelectedIndex = 0;
            this.EventTELcmb.SelectedIndex = 0;
            this.AutoCloseConnectionCmb.SelectedIndex = 0;
            this.CodingTypeCmb.SelectedIndex = 0;
            this.IgnitionSourceCmb.SelectedIndex = 0;
            this.PulseCmb.SelectedIndex = 0;
            this.EcoModeCmb.SelectedIndex = 0;
            this.HRSpeedParCmb.SelectedIndex = 0;
            this.AGPSParCmb.SelectedIndex = 0;
            this.FaultCodesCmb.SelectedIndex = 0;
            this.TpmsWheelsCmb.SelectedIndex = 0;
            this.TpmsModeCmb.SelectedIndex = 0;
            this.SleepPar1Cmb.SelectedIndex = 0;
            this.SleepPar2Cmb.SelectedIndex = 0;
            this.SleepPar3Cmb.SelectedIndex = 0;
            this.SleepPar4Cmb.SelectedIndex = 0;
            this.RSMBPD7TypeCmb.SelectedIndex = 0;
            this.RSMBPD6TypeCmb.SelectedIndex = 0;
            this.RSMBPD5TypeCmb.SelectedIndex = 0;
            this.RSMBPD4TypeCmb.SelectedIndex = 0;
            this.RSMBPD3TypeCmb.SelectedIndex = 0;
            this.RSMBPD2TypeCmb.SelectedIndex = 0;
            this.RSMBPD1TypeCmb.SelectedIndex = 0;
            this.RSMBPD0TypeCmb.SelectedIndex = 0;
            this.CANModeCmb.SelectedIndex = 0;
            this.CAN2ModeCmb.SelectedIndex = 0;
            this.CAN0Value.SelectedIndex = 0;
            this.CAN1Value.SelectedIndex = 0;
            this.CAN2Value.SelectedIndex = 0;
            this.CAN3Value.SelectedIndex = 0;
            this.CAN4Value.SelectedIndex = 0;
            this.CAN5Value.SelectedIndex = 0;
            this.CAN6Value.SelectedIndex = 0;
            this.CAN7Value.SelectedIndex = 0;
            this.CAN8Value.SelectedIndex = 0;
            this.CAN9Value.SelectedIndex = 0;
            this.CAN10Value.SelectedIndex = 0;
            this.CAN11Value.SelectedIndex = 0;
            this.CAN12Value.SelectedIndex = 0;
            this.CAN13Value.SelectedIndex = 0;
            this.CAN14Value.SelectedIndex = 0;
            this.CAN15Value.SelectedIndex = 0;
            this.FilterCfgCmb.SelectedIndex = 0;
            this.NrIDsCmb.SelectedIndex = 0;
            this.ExtenCfgCmb.SelectedIndex = 0;
            this.BluetoothCmb.SelectedIndex = 0;
            // Looks up Filter0Type to Filter7Type by name in GPSTab's own Controls collection,
            // which searches only its direct children, so these combos must sit directly on that
            // tab.
            for (int k = 0; k < 8; k++)
            {
                ((ComboBox) this.GPSTab.Controls["Filter" + k.ToString() + "Type"]).SelectedIndex = 0;
            }
            this.CANOnOffCmb.SelectedIndex = 0;
            // IndexOf returns -1 if "250" is not in the list, which leaves the combo with no
            // selection instead of throwing.
            this.CANSpeedCmb.SelectedIndex = this.CANSpeedCmb.Items.IndexOf("250");
            this.CAN2OnOffCmb.SelectedIndex = 0;
            this.CAN2SpeedCmb.SelectedIndex = this.CAN2SpeedCmb.Items.IndexOf("250");
            // Column order is relied on by IDtable_CellClick: 0 is the ID, 1 the read-only actions
            // text (475 wide), 2 the edit button and 3 the remove button.
            this.IDtable.ColumnModel = this.IDcolumnModel;
            this.IDtable.TableModel = this.IDtableModel;
            this.IDcolumnModel.Columns.Add(new TextColumn("Driver ID", 130));
            this.IDcolumnModel.Columns.Add(new TextColumn("Actions", 0x1db));
            this.IDcolumnModel.Columns[1].Editable = false;
            this.IDcolumnModel.Columns.Add(new ButtonColumn("Edit Actions"));
            this.IDcolumnModel.Columns.Add(new ButtonColumn("Remove"));
            // Geofence rows are 100 pixels high to fit the zone image. Column 2 holds the zone
            // text at zero width.
            this.geoTable.ColumnModel = this.geoColumnModel;
            this.geoTable.TableModel = this.geoTableModel;
            this.geoTable.TableModel.RowHeight = 100;
            this.geoColumnModel.Columns.Add(new TextColumn("Name", 0x69));
            this.geoColumnModel.Columns.Add(new ImageColumn("Zone", 100));
            this.geoColumnModel.Columns.Add(new TextColumn("ZoneTxt", 0, false));
            this.geoColumnModel.Columns.Add(new TextColumn("Actions on enter", 0xf5));
            this.geoColumnModel.Columns.Add(new TextColumn("Actions on leave", 0xf5));
            this.geoColumnModel.Columns.Add(new ButtonColumn("Remove"));
            // Runs after the defaults above, so any values it sets are not overwritten by them.
            this.LoadParameters();
            // CAN.Init is called before getBrands, and the brand list is filled once per load.
            CAN.Init();
            foreach (object brand in CAN.getBrands())
            {
                this.CarBrand.Items.Add(brand);
            }
            this.SoftwareVersionLbl.Visible = true;
            this.SoftwareVersionTxt.Visible = true;
            this.SoftwareVersionTxt.Text = Assembly.GetEntryAssembly().GetName().Version.Major.ToString() + "." + Assembly.GetEntryAssembly().GetName().Version.Minor.ToString();
            // Runs after the sensor boxes were added to SensorsTab, so the walk visits them too;
            // their Tag is null, so they get no tooltip text.
            this.AddToolTipToControls(this);
            // Drops the label's first link and adds one spanning the full, brand-adjusted text,
            // with LinkData holding the target. linkLabel1_LinkClicked later starts that string.
            // Links[0] must exist when this runs.
            this.webSiteLink.Links.Remove(this.webSiteLink.Links[0]);
            this.webSiteLink.Links.Add(0, this.webSiteLink.Text.Length, "http://" + fbrand.getText("www.configurator-home.example"));
            this.mailLink.Links.Remove(this.mailLink.Links[0]);
            this.mailLink.Links.Add(0, this.mailLink.Text.Length, "mailto:" + fbrand.getText("info@configurator-home.example"));
            // The watcher starts and the update check runs only after the form is fully built.
            this.RunWatcher();
            this.CheckUpdates();
        }

        private void CheckUpdates()
        {
            new UpdateService().CheckUpdates();
        }

        /// <summary>
        /// base.OnLoad raises the Load event first, so its handlers finish before any file is
        /// parsed.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Element 0 is the program's own path and is passed too. Every argument overwrites
            // label14.Tag, so the last argument wins.
            string[] commandLineArgs = Environment.GetCommandLineArgs();
            for (int i = 0; i < commandLineArgs.Length; i++)
            {
                this.LoadFile(commandLineArgs[i]);
            }
        }

        /// <summary>
        /// The file type is chosen by its extension, and the check is case-sensitive, so "X.ZALSAZO" is
        /// ignored. Any failure is logged and not rethrown, so a bad file leaves the form in
        /// whatever state parsing reached.
        /// </summary>
        public void LoadFile(string file)
        {
            // The four extension checks are independent ifs, so a name matching none is only
            // recorded in label14.Tag.
            try
            {
                // Set before the type checks, so the tag holds the path even when parsing later
                // fails.
                this.label14.Tag = file;
                if (file.EndsWith(".zalsazo"))
                {
                    this.parseConfigurationFile(file);
                }
                if (file.EndsWith(".dil"))
                {
                    this.parseDriverIDsFile(file);
                    // The percentage is recomputed from the table's row count after parsing and
                    // shown with one decimal, for example "Used: 12.5 %".
                    this.label8.Text = "Used: " + calculateOccupancy(this.IDtableModel.Rows.Count, 2621).ToString("0.0") + " %";
                }
                if (file.EndsWith(".gfl"))
                {
                    // Both geofence formats fill the same table model through ref. The usage
                    // figure is the byte length of the device file generated from the whole table,
                    // measured against 65535.
                    Geofences.parseGeofencesFile(file, ref this.geoTableModel);
                    this.label22.Text = "Used: " + calculateOccupancy(Geofences.generateGeofenceFileForDevice(this.geoTableModel).Length, 65535).ToString("0.0") + " %";
                }
                if (file.EndsWith(".kml"))
                {
                    Geofences.parseKMLFile(file, ref this.geoTableModel);
                    this.label22.Text = "Used: " + calculateOccupancy(Geofences.generateGeofenceFileForDevice(this.geoTableModel).Length, 65535).ToString("0.0") + " %";
                }
            }
            catch (Exception exception)
            {
                Log.LogMessage("Error while loading file. Error message: " + exception.Message);
            }
        }

        /// <summary>
        /// Starts whatever string was stored as the clicked link's LinkData in zalsaZo_Load.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(new ProcessStartInfo(e.Link.LinkData.ToString()));
        }

        /// <summary>
        /// Same action as linkLabel1_LinkClicked; both names exist so that two labels can each bind
        /// a handler.
        /// </summary>
        private void linkLabel1_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(new ProcessStartInfo(e.Link.LinkData.ToString()));
        }

        private void SoftwareVersionTxt_Click(object sender, EventArgs e)
        {
            // Explorer is opened on the program's folder.
            string environmentVariable = Environment.GetEnvironmentVariable("WINDIR");
            Process explorer = new Process();
            explorer.StartInfo.FileName = environmentVariable + @"\explorer.exe";
            // The folder path is wrapped in quotes so a startup path with spaces reaches Explorer
            // as one argument.
            explorer.StartInfo.Arguments = "\"" + Application.StartupPath + "\"";
            explorer.Start();
        }

        /// <summary>
        /// Relies on the column order set in zalsaZo_Load. Column 3 deletes the row and refreshes
        /// the usage label. Columns 1 and 2 open the action editor.
        /// </summary>
        private void IDtable_CellClick(object sender, CellMouseEventArgs e)
        {
            if (e.CellPos.Column == 3)
            {
                this.IDtableModel.Rows.RemoveAt(e.CellPos.Row);
                this.label8.Text = "Used: " + calculateOccupancy(this.IDtableModel.Rows.Count, 2621).ToString("0.0") + " %";
            }
            if ((e.CellPos.Column == 2) || (e.CellPos.Column == 1))
            {
                // The editor gets the trimmed actions text of the clicked row, with 8 and false
                // passed as they stand. The cell changes only when the dialog returns OK, so
                // Cancel keeps the old text.
                EditActions actions = new EditActions(this.IDtableModel.Rows[e.CellPos.Row].Cells[1].Text.Trim(), 8, false);
                if (actions.ShowDialog() == DialogResult.OK)
                {
                    this.IDtableModel.Rows[e.CellPos.Row].Cells[1].Text = actions.result;
                }
            }
        }
    }
}
