using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace zalsaZo
{
    /// <summary>
    /// Layout shared by EditActions, EditEwents and EditAGFs: the converter's names on the left,
    /// the chosen labels in order on the right. A name that takes a number or a level gets them
    /// from the box and list in the middle, so "Analog" with 2 and "High" is added as
    /// "Analog 2 High". OK sets result from the chosen labels joined by ';' (the empty label when
    /// none is chosen); Cancel leaves result null.
    /// </summary>
    public partial class LabelEditor : Form
    {
        public string result;
        private int maxCount;
        private string emptyLabel;

        public LabelEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills both lists. Blank items are skipped and at most maxCount are kept.
        /// </summary>
        protected void Init(IEnumerable<string> names, IEnumerable<string> chosen, int maxCount, string emptyLabel)
        {
            this.maxCount = maxCount;
            this.emptyLabel = emptyLabel;
            chosenLbl.Text = "Chosen (at most " + maxCount + ")";
            availableLB.Items.AddRange(names.ToArray<object>());
            chosenLB.Items.AddRange(chosen.Select(t => t.Trim()).Where(t => t.Length > 0).Take(maxCount).ToArray<object>());
            availableLB.SelectedIndex = 0;
        }

        /// <summary>
        /// Highest number the name takes after it, or -1 when it takes none.
        /// </summary>
        protected virtual int MaxNumber(string name)
        {
            return -1;
        }

        /// <summary>
        /// Words that may end the label (levels, login states), or null when there are none.
        /// </summary>
        protected virtual ICollection<string> Modes(string name)
        {
            return null;
        }

        /// <summary>
        /// Turns the ';'-joined labels, or the empty label, into result.
        /// </summary>
        protected virtual string Encode(string labels)
        {
            return labels;
        }

        private void availableLB_SelectedIndexChanged(object sender, EventArgs e)
        {
            string name = (string)availableLB.SelectedItem;
            int max = MaxNumber(name);
            numberNUD.Enabled = max >= 0;
            numberNUD.Maximum = Math.Max(max, 0);
            ICollection<string> modes = Modes(name);
            modeCB.Items.Clear();
            modeCB.Enabled = modes != null;
            if (modes != null)
            {
                modeCB.Items.AddRange(modes.ToArray<object>());
                modeCB.SelectedIndex = 0;
            }
        }

        private void addBtn_Click(object sender, EventArgs e)
        {
            if (chosenLB.Items.Count >= maxCount)
                return;
            string label = (string)availableLB.SelectedItem;
            if (numberNUD.Enabled)
                label += " " + (int)numberNUD.Value;
            if (modeCB.Enabled)
                label += " " + modeCB.Text;
            chosenLB.Items.Add(label);
        }

        private void removeBtn_Click(object sender, EventArgs e)
        {
            if (chosenLB.SelectedIndex >= 0)
                chosenLB.Items.RemoveAt(chosenLB.SelectedIndex);
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            result = Encode(chosenLB.Items.Count == 0 ? emptyLabel : string.Join(";", chosenLB.Items.Cast<string>()));
        }
    }
}
