// Stand-in for the XPTable grid library (namespace IDE.Controls.XPTable), written from the
// program's callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IDE.Controls.XPTable.Events;

namespace IDE.Controls.XPTable.Models
{
    /// <summary>
    /// A grid that paints the header and rows of its models itself, repaints when the models
    /// change, scrolls vertically, and reports clicks as (row, column) through CellClick.
    /// </summary>
    public class Table : Control, ISupportInitialize
    {
        private readonly VScrollBar scrollBar = new VScrollBar();
        private ColumnModel columnModel;
        private TableModel tableModel;
        private Font headerFont;

        public Table()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = SystemColors.Window;
            scrollBar.Dock = DockStyle.Right;
            scrollBar.Visible = false;
            scrollBar.ValueChanged += (s, e) => Invalidate();
            Controls.Add(scrollBar);
        }

        /// <summary>Raised when the user clicks a cell with the left button.</summary>
        public event CellMouseEventHandler CellClick;

        public Font HeaderFont { get => headerFont ?? Font; set { headerFont = value; Invalidate(); } }

        /// <summary>Text shown when the table has no rows.</summary>
        public string NoItemsText { get; set; } = "";

        public ColumnModel ColumnModel { get => columnModel; set { Hook(columnModel, value); columnModel = value; ModelChanged(this, null); } }

        public TableModel TableModel { get => tableModel; set { Hook(tableModel, value); tableModel = value; ModelChanged(this, null); } }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub. XPTable's Table uses them to hold back
        /// layout and scroll-bar updates until EndInit, so here each model change made during
        /// initialization updates the scroll bar and repaints at once.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        private int HeaderHeight => HeaderFont.Height + 6;
        private int RowHeight => tableModel?.RowHeight ?? 20;
        private Column[] Columns => columnModel?.Columns.ToArray() ?? new Column[0];
        private Row[] Rows => tableModel?.Rows.ToArray() ?? new Row[0];

        private void Hook(ModelObject old, ModelObject now)
        {
            if (old != null) old.Changed -= ModelChanged;
            if (now != null) now.Changed += ModelChanged;
        }

        // The models may change on a worker thread: the update then runs on the UI thread.
        private void ModelChanged(object sender, EventArgs e)
        {
            if (InvokeRequired) BeginInvoke(new MethodInvoker(UpdateScrollBar));
            else UpdateScrollBar();
        }

        private void UpdateScrollBar()
        {
            int area = ClientSize.Height - HeaderHeight;
            int content = Rows.Length * RowHeight;
            scrollBar.Visible = area > 0 && content > area;
            if (scrollBar.Visible)
            {
                scrollBar.Maximum = content - 1;
                scrollBar.LargeChange = area;
                scrollBar.SmallChange = RowHeight;
                scrollBar.Value = Math.Min(scrollBar.Value, content - area);
            }
            else scrollBar.Value = 0;
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateScrollBar();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Column[] columns = Columns;
            Row[] rows = Rows;
            int width = ClientSize.Width - (scrollBar.Visible ? scrollBar.Width : 0);
            Rectangle body = new Rectangle(0, HeaderHeight, width, ClientSize.Height - HeaderHeight);
            g.SetClip(body);
            if (rows.Length == 0)
                TextRenderer.DrawText(g, NoItemsText, Font, body, SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.Top);
            for (int r = 0; r < rows.Length; r++)
            {
                int y = HeaderHeight + r * RowHeight - scrollBar.Value;
                if (y + RowHeight < HeaderHeight || y > ClientSize.Height) continue;
                Cell[] cells = rows[r].Cells.ToArray();
                int x = 0;
                for (int c = 0; c < columns.Length; c++)
                {
                    if (!columns[c].Visible) continue;
                    Rectangle bounds = new Rectangle(x, y, columns[c].Width, RowHeight);
                    if (c < cells.Length) columns[c].PaintCell(g, cells[c], bounds, Font, ForeColor);
                    g.DrawRectangle(SystemPens.ControlLight, x, y, bounds.Width - 1, RowHeight - 1);
                    x += bounds.Width;
                }
            }
            g.ResetClip();
            g.FillRectangle(SystemBrushes.Control, 0, 0, width, HeaderHeight);
            g.DrawLine(SystemPens.ControlDark, 0, HeaderHeight - 1, width, HeaderHeight - 1);
            int left = 0;
            foreach (Column column in columns)
            {
                if (!column.Visible) continue;
                TextRenderer.DrawText(g, column.Text, HeaderFont, new Rectangle(left + 3, 0, column.Width - 3, HeaderHeight),
                    SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
                left += column.Width;
                g.DrawLine(SystemPens.ControlDark, left - 1, 0, left - 1, HeaderHeight - 1);
            }
        }

        /// <summary>Finds the cell under a point of the client area.</summary>
        private bool HitTest(Point p, out CellPos pos)
        {
            pos = new CellPos();
            int row = (p.Y - HeaderHeight + scrollBar.Value) / RowHeight;
            if (p.Y < HeaderHeight || row >= Rows.Length) return false;
            int x = 0;
            Column[] columns = Columns;
            for (int c = 0; c < columns.Length; c++)
            {
                if (!columns[c].Visible) continue;
                if (p.X >= x && p.X < x + columns[c].Width)
                {
                    pos = new CellPos(row, c);
                    return true;
                }
                x += columns[c].Width;
            }
            return false;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button == MouseButtons.Left && HitTest(e.Location, out CellPos pos))
                CellClick?.Invoke(this, new CellMouseEventArgs(pos));
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!scrollBar.Visible) return;
            int top = scrollBar.Maximum - scrollBar.LargeChange + 1;
            scrollBar.Value = Math.Max(0, Math.Min(top, scrollBar.Value - Math.Sign(e.Delta) * RowHeight));
        }
    }
}
