namespace zalsaZo
{
    partial class BandSettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gsm_noChange_chb = new System.Windows.Forms.CheckBox();
            this.gsm_900_chb = new System.Windows.Forms.CheckBox();
            this.gsm_1800_chb = new System.Windows.Forms.CheckBox();
            this.gsm_850_chb = new System.Windows.Forms.CheckBox();
            this.gsm_1900_chb = new System.Windows.Forms.CheckBox();
            this.gsm_any_chb = new System.Windows.Forms.CheckBox();
            this.lte_B8_chb = new System.Windows.Forms.CheckBox();
            this.lte_B5_chb = new System.Windows.Forms.CheckBox();
            this.lte_B4_chb = new System.Windows.Forms.CheckBox();
            this.lte_B3_chb = new System.Windows.Forms.CheckBox();
            this.lte_B2_chb = new System.Windows.Forms.CheckBox();
            this.lte_B1_chb = new System.Windows.Forms.CheckBox();
            this.lte_B26_chb = new System.Windows.Forms.CheckBox();
            this.lte_B20_chb = new System.Windows.Forms.CheckBox();
            this.lte_B19_chb = new System.Windows.Forms.CheckBox();
            this.lte_B18_chb = new System.Windows.Forms.CheckBox();
            this.lte_B13_chb = new System.Windows.Forms.CheckBox();
            this.lte_B12_chb = new System.Windows.Forms.CheckBox();
            this.lte_any_chb = new System.Windows.Forms.CheckBox();
            this.lte_noChange_chb = new System.Windows.Forms.CheckBox();
            this.lte_B39_chb = new System.Windows.Forms.CheckBox();
            this.lte_B28_chb = new System.Windows.Forms.CheckBox();
            this.lte1_any_chb = new System.Windows.Forms.CheckBox();
            this.lte1_noChange_chb = new System.Windows.Forms.CheckBox();
            this.lte1_B28_chb = new System.Windows.Forms.CheckBox();
            this.lte1_B26_chb = new System.Windows.Forms.CheckBox();
            this.lte1_B20_chb = new System.Windows.Forms.CheckBox();
            this.lte1_B19_chb = new System.Windows.Forms.CheckBox();
            this.lte1_B18_chb = new System.Windows.Forms.CheckBox();
            this.lte1_B13_chb = new System.Windows.Forms.CheckBox();
            this.lte1_B12_chb = new System.Windows.Forms.CheckBox();
            this.lte1_B8_chb = new System.Windows.Forms.CheckBox();
            this.lte1_B5_chb = new System.Windows.Forms.CheckBox();
            this.lte1_B4_chb = new System.Windows.Forms.CheckBox();
            this.lte1_B3_chb = new System.Windows.Forms.CheckBox();
            this.lte1_B2_chb = new System.Windows.Forms.CheckBox();
            this.lte1_B1_chb = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // gsm_noChange_chb
            // 
            this.gsm_noChange_chb.AccessibleName = "";
            this.gsm_noChange_chb.AutoSize = true;
            this.gsm_noChange_chb.Location = new System.Drawing.Point(36, 44);
            this.gsm_noChange_chb.Name = "gsm_noChange_chb";
            this.gsm_noChange_chb.Size = new System.Drawing.Size(105, 24);
            this.gsm_noChange_chb.TabIndex = 0;
            this.gsm_noChange_chb.Text = "No change";
            this.gsm_noChange_chb.UseVisualStyleBackColor = true;
            this.gsm_noChange_chb.CheckedChanged += new System.EventHandler(this.gsm_noChange_chb_CheckedChanged);
            // 
            // gsm_900_chb
            // 
            this.gsm_900_chb.AutoSize = true;
            this.gsm_900_chb.Location = new System.Drawing.Point(36, 74);
            this.gsm_900_chb.Name = "gsm_900_chb";
            this.gsm_900_chb.Size = new System.Drawing.Size(129, 24);
            this.gsm_900_chb.TabIndex = 1;
            this.gsm_900_chb.Text = "GSM 900MHz";
            this.gsm_900_chb.UseVisualStyleBackColor = true;
            this.gsm_900_chb.CheckedChanged += new System.EventHandler(this.gsm_900_chb_CheckedChanged);
            // 
            // gsm_1800_chb
            // 
            this.gsm_1800_chb.AutoSize = true;
            this.gsm_1800_chb.Location = new System.Drawing.Point(36, 104);
            this.gsm_1800_chb.Name = "gsm_1800_chb";
            this.gsm_1800_chb.Size = new System.Drawing.Size(138, 24);
            this.gsm_1800_chb.TabIndex = 2;
            this.gsm_1800_chb.Text = "GSM 1800MHz";
            this.gsm_1800_chb.UseVisualStyleBackColor = true;
            this.gsm_1800_chb.CheckedChanged += new System.EventHandler(this.gsm_1800_chb_CheckedChanged);
            // 
            // gsm_850_chb
            // 
            this.gsm_850_chb.AutoSize = true;
            this.gsm_850_chb.Location = new System.Drawing.Point(36, 134);
            this.gsm_850_chb.Name = "gsm_850_chb";
            this.gsm_850_chb.Size = new System.Drawing.Size(129, 24);
            this.gsm_850_chb.TabIndex = 3;
            this.gsm_850_chb.Text = "GSM 850MHz";
            this.gsm_850_chb.UseVisualStyleBackColor = true;
            this.gsm_850_chb.CheckedChanged += new System.EventHandler(this.gsm_850_chb_CheckedChanged);
            // 
            // gsm_1900_chb
            // 
            this.gsm_1900_chb.AutoSize = true;
            this.gsm_1900_chb.Location = new System.Drawing.Point(36, 164);
            this.gsm_1900_chb.Name = "gsm_1900_chb";
            this.gsm_1900_chb.Size = new System.Drawing.Size(138, 24);
            this.gsm_1900_chb.TabIndex = 4;
            this.gsm_1900_chb.Text = "GSM 1900MHz";
            this.gsm_1900_chb.UseVisualStyleBackColor = true;
            this.gsm_1900_chb.CheckedChanged += new System.EventHandler(this.gsm_1900_chb_CheckedChanged);
            // 
            // gsm_any_chb
            // 
            this.gsm_any_chb.AutoSize = true;
            this.gsm_any_chb.Location = new System.Drawing.Point(36, 194);
            this.gsm_any_chb.Name = "gsm_any_chb";
            this.gsm_any_chb.Size = new System.Drawing.Size(169, 24);
            this.gsm_any_chb.TabIndex = 5;
            this.gsm_any_chb.Text = "Any frequency band";
            this.gsm_any_chb.UseVisualStyleBackColor = true;
            this.gsm_any_chb.CheckedChanged += new System.EventHandler(this.gsm_any_chb_CheckedChanged);
            // 
            // lte_B8_chb
            // 
            this.lte_B8_chb.AutoSize = true;
            this.lte_B8_chb.Location = new System.Drawing.Point(256, 226);
            this.lte_B8_chb.Name = "lte_B8_chb";
            this.lte_B8_chb.Size = new System.Drawing.Size(81, 24);
            this.lte_B8_chb.TabIndex = 11;
            this.lte_B8_chb.Text = "LTE B8";
            this.lte_B8_chb.UseVisualStyleBackColor = true;
            this.lte_B8_chb.CheckedChanged += new System.EventHandler(this.lte_B8_chb_CheckedChanged);
            // 
            // lte_B5_chb
            // 
            this.lte_B5_chb.AutoSize = true;
            this.lte_B5_chb.Location = new System.Drawing.Point(256, 196);
            this.lte_B5_chb.Name = "lte_B5_chb";
            this.lte_B5_chb.Size = new System.Drawing.Size(81, 24);
            this.lte_B5_chb.TabIndex = 10;
            this.lte_B5_chb.Text = "LTE B5";
            this.lte_B5_chb.UseVisualStyleBackColor = true;
            this.lte_B5_chb.CheckedChanged += new System.EventHandler(this.lte_B5_chb_CheckedChanged);
            // 
            // lte_B4_chb
            // 
            this.lte_B4_chb.AutoSize = true;
            this.lte_B4_chb.Location = new System.Drawing.Point(256, 166);
            this.lte_B4_chb.Name = "lte_B4_chb";
            this.lte_B4_chb.Size = new System.Drawing.Size(81, 24);
            this.lte_B4_chb.TabIndex = 9;
            this.lte_B4_chb.Text = "LTE B4";
            this.lte_B4_chb.UseVisualStyleBackColor = true;
            this.lte_B4_chb.CheckedChanged += new System.EventHandler(this.lte_B4_chb_CheckedChanged);
            // 
            // lte_B3_chb
            // 
            this.lte_B3_chb.AutoSize = true;
            this.lte_B3_chb.Location = new System.Drawing.Point(256, 136);
            this.lte_B3_chb.Name = "lte_B3_chb";
            this.lte_B3_chb.Size = new System.Drawing.Size(81, 24);
            this.lte_B3_chb.TabIndex = 8;
            this.lte_B3_chb.Text = "LTE B3";
            this.lte_B3_chb.UseVisualStyleBackColor = true;
            this.lte_B3_chb.CheckedChanged += new System.EventHandler(this.lte_B3_chb_CheckedChanged);
            // 
            // lte_B2_chb
            // 
            this.lte_B2_chb.AutoSize = true;
            this.lte_B2_chb.Location = new System.Drawing.Point(256, 106);
            this.lte_B2_chb.Name = "lte_B2_chb";
            this.lte_B2_chb.Size = new System.Drawing.Size(81, 24);
            this.lte_B2_chb.TabIndex = 7;
            this.lte_B2_chb.Text = "LTE B2";
            this.lte_B2_chb.UseVisualStyleBackColor = true;
            this.lte_B2_chb.CheckedChanged += new System.EventHandler(this.lte_B2_chb_CheckedChanged);
            // 
            // lte_B1_chb
            // 
            this.lte_B1_chb.AccessibleName = "";
            this.lte_B1_chb.AutoSize = true;
            this.lte_B1_chb.Location = new System.Drawing.Point(256, 76);
            this.lte_B1_chb.Name = "lte_B1_chb";
            this.lte_B1_chb.Size = new System.Drawing.Size(81, 24);
            this.lte_B1_chb.TabIndex = 6;
            this.lte_B1_chb.Text = "LTE B1";
            this.lte_B1_chb.UseVisualStyleBackColor = true;
            this.lte_B1_chb.CheckedChanged += new System.EventHandler(this.lte_B1_chb_CheckedChanged);
            // 
            // lte_B26_chb
            // 
            this.lte_B26_chb.AutoSize = true;
            this.lte_B26_chb.Location = new System.Drawing.Point(256, 403);
            this.lte_B26_chb.Name = "lte_B26_chb";
            this.lte_B26_chb.Size = new System.Drawing.Size(90, 24);
            this.lte_B26_chb.TabIndex = 17;
            this.lte_B26_chb.Text = "LTE B26";
            this.lte_B26_chb.UseVisualStyleBackColor = true;
            this.lte_B26_chb.CheckedChanged += new System.EventHandler(this.lte_B26_chb_CheckedChanged);
            // 
            // lte_B20_chb
            // 
            this.lte_B20_chb.AutoSize = true;
            this.lte_B20_chb.Location = new System.Drawing.Point(256, 373);
            this.lte_B20_chb.Name = "lte_B20_chb";
            this.lte_B20_chb.Size = new System.Drawing.Size(90, 24);
            this.lte_B20_chb.TabIndex = 16;
            this.lte_B20_chb.Text = "LTE B20";
            this.lte_B20_chb.UseVisualStyleBackColor = true;
            this.lte_B20_chb.CheckedChanged += new System.EventHandler(this.lte_B20_chb_CheckedChanged);
            // 
            // lte_B19_chb
            // 
            this.lte_B19_chb.AutoSize = true;
            this.lte_B19_chb.Location = new System.Drawing.Point(256, 343);
            this.lte_B19_chb.Name = "lte_B19_chb";
            this.lte_B19_chb.Size = new System.Drawing.Size(90, 24);
            this.lte_B19_chb.TabIndex = 15;
            this.lte_B19_chb.Text = "LTE B19";
            this.lte_B19_chb.UseVisualStyleBackColor = true;
            this.lte_B19_chb.CheckedChanged += new System.EventHandler(this.lte_B19_chb_CheckedChanged);
            // 
            // lte_B18_chb
            // 
            this.lte_B18_chb.AutoSize = true;
            this.lte_B18_chb.Location = new System.Drawing.Point(256, 313);
            this.lte_B18_chb.Name = "lte_B18_chb";
            this.lte_B18_chb.Size = new System.Drawing.Size(90, 24);
            this.lte_B18_chb.TabIndex = 14;
            this.lte_B18_chb.Text = "LTE B18";
            this.lte_B18_chb.UseVisualStyleBackColor = true;
            this.lte_B18_chb.CheckedChanged += new System.EventHandler(this.lte_B18_chb_CheckedChanged);
            // 
            // lte_B13_chb
            // 
            this.lte_B13_chb.AutoSize = true;
            this.lte_B13_chb.Location = new System.Drawing.Point(256, 283);
            this.lte_B13_chb.Name = "lte_B13_chb";
            this.lte_B13_chb.Size = new System.Drawing.Size(90, 24);
            this.lte_B13_chb.TabIndex = 13;
            this.lte_B13_chb.Text = "LTE B13";
            this.lte_B13_chb.UseVisualStyleBackColor = true;
            this.lte_B13_chb.CheckedChanged += new System.EventHandler(this.lte_B13_chb_CheckedChanged);
            // 
            // lte_B12_chb
            // 
            this.lte_B12_chb.AccessibleName = "";
            this.lte_B12_chb.AutoSize = true;
            this.lte_B12_chb.Location = new System.Drawing.Point(256, 253);
            this.lte_B12_chb.Name = "lte_B12_chb";
            this.lte_B12_chb.Size = new System.Drawing.Size(90, 24);
            this.lte_B12_chb.TabIndex = 12;
            this.lte_B12_chb.Text = "LTE B12";
            this.lte_B12_chb.UseVisualStyleBackColor = true;
            this.lte_B12_chb.CheckedChanged += new System.EventHandler(this.lte_B12_chb_CheckedChanged);
            // 
            // lte_any_chb
            // 
            this.lte_any_chb.AutoSize = true;
            this.lte_any_chb.Location = new System.Drawing.Point(256, 493);
            this.lte_any_chb.Name = "lte_any_chb";
            this.lte_any_chb.Size = new System.Drawing.Size(169, 24);
            this.lte_any_chb.TabIndex = 21;
            this.lte_any_chb.Text = "Any frequency band";
            this.lte_any_chb.UseVisualStyleBackColor = true;
            this.lte_any_chb.CheckedChanged += new System.EventHandler(this.lte_any_chb_CheckedChanged);
            // 
            // lte_noChange_chb
            // 
            this.lte_noChange_chb.AutoSize = true;
            this.lte_noChange_chb.Location = new System.Drawing.Point(256, 44);
            this.lte_noChange_chb.Name = "lte_noChange_chb";
            this.lte_noChange_chb.Size = new System.Drawing.Size(105, 24);
            this.lte_noChange_chb.TabIndex = 20;
            this.lte_noChange_chb.Text = "No change";
            this.lte_noChange_chb.UseVisualStyleBackColor = true;
            this.lte_noChange_chb.CheckedChanged += new System.EventHandler(this.lte_noChange_chb_CheckedChanged);
            // 
            // lte_B39_chb
            // 
            this.lte_B39_chb.AutoSize = true;
            this.lte_B39_chb.Location = new System.Drawing.Point(256, 463);
            this.lte_B39_chb.Name = "lte_B39_chb";
            this.lte_B39_chb.Size = new System.Drawing.Size(90, 24);
            this.lte_B39_chb.TabIndex = 19;
            this.lte_B39_chb.Text = "LTE B39";
            this.lte_B39_chb.UseVisualStyleBackColor = true;
            this.lte_B39_chb.CheckedChanged += new System.EventHandler(this.lte_B39_chb_CheckedChanged);
            // 
            // lte_B28_chb
            // 
            this.lte_B28_chb.AutoSize = true;
            this.lte_B28_chb.Location = new System.Drawing.Point(256, 433);
            this.lte_B28_chb.Name = "lte_B28_chb";
            this.lte_B28_chb.Size = new System.Drawing.Size(90, 24);
            this.lte_B28_chb.TabIndex = 18;
            this.lte_B28_chb.Text = "LTE B28";
            this.lte_B28_chb.UseVisualStyleBackColor = true;
            this.lte_B28_chb.CheckedChanged += new System.EventHandler(this.lte_B28_chb_CheckedChanged);
            // 
            // lte1_any_chb
            // 
            this.lte1_any_chb.AutoSize = true;
            this.lte1_any_chb.Location = new System.Drawing.Point(514, 463);
            this.lte1_any_chb.Name = "lte1_any_chb";
            this.lte1_any_chb.Size = new System.Drawing.Size(169, 24);
            this.lte1_any_chb.TabIndex = 37;
            this.lte1_any_chb.Text = "Any frequency band";
            this.lte1_any_chb.UseVisualStyleBackColor = true;
            this.lte1_any_chb.CheckedChanged += new System.EventHandler(this.lte1_any_chb_CheckedChanged);
            // 
            // lte1_noChange_chb
            // 
            this.lte1_noChange_chb.AutoSize = true;
            this.lte1_noChange_chb.Location = new System.Drawing.Point(514, 46);
            this.lte1_noChange_chb.Name = "lte1_noChange_chb";
            this.lte1_noChange_chb.Size = new System.Drawing.Size(105, 24);
            this.lte1_noChange_chb.TabIndex = 36;
            this.lte1_noChange_chb.Text = "No change";
            this.lte1_noChange_chb.UseVisualStyleBackColor = true;
            this.lte1_noChange_chb.CheckedChanged += new System.EventHandler(this.lte1_noChange_chb_CheckedChanged);
            // 
            // lte1_B28_chb
            // 
            this.lte1_B28_chb.AutoSize = true;
            this.lte1_B28_chb.Location = new System.Drawing.Point(514, 433);
            this.lte1_B28_chb.Name = "lte1_B28_chb";
            this.lte1_B28_chb.Size = new System.Drawing.Size(90, 24);
            this.lte1_B28_chb.TabIndex = 34;
            this.lte1_B28_chb.Text = "LTE B28";
            this.lte1_B28_chb.UseVisualStyleBackColor = true;
            this.lte1_B28_chb.CheckedChanged += new System.EventHandler(this.lte1_B28_chb_CheckedChanged);
            // 
            // lte1_B26_chb
            // 
            this.lte1_B26_chb.AutoSize = true;
            this.lte1_B26_chb.Location = new System.Drawing.Point(514, 403);
            this.lte1_B26_chb.Name = "lte1_B26_chb";
            this.lte1_B26_chb.Size = new System.Drawing.Size(90, 24);
            this.lte1_B26_chb.TabIndex = 33;
            this.lte1_B26_chb.Text = "LTE B26";
            this.lte1_B26_chb.UseVisualStyleBackColor = true;
            this.lte1_B26_chb.CheckedChanged += new System.EventHandler(this.lte1_B26_chb_CheckedChanged);
            // 
            // lte1_B20_chb
            // 
            this.lte1_B20_chb.AutoSize = true;
            this.lte1_B20_chb.Location = new System.Drawing.Point(514, 373);
            this.lte1_B20_chb.Name = "lte1_B20_chb";
            this.lte1_B20_chb.Size = new System.Drawing.Size(90, 24);
            this.lte1_B20_chb.TabIndex = 32;
            this.lte1_B20_chb.Text = "LTE B20";
            this.lte1_B20_chb.UseVisualStyleBackColor = true;
            this.lte1_B20_chb.CheckedChanged += new System.EventHandler(this.lte1_B20_chb_CheckedChanged);
            // 
            // lte1_B19_chb
            // 
            this.lte1_B19_chb.AutoSize = true;
            this.lte1_B19_chb.Location = new System.Drawing.Point(514, 343);
            this.lte1_B19_chb.Name = "lte1_B19_chb";
            this.lte1_B19_chb.Size = new System.Drawing.Size(90, 24);
            this.lte1_B19_chb.TabIndex = 31;
            this.lte1_B19_chb.Text = "LTE B19";
            this.lte1_B19_chb.UseVisualStyleBackColor = true;
            this.lte1_B19_chb.CheckedChanged += new System.EventHandler(this.lte1_B19_chb_CheckedChanged);
            // 
            // lte1_B18_chb
            // 
            this.lte1_B18_chb.AutoSize = true;
            this.lte1_B18_chb.Location = new System.Drawing.Point(514, 313);
            this.lte1_B18_chb.Name = "lte1_B18_chb";
            this.lte1_B18_chb.Size = new System.Drawing.Size(90, 24);
            this.lte1_B18_chb.TabIndex = 30;
            this.lte1_B18_chb.Text = "LTE B18";
            this.lte1_B18_chb.UseVisualStyleBackColor = true;
            this.lte1_B18_chb.CheckedChanged += new System.EventHandler(this.lte1_B18_chb_CheckedChanged);
            // 
            // lte1_B13_chb
            // 
            this.lte1_B13_chb.AutoSize = true;
            this.lte1_B13_chb.Location = new System.Drawing.Point(514, 283);
            this.lte1_B13_chb.Name = "lte1_B13_chb";
            this.lte1_B13_chb.Size = new System.Drawing.Size(90, 24);
            this.lte1_B13_chb.TabIndex = 29;
            this.lte1_B13_chb.Text = "LTE B13";
            this.lte1_B13_chb.UseVisualStyleBackColor = true;
            this.lte1_B13_chb.CheckedChanged += new System.EventHandler(this.lte1_B13_chb_CheckedChanged);
            // 
            // lte1_B12_chb
            // 
            this.lte1_B12_chb.AccessibleName = "";
            this.lte1_B12_chb.AutoSize = true;
            this.lte1_B12_chb.Location = new System.Drawing.Point(514, 253);
            this.lte1_B12_chb.Name = "lte1_B12_chb";
            this.lte1_B12_chb.Size = new System.Drawing.Size(90, 24);
            this.lte1_B12_chb.TabIndex = 28;
            this.lte1_B12_chb.Text = "LTE B12";
            this.lte1_B12_chb.UseVisualStyleBackColor = true;
            this.lte1_B12_chb.CheckedChanged += new System.EventHandler(this.lte1_B12_chb_CheckedChanged);
            // 
            // lte1_B8_chb
            // 
            this.lte1_B8_chb.AutoSize = true;
            this.lte1_B8_chb.Location = new System.Drawing.Point(514, 226);
            this.lte1_B8_chb.Name = "lte1_B8_chb";
            this.lte1_B8_chb.Size = new System.Drawing.Size(81, 24);
            this.lte1_B8_chb.TabIndex = 27;
            this.lte1_B8_chb.Text = "LTE B8";
            this.lte1_B8_chb.UseVisualStyleBackColor = true;
            this.lte1_B8_chb.CheckedChanged += new System.EventHandler(this.lte1_B8_chb_CheckedChanged);
            // 
            // lte1_B5_chb
            // 
            this.lte1_B5_chb.AutoSize = true;
            this.lte1_B5_chb.Location = new System.Drawing.Point(514, 196);
            this.lte1_B5_chb.Name = "lte1_B5_chb";
            this.lte1_B5_chb.Size = new System.Drawing.Size(81, 24);
            this.lte1_B5_chb.TabIndex = 26;
            this.lte1_B5_chb.Text = "LTE B5";
            this.lte1_B5_chb.UseVisualStyleBackColor = true;
            this.lte1_B5_chb.CheckedChanged += new System.EventHandler(this.lte1_B5_chb_CheckedChanged);
            // 
            // lte1_B4_chb
            // 
            this.lte1_B4_chb.AutoSize = true;
            this.lte1_B4_chb.Location = new System.Drawing.Point(514, 166);
            this.lte1_B4_chb.Name = "lte1_B4_chb";
            this.lte1_B4_chb.Size = new System.Drawing.Size(81, 24);
            this.lte1_B4_chb.TabIndex = 25;
            this.lte1_B4_chb.Text = "LTE B4";
            this.lte1_B4_chb.UseVisualStyleBackColor = true;
            this.lte1_B4_chb.CheckedChanged += new System.EventHandler(this.lte1_B4_chb_CheckedChanged);
            // 
            // lte1_B3_chb
            // 
            this.lte1_B3_chb.AutoSize = true;
            this.lte1_B3_chb.Location = new System.Drawing.Point(514, 136);
            this.lte1_B3_chb.Name = "lte1_B3_chb";
            this.lte1_B3_chb.Size = new System.Drawing.Size(81, 24);
            this.lte1_B3_chb.TabIndex = 24;
            this.lte1_B3_chb.Text = "LTE B3";
            this.lte1_B3_chb.UseVisualStyleBackColor = true;
            this.lte1_B3_chb.CheckedChanged += new System.EventHandler(this.lte1_B3_chb_CheckedChanged);
            // 
            // lte1_B2_chb
            // 
            this.lte1_B2_chb.AutoSize = true;
            this.lte1_B2_chb.Location = new System.Drawing.Point(514, 106);
            this.lte1_B2_chb.Name = "lte1_B2_chb";
            this.lte1_B2_chb.Size = new System.Drawing.Size(81, 24);
            this.lte1_B2_chb.TabIndex = 23;
            this.lte1_B2_chb.Text = "LTE B2";
            this.lte1_B2_chb.UseVisualStyleBackColor = true;
            this.lte1_B2_chb.CheckedChanged += new System.EventHandler(this.lte1_B2_chb_CheckedChanged);
            // 
            // lte1_B1_chb
            // 
            this.lte1_B1_chb.AccessibleName = "";
            this.lte1_B1_chb.AutoSize = true;
            this.lte1_B1_chb.Location = new System.Drawing.Point(514, 76);
            this.lte1_B1_chb.Name = "lte1_B1_chb";
            this.lte1_B1_chb.Size = new System.Drawing.Size(81, 24);
            this.lte1_B1_chb.TabIndex = 22;
            this.lte1_B1_chb.Text = "LTE B1";
            this.lte1_B1_chb.UseVisualStyleBackColor = true;
            this.lte1_B1_chb.CheckedChanged += new System.EventHandler(this.lte1_B1_chb_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(32, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 20);
            this.label1.TabIndex = 39;
            this.label1.Text = "GSM";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(252, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 20);
            this.label2.TabIndex = 40;
            this.label2.Text = "LTE Cat 1M";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(510, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 20);
            this.label3.TabIndex = 41;
            this.label3.Text = "LTE Cat NB1";
            // 
            // BandSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(226)))), ((int)(((byte)(231)))));
            this.ClientSize = new System.Drawing.Size(800, 531);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lte1_any_chb);
            this.Controls.Add(this.lte1_noChange_chb);
            this.Controls.Add(this.lte1_B28_chb);
            this.Controls.Add(this.lte1_B26_chb);
            this.Controls.Add(this.lte1_B20_chb);
            this.Controls.Add(this.lte1_B19_chb);
            this.Controls.Add(this.lte1_B18_chb);
            this.Controls.Add(this.lte1_B13_chb);
            this.Controls.Add(this.lte1_B12_chb);
            this.Controls.Add(this.lte1_B8_chb);
            this.Controls.Add(this.lte1_B5_chb);
            this.Controls.Add(this.lte1_B4_chb);
            this.Controls.Add(this.lte1_B3_chb);
            this.Controls.Add(this.lte1_B2_chb);
            this.Controls.Add(this.lte1_B1_chb);
            this.Controls.Add(this.lte_any_chb);
            this.Controls.Add(this.lte_noChange_chb);
            this.Controls.Add(this.lte_B39_chb);
            this.Controls.Add(this.lte_B28_chb);
            this.Controls.Add(this.lte_B26_chb);
            this.Controls.Add(this.lte_B20_chb);
            this.Controls.Add(this.lte_B19_chb);
            this.Controls.Add(this.lte_B18_chb);
            this.Controls.Add(this.lte_B13_chb);
            this.Controls.Add(this.lte_B12_chb);
            this.Controls.Add(this.lte_B8_chb);
            this.Controls.Add(this.lte_B5_chb);
            this.Controls.Add(this.lte_B4_chb);
            this.Controls.Add(this.lte_B3_chb);
            this.Controls.Add(this.lte_B2_chb);
            this.Controls.Add(this.lte_B1_chb);
            this.Controls.Add(this.gsm_any_chb);
            this.Controls.Add(this.gsm_1900_chb);
            this.Controls.Add(this.gsm_850_chb);
            this.Controls.Add(this.gsm_1800_chb);
            this.Controls.Add(this.gsm_900_chb);
            this.Controls.Add(this.gsm_noChange_chb);
            this.Name = "BandSettings";
            this.Text = "BandSettings";
            this.Load += new System.EventHandler(this.BandSettings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox gsm_noChange_chb;
        private System.Windows.Forms.CheckBox gsm_900_chb;
        private System.Windows.Forms.CheckBox gsm_1800_chb;
        private System.Windows.Forms.CheckBox gsm_850_chb;
        private System.Windows.Forms.CheckBox gsm_1900_chb;
        private System.Windows.Forms.CheckBox gsm_any_chb;
        private System.Windows.Forms.CheckBox lte_B8_chb;
        private System.Windows.Forms.CheckBox lte_B5_chb;
        private System.Windows.Forms.CheckBox lte_B4_chb;
        private System.Windows.Forms.CheckBox lte_B3_chb;
        private System.Windows.Forms.CheckBox lte_B2_chb;
        private System.Windows.Forms.CheckBox lte_B1_chb;
        private System.Windows.Forms.CheckBox lte_B26_chb;
        private System.Windows.Forms.CheckBox lte_B20_chb;
        private System.Windows.Forms.CheckBox lte_B19_chb;
        private System.Windows.Forms.CheckBox lte_B18_chb;
        private System.Windows.Forms.CheckBox lte_B13_chb;
        private System.Windows.Forms.CheckBox lte_B12_chb;
        private System.Windows.Forms.CheckBox lte_any_chb;
        private System.Windows.Forms.CheckBox lte_noChange_chb;
        private System.Windows.Forms.CheckBox lte_B39_chb;
        private System.Windows.Forms.CheckBox lte_B28_chb;
        private System.Windows.Forms.CheckBox lte1_any_chb;
        private System.Windows.Forms.CheckBox lte1_noChange_chb;
        private System.Windows.Forms.CheckBox lte1_B28_chb;
        private System.Windows.Forms.CheckBox lte1_B26_chb;
        private System.Windows.Forms.CheckBox lte1_B20_chb;
        private System.Windows.Forms.CheckBox lte1_B19_chb;
        private System.Windows.Forms.CheckBox lte1_B18_chb;
        private System.Windows.Forms.CheckBox lte1_B13_chb;
        private System.Windows.Forms.CheckBox lte1_B12_chb;
        private System.Windows.Forms.CheckBox lte1_B8_chb;
        private System.Windows.Forms.CheckBox lte1_B5_chb;
        private System.Windows.Forms.CheckBox lte1_B4_chb;
        private System.Windows.Forms.CheckBox lte1_B3_chb;
        private System.Windows.Forms.CheckBox lte1_B2_chb;
        private System.Windows.Forms.CheckBox lte1_B1_chb;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
    }
}
