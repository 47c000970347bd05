using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace zalsaZo
{
    /// <summary>
    /// Shows the program's change log, ChangeLog.txt embedded in the program as the resource
    /// "zalsaZo.ChangeLog.txt".
    /// </summary>
    public partial class ChangeLog : Form
    {
        public ChangeLog()
        {
            InitializeComponent();
        }

        private void ChangeLog_Load(object sender, EventArgs e)
        {
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("zalsaZo.ChangeLog.txt"))
            using (StreamReader reader = new StreamReader(stream))
            {
                changeLogTxt.Text = reader.ReadToEnd();
            }
            changeLogTxt.Select(0, 0);
        }
    }
}
