namespace zalsaZo
{
    /// <summary>
    /// The values of one CAN database parameter for one car. An encoded parameter sets
    /// parameterenc, carid, Flag, Nr and Threshold; a plain one sets the raw frame fields
    /// (canid to cand) and leaves parameterenc null.
    /// </summary>
    public class CANParameters
    {
        public string parameterenc { get; set; }
        public string carid { get; set; }
        public string Flag { get; set; }
        public string Nr { get; set; }
        public string Threshold { get; set; }
        public string canid { get; set; }
        public string cand0 { get; set; }
        public string cand1 { get; set; }
        public string cand2 { get; set; }
        public string cand3 { get; set; }
        public string canmask { get; set; }
        public string cana { get; set; }
        public string canb { get; set; }
        public string canc { get; set; }
        public string cand { get; set; }
    }
}
