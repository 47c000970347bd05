using System.Windows.Forms;

namespace zalsaZo
{
    /// <summary>
    /// Non-modal progress of one background job: a bar from 0 to 100 and one status line. The
    /// caller updates both on the UI thread; the window never closes itself, the user closes it.
    /// </summary>
    public partial class ProgressWindow : Form
    {
        public ProgressWindow()
        {
            InitializeComponent();
        }
    }
}
