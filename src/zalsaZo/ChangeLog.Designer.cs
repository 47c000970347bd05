namespace zalsaZo
{
    partial class ChangeLog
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
            this.changeLogTxt = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // changeLogTxt
            // 
            this.changeLogTxt.BackColor = System.Drawing.SystemColors.Window;
            this.changeLogTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.changeLogTxt.Location = new System.Drawing.Point(0, 0);
            this.changeLogTxt.Multiline = true;
            this.changeLogTxt.Name = "changeLogTxt";
            this.changeLogTxt.ReadOnly = true;
            this.changeLogTxt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.changeLogTxt.Size = new System.Drawing.Size(484, 361);
            this.changeLogTxt.TabIndex = 0;
            // 
            // ChangeLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.changeLogTxt);
            this.Name = "ChangeLog";
            this.Text = "Change log";
            this.Load += new System.EventHandler(this.ChangeLog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox changeLogTxt;
    }
}
