using System.Collections.Generic;
using System.Linq;

namespace zalsaZo
{
    /// <summary>
    /// Picks the auto-geofence trigger from the names of AGFs.AGFsList, e.g. "Digital 1 Low/High",
    /// with "Disabled" for none. Analog and Digital take a channel 0 to 9 (one character in the
    /// label); the modes come from AGFsADList and AGFsIDList.
    /// </summary>
    public partial class EditAGFs : LabelEditor
    {
        public EditAGFs(string text, int maxCount)
        {
            InitializeComponent();
            Init(AGFs.AGFsList.Keys, text.Split(';').Where(t => t.Trim() != "Disabled"), maxCount, "Disabled");
        }

        protected override int MaxNumber(string name)
        {
            return name == "Analog" || name == "Digital" ? 9 : -1;
        }

        protected override ICollection<string> Modes(string name)
        {
            switch (name)
            {
                case "Ignition":
                case "Analog":
                case "Digital":
                case "Frequency":
                    return AGFs.AGFsADList.Keys;
                case "Driver ID":
                    return AGFs.AGFsIDList.Keys;
            }
            return null;
        }
    }
}
