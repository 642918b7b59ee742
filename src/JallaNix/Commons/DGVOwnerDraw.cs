/*
 * Declares a void event-handler delegate that receives a sender and DGVCellDrawingEventArgs.
 */
using System.Windows.Forms;
using ElmeVia.Commons;

namespace JallaNix.Commons
{
    public delegate void CellOwnerDrawEventHandler(object sender, DGVCellDrawingEventArgs e);
}
