using System;

namespace MSVMConfigTool
{
	/// <summary>
	/// One virtual processor of a VM, keyed by LogicalID in VMCpuData.CpuList.
	/// </summary>
	class CPUCore
	{
		private string deviceID = "";
		private string name     = "";
		private int cpuUsage    = 0;
		private ulong guestRunTime1      = 0;
		private ulong guestRunTime2      = 0;
		private ulong hypervisorRunTime1 = 0;
		private ulong hypervisorRunTime2 = 0;

		public CPUCore() {}

		public string DeviceID 
		{
			get {return deviceID;}
			set {deviceID = value;}
		}

		/// <summary>
		/// The name of the VM the processor belongs to.
		/// </summary>
		public string Name 
		{
			get {return name;}
			set {name = value;}
		}

		/// <summary>
		/// The text of DeviceID after its first backslash, the whole ID when it has none.
		/// </summary>
		public string LogicalID 
		{
			get {return deviceID.Substring(deviceID.IndexOf('\\') + 1);}
		}

		public int CpuUsage 
		{
			get {return cpuUsage;}
			set {cpuUsage = value;}
		}

		/// <summary>
		/// Guest run time between the last two samples.
		/// </summary>
		public ulong GuestRunTime 
		{
			get {return guestRunTime2 - guestRunTime1;}
		}

		/// <summary>
		/// Hypervisor run time between the last two samples.
		/// </summary>
		public ulong HypervisorRunTime 
		{
			get {return hypervisorRunTime2 - hypervisorRunTime1;}
		}

		/// <summary>
		/// Takes a new sample, keeping the previous one; the total is not kept.
		/// </summary>
		public void setCurrentData(ulong guestRunTime, ulong hypervisorRunTime, ulong totalRunTime)
		{
			guestRunTime1 = guestRunTime2;
			guestRunTime2 = guestRunTime;
			hypervisorRunTime1 = hypervisorRunTime2;
			hypervisorRunTime2 = hypervisorRunTime;
		}
	}
}
