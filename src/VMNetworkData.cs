using System;

namespace MSVMConfigTool
{
	/// <summary>
	/// Network counters of one VM, holding the last two byte counters.
	/// </summary>
	public class VMNetworkData
	{
		private ulong rx1     = 0;
		private ulong rx2     = 0;
		private ulong tx1     = 0;
		private ulong tx2     = 0;
		private ulong dropped = 0;
		public ulong timestamp_PerfTime1 = 0;
		public ulong timestamp_PerfTime2 = 0;
		public ulong frequency_PerfTime  = 0;

		public VMNetworkData() {}

		/// <summary>
		/// Set shifts the newer counter back; get returns newer minus older.
		/// </summary>
		public ulong NetworkRx 
		{
			get {return rx2 - rx1;}
			set {rx1 = rx2;
			rx2 = value;}
		}

		public ulong NetworkTx 
		{
			get {return tx2 - tx1;}
			set {tx1 = tx2;
			tx2 = value;}
		}

		public ulong DroppedBytes 
		{
			get {return dropped;}
			set {dropped = value;}
		}
	}
}
