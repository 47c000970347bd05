/*
 * Lays out five rows of CAN text boxes and hidden CAN column labels, fills the Info tab, sets the
 * form's own properties, then closes each layout suspension and init.
 */
using System;
using System.Collections.Generic;
using Rika.USBHid;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Cryptography;
using System.Collections.Concurrent;

namespace zalsaZo
{
    public partial class zalsaZo : Form
    {
        /// <summary>
        /// Most CAN filter, mask and ID boxes start hidden and disabled, while each row's
        /// parameter-number box stays visible.
        /// </summary>
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(zalsaZo));
            this.CAN5DTxt.Visible = false;
            this.CAN5CTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN5CTxt.Enabled = false;
            this.CAN5CTxt.Location = new System.Drawing.Point(585, 260);
            this.CAN5CTxt.Name = "CAN5CTxt";
            this.CAN5CTxt.Size = new System.Drawing.Size(50, 21);
            this.CAN5CTxt.TabIndex = 79;
            this.CAN5CTxt.Tag = "CAN filter values (see the documentation)";
            this.CAN5CTxt.Visible = false;
            // 
            // CAN5BTxt
            // 
            this.CAN5BTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN5BTxt.Enabled = false;
            this.CAN5BTxt.Location = new System.Drawing.Point(641, 260);
            this.CAN5BTxt.Name = "CAN5BTxt";
            this.CAN5BTxt.Size = new System.Drawing.Size(50, 21);
            this.CAN5BTxt.TabIndex = 80;
            this.CAN5BTxt.Tag = "CAN filter values (see the documentation)";
            this.CAN5BTxt.Visible = false;
            // 
            // CAN5ATxt
            // 
            this.CAN5ATxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN5ATxt.Enabled = false;
            this.CAN5ATxt.Location = new System.Drawing.Point(529, 260);
            this.CAN5ATxt.Name = "CAN5ATxt";
            this.CAN5ATxt.Size = new System.Drawing.Size(50, 21);
            this.CAN5ATxt.TabIndex = 78;
            this.CAN5ATxt.Tag = "CAN filter values (see the documentation)";
            this.CAN5ATxt.Visible = false;
            // 
            // CAN5MaskTxt
            // 
            this.CAN5MaskTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN5MaskTxt.Enabled = false;
            this.CAN5MaskTxt.Location = new System.Drawing.Point(455, 260);
            this.CAN5MaskTxt.Name = "CAN5MaskTxt";
            this.CAN5MaskTxt.Size = new System.Drawing.Size(68, 21);
            this.CAN5MaskTxt.TabIndex = 77;
            this.CAN5MaskTxt.Tag = "CAN filter values (see the documentation)";
            this.CAN5MaskTxt.Visible = false;
            // 
            // CAN5D3Txt
            // 
            this.CAN5D3Txt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN5D3Txt.Enabled = false;
            this.CAN5D3Txt.Location = new System.Drawing.Point(434, 260);
            this.CAN5D3Txt.Name = "CAN5D3Txt";
            this.CAN5D3Txt.Size = new System.Drawing.Size(15, 21);
            this.CAN5D3Txt.TabIndex = 76;
            this.CAN5D3Txt.Tag = "CAN filter values (see the documentation)";
            this.CAN5D3Txt.Visible = false;
            // 
            // CAN5Txt
            // 
            this.CAN5Txt.AccessibleDescription = "0";
            this.CAN5Txt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN5Txt.Enabled = false;
            this.CAN5Txt.Location = new System.Drawing.Point(122, 259);
            this.CAN5Txt.Name = "CAN5Txt";
            this.CAN5Txt.Size = new System.Drawing.Size(36, 21);
            this.CAN5Txt.TabIndex = 70;
            this.CAN5Txt.Tag = "The parameter number of the sent value. 0 - not sent";
            this.CAN5Txt.Text = "0";
            // 
            // CAN5D1Txt
            // 
            this.CAN5D1Txt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN5D1Txt.Enabled = false;
            this.CAN5D1Txt.Location = new System.Drawing.Point(392, 260);
            this.CAN5D1Txt.Name = "CAN5D1Txt";
            this.CAN5D1Txt.Size = new System.Drawing.Size(15, 21);
            this.CAN5D1Txt.TabIndex = 74;
            this.CAN5D1Txt.Tag = "CAN filter values (see the documentation)";
            this.CAN5D1Txt.Visible = false;
            // 
            // CAN5D2Txt
            // 
            this.CAN5D2Txt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN5D2Txt.Enabled = false;
            this.CAN5D2Txt.Location = new System.Drawing.Point(413, 260);
            this.CAN5D2Txt.Name = "CAN5D2Txt";
            this.CAN5D2Txt.Size = new System.Drawing.Size(15, 21);
            this.CAN5D2Txt.TabIndex = 75;
            this.CAN5D2Txt.Tag = "CAN filter values (see the documentation)";
            this.CAN5D2Txt.Visible = false;
            // 
            // CAN5D0Txt
            // 
            this.CAN5D0Txt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN5D0Txt.Enabled = false;
            this.CAN5D0Txt.Location = new System.Drawing.Point(369, 260);
            this.CAN5D0Txt.Name = "CAN5D0Txt";
            this.CAN5D0Txt.Size = new System.Drawing.Size(15, 21);
            this.CAN5D0Txt.TabIndex = 73;
            this.CAN5D0Txt.Tag = "CAN filter values (see the documentation)";
            this.CAN5D0Txt.Visible = false;
            // 
            // CAN5IDTxt
            // 
            this.CAN5IDTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN5IDTxt.Enabled = false;
            this.CAN5IDTxt.Location = new System.Drawing.Point(287, 260);
            this.CAN5IDTxt.Name = "CAN5IDTxt";
            this.CAN5IDTxt.Size = new System.Drawing.Size(75, 21);
            this.CAN5IDTxt.TabIndex = 72;
            this.CAN5IDTxt.Tag = "CAN Frame ID";
            this.CAN5IDTxt.Visible = false;
            // 
            // CAN4DTxt
            // 
            this.CAN4DTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN4DTxt.Enabled = false;
            this.CAN4DTxt.Location = new System.Drawing.Point(697, 234);
            this.CAN4DTxt.Name = "CAN4DTxt";
            this.CAN4DTxt.Size = new System.Drawing.Size(50, 21);
            this.CAN4DTxt.TabIndex = 68;
            this.CAN4DTxt.Tag = "CAN filter values (see the documentation)";
            this.CAN4DTxt.Visible = false;
            // 
            // CAN4CTxt
            // 
            this.CAN4CTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN4CTxt.Enabled = false;
            this.CAN4CTxt.Location = new System.Drawing.Point(585, 234);
            this.CAN4CTxt.Name = "CAN4CTxt";
            this.CAN4CTxt.Size = new System.Drawing.Size(50, 21);
            this.CAN4CTxt.TabIndex = 66;
            this.CAN4CTxt.Tag = "CAN filter values (see the documentation)";
            this.CAN4CTxt.Visible = false;
            // 
            // CAN4BTxt
            // 
            this.CAN4BTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN4BTxt.Enabled = false;
            this.CAN4BTxt.Location = new System.Drawing.Point(641, 234);
            this.CAN4BTxt.Name = "CAN4BTxt";
            this.CAN4BTxt.Size = new System.Drawing.Size(50, 21);
            this.CAN4BTxt.TabIndex = 67;
            this.CAN4BTxt.Tag = "CAN filter values (see the documentation)";
            this.CAN4BTxt.Visible = false;
            // 
            // CAN4ATxt
            // 
            this.CAN4ATxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN4ATxt.Enabled = false;
            this.CAN4ATxt.Location = new System.Drawing.Point(529, 234);
            this.CAN4ATxt.Name = "CAN4ATxt";
            this.CAN4ATxt.Size = new System.Drawing.Size(50, 21);
            this.CAN4ATxt.TabIndex = 65;
            this.CAN4ATxt.Tag = "CAN filter values (see the documentation)";
            this.CAN4ATxt.Visible = false;
            // 
            // CAN4MaskTxt
            // 
            this.CAN4MaskTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN4MaskTxt.Enabled = false;
            this.CAN4MaskTxt.Location = new System.Drawing.Point(455, 234);
            this.CAN4MaskTxt.Name = "CAN4MaskTxt";
            this.CAN4MaskTxt.Size = new System.Drawing.Size(68, 21);
            this.CAN4MaskTxt.TabIndex = 64;
            this.CAN4MaskTxt.Tag = "CAN filter values (see the documentation)";
            this.CAN4MaskTxt.Visible = false;
            // 
            // CAN4D3Txt
            // 
            this.CAN4D3Txt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN4D3Txt.Enabled = false;
            this.CAN4D3Txt.Location = new System.Drawing.Point(434, 234);
            this.CAN4D3Txt.Name = "CAN4D3Txt";
            this.CAN4D3Txt.Size = new System.Drawing.Size(15, 21);
            this.CAN4D3Txt.TabIndex = 63;
            this.CAN4D3Txt.Tag = "CAN filter values (see the documentation)";
            this.CAN4D3Txt.Visible = false;
            // 
            // CAN4Txt
            // 
            this.CAN4Txt.AccessibleDescription = "0";
            this.CAN4Txt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN4Txt.Enabled = false;
            this.CAN4Txt.Location = new System.Drawing.Point(122, 233);
            this.CAN4Txt.Name = "CAN4Txt";
            this.CAN4Txt.Size = new System.Drawing.Size(36, 21);
            this.CAN4Txt.TabIndex = 57;
            this.CAN4Txt.Tag = "The parameter number of the sent value. 0 - not sent";
            this.CAN4Txt.Text = "0";
            // 
            // CAN4D1Txt
            // 
            this.CAN4D1Txt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN4D1Txt.Enabled = false;
            this.CAN4D1Txt.Location = new System.Drawing.Point(392, 234);
            this.CAN4D1Txt.Name = "CAN4D1Txt";
            this.CAN4D1Txt.Size = new System.Drawing.Size(15, 21);
            this.CAN4D1Txt.TabIndex = 61;
            this.CAN4D1Txt.Tag = "CAN filter values (see the documentation)";
            this.CAN4D1Txt.Visible = false;
            // 
            // CAN4D2Txt
            // 
            this.CAN4D2Txt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN4D2Txt.Enabled = false;
            this.CAN4D2Txt.Location = new System.Drawing.Point(413, 234);
            this.CAN4D2Txt.Name = "CAN4D2Txt";
            this.CAN4D2Txt.Size = new System.Drawing.Size(15, 21);
            this.CAN4D2Txt.TabIndex = 62;
            this.CAN4D2Txt.Tag = "CAN filter values (see the documentation)";
            this.CAN4D2Txt.Visible = false;
            // 
            // CAN4D0Txt
            // 
            this.CAN4D0Txt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN4D0Txt.Enabled = false;
            this.CAN4D0Txt.Location = new System.Drawing.Point(369, 234);
            this.CAN4D0Txt.Name = "CAN4D0Txt";
            this.CAN4D0Txt.Size = new System.Drawing.Size(15, 21);
            this.CAN4D0Txt.TabIndex = 60;
            this.CAN4D0Txt.Tag = "CAN filter values (see the documentation)";
            this.CAN4D0Txt.Visible = false;
            // 
            // CAN4IDTxt
            // 
            this.CAN4IDTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN4IDTxt.Enabled = false;
            this.CAN4IDTxt.Location = new System.Drawing.Point(287, 234);
            this.CAN4IDTxt.Name = "CAN4IDTxt";
            this.CAN4IDTxt.Size = new System.Drawing.Size(75, 21);
            this.CAN4IDTxt.TabIndex = 59;
            this.CAN4IDTxt.Tag = "CAN Frame ID";
            this.CAN4IDTxt.Visible = false;
            // 
            // CAN3DTxt
            // 
            this.CAN3DTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN3DTxt.Enabled = false;
            this.CAN3DTxt.Location = new System.Drawing.Point(697, 208);
            this.CAN3DTxt.Name = "CAN3DTxt";
            this.CAN3DTxt.Size = new System.Drawing.Size(50, 21);
            this.CAN3DTxt.TabIndex = 55;
            this.CAN3DTxt.Tag = "CAN filter values (see the documentation)";
            this.CAN3DTxt.Visible = false;
            // 
            // CAN3CTxt
            // 
            this.CAN3CTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN3CTxt.Enabled = false;
            this.CAN3CTxt.Location = new System.Drawing.Point(585, 208);
            this.CAN3CTxt.Name = "CAN3CTxt";
            this.CAN3CTxt.Size = new System.Drawing.Size(50, 21);
            this.CAN3CTxt.TabIndex = 53;
            this.CAN3CTxt.Tag = "CAN filter values (see the documentation)";
            this.CAN3CTxt.Visible = false;
            // 
            // CAN3BTxt
            // 
            this.CAN3BTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN3BTxt.Enabled = false;
            this.CAN3BTxt.Location = new System.Drawing.Point(641, 208);
            this.CAN3BTxt.Name = "CAN3BTxt";
            this.CAN3BTxt.Size = new System.Drawing.Size(50, 21);
            this.CAN3BTxt.TabIndex = 54;
            this.CAN3BTxt.Tag = "CAN filter values (see the documentation)";
            this.CAN3BTxt.Visible = false;
            // 
            // CAN3ATxt
            // 
            this.CAN3ATxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN3ATxt.Enabled = false;
            this.CAN3ATxt.Location = new System.Drawing.Point(529, 208);
            this.CAN3ATxt.Name = "CAN3ATxt";
            this.CAN3ATxt.Size = new System.Drawing.Size(50, 21);
            this.CAN3ATxt.TabIndex = 52;
            this.CAN3ATxt.Tag = "CAN filter values (see the documentation)";
            this.CAN3ATxt.Visible = false;
            // 
            // CAN3MaskTxt
            // 
            this.CAN3MaskTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN3MaskTxt.Enabled = false;
            this.CAN3MaskTxt.Location = new System.Drawing.Point(455, 208);
            this.CAN3MaskTxt.Name = "CAN3MaskTxt";
            this.CAN3MaskTxt.Size = new System.Drawing.Size(68, 21);
            this.CAN3MaskTxt.TabIndex = 51;
            this.CAN3MaskTxt.Tag = "CAN filter values (see the documentation)";
            this.CAN3MaskTxt.Visible = false;
            // 
            // CAN3D3Txt
            // 
            this.CAN3D3Txt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN3D3Txt.Enabled = false;
            this.CAN3D3Txt.Location = new System.Drawing.Point(434, 208);
            this.CAN3D3Txt.Name = "CAN3D3Txt";
            this.CAN3D3Txt.Size = new System.Drawing.Size(15, 21);
            this.CAN3D3Txt.TabIndex = 50;
            this.CAN3D3Txt.Tag = "CAN filter values (see the documentation)";
            this.CAN3D3Txt.Visible = false;
            // 
            // CAN3Txt
            // 
            this.CAN3Txt.AccessibleDescription = "0";
            this.CAN3Txt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN3Txt.Enabled = false;
            this.CAN3Txt.Location = new System.Drawing.Point(122, 207);
            this.CAN3Txt.Name = "CAN3Txt";
            this.CAN3Txt.Size = new System.Drawing.Size(36, 21);
            this.CAN3Txt.TabIndex = 44;
            this.CAN3Txt.Tag = "The parameter number of the sent value. 0 - not sent";
            this.CAN3Txt.Text = "0";
            // 
            // CAN3D1Txt
            // 
            this.CAN3D1Txt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN3D1Txt.Enabled = false;
            this.CAN3D1Txt.Location = new System.Drawing.Point(392, 208);
            this.CAN3D1Txt.Name = "CAN3D1Txt";
            this.CAN3D1Txt.Size = new System.Drawing.Size(15, 21);
            this.CAN3D1Txt.TabIndex = 48;
            this.CAN3D1Txt.Tag = "CAN filter values (see the documentation)";
            this.CAN3D1Txt.Visible = false;
            // 
            // CAN3D2Txt
            // 
            this.CAN3D2Txt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN3D2Txt.Enabled = false;
            this.CAN3D2Txt.Location = new System.Drawing.Point(413, 208);
            this.CAN3D2Txt.Name = "CAN3D2Txt";
            this.CAN3D2Txt.Size = new System.Drawing.Size(15, 21);
            this.CAN3D2Txt.TabIndex = 49;
            this.CAN3D2Txt.Tag = "CAN filter values (see the documentation)";
            this.CAN3D2Txt.Visible = false;
            // 
            // CAN3D0Txt
            // 
            this.CAN3D0Txt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN3D0Txt.Enabled = false;
            this.CAN3D0Txt.Location = new System.Drawing.Point(369, 208);
            this.CAN3D0Txt.Name = "CAN3D0Txt";
            this.CAN3D0Txt.Size = new System.Drawing.Size(15, 21);
            this.CAN3D0Txt.TabIndex = 47;
            this.CAN3D0Txt.Tag = "CAN filter values (see the documentation)";
            this.CAN3D0Txt.Visible = false;
            // 
            // CAN3IDTxt
            // 
            this.CAN3IDTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN3IDTxt.Enabled = false;
            this.CAN3IDTxt.Location = new System.Drawing.Point(287, 208);
            this.CAN3IDTxt.Name = "CAN3IDTxt";
            this.CAN3IDTxt.Size = new System.Drawing.Size(75, 21);
            this.CAN3IDTxt.TabIndex = 46;
            this.CAN3IDTxt.Tag = "CAN Frame ID";
            this.CAN3IDTxt.Visible = false;
            // 
            // CAN2DTxt
            // 
            this.CAN2DTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN2DTxt.Enabled = false;
            this.CAN2DTxt.Location = new System.Drawing.Point(697, 182);
            this.CAN2DTxt.Name = "CAN2DTxt";
            this.CAN2DTxt.Size = new System.Drawing.Size(50, 21);
            this.CAN2DTxt.TabIndex = 42;
            this.CAN2DTxt.Tag = "CAN filter values (see the documentation)";
            this.CAN2DTxt.Visible = false;
            // 
            // CAN2CTxt
            // 
            this.CAN2CTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN2CTxt.Enabled = false;
            this.CAN2CTxt.Location = new System.Drawing.Point(585, 182);
            this.CAN2CTxt.Name = "CAN2CTxt";
            this.CAN2CTxt.Size = new System.Drawing.Size(50, 21);
            this.CAN2CTxt.TabIndex = 40;
            this.CAN2CTxt.Tag = "CAN filter values (see the documentation)";
            this.CAN2CTxt.Visible = false;
            // 
            // CAN2BTxt
            // 
            this.CAN2BTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN2BTxt.Enabled = false;
            this.CAN2BTxt.Location = new System.Drawing.Point(641, 182);
            this.CAN2BTxt.Name = "CAN2BTxt";
            this.CAN2BTxt.Size = new System.Drawing.Size(50, 21);
            this.CAN2BTxt.TabIndex = 41;
            this.CAN2BTxt.Tag = "CAN filter values (see the documentation)";
            this.CAN2BTxt.Visible = false;
            // 
            // CAN2ATxt
            // 
            this.CAN2ATxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN2ATxt.Enabled = false;
            this.CAN2ATxt.Location = new System.Drawing.Point(529, 182);
            this.CAN2ATxt.Name = "CAN2ATxt";
            this.CAN2ATxt.Size = new System.Drawing.Size(50, 21);
            this.CAN2ATxt.TabIndex = 39;
            this.CAN2ATxt.Tag = "CAN filter values (see the documentation)";
            this.CAN2ATxt.Visible = false;
            // 
            // CAN2MaskTxt
            // 
            this.CAN2MaskTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN2MaskTxt.Enabled = false;
            this.CAN2MaskTxt.Location = new System.Drawing.Point(455, 182);
            this.CAN2MaskTxt.Name = "CAN2MaskTxt";
            this.CAN2MaskTxt.Size = new System.Drawing.Size(68, 21);
            this.CAN2MaskTxt.TabIndex = 38;
            this.CAN2MaskTxt.Tag = "CAN filter values (see the documentation)";
            this.CAN2MaskTxt.Visible = false;
            // 
            // CAN2D3Txt
            // 
            this.CAN2D3Txt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN2D3Txt.Enabled = false;
            this.CAN2D3Txt.Location = new System.Drawing.Point(434, 182);
            this.CAN2D3Txt.Name = "CAN2D3Txt";
            this.CAN2D3Txt.Size = new System.Drawing.Size(15, 21);
            this.CAN2D3Txt.TabIndex = 37;
            this.CAN2D3Txt.Tag = "CAN filter values (see the documentation)";
            this.CAN2D3Txt.Visible = false;
            // 
            // CAN2Txt
            // 
            this.CAN2Txt.AccessibleDescription = "0";
            this.CAN2Txt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN2Txt.Enabled = false;
            this.CAN2Txt.Location = new System.Drawing.Point(122, 181);
            this.CAN2Txt.Name = "CAN2Txt";
            this.CAN2Txt.Size = new System.Drawing.Size(36, 21);
            this.CAN2Txt.TabIndex = 31;
            this.CAN2Txt.Tag = "The parameter number of the sent value. 0 - not sent";
            this.CAN2Txt.Text = "0";
            // 
            // CAN2D1Txt
            // 
            this.CAN2D1Txt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN2D1Txt.Enabled = false;
            this.CAN2D1Txt.Location = new System.Drawing.Point(392, 182);
            this.CAN2D1Txt.Name = "CAN2D1Txt";
            this.CAN2D1Txt.Size = new System.Drawing.Size(15, 21);
            this.CAN2D1Txt.TabIndex = 35;
            this.CAN2D1Txt.Tag = "CAN filter values (see the documentation)";
            this.CAN2D1Txt.Visible = false;
            // 
            // CAN2D2Txt
            // 
            this.CAN2D2Txt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN2D2Txt.Enabled = false;
            this.CAN2D2Txt.Location = new System.Drawing.Point(413, 182);
            this.CAN2D2Txt.Name = "CAN2D2Txt";
            this.CAN2D2Txt.Size = new System.Drawing.Size(15, 21);
            this.CAN2D2Txt.TabIndex = 36;
            this.CAN2D2Txt.Tag = "CAN filter values (see the documentation)";
            this.CAN2D2Txt.Visible = false;
            // 
            // CAN2D0Txt
            // 
            this.CAN2D0Txt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN2D0Txt.Enabled = false;
            this.CAN2D0Txt.Location = new System.Drawing.Point(369, 182);
            this.CAN2D0Txt.Name = "CAN2D0Txt";
            this.CAN2D0Txt.Size = new System.Drawing.Size(15, 21);
            this.CAN2D0Txt.TabIndex = 34;
            this.CAN2D0Txt.Tag = "CAN filter values (see the documentation)";
            this.CAN2D0Txt.Visible = false;
            // 
            // CAN2IDTxt
            // 
            this.CAN2IDTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN2IDTxt.Enabled = false;
            this.CAN2IDTxt.Location = new System.Drawing.Point(287, 182);
            this.CAN2IDTxt.Name = "CAN2IDTxt";
            this.CAN2IDTxt.Size = new System.Drawing.Size(75, 21);
            this.CAN2IDTxt.TabIndex = 33;
            this.CAN2IDTxt.Tag = "CAN Frame ID";
            this.CAN2IDTxt.Visible = false;
            // 
            // CAN1DTxt
            // 
            this.CAN1DTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN1DTxt.Enabled = false;
            this.CAN1DTxt.Location = new System.Drawing.Point(697, 156);
            this.CAN1DTxt.Name = "CAN1DTxt";
            this.CAN1DTxt.Size = new System.Drawing.Size(50, 21);
            this.CAN1DTxt.TabIndex = 29;
            this.CAN1DTxt.Tag = "CAN filter values (see the documentation)";
            this.CAN1DTxt.Visible = false;
            // 
            // CAN1CTxt
            // 
            this.CAN1CTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN1CTxt.Enabled = false;
            this.CAN1CTxt.Location = new System.Drawing.Point(585, 156);
            this.CAN1CTxt.Name = "CAN1CTxt";
            this.CAN1CTxt.Size = new System.Drawing.Size(50, 21);
            this.CAN1CTxt.TabIndex = 27;
            this.CAN1CTxt.Tag = "CAN filter values (see the documentation)";
            this.CAN1CTxt.Visible = false;
            // 
            // CAN1BTxt
            // 
            this.CAN1BTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN1BTxt.Enabled = false;
            this.CAN1BTxt.Location = new System.Drawing.Point(641, 156);
            this.CAN1BTxt.Name = "CAN1BTxt";
            this.CAN1BTxt.Size = new System.Drawing.Size(50, 21);
            this.CAN1BTxt.TabIndex = 28;
            this.CAN1BTxt.Tag = "CAN filter values (see the documentation)";
            this.CAN1BTxt.Visible = false;
            // 
            // CAN1ATxt
            // 
            this.CAN1ATxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN1ATxt.Enabled = false;
            this.CAN1ATxt.Location = new System.Drawing.Point(529, 156);
            this.CAN1ATxt.Name = "CAN1ATxt";
            this.CAN1ATxt.Size = new System.Drawing.Size(50, 21);
            this.CAN1ATxt.TabIndex = 26;
            this.CAN1ATxt.Tag = "CAN filter values (see the documentation)";
            this.CAN1ATxt.Visible = false;
            // 
            // CAN1MaskTxt
            // 
            this.CAN1MaskTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN1MaskTxt.Enabled = false;
            this.CAN1MaskTxt.Location = new System.Drawing.Point(455, 156);
            this.CAN1MaskTxt.Name = "CAN1MaskTxt";
            this.CAN1MaskTxt.Size = new System.Drawing.Size(68, 21);
            this.CAN1MaskTxt.TabIndex = 25;
            this.CAN1MaskTxt.Tag = "CAN filter values (see the documentation)";
            this.CAN1MaskTxt.Visible = false;
            // 
            // CAN1D3Txt
            // 
            this.CAN1D3Txt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN1D3Txt.Enabled = false;
            this.CAN1D3Txt.Location = new System.Drawing.Point(434, 156);
            this.CAN1D3Txt.Name = "CAN1D3Txt";
            this.CAN1D3Txt.Size = new System.Drawing.Size(15, 21);
            this.CAN1D3Txt.TabIndex = 24;
            this.CAN1D3Txt.Tag = "CAN filter values (see the documentation)";
            this.CAN1D3Txt.Visible = false;
            // 
            // CAN1Txt
            // 
            this.CAN1Txt.AccessibleDescription = "0";
            this.CAN1Txt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN1Txt.Enabled = false;
            this.CAN1Txt.Location = new System.Drawing.Point(122, 155);
            this.CAN1Txt.Name = "CAN1Txt";
            this.CAN1Txt.Size = new System.Drawing.Size(36, 21);
            this.CAN1Txt.TabIndex = 18;
            this.CAN1Txt.Tag = "The parameter number of the sent value. 0 - not sent";
            this.CAN1Txt.Text = "0";
            // 
            // CAN1D1Txt
            // 
            this.CAN1D1Txt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN1D1Txt.Enabled = false;
            this.CAN1D1Txt.Location = new System.Drawing.Point(392, 156);
            this.CAN1D1Txt.Name = "CAN1D1Txt";
            this.CAN1D1Txt.Size = new System.Drawing.Size(15, 21);
            this.CAN1D1Txt.TabIndex = 22;
            this.CAN1D1Txt.Tag = "CAN filter values (see the documentation)";
            this.CAN1D1Txt.Visible = false;
            // 
            // CAN1D2Txt
            // 
            this.CAN1D2Txt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN1D2Txt.Enabled = false;
            this.CAN1D2Txt.Location = new System.Drawing.Point(413, 156);
            this.CAN1D2Txt.Name = "CAN1D2Txt";
            this.CAN1D2Txt.Size = new System.Drawing.Size(15, 21);
            this.CAN1D2Txt.TabIndex = 23;
            this.CAN1D2Txt.Tag = "CAN filter values (see the documentation)";
            this.CAN1D2Txt.Visible = false;
            // 
            // CAN1D0Txt
            // 
            this.CAN1D0Txt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN1D0Txt.Enabled = false;
            this.CAN1D0Txt.Location = new System.Drawing.Point(369, 156);
            this.CAN1D0Txt.Name = "CAN1D0Txt";
            this.CAN1D0Txt.Size = new System.Drawing.Size(15, 21);
            this.CAN1D0Txt.TabIndex = 21;
            this.CAN1D0Txt.Tag = "CAN filter values (see the documentation)";
            this.CAN1D0Txt.Visible = false;
            // 
            // CAN1IDTxt
            // 
            this.CAN1IDTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN1IDTxt.Enabled = false;
            this.CAN1IDTxt.Location = new System.Drawing.Point(287, 156);
            this.CAN1IDTxt.Name = "CAN1IDTxt";
            this.CAN1IDTxt.Size = new System.Drawing.Size(75, 21);
            this.CAN1IDTxt.TabIndex = 20;
            this.CAN1IDTxt.Tag = "CAN Frame ID";
            this.CAN1IDTxt.Visible = false;
            // 
            // CAN0DLbl
            // 
            this.CAN0DLbl.AutoSize = true;
            this.CAN0DLbl.BackColor = System.Drawing.Color.Transparent;
            this.CAN0DLbl.Location = new System.Drawing.Point(705, 112);
            this.CAN0DLbl.Name = "CAN0DLbl";
            this.CAN0DLbl.Size = new System.Drawing.Size(15, 13);
            this.CAN0DLbl.TabIndex = 44;
            this.CAN0DLbl.Text = "D";
            this.CAN0DLbl.Visible = false;
            // 
            // CAN0CLbl
            // 
            this.CAN0CLbl.AutoSize = true;
            this.CAN0CLbl.BackColor = System.Drawing.Color.Transparent;
            this.CAN0CLbl.Location = new System.Drawing.Point(595, 112);
            this.CAN0CLbl.Name = "CAN0CLbl";
            this.CAN0CLbl.Size = new System.Drawing.Size(14, 13);
            this.CAN0CLbl.TabIndex = 42;
            this.CAN0CLbl.Text = "C";
            this.CAN0CLbl.Visible = false;
            // 
            // CAN0BLbl
            // 
            this.CAN0BLbl.AutoSize = true;
            this.CAN0BLbl.BackColor = System.Drawing.Color.Transparent;
            this.CAN0BLbl.Location = new System.Drawing.Point(650, 112);
            this.CAN0BLbl.Name = "CAN0BLbl";
            this.CAN0BLbl.Size = new System.Drawing.Size(14, 13);
            this.CAN0BLbl.TabIndex = 40;
            this.CAN0BLbl.Text = "B";
            this.CAN0BLbl.Visible = false;
            // 
            // CAN0ALbl
            // 
            this.CAN0ALbl.AutoSize = true;
            this.CAN0ALbl.BackColor = System.Drawing.Color.Transparent;
            this.CAN0ALbl.Location = new System.Drawing.Point(537, 111);
            this.CAN0ALbl.Name = "CAN0ALbl";
            this.CAN0ALbl.Size = new System.Drawing.Size(15, 13);
            this.CAN0ALbl.TabIndex = 38;
            this.CAN0ALbl.Text = "A";
            this.CAN0ALbl.Visible = false;
            // 
            // CAN0MaskLbl
            // 
            this.CAN0MaskLbl.AutoSize = true;
            this.CAN0MaskLbl.BackColor = System.Drawing.Color.Transparent;
            this.CAN0MaskLbl.Location = new System.Drawing.Point(461, 111);
            this.CAN0MaskLbl.Name = "CAN0MaskLbl";
            this.CAN0MaskLbl.Size = new System.Drawing.Size(37, 13);
            this.CAN0MaskLbl.TabIndex = 36;
            this.CAN0MaskLbl.Text = "Mask";
            this.CAN0MaskLbl.Visible = false;
            // 
            // CAN0D3Lbl
            // 
            this.CAN0D3Lbl.AutoSize = true;
            this.CAN0D3Lbl.BackColor = System.Drawing.Color.Transparent;
            this.CAN0D3Lbl.Location = new System.Drawing.Point(422, 112);
            this.CAN0D3Lbl.Name = "CAN0D3Lbl";
            this.CAN0D3Lbl.Size = new System.Drawing.Size(22, 13);
            this.CAN0D3Lbl.TabIndex = 34;
            this.CAN0D3Lbl.Text = "D3";
            this.CAN0D3Lbl.Visible = false;
            // 
            // CAN0D2Lbl
            // 
            this.CAN0D2Lbl.AutoSize = true;
            this.CAN0D2Lbl.BackColor = System.Drawing.Color.Transparent;
            this.CAN0D2Lbl.Location = new System.Drawing.Point(401, 112);
            this.CAN0D2Lbl.Name = "CAN0D2Lbl";
            this.CAN0D2Lbl.Size = new System.Drawing.Size(22, 13);
            this.CAN0D2Lbl.TabIndex = 30;
            this.CAN0D2Lbl.Text = "D2";
            this.CAN0D2Lbl.Visible = false;
            // 
            // CAN0D1Lbl
            // 
            this.CAN0D1Lbl.AutoSize = true;
            this.CAN0D1Lbl.BackColor = System.Drawing.Color.Transparent;
            this.CAN0D1Lbl.Location = new System.Drawing.Point(380, 112);
            this.CAN0D1Lbl.Name = "CAN0D1Lbl";
            this.CAN0D1Lbl.Size = new System.Drawing.Size(22, 13);
            this.CAN0D1Lbl.TabIndex = 28;
            this.CAN0D1Lbl.Text = "D1";
            this.CAN0D1Lbl.Visible = false;
            // 
            // CAN0D0Lbl
            // 
            this.CAN0D0Lbl.AutoSize = true;
            this.CAN0D0Lbl.BackColor = System.Drawing.Color.Transparent;
            this.CAN0D0Lbl.Location = new System.Drawing.Point(357, 112);
            this.CAN0D0Lbl.Name = "CAN0D0Lbl";
            this.CAN0D0Lbl.Size = new System.Drawing.Size(22, 13);
            this.CAN0D0Lbl.TabIndex = 26;
            this.CAN0D0Lbl.Text = "D0";
            this.CAN0D0Lbl.Visible = false;
            // 
            // CAN0IDLbl
            // 
            this.CAN0IDLbl.AutoSize = true;
            this.CAN0IDLbl.BackColor = System.Drawing.Color.Transparent;
            this.CAN0IDLbl.Location = new System.Drawing.Point(295, 112);
            this.CAN0IDLbl.Name = "CAN0IDLbl";
            this.CAN0IDLbl.Size = new System.Drawing.Size(45, 13);
            this.CAN0IDLbl.TabIndex = 24;
            this.CAN0IDLbl.Text = "CAN ID";
            this.CAN0IDLbl.Visible = false;
            // 
            // CAN0Txt
            // 
            this.CAN0Txt.AccessibleDescription = "0";
            this.CAN0Txt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN0Txt.Enabled = false;
            this.CAN0Txt.Location = new System.Drawing.Point(122, 129);
            this.CAN0Txt.Name = "CAN0Txt";
            this.CAN0Txt.Size = new System.Drawing.Size(36, 21);
            this.CAN0Txt.TabIndex = 5;
            this.CAN0Txt.Tag = "The parameter number of the sent value. 0 - not sent";
            this.CAN0Txt.Text = "0";
            // 
            // CAN0Value
            // 
            this.CAN0Value.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN0Value.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CAN0Value.Enabled = false;
            this.CAN0Value.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CAN0Value.FormattingEnabled = true;
            this.CAN0Value.Items.AddRange(new object[] {
            "Manual",
            "Manual_Enc"});
            this.CAN0Value.Location = new System.Drawing.Point(166, 129);
            this.CAN0Value.Name = "CAN0Value";
            this.CAN0Value.Size = new System.Drawing.Size(115, 21);
            this.CAN0Value.TabIndex = 6;
            this.CAN0Value.Tag = "Parameter Name";
            this.CAN0Value.SelectedIndexChanged += new System.EventHandler(this.CANValue_SelectedIndexChanged);
            // 
            // CAN0IDTxt
            // 
            this.CAN0IDTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN0IDTxt.Enabled = false;
            this.CAN0IDTxt.Location = new System.Drawing.Point(287, 129);
            this.CAN0IDTxt.Name = "CAN0IDTxt";
            this.CAN0IDTxt.Size = new System.Drawing.Size(75, 21);
            this.CAN0IDTxt.TabIndex = 7;
            this.CAN0IDTxt.Tag = "CAN Frame ID";
            this.CAN0IDTxt.Visible = false;
            // 
            // CAN0D0Txt
            // 
            this.CAN0D0Txt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN0D0Txt.Enabled = false;
            this.CAN0D0Txt.Location = new System.Drawing.Point(369, 129);
            this.CAN0D0Txt.Name = "CAN0D0Txt";
            this.CAN0D0Txt.Size = new System.Drawing.Size(15, 21);
            this.CAN0D0Txt.TabIndex = 8;
            this.CAN0D0Txt.Tag = "CAN filter values (see the documentation)";
            this.CAN0D0Txt.Visible = false;
            // 
            // CAN0D1Txt
            // 
            this.CAN0D1Txt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN0D1Txt.Enabled = false;
            this.CAN0D1Txt.Location = new System.Drawing.Point(392, 129);
            this.CAN0D1Txt.Name = "CAN0D1Txt";
            this.CAN0D1Txt.Size = new System.Drawing.Size(15, 21);
            this.CAN0D1Txt.TabIndex = 9;
            this.CAN0D1Txt.Tag = "CAN filter values (see the documentation)";
            this.CAN0D1Txt.Visible = false;
            // 
            // CAN0D2Txt
            // 
            this.CAN0D2Txt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN0D2Txt.Enabled = false;
            this.CAN0D2Txt.Location = new System.Drawing.Point(413, 129);
            this.CAN0D2Txt.Name = "CAN0D2Txt";
            this.CAN0D2Txt.Size = new System.Drawing.Size(15, 21);
            this.CAN0D2Txt.TabIndex = 10;
            this.CAN0D2Txt.Tag = "CAN filter values (see the documentation)";
            this.CAN0D2Txt.Visible = false;
            // 
            // CAN0D3Txt
            // 
            this.CAN0D3Txt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN0D3Txt.Enabled = false;
            this.CAN0D3Txt.Location = new System.Drawing.Point(434, 129);
            this.CAN0D3Txt.Name = "CAN0D3Txt";
            this.CAN0D3Txt.Size = new System.Drawing.Size(15, 21);
            this.CAN0D3Txt.TabIndex = 11;
            this.CAN0D3Txt.Tag = "CAN filter values (see the documentation)";
            this.CAN0D3Txt.Visible = false;
            // 
            // CAN0MaskTxt
            // 
            this.CAN0MaskTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN0MaskTxt.Enabled = false;
            this.CAN0MaskTxt.Location = new System.Drawing.Point(455, 129);
            this.CAN0MaskTxt.Name = "CAN0MaskTxt";
            this.CAN0MaskTxt.Size = new System.Drawing.Size(68, 21);
            this.CAN0MaskTxt.TabIndex = 12;
            this.CAN0MaskTxt.Tag = "CAN filter values (see the documentation)";
            this.CAN0MaskTxt.Visible = false;
            // 
            // CAN0ATxt
            // 
            this.CAN0ATxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN0ATxt.Enabled = false;
            this.CAN0ATxt.Location = new System.Drawing.Point(529, 129);
            this.CAN0ATxt.Name = "CAN0ATxt";
            this.CAN0ATxt.Size = new System.Drawing.Size(50, 21);
            this.CAN0ATxt.TabIndex = 13;
            this.CAN0ATxt.Tag = "CAN filter values (see the documentation)";
            this.CAN0ATxt.Visible = false;
            // 
            // CAN0CTxt
            // 
            this.CAN0CTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN0CTxt.Enabled = false;
            this.CAN0CTxt.Location = new System.Drawing.Point(585, 129);
            this.CAN0CTxt.Name = "CAN0CTxt";
            this.CAN0CTxt.Size = new System.Drawing.Size(50, 21);
            this.CAN0CTxt.TabIndex = 14;
            this.CAN0CTxt.Tag = "CAN filter values (see the documentation)";
            this.CAN0CTxt.Visible = false;
            // 
            // CAN0BTxt
            // 
            this.CAN0BTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN0BTxt.Enabled = false;
            this.CAN0BTxt.Location = new System.Drawing.Point(641, 129);
            this.CAN0BTxt.Name = "CAN0BTxt";
            this.CAN0BTxt.Size = new System.Drawing.Size(50, 21);
            this.CAN0BTxt.TabIndex = 15;
            this.CAN0BTxt.Tag = "CAN filter values (see the documentation)";
            this.CAN0BTxt.Visible = false;
            // 
            // CAN0DTxt
            // 
            this.CAN0DTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN0DTxt.Enabled = false;
            this.CAN0DTxt.Location = new System.Drawing.Point(697, 129);
            this.CAN0DTxt.Name = "CAN0DTxt";
            this.CAN0DTxt.Size = new System.Drawing.Size(50, 21);
            this.CAN0DTxt.TabIndex = 16;
            this.CAN0DTxt.Tag = "CAN filter values (see the documentation)";
            this.CAN0DTxt.Visible = false;
            // 
            // CAN0CFTxt
            // 
            this.CAN0CFTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN0CFTxt.Enabled = false;
            this.CAN0CFTxt.Location = new System.Drawing.Point(753, 129);
            this.CAN0CFTxt.Name = "CAN0CFTxt";
            this.CAN0CFTxt.Size = new System.Drawing.Size(50, 21);
            this.CAN0CFTxt.TabIndex = 250;
            this.CAN0CFTxt.Tag = "CAN filter values (see the documentation)";
            this.CAN0CFTxt.Text = "0";
            this.CAN0CFTxt.Visible = false;
            // 
            // CAN0ANTxt
            // 
            this.CAN0ANTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN0ANTxt.Enabled = false;
            this.CAN0ANTxt.Location = new System.Drawing.Point(809, 129);
            this.CAN0ANTxt.Name = "CAN0ANTxt";
            this.CAN0ANTxt.Size = new System.Drawing.Size(50, 21);
            this.CAN0ANTxt.TabIndex = 251;
            this.CAN0ANTxt.Tag = "CAN filter values (see the documentation)";
            this.CAN0ANTxt.Text = "0";
            this.CAN0ANTxt.Visible = false;
            // 
            // CAN0TRTxt
            // 
            this.CAN0TRTxt.BackColor = System.Drawing.Color.FromArgb(234, 240, 242);
            this.CAN0TRTxt.Enabled = false;
            this.CAN0TRTxt.Location = new System.Drawing.Point(865, 128);
            this.CAN0TRTxt.Name = "CAN0TRTxt";
            this.CAN0TRTxt.Size = new System.Drawing.Size(50, 21);
            this.CAN0TRTxt.TabIndex = 270;
            this.CAN0TRTxt.Tag = "CAN Treshold for Alarms";
            this.CAN0TRTxt.Text = "0";
            this.CAN0TRTxt.Visible = false;
            // 
            // InfoTab
            // 
            this.InfoTab.AutoScroll = true;
            this.InfoTab.BackColor = System.Drawing.Color.FromArgb(211, 226, 231);
            this.InfoTab.Controls.Add(this.checkForUpdatesBtn);
            this.InfoTab.Controls.Add(this.AccPresentTxt);
            this.InfoTab.Controls.Add(this.label145);
            this.InfoTab.Controls.Add(this.updateFirmwareButton);
            this.InfoTab.Controls.Add(this.changelogBtn);
            this.InfoTab.Controls.Add(this.listOfSupportedVehiclesBtn);
            this.InfoTab.Controls.Add(this.label14);
            this.InfoTab.Controls.Add(this.mailLink);
            this.InfoTab.Controls.Add(this.pictureBox2);
            this.InfoTab.Controls.Add(this.pictureBox1);
            this.InfoTab.Controls.Add(this.webSiteTxt);
            this.InfoTab.Controls.Add(this.webSiteLink);
            this.InfoTab.Controls.Add(this.SoftwareVersionLbl);
            this.InfoTab.Controls.Add(this.SoftwareVersionTxt);
            this.InfoTab.Controls.Add(this.VersionTxt);
            this.InfoTab.Controls.Add(this.VersionLbl);
            this.InfoTab.ImageIndex = 3;
            this.InfoTab.Location = new System.Drawing.Point(4, 25);
            this.InfoTab.Name = "InfoTab";
            this.InfoTab.Size = new System.Drawing.Size(1298, 676);
            this.InfoTab.TabIndex = 4;
            this.InfoTab.Text = "Info";
            this.InfoTab.Paint += new System.Windows.Forms.PaintEventHandler(this.Tabs_Paint);
            // 
            // checkForUpdatesBtn
            // 
            this.checkForUpdatesBtn.Location = new System.Drawing.Point(395, 105);
            this.checkForUpdatesBtn.Name = "checkForUpdatesBtn";
            this.checkForUpdatesBtn.Size = new System.Drawing.Size(138, 23);
            this.checkForUpdatesBtn.TabIndex = 35;
            this.checkForUpdatesBtn.Text = "Check for updates";
            this.checkForUpdatesBtn.UseVisualStyleBackColor = true;
            this.checkForUpdatesBtn.Click += new System.EventHandler(this.checkForUpdatesBtn_Click);
            // 
            // AccPresentTxt
            // 
            this.AccPresentTxt.AutoSize = true;
            this.AccPresentTxt.BackColor = System.Drawing.Color.Transparent;
            this.AccPresentTxt.Location = new System.Drawing.Point(188, 81);
            this.AccPresentTxt.Name = "AccPresentTxt";
            this.AccPresentTxt.Size = new System.Drawing.Size(33, 13);
            this.AccPresentTxt.TabIndex = 34;
            this.AccPresentTxt.Text = "True";
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.BackColor = System.Drawing.Color.Transparent;
            this.label145.Location = new System.Drawing.Point(25, 81);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(145, 13);
            this.label145.TabIndex = 33;
            this.label145.Text = "Accelerometer On Board";
            // 
            // updateFirmwareButton
            // 
            this.updateFirmwareButton.Enabled = false;
            this.updateFirmwareButton.Location = new System.Drawing.Point(191, 47);
            this.updateFirmwareButton.Name = "updateFirmwareButton";
            this.updateFirmwareButton.Size = new System.Drawing.Size(459, 23);
            this.updateFirmwareButton.TabIndex = 32;
            this.updateFirmwareButton.Text = "Upgrade Firmware to 2.73.10 / 3.11.10 / 4.02.10 / 5.02.10 / 6.02.10 / 7.02.10";
            this.updateFirmwareButton.UseVisualStyleBackColor = true;
            this.updateFirmwareButton.Click += new System.EventHandler(this.updateFirmwareBtn_Click);
            // 
            // changelogBtn
            // 
            this.changelogBtn.Location = new System.Drawing.Point(232, 105);
            this.changelogBtn.Name = "changelogBtn";
            this.changelogBtn.Size = new System.Drawing.Size(138, 23);
            this.changelogBtn.TabIndex = 31;
            this.changelogBtn.Text = "Show Changelog";
            this.changelogBtn.UseVisualStyleBackColor = true;
            this.changelogBtn.Click += new System.EventHandler(this.changelogBtn_Click);
            // 
            // listOfSupportedVehiclesBtn
            // 
            this.listOfSupportedVehiclesBtn.Location = new System.Drawing.Point(96, 198);
            this.listOfSupportedVehiclesBtn.Name = "listOfSupportedVehiclesBtn";
            this.listOfSupportedVehiclesBtn.Size = new System.Drawing.Size(180, 23);
            this.listOfSupportedVehiclesBtn.TabIndex = 30;
            this.listOfSupportedVehiclesBtn.Text = "List of supported vehicles";
            this.listOfSupportedVehiclesBtn.UseVisualStyleBackColor = true;
            this.listOfSupportedVehiclesBtn.Click += new System.EventHandler(this.listOfSupportedVehiclesBtn_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(63, 170);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(108, 13);
            this.label14.TabIndex = 29;
            this.label14.Text = "Technical Support";
            // 
            // mailLink
            // 
            this.mailLink.AutoSize = true;
            this.mailLink.BackColor = System.Drawing.Color.Transparent;
            this.mailLink.LinkArea = new System.Windows.Forms.LinkArea(0, 15);
            this.mailLink.Location = new System.Drawing.Point(188, 170);
            this.mailLink.Name = "mailLink";
            this.mailLink.Size = new System.Drawing.Size(95, 18);
            this.mailLink.TabIndex = 28;
            this.mailLink.TabStop = true;
            this.mailLink.Text = "info@co.example";
            this.mailLink.UseCompatibleTextRendering = true;
            this.mailLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked_1);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Location = new System.Drawing.Point(395, 178);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(506, 318);
            this.pictureBox2.TabIndex = 27;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Location = new System.Drawing.Point(8, 249);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(381, 179);
            this.pictureBox1.TabIndex = 26;
            this.pictureBox1.TabStop = false;
            // 
            // webSiteTxt
            // 
            this.webSiteTxt.AutoSize = true;
            this.webSiteTxt.BackColor = System.Drawing.Color.Transparent;
            this.webSiteTxt.Location = new System.Drawing.Point(114, 140);
            this.webSiteTxt.Name = "webSiteTxt";
            this.webSiteTxt.Size = new System.Drawing.Size(57, 13);
            this.webSiteTxt.TabIndex = 25;
            this.webSiteTxt.Text = "Web Site";
            // 
            // webSiteLink
            // 
            this.webSiteLink.AutoSize = true;
            this.webSiteLink.BackColor = System.Drawing.Color.Transparent;
            this.webSiteLink.Location = new System.Drawing.Point(188, 140);
            this.webSiteLink.Name = "webSiteLink";
            this.webSiteLink.Size = new System.Drawing.Size(135, 13);
            this.webSiteLink.TabIndex = 24;
            this.webSiteLink.TabStop = true;
            this.webSiteLink.Text = "https://www.co.example";
            this.webSiteLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // SoftwareVersionLbl
            // 
            this.SoftwareVersionLbl.AutoSize = true;
            this.SoftwareVersionLbl.BackColor = System.Drawing.Color.Transparent;
            this.SoftwareVersionLbl.Location = new System.Drawing.Point(68, 110);
            this.SoftwareVersionLbl.Name = "SoftwareVersionLbl";
            this.SoftwareVersionLbl.Size = new System.Drawing.Size(103, 13);
            this.SoftwareVersionLbl.TabIndex = 23;
            this.SoftwareVersionLbl.Text = "Software Version";
            // 
            // SoftwareVersionTxt
            // 
            this.SoftwareVersionTxt.AutoSize = true;
            this.SoftwareVersionTxt.BackColor = System.Drawing.Color.Transparent;
            this.SoftwareVersionTxt.Location = new System.Drawing.Point(188, 110);
            this.SoftwareVersionTxt.Name = "SoftwareVersionTxt";
            this.SoftwareVersionTxt.Size = new System.Drawing.Size(38, 13);
            this.SoftwareVersionTxt.TabIndex = 22;
            this.SoftwareVersionTxt.Text = "12.98";
            this.SoftwareVersionTxt.Click += new System.EventHandler(this.SoftwareVersionTxt_Click);
            // 
            // VersionTxt
            // 
            this.VersionTxt.AutoSize = true;
            this.VersionTxt.BackColor = System.Drawing.Color.Transparent;
            this.VersionTxt.Location = new System.Drawing.Point(188, 31);
            this.VersionTxt.Name = "VersionTxt";
            this.VersionTxt.Size = new System.Drawing.Size(58, 13);
            this.VersionTxt.TabIndex = 10;
            this.VersionTxt.Text = "unknown";
            // 
            // VersionLbl
            // 
            this.VersionLbl.AutoSize = true;
            this.VersionLbl.BackColor = System.Drawing.Color.Transparent;
            this.VersionLbl.Location = new System.Drawing.Point(25, 31);
            this.VersionLbl.Name = "VersionLbl";
            this.VersionLbl.Size = new System.Drawing.Size(146, 13);
            this.VersionLbl.TabIndex = 0;
            this.VersionLbl.Text = "Device Firmware Version";
            // 
            // backupCfg_btn
            // 
            this.backupCfg_btn.Enabled = false;
            this.backupCfg_btn.Location = new System.Drawing.Point(764, 2);
            this.backupCfg_btn.Name = "backupCfg_btn";
            this.backupCfg_btn.Size = new System.Drawing.Size(57, 34);
            this.backupCfg_btn.TabIndex = 393;
            this.backupCfg_btn.Text = "Backup CFG";
            this.backupCfg_btn.UseVisualStyleBackColor = true;
            this.backupCfg_btn.Click += new System.EventHandler(this.backupCfg_btn_Click);
            // 
            // formatDevice_btn
            // 
            this.formatDevice_btn.Enabled = false;
            this.formatDevice_btn.Location = new System.Drawing.Point(706, 2);
            this.formatDevice_btn.Name = "formatDevice_btn";
            this.formatDevice_btn.Size = new System.Drawing.Size(57, 34);
            this.formatDevice_btn.TabIndex = 394;
            this.formatDevice_btn.Text = "Format Device";
            this.formatDevice_btn.UseVisualStyleBackColor = true;
            this.formatDevice_btn.Click += new System.EventHandler(this.formatDevice_btn_Click);
            // 
            // zalsaZo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(211, 226, 231);
            this.ClientSize = new System.Drawing.Size(1306, 746);
            this.Controls.Add(this.formatDevice_btn);
            this.Controls.Add(this.backupCfg_btn);
            this.Controls.Add(this.disconnect_btn);
            this.Controls.Add(this.sleepTabButton);
            this.Controls.Add(this.restartTabButton);
            this.Controls.Add(this.calTabButton);
            this.Controls.Add(this.signalStrength);
            this.Controls.Add(this.transmitedPackets);
            this.Controls.Add(this.receivedPackets);
            this.Controls.Add(this.connectedLabel);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "zalsaZo";
            this.Text = "GpsLogistic Pro Configurator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.zalsaZo_FormClosing);
            this.Load += new System.EventHandler(this.zalsaZo_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.signalStrength)).EndInit();
            this.TerminalTab.ResumeLayout(false);
            this.TerminalTab.PerformLayout();
            this.OutputsTab.ResumeLayout(false);
            this.OutputsTab.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.SystemTab.ResumeLayout(false);
            this.SystemTab.PerformLayout();
            this.GSMGPRSTab.ResumeLayout(false);
            this.GSMGPRSTab.PerformLayout();
            this.GPSTab.ResumeLayout(false);
            this.GPSTab.PerformLayout();
            this.InputsTab.ResumeLayout(false);
            this.InputsTab.PerformLayout();
            this.SensorsTab.ResumeLayout(false);
            this.SensorsTab.PerformLayout();
            this.OpsTab.ResumeLayout(false);
            this.OpsTab.PerformLayout();
            this.DriverIDTab.ResumeLayout(false);
            this.DriverIDTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IDtable)).EndInit();
            this.GeoFencesTab.ResumeLayout(false);
            this.GeoFencesTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.geoTable)).EndInit();
            this.CANTab.ResumeLayout(false);
            this.CANTab.PerformLayout();
            this.InfoTab.ResumeLayout(false);
            this.InfoTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

}
