namespace zalsaZo
{
    partial class CarList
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
            this.carTree = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // carTree
            // 
            this.carTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.carTree.Location = new System.Drawing.Point(0, 0);
            this.carTree.Name = "carTree";
            this.carTree.Size = new System.Drawing.Size(334, 461);
            this.carTree.TabIndex = 0;
            // 
            // CarList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 461);
            this.Controls.Add(this.carTree);
            this.MinimizeBox = false;
            this.Name = "CarList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Supported vehicles";
            this.Load += new System.EventHandler(this.CarList_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView carTree;
    }
}
