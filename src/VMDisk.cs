using System;

namespace MSVMConfigTool
{
	/// <summary>
	/// One virtual disk controller of a VM, holding the last two byte counters.
	/// </summary>
	class VMDisk 
	{
		private string name     = "";
		private ulong readBytes1  = 0;
		private ulong readBytes2  = 0;
		private ulong writeBytes1 = 0;
		private ulong writeBytes2 = 0;
		public ulong timestamp_PerfTime1 = 0;
		public ulong timestamp_PerfTime2 = 0;

		public VMDisk() {}

		public string Name 
		{
			get {return name;}
			set {name = value;}
		}

		/// <summary>
		/// Set shifts the newer counter back; get returns newer minus older.
		/// </summary>
		public ulong ReadBytes 
		{
			get {return readBytes2 - readBytes1;}
			set {readBytes1 = readBytes2;
			readBytes2 = value;}
		}

		public ulong WriteBytes 
		{
			get {return writeBytes2 - writeBytes1;}
			set {writeBytes1 = writeBytes2;
			writeBytes2 = value;}
		}
	}
}
