using System;
using System.Windows.Forms;

namespace zalsaZo
{
    static class Program
    {
        /// <summary>
        /// Starts the main form; the command-line paths reach it through OnLoad.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new zalsaZo());
        }
    }
}
