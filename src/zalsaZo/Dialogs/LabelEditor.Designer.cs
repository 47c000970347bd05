namespace zalsaZo
{
    partial class LabelEditor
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
            this.availableLbl = new System.Windows.Forms.Label();
            this.availableLB = new System.Windows.Forms.ListBox();
            this.numberLbl = new System.Windows.Forms.Label();
            this.numberNUD = new System.Windows.Forms.NumericUpDown();
            this.modeCB = new System.Windows.Forms.ComboBox();
            this.addBtn = new System.Windows.Forms.Button();
            this.removeBtn = new System.Windows.Forms.Button();
            this.chosenLbl = new System.Windows.Forms.Label();
            this.chosenLB = new System.Windows.Forms.ListBox();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numberNUD)).BeginInit();
            this.SuspendLayout();
            // 
            // availableLbl
            // 
            this.availableLbl.AutoSize = true;
            this.availableLbl.Location = new System.Drawing.Point(12, 9);
            this.availableLbl.Name = "availableLbl";
            this.availableLbl.Size = new System.Drawing.Size(50, 13);
            this.availableLbl.TabIndex = 0;
            this.availableLbl.Text = "Available";
            // 
            // availableLB
            // 
            this.availableLB.Location = new System.Drawing.Point(12, 25);
            this.availableLB.Name = "availableLB";
            this.availableLB.Size = new System.Drawing.Size(180, 199);
            this.availableLB.TabIndex = 1;
            this.availableLB.SelectedIndexChanged += new System.EventHandler(this.availableLB_SelectedIndexChanged);
            // 
            // numberLbl
            // 
            this.numberLbl.AutoSize = true;
            this.numberLbl.Location = new System.Drawing.Point(200, 25);
            this.numberLbl.Name = "numberLbl";
            this.numberLbl.Size = new System.Drawing.Size(24, 13);
            this.numberLbl.TabIndex = 2;
            this.numberLbl.Text = "No.";
            // 
            // numberNUD
            // 
            this.numberNUD.Location = new System.Drawing.Point(200, 41);
            this.numberNUD.Name = "numberNUD";
            this.numberNUD.Size = new System.Drawing.Size(70, 20);
            this.numberNUD.TabIndex = 3;
            // 
            // modeCB
            // 
            this.modeCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.modeCB.Location = new System.Drawing.Point(200, 70);
            this.modeCB.Name = "modeCB";
            this.modeCB.Size = new System.Drawing.Size(130, 21);
            this.modeCB.TabIndex = 4;
            // 
            // addBtn
            // 
            this.addBtn.Location = new System.Drawing.Point(200, 105);
            this.addBtn.Name = "addBtn";
            this.addBtn.Size = new System.Drawing.Size(130, 23);
            this.addBtn.TabIndex = 5;
            this.addBtn.Text = "Add >>";
            this.addBtn.UseVisualStyleBackColor = true;
            this.addBtn.Click += new System.EventHandler(this.addBtn_Click);
            // 
            // removeBtn
            // 
            this.removeBtn.Location = new System.Drawing.Point(200, 134);
            this.removeBtn.Name = "removeBtn";
            this.removeBtn.Size = new System.Drawing.Size(130, 23);
            this.removeBtn.TabIndex = 6;
            this.removeBtn.Text = "<< Remove";
            this.removeBtn.UseVisualStyleBackColor = true;
            this.removeBtn.Click += new System.EventHandler(this.removeBtn_Click);
            // 
            // chosenLbl
            // 
            this.chosenLbl.AutoSize = true;
            this.chosenLbl.Location = new System.Drawing.Point(338, 9);
            this.chosenLbl.Name = "chosenLbl";
            this.chosenLbl.Size = new System.Drawing.Size(43, 13);
            this.chosenLbl.TabIndex = 7;
            this.chosenLbl.Text = "Chosen";
            // 
            // chosenLB
            // 
            this.chosenLB.Location = new System.Drawing.Point(338, 25);
            this.chosenLB.Name = "chosenLB";
            this.chosenLB.Size = new System.Drawing.Size(180, 199);
            this.chosenLB.TabIndex = 8;
            // 
            // okBtn
            // 
            this.okBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okBtn.Location = new System.Drawing.Point(362, 235);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(75, 23);
            this.okBtn.TabIndex = 9;
            this.okBtn.Text = "OK";
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(443, 235);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 10;
            this.cancelBtn.Text = "Cancel";
            this.cancelBtn.UseVisualStyleBackColor = true;
            // 
            // LabelEditor
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(530, 270);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.chosenLB);
            this.Controls.Add(this.chosenLbl);
            this.Controls.Add(this.removeBtn);
            this.Controls.Add(this.addBtn);
            this.Controls.Add(this.modeCB);
            this.Controls.Add(this.numberNUD);
            this.Controls.Add(this.numberLbl);
            this.Controls.Add(this.availableLB);
            this.Controls.Add(this.availableLbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LabelEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.numberNUD)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label availableLbl;
        private System.Windows.Forms.ListBox availableLB;
        private System.Windows.Forms.Label numberLbl;
        private System.Windows.Forms.NumericUpDown numberNUD;
        private System.Windows.Forms.ComboBox modeCB;
        private System.Windows.Forms.Button addBtn;
        private System.Windows.Forms.Button removeBtn;
        private System.Windows.Forms.Label chosenLbl;
        private System.Windows.Forms.ListBox chosenLB;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
    }
}
