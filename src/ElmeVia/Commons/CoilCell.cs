namespace ElmeVia.Commons
{
	/// <summary>
	/// Value of one coil row written by function 15, optionally toggled on each pass.
	/// </summary>
	public class CoilCell
	{
		public int RowIndex;
		public bool CoilValue;
		public bool CurrntValue;
		public bool PreviousValue;
		public bool IsAutoChanged;

		public CoilCell(int rowIndex)
		{
			RowIndex = rowIndex;
		}
	}
}
