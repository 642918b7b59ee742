namespace ElmeVia.Commons
{
	/// <summary>
	/// Value of one register row written by function 16, optionally incremented on each pass.
	/// </summary>
	public class RegisterCell
	{
		public int RowIndex;
		public long RegisterValue;
		public long CurrntValue;
		public long PreviousValue;
		public bool IsAutoIncrement;

		public RegisterCell(int rowIndex)
		{
			RowIndex = rowIndex;
		}
	}
}
