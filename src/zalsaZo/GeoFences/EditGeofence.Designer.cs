namespace zalsaZo.GeoFences
{
    partial class EditGeofence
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
            this.nameLbl = new System.Windows.Forms.Label();
            this.geofenceNameTxt = new System.Windows.Forms.TextBox();
            this.pointsLbl = new System.Windows.Forms.Label();
            this.pointsTxt = new System.Windows.Forms.TextBox();
            this.addGeofenceBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // nameLbl
            // 
            this.nameLbl.AutoSize = true;
            this.nameLbl.Location = new System.Drawing.Point(12, 15);
            this.nameLbl.Name = "nameLbl";
            this.nameLbl.Size = new System.Drawing.Size(35, 13);
            this.nameLbl.TabIndex = 0;
            this.nameLbl.Text = "Name";
            // 
            // geofenceNameTxt
            // 
            this.geofenceNameTxt.Location = new System.Drawing.Point(90, 12);
            this.geofenceNameTxt.Name = "geofenceNameTxt";
            this.geofenceNameTxt.Size = new System.Drawing.Size(182, 20);
            this.geofenceNameTxt.TabIndex = 1;
            // 
            // pointsLbl
            // 
            this.pointsLbl.AutoSize = true;
            this.pointsLbl.Location = new System.Drawing.Point(12, 41);
            this.pointsLbl.Name = "pointsLbl";
            this.pointsLbl.Size = new System.Drawing.Size(240, 13);
            this.pointsLbl.TabIndex = 2;
            this.pointsLbl.Text = "Points (one lat,lon per line, e.g. 50.0615,19.9383)";
            // 
            // pointsTxt
            // 
            this.pointsTxt.AcceptsReturn = true;
            this.pointsTxt.Location = new System.Drawing.Point(12, 60);
            this.pointsTxt.Multiline = true;
            this.pointsTxt.Name = "pointsTxt";
            this.pointsTxt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.pointsTxt.Size = new System.Drawing.Size(260, 220);
            this.pointsTxt.TabIndex = 3;
            // 
            // addGeofenceBtn
            // 
            this.addGeofenceBtn.Location = new System.Drawing.Point(116, 290);
            this.addGeofenceBtn.Name = "addGeofenceBtn";
            this.addGeofenceBtn.Size = new System.Drawing.Size(75, 23);
            this.addGeofenceBtn.TabIndex = 4;
            this.addGeofenceBtn.Text = "Add";
            this.addGeofenceBtn.UseVisualStyleBackColor = true;
            this.addGeofenceBtn.Click += new System.EventHandler(this.addGeofenceBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(197, 290);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 5;
            this.cancelBtn.Text = "Cancel";
            this.cancelBtn.UseVisualStyleBackColor = true;
            // 
            // EditGeofence
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(284, 325);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.addGeofenceBtn);
            this.Controls.Add(this.pointsTxt);
            this.Controls.Add(this.pointsLbl);
            this.Controls.Add(this.geofenceNameTxt);
            this.Controls.Add(this.nameLbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditGeofence";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Geofence";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label nameLbl;
        public System.Windows.Forms.TextBox geofenceNameTxt;
        private System.Windows.Forms.Label pointsLbl;
        private System.Windows.Forms.TextBox pointsTxt;
        public System.Windows.Forms.Button addGeofenceBtn;
        private System.Windows.Forms.Button cancelBtn;
    }
}
