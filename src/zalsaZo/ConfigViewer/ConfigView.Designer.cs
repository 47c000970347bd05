namespace zalsaZo.ConfigViewer
{
    partial class ConfigView
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.configRichTextBox = new System.Windows.Forms.RichTextBox();
            this.uploadBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.writeDescLbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // configRichTextBox
            // 
            this.configRichTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.configRichTextBox.Location = new System.Drawing.Point(12, 66);
            this.configRichTextBox.Name = "configRichTextBox";
            this.configRichTextBox.Size = new System.Drawing.Size(839, 395);
            this.configRichTextBox.TabIndex = 0;
            this.configRichTextBox.Text = "";
            // 
            // uploadBtn
            // 
            this.uploadBtn.Location = new System.Drawing.Point(188, 467);
            this.uploadBtn.Name = "uploadBtn";
            this.uploadBtn.Size = new System.Drawing.Size(118, 56);
            this.uploadBtn.TabIndex = 1;
            this.uploadBtn.Text = "Upload";
            this.uploadBtn.UseVisualStyleBackColor = true;
            this.uploadBtn.Click += new System.EventHandler(this.uploadBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Location = new System.Drawing.Point(549, 467);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(108, 56);
            this.cancelBtn.TabIndex = 2;
            this.cancelBtn.Text = "Cancel";
            this.cancelBtn.UseVisualStyleBackColor = true;
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // writeDescLbl
            // 
            this.writeDescLbl.AutoSize = true;
            this.writeDescLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.writeDescLbl.Location = new System.Drawing.Point(183, 9);
            this.writeDescLbl.Name = "writeDescLbl";
            this.writeDescLbl.Size = new System.Drawing.Size(474, 50);
            this.writeDescLbl.TabIndex = 3;
            this.writeDescLbl.Text = "Following configuration will be uploaded to the device.\r\nUpload?";
            this.writeDescLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ConfigView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(863, 560);
            this.Controls.Add(this.writeDescLbl);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.uploadBtn);
            this.Controls.Add(this.configRichTextBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigView";
            this.Text = "Configuration to upload";
            this.Load += new System.EventHandler(this.ConfigView_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RichTextBox configRichTextBox;
        private System.Windows.Forms.Button uploadBtn;
        private System.Windows.Forms.Button cancelBtn;
        private System.Windows.Forms.Label writeDescLbl;
    }
}
