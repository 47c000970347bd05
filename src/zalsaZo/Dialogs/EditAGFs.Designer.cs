namespace zalsaZo
{
    partial class EditAGFs
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // EditAGFs
            // 
            this.Name = "EditAGFs";
            this.Text = "Edit Auto-Geofence Trigger";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
