using System;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using zalsaZo.Logs;

namespace zalsaZo.Update
{
    /// <summary>
    /// Looks for a newer program at the update source: the URL in the environment variable
    /// ZALSAZO_UPDATE_URL, which answers the latest version as plain text (e.g. "1.3.0.0").
    /// An empty or unset variable means no check.
    /// </summary>
    public class UpdateService
    {
        /// <summary>
        /// Asks the source in the background, tells the user when its version is newer than the
        /// running one, and re-enables checkForUpdatesBtn when done. Failures are only logged,
        /// so a source that cannot be reached never holds up or breaks the start.
        /// </summary>
        public void CheckUpdates()
        {
            global::zalsaZo.zalsaZo form = global::zalsaZo.zalsaZo._Zalsazo;
            string url = Environment.GetEnvironmentVariable("ZALSAZO_UPDATE_URL");
            if (string.IsNullOrEmpty(url))
            {
                form.checkForUpdatesBtn.Enabled = true;
                return;
            }
            Task.Run(() =>
            {
                string message = null;
                try
                {
                    string text;
                    using (WebClient client = new WebClient())
                        text = client.DownloadString(url).Trim();
                    Version latest = new Version(text);
                    Version current = typeof(UpdateService).Assembly.GetName().Version;
                    Log.LogMessage("Update check: latest version " + latest + ", running " + current);
                    if (latest > current)
                        message = "A new version " + latest + " is available (you have " + current + ").";
                }
                catch (Exception ex)
                {
                    Log.LogMessage("Update check failed: " + ex.Message);
                }
                try
                {
                    form.BeginInvoke(new Action(delegate
                    {
                        form.checkForUpdatesBtn.Enabled = true;
                        if (message != null)
                            MessageBox.Show(message, "Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }));
                }
                catch (Exception ex)
                {
                    Log.LogMessage("Update check failed: " + ex.Message);
                }
            });
        }
    }
}
