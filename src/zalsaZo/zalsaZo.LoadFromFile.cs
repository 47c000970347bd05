namespace zalsaZo
{
    using System;
    using System.Windows.Forms;

    public partial class zalsaZo : System.Windows.Forms.Form
    {
        /// <summary>
        /// Loads a saved settings file chosen by the user into the form; cancelling the dialog
        /// changes nothing.
        /// </summary>
        private void LoadFromFileButton_Click(object sender, EventArgs e)
        {
            if (openFileDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                // PIN choice is reset to its first entry before parsing the chosen file.
                PINCmb.SelectedIndex = 0;
                parseConfigurationFile(openFileDlg.FileName);
            }
        }
    }
}
