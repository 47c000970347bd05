namespace zalsaZo
{
    /// <summary>
    /// A parameter number entered on the form with the label used in error messages;
    /// CheckParametersNumbers checks a list of them for range, reserved values and duplicates.
    /// </summary>
    public class ParNo
    {
        /// <summary>Label of the field, shown in messages.</summary>
        public string Name;

        /// <summary>Parameter number as entered (text).</summary>
        public string No;

        public ParNo(string name, string no)
        {
            Name = name;
            No = no;
        }
    }
}
