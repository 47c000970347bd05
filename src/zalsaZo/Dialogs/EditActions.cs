using System.Linq;

namespace zalsaZo
{
    /// <summary>
    /// Picks actions from the names of Actions.ActionsList, e.g. "Enable Output 3;2 - GPRS", with
    /// "Empty" for none. Names whose code has room for a number (outputs, filters, action groups)
    /// take one: 0 to 15 for "Enable Output" (0x100) and "Enable Out on 2s" (0x110), which share
    /// one byte, 0 to 255 for the others.
    /// </summary>
    public partial class EditActions : LabelEditor
    {
        private bool flag;

        /// <param name="flag">True only for the filter parameter boxes Filter{n}Par{6..13}Txt. They
        /// hold one action as its hex device code ("0" for none, "101" for "Enable Output 1"),
        /// which is sent and saved as is, so the given text is decoded first and result is the
        /// code again.</param>
        public EditActions(string text, int maxCount, bool flag)
        {
            InitializeComponent();
            this.flag = flag;
            if (flag)
                text = Actions.convertStringToActions2(text);
            Init(Actions.ActionsList.Keys, text.Split(';').Where(t => t.Trim() != "Empty"), maxCount, "Empty");
        }

        protected override int MaxNumber(string name)
        {
            ushort code = Actions.ActionsList[name];
            if ((code & 0xFF0) == 0)
                return -1;
            return (code & 0xF00) == 0x100 ? 15 : 255;
        }

        protected override string Encode(string labels)
        {
            if (!flag)
                return labels;
            return labels == "Empty" ? "0" : Actions.convertActionsToString(labels);
        }
    }
}
