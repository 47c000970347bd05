namespace zalsaZo
{
    partial class Connect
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
            this.connectionTypeLbl = new System.Windows.Forms.Label();
            this.connectionTypeCB = new System.Windows.Forms.ComboBox();
            this.comPortLbl = new System.Windows.Forms.Label();
            this.comPortCB = new System.Windows.Forms.ComboBox();
            this.loginLbl = new System.Windows.Forms.Label();
            this.LoginTxt = new System.Windows.Forms.TextBox();
            this.passwordLbl = new System.Windows.Forms.Label();
            this.PasswordTxt = new System.Windows.Forms.TextBox();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // connectionTypeLbl
            // 
            this.connectionTypeLbl.AutoSize = true;
            this.connectionTypeLbl.Location = new System.Drawing.Point(12, 15);
            this.connectionTypeLbl.Name = "connectionTypeLbl";
            this.connectionTypeLbl.Size = new System.Drawing.Size(61, 13);
            this.connectionTypeLbl.TabIndex = 0;
            this.connectionTypeLbl.Text = "Connection";
            // 
            // connectionTypeCB
            // 
            this.connectionTypeCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.connectionTypeCB.Items.AddRange(new object[] {
            "Wired",
            "Wireless"});
            this.connectionTypeCB.Location = new System.Drawing.Point(90, 12);
            this.connectionTypeCB.Name = "connectionTypeCB";
            this.connectionTypeCB.Size = new System.Drawing.Size(182, 21);
            this.connectionTypeCB.TabIndex = 1;
            this.connectionTypeCB.SelectedIndex = 0;
            // 
            // comPortLbl
            // 
            this.comPortLbl.AutoSize = true;
            this.comPortLbl.Location = new System.Drawing.Point(12, 42);
            this.comPortLbl.Name = "comPortLbl";
            this.comPortLbl.Size = new System.Drawing.Size(26, 13);
            this.comPortLbl.TabIndex = 2;
            this.comPortLbl.Text = "Port";
            // 
            // comPortCB
            // 
            this.comPortCB.Location = new System.Drawing.Point(90, 39);
            this.comPortCB.Name = "comPortCB";
            this.comPortCB.Size = new System.Drawing.Size(182, 21);
            this.comPortCB.TabIndex = 3;
            // 
            // loginLbl
            // 
            this.loginLbl.AutoSize = true;
            this.loginLbl.Location = new System.Drawing.Point(12, 69);
            this.loginLbl.Name = "loginLbl";
            this.loginLbl.Size = new System.Drawing.Size(33, 13);
            this.loginLbl.TabIndex = 4;
            this.loginLbl.Text = "Login";
            // 
            // LoginTxt
            // 
            this.LoginTxt.Location = new System.Drawing.Point(90, 66);
            this.LoginTxt.Name = "LoginTxt";
            this.LoginTxt.Size = new System.Drawing.Size(182, 20);
            this.LoginTxt.TabIndex = 5;
            // 
            // passwordLbl
            // 
            this.passwordLbl.AutoSize = true;
            this.passwordLbl.Location = new System.Drawing.Point(12, 95);
            this.passwordLbl.Name = "passwordLbl";
            this.passwordLbl.Size = new System.Drawing.Size(53, 13);
            this.passwordLbl.TabIndex = 6;
            this.passwordLbl.Text = "Password";
            // 
            // PasswordTxt
            // 
            this.PasswordTxt.Location = new System.Drawing.Point(90, 92);
            this.PasswordTxt.Name = "PasswordTxt";
            this.PasswordTxt.PasswordChar = '*';
            this.PasswordTxt.Size = new System.Drawing.Size(182, 20);
            this.PasswordTxt.TabIndex = 7;
            // 
            // okBtn
            // 
            this.okBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okBtn.Location = new System.Drawing.Point(116, 124);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(75, 23);
            this.okBtn.TabIndex = 8;
            this.okBtn.Text = "OK";
            this.okBtn.UseVisualStyleBackColor = true;
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(197, 124);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 9;
            this.cancelBtn.Text = "Cancel";
            this.cancelBtn.UseVisualStyleBackColor = true;
            // 
            // Connect
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(284, 159);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.PasswordTxt);
            this.Controls.Add(this.passwordLbl);
            this.Controls.Add(this.LoginTxt);
            this.Controls.Add(this.loginLbl);
            this.Controls.Add(this.comPortCB);
            this.Controls.Add(this.comPortLbl);
            this.Controls.Add(this.connectionTypeCB);
            this.Controls.Add(this.connectionTypeLbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Connect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Connect";
            this.VisibleChanged += new System.EventHandler(this.Connect_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label connectionTypeLbl;
        public System.Windows.Forms.ComboBox connectionTypeCB;
        private System.Windows.Forms.Label comPortLbl;
        public System.Windows.Forms.ComboBox comPortCB;
        private System.Windows.Forms.Label loginLbl;
        public System.Windows.Forms.TextBox LoginTxt;
        private System.Windows.Forms.Label passwordLbl;
        public System.Windows.Forms.TextBox PasswordTxt;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
    }
}
