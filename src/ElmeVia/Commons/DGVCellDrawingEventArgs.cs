using System;
using System.Drawing;

namespace ElmeVia.Commons
{
	/// <summary>
	/// Drawing details handed to a CellOwnerDrawEventHandler.
	/// </summary>
	public class DGVCellDrawingEventArgs : EventArgs
	{
		public Graphics Graphics;
		public Rectangle CellBounds;
		public int RowIndex;
		public int ColumnIndex;
	}
}
