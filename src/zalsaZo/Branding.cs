namespace zalsaZo
{
    /// <summary>
    /// The brand the program runs under: its texts, logo type and features. Only the default
    /// brand exists, which keeps the built-in texts and the designer images.
    /// </summary>
    public class Branding
    {
        /// <summary>
        /// The brand's text for a built-in text (titles, links, file filters, sensor names);
        /// the default brand keeps the text as it is.
        /// </summary>
        public string getText(string text)
        {
            return text;
        }

        /// <summary>
        /// The brand type that picks the logos: "GLPC" and "VIRO" have their own images, any
        /// other value keeps the designer images, as the default brand does.
        /// </summary>
        public string getType()
        {
            return "DEFAULT";
        }

        /// <summary>
        /// Whether the brand has the TPMS fields; the default brand does not.
        /// </summary>
        public bool getTpms()
        {
            return false;
        }
    }
}
