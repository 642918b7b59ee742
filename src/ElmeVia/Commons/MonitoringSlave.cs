namespace ElmeVia.Commons
{
	/// <summary>
	/// Poll settings and counters of one monitoring window, matched to it by name.
	/// </summary>
	public class MonitoringSlave
	{
		public string name;
		public string function = "03 Read Holding Registers (4x)";
		public int address = 0;
		public int quantity = 10;
		public int SlaveId = 1;
		public int ScanRate = 1000;
		public int rows;
		public int Tx;
		public int Rx;
		public bool IsRunning;
	}
}
