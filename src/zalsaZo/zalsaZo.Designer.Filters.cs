namespace zalsaZo
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;

    public partial class zalsaZo
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(zalsaZo));
            Filter6Par7Txt.Tag = "";
            Filter6Par7Txt.Text = "0";
            Filter6Par7Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter6Par7Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter5Par12Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter5Par12Txt.Location = new System.Drawing.Point(775, 221);
            Filter5Par12Txt.Name = "Filter5Par12Txt";
            Filter5Par12Txt.ReadOnly = true;
            Filter5Par12Txt.Size = new System.Drawing.Size(35, 21);
            Filter5Par12Txt.TabIndex = 342;
            Filter5Par12Txt.Tag = "";
            Filter5Par12Txt.Text = "0";
            Filter5Par12Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter5Par12Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter5Par13Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter5Par13Txt.Location = new System.Drawing.Point(815, 221);
            Filter5Par13Txt.Name = "Filter5Par13Txt";
            Filter5Par13Txt.ReadOnly = true;
            Filter5Par13Txt.Size = new System.Drawing.Size(35, 21);
            Filter5Par13Txt.TabIndex = 341;
            Filter5Par13Txt.Tag = "";
            Filter5Par13Txt.Text = "0";
            Filter5Par13Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter5Par13Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter5Par10Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter5Par10Txt.Location = new System.Drawing.Point(695, 221);
            Filter5Par10Txt.Name = "Filter5Par10Txt";
            Filter5Par10Txt.ReadOnly = true;
            Filter5Par10Txt.Size = new System.Drawing.Size(35, 21);
            Filter5Par10Txt.TabIndex = 340;
            Filter5Par10Txt.Tag = "";
            Filter5Par10Txt.Text = "0";
            Filter5Par10Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter5Par10Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter5Par11Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter5Par11Txt.Location = new System.Drawing.Point(735, 221);
            Filter5Par11Txt.Name = "Filter5Par11Txt";
            Filter5Par11Txt.ReadOnly = true;
            Filter5Par11Txt.Size = new System.Drawing.Size(35, 21);
            Filter5Par11Txt.TabIndex = 339;
            Filter5Par11Txt.Tag = "";
            Filter5Par11Txt.Text = "0";
            Filter5Par11Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter5Par11Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter5Par8Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter5Par8Txt.Location = new System.Drawing.Point(615, 221);
            Filter5Par8Txt.Name = "Filter5Par8Txt";
            Filter5Par8Txt.ReadOnly = true;
            Filter5Par8Txt.Size = new System.Drawing.Size(35, 21);
            Filter5Par8Txt.TabIndex = 338;
            Filter5Par8Txt.Tag = "";
            Filter5Par8Txt.Text = "0";
            Filter5Par8Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter5Par8Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter5Par9Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter5Par9Txt.Location = new System.Drawing.Point(655, 221);
            Filter5Par9Txt.Name = "Filter5Par9Txt";
            Filter5Par9Txt.ReadOnly = true;
            Filter5Par9Txt.Size = new System.Drawing.Size(35, 21);
            Filter5Par9Txt.TabIndex = 337;
            Filter5Par9Txt.Tag = "";
            Filter5Par9Txt.Text = "0";
            Filter5Par9Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter5Par9Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter5Par6Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter5Par6Txt.Location = new System.Drawing.Point(535, 221);
            Filter5Par6Txt.Name = "Filter5Par6Txt";
            Filter5Par6Txt.ReadOnly = true;
            Filter5Par6Txt.Size = new System.Drawing.Size(35, 21);
            Filter5Par6Txt.TabIndex = 336;
            Filter5Par6Txt.Tag = "";
            Filter5Par6Txt.Text = "0";
            Filter5Par6Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter5Par6Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter5Par7Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter5Par7Txt.Location = new System.Drawing.Point(575, 221);
            Filter5Par7Txt.Name = "Filter5Par7Txt";
            Filter5Par7Txt.ReadOnly = true;
            Filter5Par7Txt.Size = new System.Drawing.Size(35, 21);
            Filter5Par7Txt.TabIndex = 335;
            Filter5Par7Txt.Tag = "";
            Filter5Par7Txt.Text = "0";
            Filter5Par7Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter5Par7Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter4Par12Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter4Par12Txt.Location = new System.Drawing.Point(775, 191);
            Filter4Par12Txt.Name = "Filter4Par12Txt";
            Filter4Par12Txt.ReadOnly = true;
            Filter4Par12Txt.Size = new System.Drawing.Size(35, 21);
            Filter4Par12Txt.TabIndex = 334;
            Filter4Par12Txt.Tag = "";
            Filter4Par12Txt.Text = "0";
            Filter4Par12Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter4Par12Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter4Par13Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter4Par13Txt.Location = new System.Drawing.Point(815, 191);
            Filter4Par13Txt.Name = "Filter4Par13Txt";
            Filter4Par13Txt.ReadOnly = true;
            Filter4Par13Txt.Size = new System.Drawing.Size(35, 21);
            Filter4Par13Txt.TabIndex = 333;
            Filter4Par13Txt.Tag = "";
            Filter4Par13Txt.Text = "0";
            Filter4Par13Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter4Par13Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter4Par10Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter4Par10Txt.Location = new System.Drawing.Point(695, 191);
            Filter4Par10Txt.Name = "Filter4Par10Txt";
            Filter4Par10Txt.ReadOnly = true;
            Filter4Par10Txt.Size = new System.Drawing.Size(35, 21);
            Filter4Par10Txt.TabIndex = 332;
            Filter4Par10Txt.Tag = "";
            Filter4Par10Txt.Text = "0";
            Filter4Par10Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter4Par10Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter4Par11Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter4Par11Txt.Location = new System.Drawing.Point(735, 191);
            Filter4Par11Txt.Name = "Filter4Par11Txt";
            Filter4Par11Txt.ReadOnly = true;
            Filter4Par11Txt.Size = new System.Drawing.Size(35, 21);
            Filter4Par11Txt.TabIndex = 331;
            Filter4Par11Txt.Tag = "";
            Filter4Par11Txt.Text = "0";
            Filter4Par11Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter4Par11Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter4Par8Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter4Par8Txt.Location = new System.Drawing.Point(615, 191);
            Filter4Par8Txt.Name = "Filter4Par8Txt";
            Filter4Par8Txt.ReadOnly = true;
            Filter4Par8Txt.Size = new System.Drawing.Size(35, 21);
            Filter4Par8Txt.TabIndex = 330;
            Filter4Par8Txt.Tag = "";
            Filter4Par8Txt.Text = "0";
            Filter4Par8Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter4Par8Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter4Par9Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter4Par9Txt.Location = new System.Drawing.Point(655, 191);
            Filter4Par9Txt.Name = "Filter4Par9Txt";
            Filter4Par9Txt.ReadOnly = true;
            Filter4Par9Txt.Size = new System.Drawing.Size(35, 21);
            Filter4Par9Txt.TabIndex = 329;
            Filter4Par9Txt.Tag = "";
            Filter4Par9Txt.Text = "0";
            Filter4Par9Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter4Par9Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter4Par6Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter4Par6Txt.Location = new System.Drawing.Point(535, 191);
            Filter4Par6Txt.Name = "Filter4Par6Txt";
            Filter4Par6Txt.ReadOnly = true;
            Filter4Par6Txt.Size = new System.Drawing.Size(35, 21);
            Filter4Par6Txt.TabIndex = 328;
            Filter4Par6Txt.Tag = "";
            Filter4Par6Txt.Text = "0";
            Filter4Par6Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter4Par6Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter4Par7Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter4Par7Txt.Location = new System.Drawing.Point(575, 191);
            Filter4Par7Txt.Name = "Filter4Par7Txt";
            Filter4Par7Txt.ReadOnly = true;
            Filter4Par7Txt.Size = new System.Drawing.Size(35, 21);
            Filter4Par7Txt.TabIndex = 327;
            Filter4Par7Txt.Tag = "";
            Filter4Par7Txt.Text = "0";
            Filter4Par7Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter4Par7Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter3Par12Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter3Par12Txt.Location = new System.Drawing.Point(775, 161);
            Filter3Par12Txt.Name = "Filter3Par12Txt";
            Filter3Par12Txt.ReadOnly = true;
            Filter3Par12Txt.Size = new System.Drawing.Size(35, 21);
            Filter3Par12Txt.TabIndex = 326;
            Filter3Par12Txt.Tag = "";
            Filter3Par12Txt.Text = "0";
            Filter3Par12Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter3Par12Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter3Par13Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter3Par13Txt.Location = new System.Drawing.Point(815, 161);
            Filter3Par13Txt.Name = "Filter3Par13Txt";
            Filter3Par13Txt.ReadOnly = true;
            Filter3Par13Txt.Size = new System.Drawing.Size(35, 21);
            Filter3Par13Txt.TabIndex = 325;
            Filter3Par13Txt.Tag = "";
            Filter3Par13Txt.Text = "0";
            Filter3Par13Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter3Par13Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter3Par10Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter3Par10Txt.Location = new System.Drawing.Point(695, 161);
            Filter3Par10Txt.Name = "Filter3Par10Txt";
            Filter3Par10Txt.ReadOnly = true;
            Filter3Par10Txt.Size = new System.Drawing.Size(35, 21);
            Filter3Par10Txt.TabIndex = 324;
            Filter3Par10Txt.Tag = "";
            Filter3Par10Txt.Text = "0";
            Filter3Par10Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter3Par10Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter3Par11Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter3Par11Txt.Location = new System.Drawing.Point(735, 161);
            Filter3Par11Txt.Name = "Filter3Par11Txt";
            Filter3Par11Txt.ReadOnly = true;
            Filter3Par11Txt.Size = new System.Drawing.Size(35, 21);
            Filter3Par11Txt.TabIndex = 323;
            Filter3Par11Txt.Tag = "";
            Filter3Par11Txt.Text = "0";
            Filter3Par11Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter3Par11Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter3Par8Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter3Par8Txt.Location = new System.Drawing.Point(615, 161);
            Filter3Par8Txt.Name = "Filter3Par8Txt";
            Filter3Par8Txt.ReadOnly = true;
            Filter3Par8Txt.Size = new System.Drawing.Size(35, 21);
            Filter3Par8Txt.TabIndex = 322;
            Filter3Par8Txt.Tag = "";
            Filter3Par8Txt.Text = "0";
            Filter3Par8Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter3Par8Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter3Par9Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter3Par9Txt.Location = new System.Drawing.Point(655, 161);
            Filter3Par9Txt.Name = "Filter3Par9Txt";
            Filter3Par9Txt.ReadOnly = true;
            Filter3Par9Txt.Size = new System.Drawing.Size(35, 21);
            Filter3Par9Txt.TabIndex = 321;
            Filter3Par9Txt.Tag = "";
            Filter3Par9Txt.Text = "0";
            Filter3Par9Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter3Par9Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter3Par6Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter3Par6Txt.Location = new System.Drawing.Point(535, 161);
            Filter3Par6Txt.Name = "Filter3Par6Txt";
            Filter3Par6Txt.ReadOnly = true;
            Filter3Par6Txt.Size = new System.Drawing.Size(35, 21);
            Filter3Par6Txt.TabIndex = 320;
            Filter3Par6Txt.Tag = "";
            Filter3Par6Txt.Text = "0";
            Filter3Par6Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter3Par6Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter3Par7Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter3Par7Txt.Location = new System.Drawing.Point(575, 161);
            Filter3Par7Txt.Name = "Filter3Par7Txt";
            Filter3Par7Txt.ReadOnly = true;
            Filter3Par7Txt.Size = new System.Drawing.Size(35, 21);
            Filter3Par7Txt.TabIndex = 319;
            Filter3Par7Txt.Tag = "";
            Filter3Par7Txt.Text = "0";
            Filter3Par7Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter3Par7Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter2Par12Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter2Par12Txt.Location = new System.Drawing.Point(775, 131);
            Filter2Par12Txt.Name = "Filter2Par12Txt";
            Filter2Par12Txt.ReadOnly = true;
            Filter2Par12Txt.Size = new System.Drawing.Size(35, 21);
            Filter2Par12Txt.TabIndex = 318;
            Filter2Par12Txt.Tag = "";
            Filter2Par12Txt.Text = "0";
            Filter2Par12Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter2Par12Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter2Par13Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter2Par13Txt.Location = new System.Drawing.Point(815, 131);
            Filter2Par13Txt.Name = "Filter2Par13Txt";
            Filter2Par13Txt.ReadOnly = true;
            Filter2Par13Txt.Size = new System.Drawing.Size(35, 21);
            Filter2Par13Txt.TabIndex = 317;
            Filter2Par13Txt.Tag = "";
            Filter2Par13Txt.Text = "0";
            Filter2Par13Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter2Par13Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter2Par10Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter2Par10Txt.Location = new System.Drawing.Point(695, 131);
            Filter2Par10Txt.Name = "Filter2Par10Txt";
            Filter2Par10Txt.ReadOnly = true;
            Filter2Par10Txt.Size = new System.Drawing.Size(35, 21);
            Filter2Par10Txt.TabIndex = 316;
            Filter2Par10Txt.Tag = "";
            Filter2Par10Txt.Text = "0";
            Filter2Par10Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter2Par10Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter2Par11Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter2Par11Txt.Location = new System.Drawing.Point(735, 131);
            Filter2Par11Txt.Name = "Filter2Par11Txt";
            Filter2Par11Txt.ReadOnly = true;
            Filter2Par11Txt.Size = new System.Drawing.Size(35, 21);
            Filter2Par11Txt.TabIndex = 315;
            Filter2Par11Txt.Tag = "";
            Filter2Par11Txt.Text = "0";
            Filter2Par11Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter2Par11Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter2Par8Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter2Par8Txt.Location = new System.Drawing.Point(615, 131);
            Filter2Par8Txt.Name = "Filter2Par8Txt";
            Filter2Par8Txt.ReadOnly = true;
            Filter2Par8Txt.Size = new System.Drawing.Size(35, 21);
            Filter2Par8Txt.TabIndex = 314;
            Filter2Par8Txt.Tag = "";
            Filter2Par8Txt.Text = "0";
            Filter2Par8Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter2Par8Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter2Par9Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter2Par9Txt.Location = new System.Drawing.Point(655, 131);
            Filter2Par9Txt.Name = "Filter2Par9Txt";
            Filter2Par9Txt.ReadOnly = true;
            Filter2Par9Txt.Size = new System.Drawing.Size(35, 21);
            Filter2Par9Txt.TabIndex = 313;
            Filter2Par9Txt.Tag = "";
            Filter2Par9Txt.Text = "0";
            Filter2Par9Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter2Par9Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter2Par6Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter2Par6Txt.Location = new System.Drawing.Point(535, 131);
            Filter2Par6Txt.Name = "Filter2Par6Txt";
            Filter2Par6Txt.ReadOnly = true;
            Filter2Par6Txt.Size = new System.Drawing.Size(35, 21);
            Filter2Par6Txt.TabIndex = 312;
            Filter2Par6Txt.Tag = "";
            Filter2Par6Txt.Text = "0";
            Filter2Par6Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter2Par6Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter2Par7Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter2Par7Txt.Location = new System.Drawing.Point(575, 131);
            Filter2Par7Txt.Name = "Filter2Par7Txt";
            Filter2Par7Txt.ReadOnly = true;
            Filter2Par7Txt.Size = new System.Drawing.Size(35, 21);
            Filter2Par7Txt.TabIndex = 311;
            Filter2Par7Txt.Tag = "";
            Filter2Par7Txt.Text = "0";
            Filter2Par7Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter2Par7Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter1Par12Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter1Par12Txt.Location = new System.Drawing.Point(775, 101);
            Filter1Par12Txt.Name = "Filter1Par12Txt";
            Filter1Par12Txt.ReadOnly = true;
            Filter1Par12Txt.Size = new System.Drawing.Size(35, 21);
            Filter1Par12Txt.TabIndex = 310;
            Filter1Par12Txt.Tag = "";
            Filter1Par12Txt.Text = "0";
            Filter1Par12Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter1Par12Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter1Par13Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter1Par13Txt.Location = new System.Drawing.Point(815, 101);
            Filter1Par13Txt.Name = "Filter1Par13Txt";
            Filter1Par13Txt.ReadOnly = true;
            Filter1Par13Txt.Size = new System.Drawing.Size(35, 21);
            Filter1Par13Txt.TabIndex = 309;
            Filter1Par13Txt.Tag = "";
            Filter1Par13Txt.Text = "0";
            Filter1Par13Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter1Par13Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter1Par10Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter1Par10Txt.Location = new System.Drawing.Point(695, 101);
            Filter1Par10Txt.Name = "Filter1Par10Txt";
            Filter1Par10Txt.ReadOnly = true;
            Filter1Par10Txt.Size = new System.Drawing.Size(35, 21);
            Filter1Par10Txt.TabIndex = 308;
            Filter1Par10Txt.Tag = "";
            Filter1Par10Txt.Text = "0";
            Filter1Par10Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter1Par10Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter1Par11Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter1Par11Txt.Location = new System.Drawing.Point(735, 101);
            Filter1Par11Txt.Name = "Filter1Par11Txt";
            Filter1Par11Txt.ReadOnly = true;
            Filter1Par11Txt.Size = new System.Drawing.Size(35, 21);
            Filter1Par11Txt.TabIndex = 307;
            Filter1Par11Txt.Tag = "";
            Filter1Par11Txt.Text = "0";
            Filter1Par11Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter1Par11Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter1Par8Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter1Par8Txt.Location = new System.Drawing.Point(615, 101);
            Filter1Par8Txt.Name = "Filter1Par8Txt";
            Filter1Par8Txt.ReadOnly = true;
            Filter1Par8Txt.Size = new System.Drawing.Size(35, 21);
            Filter1Par8Txt.TabIndex = 306;
            Filter1Par8Txt.Tag = "";
            Filter1Par8Txt.Text = "0";
            Filter1Par8Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter1Par8Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter1Par9Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter1Par9Txt.Location = new System.Drawing.Point(655, 101);
            Filter1Par9Txt.Name = "Filter1Par9Txt";
            Filter1Par9Txt.ReadOnly = true;
            Filter1Par9Txt.Size = new System.Drawing.Size(35, 21);
            Filter1Par9Txt.TabIndex = 305;
            Filter1Par9Txt.Tag = "";
            Filter1Par9Txt.Text = "0";
            Filter1Par9Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter1Par9Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter1Par6Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter1Par6Txt.Location = new System.Drawing.Point(535, 101);
            Filter1Par6Txt.Name = "Filter1Par6Txt";
            Filter1Par6Txt.ReadOnly = true;
            Filter1Par6Txt.Size = new System.Drawing.Size(35, 21);
            Filter1Par6Txt.TabIndex = 304;
            Filter1Par6Txt.Tag = "";
            Filter1Par6Txt.Text = "0";
            Filter1Par6Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter1Par6Txt.Click += new EventHandler(FilterParTxt_Click);
            Filter1Par7Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter1Par7Txt.Location = new System.Drawing.Point(575, 101);
            Filter1Par7Txt.Name = "Filter1Par7Txt";
            Filter1Par7Txt.ReadOnly = true;
            Filter1Par7Txt.Size = new System.Drawing.Size(35, 21);
            Filter1Par7Txt.TabIndex = 303;
            Filter1Par7Txt.Tag = "";
            Filter1Par7Txt.Text = "0";
            Filter1Par7Txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Filter1Par7Txt.Click += new EventHandler(FilterParTxt_Click);
            //
            // label54
            //
            label54.AutoSize = true;
            label54.BackColor = System.Drawing.Color.Transparent;
            label54.Location = new System.Drawing.Point(547, 496);
            label54.Name = "label54";
            label54.Size = new System.Drawing.Size(28, 13);
            label54.TabIndex = 301;
            label54.Text = "[m]";
            //
            //GroupAction3Txt
            //
            GroupAction3Txt.BackColor = Color.FromArgb(234, 240, 242);
            GroupAction3Txt.Location = new System.Drawing.Point(104, 417);
            GroupAction3Txt.Name = "GroupAction3Txt";
            GroupAction3Txt.ReadOnly = true;
            GroupAction3Txt.Size = new System.Drawing.Size(507, 21);
            GroupAction3Txt.TabIndex = 299;
            GroupAction3Txt.Tag = "Group actions for use like other actions.";
            GroupAction3Txt.Text = "Empty";
            GroupAction3Txt.Click += new EventHandler(GroupAction3Txt_Click);
            //
            //GroupAction2Txt
            //
            GroupAction2Txt.BackColor = Color.FromArgb(234, 240, 242);
            GroupAction2Txt.Location = new System.Drawing.Point(104, 384);
            GroupAction2Txt.Name = "GroupAction2Txt";
            GroupAction2Txt.ReadOnly = true;
            GroupAction2Txt.Size = new System.Drawing.Size(507, 21);
            GroupAction2Txt.TabIndex = 297;
            GroupAction2Txt.Tag = "Group actions for use like other actions.";
            GroupAction2Txt.Text = "Empty";
            GroupAction2Txt.Click += new EventHandler(GroupAction2Txt_Click);
            //
            //GroupAction1Txt
            //
            GroupAction1Txt.BackColor = Color.FromArgb(234, 240, 242);
            GroupAction1Txt.Location = new System.Drawing.Point(104, 351);
            GroupAction1Txt.Name = "GroupAction1Txt";
            GroupAction1Txt.ReadOnly = true;
            GroupAction1Txt.Size = new System.Drawing.Size(507, 21);
            GroupAction1Txt.TabIndex = 295;
            GroupAction1Txt.Tag = "Group actions for use like other actions.";
            GroupAction1Txt.Text = "Empty";
            GroupAction1Txt.Click += new EventHandler(GroupAction1Txt_Click);
            //
            //GroupAction0Txt
            //
            GroupAction0Txt.BackColor = Color.FromArgb(234, 240, 242);
            GroupAction0Txt.Location = new System.Drawing.Point(104, 319);
            GroupAction0Txt.Name = "GroupAction0Txt";
            GroupAction0Txt.ReadOnly = true;
            GroupAction0Txt.Size = new System.Drawing.Size(507, 21);
            GroupAction0Txt.TabIndex = 293;
            GroupAction0Txt.Tag = "Group actions for use like other actions.";
            GroupAction0Txt.Text = "Empty";
            GroupAction0Txt.Click += new EventHandler(GroupAction0Txt_Click);
            //
            // label37
            //
            label37.AutoSize = true;
            label37.BackColor = System.Drawing.Color.Transparent;
            label37.Location = new System.Drawing.Point(8, 420);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(90, 13);
            label37.TabIndex = 300;
            label37.Text = "Action Group 3";
            //
            // label38
            //
            label38.AutoSize = true;
            label38.BackColor = System.Drawing.Color.Transparent;
            label38.Location = new System.Drawing.Point(8, 387);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(90, 13);
            label38.TabIndex = 298;
            label38.Text = "Action Group 2";
            //
            // label39
            //
            label39.AutoSize = true;
            label39.BackColor = System.Drawing.Color.Transparent;
            label39.Location = new System.Drawing.Point(8, 354);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(90, 13);
            label39.TabIndex = 296;
            label39.Text = "Action Group 1";
            //
            // label40
            //
            label40.AutoSize = true;
            label40.BackColor = System.Drawing.Color.Transparent;
            label40.Location = new System.Drawing.Point(8, 322);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(90, 13);
            label40.TabIndex = 294;
            label40.Text = "Action Group 0";
            //
            // label71
            //
            label71.BackColor = System.Drawing.Color.Transparent;
            label71.Location = new System.Drawing.Point(33, 4);
            label71.Name = "label71";
            label71.Size = new System.Drawing.Size(65, 26);
            label71.TabIndex = 292;
            label71.Text = "Filter CFG";
            label71.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // FilterCfgCmb
            //
            FilterCfgCmb.BackColor = Color.FromArgb(234, 240, 242);
            FilterCfgCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            FilterCfgCmb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            FilterCfgCmb.Items.AddRange(new object[] {"Filter 0",
                                                        "Filter 1",
                                                        "Filter 2",
                                                        "Filter 3",
                                                        "Filter 4",
                                                        "Filter 5",
                                                        "Filter 6",
                                                        "Filter 7"});
            FilterCfgCmb.Location = new System.Drawing.Point(101, 8);
            FilterCfgCmb.Margin = new System.Windows.Forms.Padding(0);
            FilterCfgCmb.Name = "FilterCfgCmb";
            FilterCfgCmb.Size = new System.Drawing.Size(65, 21);
            FilterCfgCmb.TabIndex = 291;
            FilterCfgCmb.Tag = "";
            //
            // Filter7Type
            //
            Filter7Type.BackColor = Color.FromArgb(234, 240, 242);
            Filter7Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Filter7Type.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Filter7Type.Items.AddRange(new object[] {"0 - no",
                                                        "1 - last",
                                                        "2 - all"});
            Filter7Type.Location = new System.Drawing.Point(105, 281);
            Filter7Type.Margin = new System.Windows.Forms.Padding(0);
            Filter7Type.Name = "Filter7Type";
            Filter7Type.Size = new System.Drawing.Size(65, 21);
            Filter7Type.TabIndex = 290;
            Filter7Type.Tag = "";
            //
            // Filter7Par4Txt
            //
            Filter7Par4Txt.AcceptsReturn = true;
            Filter7Par4Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter7Par4Txt.Location = new System.Drawing.Point(415, 281);
            Filter7Par4Txt.Name = "Filter7Par4Txt";
            Filter7Par4Txt.Size = new System.Drawing.Size(55, 21);
            Filter7Par4Txt.TabIndex = 287;
            Filter7Par4Txt.Tag = "";
            //
            // label69
            //
            label69.AutoSize = true;
            label69.BackColor = System.Drawing.Color.Transparent;
            label69.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold);
            label69.Location = new System.Drawing.Point(49, 284);
            label69.Name = "label69";
            label69.Size = new System.Drawing.Size(49, 14);
            label69.TabIndex = 286;
            label69.Text = "Filter 7";
            //
            // Filter7Par5Txt
            //
            Filter7Par5Txt.AcceptsReturn = true;
            Filter7Par5Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter7Par5Txt.Location = new System.Drawing.Point(475, 281);
            Filter7Par5Txt.Name = "Filter7Par5Txt";
            Filter7Par5Txt.Size = new System.Drawing.Size(55, 21);
            Filter7Par5Txt.TabIndex = 277;
            Filter7Par5Txt.Tag = "";
            //
            // Filter7Par3Txt
            //
            Filter7Par3Txt.AcceptsReturn = true;
            Filter7Par3Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter7Par3Txt.Location = new System.Drawing.Point(355, 281);
            Filter7Par3Txt.Name = "Filter7Par3Txt";
            Filter7Par3Txt.Size = new System.Drawing.Size(55, 21);
            Filter7Par3Txt.TabIndex = 276;
            Filter7Par3Txt.Tag = "";
            //
            // Filter7Par2Txt
            //
            Filter7Par2Txt.AcceptsReturn = true;
            Filter7Par2Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter7Par2Txt.Location = new System.Drawing.Point(295, 281);
            Filter7Par2Txt.Name = "Filter7Par2Txt";
            Filter7Par2Txt.Size = new System.Drawing.Size(55, 21);
            Filter7Par2Txt.TabIndex = 275;
            Filter7Par2Txt.Tag = "";
            //
            // Filter7Par1Txt
            //
            Filter7Par1Txt.AcceptsReturn = true;
            Filter7Par1Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter7Par1Txt.Location = new System.Drawing.Point(235, 281);
            Filter7Par1Txt.Name = "Filter7Par1Txt";
            Filter7Par1Txt.Size = new System.Drawing.Size(55, 21);
            Filter7Par1Txt.TabIndex = 274;
            Filter7Par1Txt.Tag = "";
            //
            // Filter7Par0Txt
            //
            Filter7Par0Txt.AcceptsReturn = true;
            Filter7Par0Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter7Par0Txt.Location = new System.Drawing.Point(175, 281);
            Filter7Par0Txt.Name = "Filter7Par0Txt";
            Filter7Par0Txt.Size = new System.Drawing.Size(55, 21);
            Filter7Par0Txt.TabIndex = 273;
            Filter7Par0Txt.Tag = "";
            //
            // Filter6Type
            //
            Filter6Type.BackColor = Color.FromArgb(234, 240, 242);
            Filter6Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Filter6Type.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Filter6Type.Items.AddRange(new object[] {"0 - no",
                                                        "1 - last",
                                                        "2 - all"});
            Filter6Type.Location = new System.Drawing.Point(105, 251);
            Filter6Type.Margin = new System.Windows.Forms.Padding(0);
            Filter6Type.Name = "Filter6Type";
            Filter6Type.Size = new System.Drawing.Size(65, 21);
            Filter6Type.TabIndex = 272;
            Filter6Type.Tag = "";
            //
            // Filter6Par4Txt
            //
            Filter6Par4Txt.AcceptsReturn = true;
            Filter6Par4Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter6Par4Txt.Location = new System.Drawing.Point(415, 251);
            Filter6Par4Txt.Name = "Filter6Par4Txt";
            Filter6Par4Txt.Size = new System.Drawing.Size(55, 21);
            Filter6Par4Txt.TabIndex = 269;
            Filter6Par4Txt.Tag = "";
            //
            // label68
            //
            label68.AutoSize = true;
            label68.BackColor = System.Drawing.Color.Transparent;
            label68.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold);
            label68.Location = new System.Drawing.Point(49, 254);
            label68.Name = "label68";
            label68.Size = new System.Drawing.Size(49, 14);
            label68.TabIndex = 268;
            label68.Text = "Filter 6";
            //
            // Filter6Par5Txt
            //
            Filter6Par5Txt.AcceptsReturn = true;
            Filter6Par5Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter6Par5Txt.Location = new System.Drawing.Point(475, 251);
            Filter6Par5Txt.Name = "Filter6Par5Txt";
            Filter6Par5Txt.Size = new System.Drawing.Size(55, 21);
            Filter6Par5Txt.TabIndex = 259;
            Filter6Par5Txt.Tag = "";
            //
            // Filter6Par3Txt
            //
            Filter6Par3Txt.AcceptsReturn = true;
            Filter6Par3Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter6Par3Txt.Location = new System.Drawing.Point(355, 251);
            Filter6Par3Txt.Name = "Filter6Par3Txt";
            Filter6Par3Txt.Size = new System.Drawing.Size(55, 21);
            Filter6Par3Txt.TabIndex = 258;
            Filter6Par3Txt.Tag = "";
            //
            // Filter6Par2Txt
            //
            Filter6Par2Txt.AcceptsReturn = true;
            Filter6Par2Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter6Par2Txt.Location = new System.Drawing.Point(295, 251);
            Filter6Par2Txt.Name = "Filter6Par2Txt";
            Filter6Par2Txt.Size = new System.Drawing.Size(55, 21);
            Filter6Par2Txt.TabIndex = 257;
            Filter6Par2Txt.Tag = "";
            //
            // Filter6Par1Txt
            //
            Filter6Par1Txt.AcceptsReturn = true;
            Filter6Par1Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter6Par1Txt.Location = new System.Drawing.Point(235, 251);
            Filter6Par1Txt.Name = "Filter6Par1Txt";
            Filter6Par1Txt.Size = new System.Drawing.Size(55, 21);
            Filter6Par1Txt.TabIndex = 256;
            Filter6Par1Txt.Tag = "";
            //
            // Filter6Par0Txt
            //
            Filter6Par0Txt.AcceptsReturn = true;
            Filter6Par0Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter6Par0Txt.Location = new System.Drawing.Point(175, 251);
            Filter6Par0Txt.Name = "Filter6Par0Txt";
            Filter6Par0Txt.Size = new System.Drawing.Size(55, 21);
            Filter6Par0Txt.TabIndex = 255;
            Filter6Par0Txt.Tag = "";
            //
            // Filter5Type
            //
            Filter5Type.BackColor = Color.FromArgb(234, 240, 242);
            Filter5Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Filter5Type.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Filter5Type.Items.AddRange(new object[] {"0 - no",
                                                        "1 - last",
                                                        "2 - all"});
            Filter5Type.Location = new System.Drawing.Point(105, 221);
            Filter5Type.Margin = new System.Windows.Forms.Padding(0);
            Filter5Type.Name = "Filter5Type";
            Filter5Type.Size = new System.Drawing.Size(65, 21);
            Filter5Type.TabIndex = 254;
            Filter5Type.Tag = "";
            //
            // Filter5Par4Txt
            //
            Filter5Par4Txt.AcceptsReturn = true;
            Filter5Par4Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter5Par4Txt.Location = new System.Drawing.Point(415, 221);
            Filter5Par4Txt.Name = "Filter5Par4Txt";
            Filter5Par4Txt.Size = new System.Drawing.Size(55, 21);
            Filter5Par4Txt.TabIndex = 251;
            Filter5Par4Txt.Tag = "";
            //
            // label67
            //
            label67.AutoSize = true;
            label67.BackColor = System.Drawing.Color.Transparent;
            label67.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold);
            label67.Location = new System.Drawing.Point(49, 224);
            label67.Name = "label67";
            label67.Size = new System.Drawing.Size(49, 14);
            label67.TabIndex = 250;
            label67.Text = "Filter 5";
            //
            // Filter5Par5Txt
            //
            Filter5Par5Txt.AcceptsReturn = true;
            Filter5Par5Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter5Par5Txt.Location = new System.Drawing.Point(475, 221);
            Filter5Par5Txt.Name = "Filter5Par5Txt";
            Filter5Par5Txt.Size = new System.Drawing.Size(55, 21);
            Filter5Par5Txt.TabIndex = 241;
            Filter5Par5Txt.Tag = "";
            //
            // Filter5Par3Txt
            //
            Filter5Par3Txt.AcceptsReturn = true;
            Filter5Par3Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter5Par3Txt.Location = new System.Drawing.Point(355, 221);
            Filter5Par3Txt.Name = "Filter5Par3Txt";
            Filter5Par3Txt.Size = new System.Drawing.Size(55, 21);
            Filter5Par3Txt.TabIndex = 240;
            Filter5Par3Txt.Tag = "";
            //
            // Filter5Par2Txt
            //
            Filter5Par2Txt.AcceptsReturn = true;
            Filter5Par2Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter5Par2Txt.Location = new System.Drawing.Point(295, 221);
            Filter5Par2Txt.Name = "Filter5Par2Txt";
            Filter5Par2Txt.Size = new System.Drawing.Size(55, 21);
            Filter5Par2Txt.TabIndex = 239;
            Filter5Par2Txt.Tag = "";
            //
            // Filter5Par1Txt
            //
            Filter5Par1Txt.AcceptsReturn = true;
            Filter5Par1Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter5Par1Txt.Location = new System.Drawing.Point(235, 221);
            Filter5Par1Txt.Name = "Filter5Par1Txt";
            Filter5Par1Txt.Size = new System.Drawing.Size(55, 21);
            Filter5Par1Txt.TabIndex = 238;
            Filter5Par1Txt.Tag = "";
            //
            // Filter5Par0Txt
            //
            Filter5Par0Txt.AcceptsReturn = true;
            Filter5Par0Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter5Par0Txt.Location = new System.Drawing.Point(175, 221);
            Filter5Par0Txt.Name = "Filter5Par0Txt";
            Filter5Par0Txt.Size = new System.Drawing.Size(55, 21);
            Filter5Par0Txt.TabIndex = 237;
            Filter5Par0Txt.Tag = "";
            //
            // Filter4Type
            //
            Filter4Type.BackColor = Color.FromArgb(234, 240, 242);
            Filter4Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Filter4Type.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Filter4Type.Items.AddRange(new object[] {"0 - no",
                                                        "1 - last",
                                                        "2 - all"});
            Filter4Type.Location = new System.Drawing.Point(105, 191);
            Filter4Type.Margin = new System.Windows.Forms.Padding(0);
            Filter4Type.Name = "Filter4Type";
            Filter4Type.Size = new System.Drawing.Size(65, 21);
            Filter4Type.TabIndex = 236;
            Filter4Type.Tag = "";
            //
            // Filter4Par4Txt
            //
            Filter4Par4Txt.AcceptsReturn = true;
            Filter4Par4Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter4Par4Txt.Location = new System.Drawing.Point(415, 191);
            Filter4Par4Txt.Name = "Filter4Par4Txt";
            Filter4Par4Txt.Size = new System.Drawing.Size(55, 21);
            Filter4Par4Txt.TabIndex = 233;
            Filter4Par4Txt.Tag = "";
            //
            // label66
            //
            label66.AutoSize = true;
            label66.BackColor = System.Drawing.Color.Transparent;
            label66.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold);
            label66.Location = new System.Drawing.Point(49, 194);
            label66.Name = "label66";
            label66.Size = new System.Drawing.Size(49, 14);
            label66.TabIndex = 232;
            label66.Text = "Filter 4";
            //
            // Filter4Par5Txt
            //
            Filter4Par5Txt.AcceptsReturn = true;
            Filter4Par5Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter4Par5Txt.Location = new System.Drawing.Point(475, 191);
            Filter4Par5Txt.Name = "Filter4Par5Txt";
            Filter4Par5Txt.Size = new System.Drawing.Size(55, 21);
            Filter4Par5Txt.TabIndex = 223;
            Filter4Par5Txt.Tag = "";
            //
            // Filter4Par3Txt
            //
            Filter4Par3Txt.AcceptsReturn = true;
            Filter4Par3Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter4Par3Txt.Location = new System.Drawing.Point(355, 191);
            Filter4Par3Txt.Name = "Filter4Par3Txt";
            Filter4Par3Txt.Size = new System.Drawing.Size(55, 21);
            Filter4Par3Txt.TabIndex = 222;
            Filter4Par3Txt.Tag = "";
            //
            // Filter4Par2Txt
            //
            Filter4Par2Txt.AcceptsReturn = true;
            Filter4Par2Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter4Par2Txt.Location = new System.Drawing.Point(295, 191);
            Filter4Par2Txt.Name = "Filter4Par2Txt";
            Filter4Par2Txt.Size = new System.Drawing.Size(55, 21);
            Filter4Par2Txt.TabIndex = 221;
            Filter4Par2Txt.Tag = "";
            //
            // Filter4Par1Txt
            //
            Filter4Par1Txt.AcceptsReturn = true;
            Filter4Par1Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter4Par1Txt.Location = new System.Drawing.Point(235, 191);
            Filter4Par1Txt.Name = "Filter4Par1Txt";
            Filter4Par1Txt.Size = new System.Drawing.Size(55, 21);
            Filter4Par1Txt.TabIndex = 220;
            Filter4Par1Txt.Tag = "";
            //
            // Filter4Par0Txt
            //
            Filter4Par0Txt.AcceptsReturn = true;
            Filter4Par0Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter4Par0Txt.Location = new System.Drawing.Point(175, 191);
            Filter4Par0Txt.Name = "Filter4Par0Txt";
            Filter4Par0Txt.Size = new System.Drawing.Size(55, 21);
            Filter4Par0Txt.TabIndex = 219;
            Filter4Par0Txt.Tag = "";
            //
            // Filter3Type
            //
            Filter3Type.BackColor = Color.FromArgb(234, 240, 242);
            Filter3Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Filter3Type.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Filter3Type.Items.AddRange(new object[] {"0 - no",
                                                        "1 - last",
                                                        "2 - all"});
            Filter3Type.Location = new System.Drawing.Point(105, 161);
            Filter3Type.Margin = new System.Windows.Forms.Padding(0);
            Filter3Type.Name = "Filter3Type";
            Filter3Type.Size = new System.Drawing.Size(65, 21);
            Filter3Type.TabIndex = 218;
            Filter3Type.Tag = "";
            //
            // Filter3Par4Txt
            //
            Filter3Par4Txt.AcceptsReturn = true;
            Filter3Par4Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter3Par4Txt.Location = new System.Drawing.Point(415, 161);
            Filter3Par4Txt.Name = "Filter3Par4Txt";
            Filter3Par4Txt.Size = new System.Drawing.Size(55, 21);
            Filter3Par4Txt.TabIndex = 215;
            Filter3Par4Txt.Tag = "";
            //
            // label65
            //
            label65.AutoSize = true;
            label65.BackColor = System.Drawing.Color.Transparent;
            label65.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold);
            label65.Location = new System.Drawing.Point(49, 164);
            label65.Name = "label65";
            label65.Size = new System.Drawing.Size(49, 14);
            label65.TabIndex = 214;
            label65.Text = "Filter 3";
            //
            // Filter3Par5Txt
            //
            Filter3Par5Txt.AcceptsReturn = true;
            Filter3Par5Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter3Par5Txt.Location = new System.Drawing.Point(475, 161);
            Filter3Par5Txt.Name = "Filter3Par5Txt";
            Filter3Par5Txt.Size = new System.Drawing.Size(55, 21);
            Filter3Par5Txt.TabIndex = 205;
            Filter3Par5Txt.Tag = "";
            //
            // Filter3Par3Txt
            //
            Filter3Par3Txt.AcceptsReturn = true;
            Filter3Par3Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter3Par3Txt.Location = new System.Drawing.Point(355, 161);
            Filter3Par3Txt.Name = "Filter3Par3Txt";
            Filter3Par3Txt.Size = new System.Drawing.Size(55, 21);
            Filter3Par3Txt.TabIndex = 204;
            Filter3Par3Txt.Tag = "";
            //
            // Filter3Par2Txt
            //
            Filter3Par2Txt.AcceptsReturn = true;
            Filter3Par2Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter3Par2Txt.Location = new System.Drawing.Point(295, 161);
            Filter3Par2Txt.Name = "Filter3Par2Txt";
            Filter3Par2Txt.Size = new System.Drawing.Size(55, 21);
            Filter3Par2Txt.TabIndex = 203;
            Filter3Par2Txt.Tag = "";
            //
            // Filter3Par1Txt
            //
            Filter3Par1Txt.AcceptsReturn = true;
            Filter3Par1Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter3Par1Txt.Location = new System.Drawing.Point(235, 161);
            Filter3Par1Txt.Name = "Filter3Par1Txt";
            Filter3Par1Txt.Size = new System.Drawing.Size(55, 21);
            Filter3Par1Txt.TabIndex = 202;
            Filter3Par1Txt.Tag = "";
            //
            // Filter3Par0Txt
            //
            Filter3Par0Txt.AcceptsReturn = true;
            Filter3Par0Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter3Par0Txt.Location = new System.Drawing.Point(175, 161);
            Filter3Par0Txt.Name = "Filter3Par0Txt";
            Filter3Par0Txt.Size = new System.Drawing.Size(55, 21);
            Filter3Par0Txt.TabIndex = 201;
            Filter3Par0Txt.Tag = "";
            //
            // Filter2Type
            //
            Filter2Type.BackColor = Color.FromArgb(234, 240, 242);
            Filter2Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Filter2Type.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Filter2Type.Items.AddRange(new object[] {"0 - no",
                                                        "1 - last",
                                                        "2 - all"});
            Filter2Type.Location = new System.Drawing.Point(105, 131);
            Filter2Type.Margin = new System.Windows.Forms.Padding(0);
            Filter2Type.Name = "Filter2Type";
            Filter2Type.Size = new System.Drawing.Size(65, 21);
            Filter2Type.TabIndex = 200;
            Filter2Type.Tag = "";
            //
            // Filter2Par4Txt
            //
            Filter2Par4Txt.AcceptsReturn = true;
            Filter2Par4Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter2Par4Txt.Location = new System.Drawing.Point(415, 131);
            Filter2Par4Txt.Name = "Filter2Par4Txt";
            Filter2Par4Txt.Size = new System.Drawing.Size(55, 21);
            Filter2Par4Txt.TabIndex = 197;
            Filter2Par4Txt.Tag = "";
            //
            // label64
            //
            label64.AutoSize = true;
            label64.BackColor = System.Drawing.Color.Transparent;
            label64.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold);
            label64.Location = new System.Drawing.Point(49, 134);
            label64.Name = "label64";
            label64.Size = new System.Drawing.Size(49, 14);
            label64.TabIndex = 196;
            label64.Text = "Filter 2";
            //
            // Filter2Par5Txt
            //
            Filter2Par5Txt.AcceptsReturn = true;
            Filter2Par5Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter2Par5Txt.Location = new System.Drawing.Point(475, 131);
            Filter2Par5Txt.Name = "Filter2Par5Txt";
            Filter2Par5Txt.Size = new System.Drawing.Size(55, 21);
            Filter2Par5Txt.TabIndex = 187;
            Filter2Par5Txt.Tag = "";
            //
            // Filter2Par3Txt
            //
            Filter2Par3Txt.AcceptsReturn = true;
            Filter2Par3Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter2Par3Txt.Location = new System.Drawing.Point(355, 131);
            Filter2Par3Txt.Name = "Filter2Par3Txt";
            Filter2Par3Txt.Size = new System.Drawing.Size(55, 21);
            Filter2Par3Txt.TabIndex = 186;
            Filter2Par3Txt.Tag = "";
            //
            // Filter2Par2Txt
            //
            Filter2Par2Txt.AcceptsReturn = true;
            Filter2Par2Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter2Par2Txt.Location = new System.Drawing.Point(295, 131);
            Filter2Par2Txt.Name = "Filter2Par2Txt";
            Filter2Par2Txt.Size = new System.Drawing.Size(55, 21);
            Filter2Par2Txt.TabIndex = 185;
            Filter2Par2Txt.Tag = "";
            //
            // Filter2Par1Txt
            //
            Filter2Par1Txt.AcceptsReturn = true;
            Filter2Par1Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter2Par1Txt.Location = new System.Drawing.Point(235, 131);
            Filter2Par1Txt.Name = "Filter2Par1Txt";
            Filter2Par1Txt.Size = new System.Drawing.Size(55, 21);
            Filter2Par1Txt.TabIndex = 184;
            Filter2Par1Txt.Tag = "";
            //
            // Filter2Par0Txt
            //
            Filter2Par0Txt.AcceptsReturn = true;
            Filter2Par0Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter2Par0Txt.Location = new System.Drawing.Point(175, 131);
            Filter2Par0Txt.Name = "Filter2Par0Txt";
            Filter2Par0Txt.Size = new System.Drawing.Size(55, 21);
            Filter2Par0Txt.TabIndex = 183;
            Filter2Par0Txt.Tag = "";
            //
            // Filter1Type
            //
            Filter1Type.BackColor = Color.FromArgb(234, 240, 242);
            Filter1Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Filter1Type.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Filter1Type.Items.AddRange(new object[] {"0 - no",
                                                        "1 - last",
                                                        "2 - all"});
            Filter1Type.Location = new System.Drawing.Point(105, 101);
            Filter1Type.Margin = new System.Windows.Forms.Padding(0);
            Filter1Type.Name = "Filter1Type";
            Filter1Type.Size = new System.Drawing.Size(65, 21);
            Filter1Type.TabIndex = 182;
            Filter1Type.Tag = "";
            //
            // Filter1Par4Txt
            //
            Filter1Par4Txt.AcceptsReturn = true;
            Filter1Par4Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter1Par4Txt.Location = new System.Drawing.Point(415, 101);
            Filter1Par4Txt.Name = "Filter1Par4Txt";
            Filter1Par4Txt.Size = new System.Drawing.Size(55, 21);
            Filter1Par4Txt.TabIndex = 179;
            Filter1Par4Txt.Tag = "";
            //
            // label63
            //
            label63.AutoSize = true;
            label63.BackColor = System.Drawing.Color.Transparent;
            label63.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold);
            label63.Location = new System.Drawing.Point(49, 104);
            label63.Name = "label63";
            label63.Size = new System.Drawing.Size(49, 14);
            label63.TabIndex = 178;
            label63.Text = "Filter 1";
            //
            // Filter1Par5Txt
            //
            Filter1Par5Txt.AcceptsReturn = true;
            Filter1Par5Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter1Par5Txt.Location = new System.Drawing.Point(475, 101);
            Filter1Par5Txt.Name = "Filter1Par5Txt";
            Filter1Par5Txt.Size = new System.Drawing.Size(55, 21);
            Filter1Par5Txt.TabIndex = 169;
            Filter1Par5Txt.Tag = "";
            //
            // Filter1Par3Txt
            //
            Filter1Par3Txt.AcceptsReturn = true;
            Filter1Par3Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter1Par3Txt.Location = new System.Drawing.Point(355, 101);
            Filter1Par3Txt.Name = "Filter1Par3Txt";
            Filter1Par3Txt.Size = new System.Drawing.Size(55, 21);
            Filter1Par3Txt.TabIndex = 168;
            Filter1Par3Txt.Tag = "";
            //
            // Filter1Par2Txt
            //
            Filter1Par2Txt.AcceptsReturn = true;
            Filter1Par2Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter1Par2Txt.Location = new System.Drawing.Point(295, 101);
            Filter1Par2Txt.Name = "Filter1Par2Txt";
            Filter1Par2Txt.Size = new System.Drawing.Size(55, 21);
            Filter1Par2Txt.TabIndex = 167;
            Filter1Par2Txt.Tag = "";
            //
            // Filter1Par1Txt
            //
            Filter1Par1Txt.AcceptsReturn = true;
            Filter1Par1Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter1Par1Txt.Location = new System.Drawing.Point(235, 101);
            Filter1Par1Txt.Name = "Filter1Par1Txt";
            Filter1Par1Txt.Size = new System.Drawing.Size(55, 21);
            Filter1Par1Txt.TabIndex = 166;
            Filter1Par1Txt.Tag = "";
            //
            // Filter1Par0Txt
            //
            Filter1Par0Txt.AcceptsReturn = true;
            Filter1Par0Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter1Par0Txt.Location = new System.Drawing.Point(175, 101);
            Filter1Par0Txt.Name = "Filter1Par0Txt";
            Filter1Par0Txt.Size = new System.Drawing.Size(55, 21);
            Filter1Par0Txt.TabIndex = 165;
            Filter1Par0Txt.Tag = "";
            //
            // label62
            //
            label62.BackColor = System.Drawing.Color.Transparent;
            label62.Location = new System.Drawing.Point(105, 42);
            label62.Name = "label62";
            label62.Size = new System.Drawing.Size(65, 26);
            label62.TabIndex = 164;
            label62.Text = "How\r\nSend";
            label62.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // Filter0Type
            //
            Filter0Type.BackColor = Color.FromArgb(234, 240, 242);
            Filter0Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Filter0Type.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Filter0Type.Items.AddRange(new object[] {"0 - no",
                                                        "1 - last",
                                                        "2 - all"});
            Filter0Type.Location = new System.Drawing.Point(105, 71);
            Filter0Type.Margin = new System.Windows.Forms.Padding(0);
            Filter0Type.Name = "Filter0Type";
            Filter0Type.Size = new System.Drawing.Size(65, 21);
            Filter0Type.TabIndex = 163;
            Filter0Type.Tag = "";
            //
            // label56
            //
            label56.BackColor = System.Drawing.Color.Transparent;
            label56.Location = new System.Drawing.Point(415, 42);
            label56.Name = "label56";
            label56.Size = new System.Drawing.Size(55, 26);
            label56.TabIndex = 162;
            label56.Text = "Max HDOP";
            label56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label59
            //
            label59.BackColor = System.Drawing.Color.Transparent;
            label59.Location = new System.Drawing.Point(812, 42);
            label59.Name = "label59";
            label59.Size = new System.Drawing.Size(35, 26);
            label59.TabIndex = 159;
            label59.Text = "FMI";
            label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label58
            //
            label58.BackColor = System.Drawing.Color.Transparent;
            label58.Location = new System.Drawing.Point(772, 42);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(35, 26);
            label58.TabIndex = 158;
            label58.Text = "ID";
            label58.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label57
            //
            label57.AutoSize = true;
            label57.BackColor = System.Drawing.Color.Transparent;
            label57.Location = new System.Drawing.Point(669, 305);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(239, 208);
            label57.TabIndex = 157;
            label57.Text = resources.GetString("label57.Text");
            //
            // Filter0Par4Txt
            //
            Filter0Par4Txt.AcceptsReturn = true;
            Filter0Par4Txt.BackColor = Color.FromArgb(234, 240, 242);
            Filter0Par4Txt.Location = new System.Drawing.Point(415, 71);
            Filter0Par4Txt.Name = "Filter0Par4Txt";
            Filter0Par4Txt.Size = new System.Drawing.Size(55, 21);
            Filter0Par4Txt.TabIndex = 155;
            Filter0Par4Txt.Tag = "";
            //
            // label55
            //
            label55.AutoSize = true;
            label55.BackColor = System.Drawing.Color.Transparent;
            label55.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold);
            label55.Location = new System.Drawing.Point(49, 74);
            label55.Name = "label55";
            label55.Size = new System.Drawing.Size(49, 14);
            label55.TabIndex = 153;
            label55.Text = "Filter 0";
            //
            // label50
            //
            label50.BackColor = System.Drawing.Color.Transparent;
            label50.Location = new System.Drawing.Point(735, 42);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(35, 26);
            label50.TabIndex = 148;
            label50.Text = "A3";
            label50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label49
            //
            label49.BackColor = System.Drawing.Color.Transparent;
            label49.Location = new System.Drawing.Point(695, 42);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(35, 26);
            label49.TabIndex = 146;
            label49.Text = "A2";
            label49.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label48
            //
            label48.BackColor = System.Drawing.Color.Transparent;
            label48.Location = new System.Drawing.Point(655, 42);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(35, 26);
            label48.TabIndex = 144;
            label48.Text = "A1";
            label48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label47
            //
            label47.BackColor = System.Drawing.Color.Transparent;
            label47.Location = new System.Drawing.Point(615, 42);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(35, 26);
            label47.TabIndex = 142;
            label47.Text = "A0";
            label47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label46
            //
            label46.BackColor = System.Drawing.Color.Transparent;
            label46.Location = new System.Drawing.Point(572, 42);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(38, 26);
            label46.TabIndex = 140;
            label46.Text = "Sleep";
            label46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label53
            //
            label53.BackColor = System.Drawing.Color.Transparent;
            label53.Location = new System.Drawing.Point(535, 42);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(35, 26);
            label53.TabIndex = 138;
            label53.Text = "Ign";
        }
    }
}
