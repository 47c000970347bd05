// Stand-in for the XPTable grid library (namespace IDE.Controls.XPTable), written from the
// program's callers.
using System;
using IDE.Controls.XPTable.Models;

namespace IDE.Controls.XPTable.Events
{
    public delegate void CellMouseEventHandler(object sender, CellMouseEventArgs e);

    /// <summary>Data of a mouse click on a cell.</summary>
    public class CellMouseEventArgs : EventArgs
    {
        public CellMouseEventArgs(CellPos cellPos)
        {
            CellPos = cellPos;
        }

        /// <summary>Row and column of the clicked cell.</summary>
        public CellPos CellPos { get; }
    }
}
