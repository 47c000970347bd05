using Rika.USBHid;

namespace zalsaZo.iPROBE.Vepamon
{
    /// <summary>
    /// Live view of the iProbe kept in the settings: the monitor's link view, headed by the probe's
    /// address and type instead of the tracker's version.
    /// </summary>
    public class iProbeMonitorForm : MonitorForm
    {
        public iProbeMonitorForm(RSMBP device) : base(device)
        {
            Text = "iProbe monitor";
            Load += (sender, e) =>
            {
                versionLbl.Text = "Address: " + global::zalsaZo.Properties.Settings.Default.iProbeAddress;
                accLbl.Text = "Type: " + global::zalsaZo.Properties.Settings.Default.iProbeType;
            };
        }
    }
}
