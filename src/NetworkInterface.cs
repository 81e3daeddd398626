using System;

namespace MSVMConfigTool
{
	/// <summary>
	/// One network interface of the host, holding the last two byte counters.
	/// </summary>
	public class NetworkInterface 
	{
		private string name         = "";
		private ulong bytesSent1     = 0;
		private ulong bytesSent2     = 0;
		private ulong bytesReceived1 = 0;
		private ulong bytesReceived2 = 0;
		public ulong timestamp_PerfTime1 = 0;
		public ulong timestamp_PerfTime2 = 0;

		public NetworkInterface() {}

		public string Name 
		{
			get {return name;}
			set {name = value;}
		}

		/// <summary>
		/// Set shifts the newer counter back; get returns newer minus older.
		/// </summary>
		public ulong BytesSent 
		{
			get {return bytesSent2 - bytesSent1;}
			set {bytesSent1 = bytesSent2;
			bytesSent2 = value;}
		}

		public ulong BytesReceived 
		{
			get {return bytesReceived2 - bytesReceived1;}
			set {bytesReceived1 = bytesReceived2;
			bytesReceived2 = value;}
		}
	}
}
