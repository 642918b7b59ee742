/*
 * Defines a handler signature taking the sender and DGVCellDrawingEventArgs.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace ElmeVia.Commons
{
    public delegate void CellOwnerDrawEventHandler(object sender, DGVCellDrawingEventArgs e);
}
