namespace zalsaZo
{
    partial class Settings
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
            this.iSBarRSMBPAddressLbl = new System.Windows.Forms.Label();
            this.iSBarRSMBPAddressTxt = new System.Windows.Forms.TextBox();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // iSBarRSMBPAddressLbl
            // 
            this.iSBarRSMBPAddressLbl.AutoSize = true;
            this.iSBarRSMBPAddressLbl.Location = new System.Drawing.Point(12, 15);
            this.iSBarRSMBPAddressLbl.Name = "iSBarRSMBPAddressLbl";
            this.iSBarRSMBPAddressLbl.Size = new System.Drawing.Size(118, 13);
            this.iSBarRSMBPAddressLbl.TabIndex = 0;
            this.iSBarRSMBPAddressLbl.Text = "USB adapter address (hex)";
            // 
            // iSBarRSMBPAddressTxt
            // 
            this.iSBarRSMBPAddressTxt.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::zalsaZo.Properties.Settings.Default, "iSBarAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.iSBarRSMBPAddressTxt.Location = new System.Drawing.Point(172, 12);
            this.iSBarRSMBPAddressTxt.Name = "iSBarRSMBPAddressTxt";
            this.iSBarRSMBPAddressTxt.Size = new System.Drawing.Size(100, 20);
            this.iSBarRSMBPAddressTxt.TabIndex = 1;
            this.iSBarRSMBPAddressTxt.Text = global::zalsaZo.Properties.Settings.Default.iSBarAddress;
            // 
            // okBtn
            // 
            this.okBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okBtn.Location = new System.Drawing.Point(116, 44);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(75, 23);
            this.okBtn.TabIndex = 2;
            this.okBtn.Text = "OK";
            this.okBtn.UseVisualStyleBackColor = true;
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(197, 44);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 3;
            this.cancelBtn.Text = "Cancel";
            this.cancelBtn.UseVisualStyleBackColor = true;
            // 
            // Settings
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(284, 79);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.iSBarRSMBPAddressTxt);
            this.Controls.Add(this.iSBarRSMBPAddressLbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Settings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Settings_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label iSBarRSMBPAddressLbl;
        public System.Windows.Forms.TextBox iSBarRSMBPAddressTxt;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
    }
}
