namespace zalsaZo
{
    partial class EditActions
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // EditActions
            // 
            this.Name = "EditActions";
            this.Text = "Edit Actions";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
