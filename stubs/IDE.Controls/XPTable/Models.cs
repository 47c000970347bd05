// Stand-in for the XPTable grid library (namespace IDE.Controls.XPTable), written from the
// program's callers.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace IDE.Controls.XPTable.Models
{
    /// <summary>Base of the model classes: Changed is raised when the object or anything it holds changes.</summary>
    public abstract class ModelObject
    {
        public event EventHandler Changed;

        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        internal void ChildChanged(object sender, EventArgs e) => OnChanged();
    }

    /// <summary>
    /// List of model objects that tells its owner about every change. It is locked while it
    /// changes, because the program fills the tables from worker threads while they are painted.
    /// </summary>
    public class ModelCollection<T> : Collection<T> where T : ModelObject
    {
        private readonly ModelObject owner;

        internal ModelCollection(ModelObject owner) { this.owner = owner; }

        /// <summary>Appends the item and returns its index.</summary>
        public new int Add(T item)
        {
            lock (this) { base.Add(item); return Count - 1; }
        }

        protected override void InsertItem(int index, T item)
        {
            lock (this) base.InsertItem(index, item);
            item.Changed += owner.ChildChanged;
            owner.ChildChanged(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Changed -= owner.ChildChanged;
            lock (this) base.RemoveItem(index);
            owner.ChildChanged(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            foreach (T item in ToArray()) item.Changed -= owner.ChildChanged;
            lock (this) base.ClearItems();
            owner.ChildChanged(this, EventArgs.Empty);
        }

        /// <summary>Copy of the items, safe to walk while another thread changes the list.</summary>
        internal T[] ToArray()
        {
            lock (this)
            {
                T[] items = new T[Count];
                CopyTo(items, 0);
                return items;
            }
        }
    }

    /// <summary>Style of a cell; only the default style is used.</summary>
    public class CellStyle { }

    /// <summary>One cell: a text and an optional image.</summary>
    public class Cell : ModelObject
    {
        private string text;
        private Image image;

        public Cell(string text) : this(text, null) { }

        public Cell(string text, Image image, CellStyle cellStyle) : this(text, image) { }

        public Cell(string text, Image image)
        {
            this.text = text;
            this.image = image;
        }

        public string Text { get => text; set { text = value; OnChanged(); } }

        public Image Image { get => image; set { image = value; OnChanged(); } }
    }

    /// <summary>One row: its cells in column order.</summary>
    public class Row : ModelObject
    {
        public Row() { Cells = new ModelCollection<Cell>(this); }

        public ModelCollection<Cell> Cells { get; }
    }

    /// <summary>The rows of a table and their height.</summary>
    public class TableModel : ModelObject
    {
        private int rowHeight = 20;

        public TableModel() { Rows = new ModelCollection<Row>(this); }

        public ModelCollection<Row> Rows { get; }

        public int RowHeight { get => rowHeight; set { rowHeight = value; OnChanged(); } }
    }

    /// <summary>The columns of a table.</summary>
    public class ColumnModel : ModelObject
    {
        public ColumnModel() { Columns = new ModelCollection<Column>(this); }

        public ModelCollection<Column> Columns { get; }
    }

    /// <summary>Base of the column kinds: header text, width, visibility, and how a cell is drawn.</summary>
    public abstract class Column : ModelObject
    {
        protected Column(string text, int width, bool visible)
        {
            Text = text;
            Width = width;
            Visible = visible;
        }

        public string Text { get; }
        public int Width { get; }

        /// <summary>A hidden column keeps its cells but takes no space.</summary>
        public bool Visible { get; }

        /// <summary>Whether the user may change the cell text in place; this stand-in has no in-place editor.</summary>
        public bool Editable { get; set; } = true;

        internal abstract void PaintCell(Graphics g, Cell cell, Rectangle bounds, Font font, Color foreColor);
    }

    /// <summary>Column that shows the cell text.</summary>
    public class TextColumn : Column
    {
        public TextColumn(string text, int width) : this(text, width, true) { }

        public TextColumn(string text, int width, bool visible) : base(text, width, visible) { }

        internal override void PaintCell(Graphics g, Cell cell, Rectangle bounds, Font font, Color foreColor)
        {
            TextRenderer.DrawText(g, cell.Text, font, bounds, foreColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }
    }

    /// <summary>Column that shows the cell text as a push button caption.</summary>
    public class ButtonColumn : Column
    {
        public ButtonColumn(string text) : base(text, 75, true) { }

        internal override void PaintCell(Graphics g, Cell cell, Rectangle bounds, Font font, Color foreColor)
        {
            bounds.Inflate(-1, -1);
            ButtonRenderer.DrawButton(g, bounds, false, PushButtonState.Normal);
            TextRenderer.DrawText(g, cell.Text, font, bounds, SystemColors.ControlText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }

    /// <summary>Column that shows the cell image, scaled to the cell.</summary>
    public class ImageColumn : Column
    {
        public ImageColumn(string text, int width) : base(text, width, true) { }

        internal override void PaintCell(Graphics g, Cell cell, Rectangle bounds, Font font, Color foreColor)
        {
            if (cell.Image != null) g.DrawImage(cell.Image, bounds);
        }
    }

    /// <summary>Position of a cell: row index and column index (hidden columns counted).</summary>
    public struct CellPos
    {
        public readonly int Row, Column;

        public CellPos(int row, int column)
        {
            Row = row;
            Column = column;
        }
    }
}
