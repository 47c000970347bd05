namespace zalsaZo
{
    partial class EditEwents
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // EditEwents
            // 
            this.Name = "EditEwents";
            this.Text = "Edit Alarm Events";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
