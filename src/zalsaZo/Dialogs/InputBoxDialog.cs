using System.Drawing;
using System.Windows.Forms;

namespace zalsaZo
{
    /// <summary>
    /// Prompt with one text box, used by InputBox.Show. OK returns DialogResult.OK with the text in
    /// txtInput; Cancel returns DialogResult.Cancel.
    /// </summary>
    public partial class InputBoxDialog : Form
    {
        /// <summary>
        /// int.MinValue for either position centres the window on the screen; otherwise its
        /// top-left corner goes to (xPos, yPos).
        /// </summary>
        public InputBoxDialog(string prompt, string title, int xPos, int yPos)
        {
            InitializeComponent();
            promptLbl.Text = prompt;
            Text = title;
            if (xPos != int.MinValue && yPos != int.MinValue)
            {
                StartPosition = FormStartPosition.Manual;
                Location = new Point(xPos, yPos);
            }
        }
    }
}
