using System;

namespace MSVMConfigTool
{
	/// <summary>
	/// One logical processor of the host, holding two samples of its idle-time counter.
	/// </summary>
	public class HostCPUCore
	{
		private string name = "";
		private ulong percentProcessorTime1 = 0;
		private ulong timestamp1 = 0;
		private ulong percentProcessorTime2 = 0;
		private ulong timestamp2 = 0;

		public HostCPUCore() {}

		public string Name 
		{
			get {return name;}
			set {name = value;}
		}

		/// <summary>
		/// The newer counter sample; it counts idle time in 100 ns units.
		/// </summary>
		public ulong PercentProcessorTime 
		{
			get {return percentProcessorTime2;}
			set {percentProcessorTime2 = value;}
		}

		public ulong Timestamp_Sys100NS 
		{
			get {return timestamp2;}
			set {timestamp2 = value;}
		}

		/// <summary>
		/// Stores the older sample.
		/// </summary>
		public void setCurrentData(ulong percentProcessorTime, ulong timestamp)
		{
			percentProcessorTime1 = percentProcessorTime;
			timestamp1 = timestamp;
		}

		/// <summary>
		/// Busy percentage between the two samples: 100 * (1 - idle / elapsed), 0 when the
		/// timestamps are equal, kept within 0..100.
		/// </summary>
		public double getUsageValue()
		{
			if (timestamp2 == timestamp1)
			{
				return 0;
			}
			double idle = (long)(percentProcessorTime2 - percentProcessorTime1);
			double elapsed = (long)(timestamp2 - timestamp1);
			double usage = 100 * (1 - idle / elapsed);
			if (usage < 0)
			{
				return 0;
			}
			if (usage > 100)
			{
				return 100;
			}
			return usage;
		}
	}
}
