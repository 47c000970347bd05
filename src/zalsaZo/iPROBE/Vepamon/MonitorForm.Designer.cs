namespace zalsaZo.iPROBE.Vepamon
{
    partial class MonitorForm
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
            this.versionLbl = new System.Windows.Forms.Label();
            this.accLbl = new System.Windows.Forms.Label();
            this.signalLbl = new System.Windows.Forms.Label();
            this.receivedLbl = new System.Windows.Forms.Label();
            this.sentLbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // versionLbl
            // 
            this.versionLbl.AutoSize = true;
            this.versionLbl.Location = new System.Drawing.Point(12, 12);
            this.versionLbl.Name = "versionLbl";
            this.versionLbl.Size = new System.Drawing.Size(45, 13);
            this.versionLbl.TabIndex = 0;
            this.versionLbl.Text = "Version:";
            // 
            // accLbl
            // 
            this.accLbl.AutoSize = true;
            this.accLbl.Location = new System.Drawing.Point(12, 34);
            this.accLbl.Name = "accLbl";
            this.accLbl.Size = new System.Drawing.Size(80, 13);
            this.accLbl.TabIndex = 1;
            this.accLbl.Text = "Accelerometer:";
            // 
            // signalLbl
            // 
            this.signalLbl.AutoSize = true;
            this.signalLbl.Location = new System.Drawing.Point(12, 56);
            this.signalLbl.Name = "signalLbl";
            this.signalLbl.Size = new System.Drawing.Size(39, 13);
            this.signalLbl.TabIndex = 2;
            this.signalLbl.Text = "Signal:";
            // 
            // receivedLbl
            // 
            this.receivedLbl.AutoSize = true;
            this.receivedLbl.Location = new System.Drawing.Point(12, 78);
            this.receivedLbl.Name = "receivedLbl";
            this.receivedLbl.Size = new System.Drawing.Size(95, 13);
            this.receivedLbl.TabIndex = 3;
            this.receivedLbl.Text = "Received packets:";
            // 
            // sentLbl
            // 
            this.sentLbl.AutoSize = true;
            this.sentLbl.Location = new System.Drawing.Point(12, 100);
            this.sentLbl.Name = "sentLbl";
            this.sentLbl.Size = new System.Drawing.Size(74, 13);
            this.sentLbl.TabIndex = 4;
            this.sentLbl.Text = "Sent packets:";
            // 
            // MonitorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 126);
            this.Controls.Add(this.sentLbl);
            this.Controls.Add(this.receivedLbl);
            this.Controls.Add(this.signalLbl);
            this.Controls.Add(this.accLbl);
            this.Controls.Add(this.versionLbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MonitorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Monitor";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MonitorForm_FormClosed);
            this.Load += new System.EventHandler(this.MonitorForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.Label versionLbl;
        protected System.Windows.Forms.Label accLbl;
        private System.Windows.Forms.Label signalLbl;
        private System.Windows.Forms.Label receivedLbl;
        private System.Windows.Forms.Label sentLbl;
    }
}
