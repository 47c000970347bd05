using System.Collections.Generic;

namespace zalsaZo
{
    /// <summary>
    /// Builds an alarm condition such as "Ignition High;AND;Digital 1 Low" from the names of
    /// Ewents.EwentsList. "OR" alone, the text of an unset alarm, starts with nothing chosen and is
    /// the result when nothing is chosen. Analog, Digital and CAN take a channel 0 to 9 (one
    /// character in the label); levels and login states come from EwentsADList and EwentsIDList.
    /// </summary>
    public partial class EditEwents : LabelEditor
    {
        public EditEwents(string text, int maxCount)
        {
            InitializeComponent();
            Init(Ewents.EwentsList.Keys, text == "OR" ? new string[0] : text.Split(';'), maxCount, "OR");
        }

        protected override int MaxNumber(string name)
        {
            return name == "Analog" || name == "Digital" || name == "CAN" ? 9 : -1;
        }

        protected override ICollection<string> Modes(string name)
        {
            switch (name)
            {
                case "Ignition":
                case "Analog":
                case "Digital":
                case "Frequency":
                case "CAN":
                case "High Speed Threshold":
                    return Ewents.EwentsADList.Keys;
                case "Driver ID":
                    return Ewents.EwentsIDList.Keys;
            }
            return null;
        }
    }
}
