// Stand-in for the flat tab control of the outside IDE.Controls library, written from the
// program's callers.
using System.Drawing;
using System.Windows.Forms;

namespace IDE.Controls
{
    /// <summary>
    /// A tab control that paints itself flat: the background is filled with myBackColor and every
    /// tab header is drawn by the owner through DrawItem.
    /// </summary>
    public class FlatTabControl : TabControl
    {
        public FlatTabControl()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>Background color behind the tab headers and pages.</summary>
        public Color myBackColor { get; set; } = SystemColors.Control;

        protected override void OnPaint(PaintEventArgs e)
        {
            using (SolidBrush back = new SolidBrush(myBackColor))
                e.Graphics.FillRectangle(back, ClientRectangle);
            for (int i = 0; i < TabCount; i++)
            {
                DrawItemState state = i == SelectedIndex ? DrawItemState.Selected : DrawItemState.None;
                OnDrawItem(new DrawItemEventArgs(e.Graphics, Font, GetTabRect(i), i, state, ForeColor, myBackColor));
            }
        }
    }
}
