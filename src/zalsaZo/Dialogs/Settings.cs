using System;
using System.Windows.Forms;

namespace zalsaZo
{
    /// <summary>
    /// Program settings: the USB adapter address in hex (for example "0001"), bound to
    /// Properties.Settings iSBarAddress. The main form reads iSBarRSMBPAddressTxt.Text even when
    /// this dialog was never shown, so the designer part also sets the text directly.
    /// </summary>
    public partial class Settings : Form
    {
        public Settings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The binding writes every keystroke to the settings. OK stores them; any other close
        /// reloads the stored value and shows it again.
        /// </summary>
        private void Settings_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                // Mono's Save writes every setting still at its default as empty; setting each to
                // its own value keeps it.
                foreach (System.Configuration.SettingsProperty p in global::zalsaZo.Properties.Settings.Default.Properties)
                    global::zalsaZo.Properties.Settings.Default[p.Name] = global::zalsaZo.Properties.Settings.Default[p.Name];
                global::zalsaZo.Properties.Settings.Default.Save();
                return;
            }
            global::zalsaZo.Properties.Settings.Default.Reload();
            iSBarRSMBPAddressTxt.Text = global::zalsaZo.Properties.Settings.Default.iSBarAddress;
        }
    }
}
