namespace zalsaZo
{
    /// <summary>
    /// One device parameter of the USB configuration: the number it is read and written under,
    /// the firmware versions it applies to and how its value is built.
    /// </summary>
    public class Parameter
    {
        /// <summary>
        /// Name of the control that shows the value when Processing is false. For processed
        /// parameters it only labels the log lines.
        /// </summary>
        public string Name { get; }

        public byte Number { get; }

        /// <summary>
        /// Prefix of the firmware versions the parameter applies to; "" applies to every version.
        /// </summary>
        public string Version { get; }

        /// <summary>
        /// True when the value is built from and parsed into controls by code (BuildValue and the
        /// read switch); false when it is the raw text of the control Name.
        /// </summary>
        public bool Processing { get; }

        public Parameter(byte number, string name, bool processing, string version = "")
        {
            Number = number;
            Name = name;
            Processing = processing;
            Version = version;
        }

        /// <summary>
        /// The value the form's controls give for this number.
        /// </summary>
        public string GetValue()
        {
            return GetValue(string.Empty);
        }

        /// <summary>
        /// Same, starting from input: a number the builder has no case for returns input as it is.
        /// </summary>
        public string GetValue(string input)
        {
            return zalsaZo.BuildParameterValue(this, input);
        }

        /// <summary>
        /// Same, starting from two inputs joined by a comma, e.g. the ignition source and input number.
        /// </summary>
        public string GetValue(string input, string input2)
        {
            return GetValue(input + "," + input2);
        }
    }
}
