using System;
using System.Collections;

namespace MSVMConfigTool
{
	/// <summary>
	/// Stores the Host CPU Usage Data
	/// </summary>
	public class HostCpuData
	{
		private int cpuCount = 0;
		private ArrayList cpuList = new ArrayList();
		private ulong totalRunTime = 0;
		private ulong hypervisorRunTime = 0;
		private ulong guestRunTime = 0;
        /// <summary>
        /// Set by the caller and never tied to cpuList, so it can differ from CpuCount.
        /// </summary>
        private int totalNoOfCores = 0;
   
        public int TotalNoOfCores
        {
            get { return totalNoOfCores; }
            set { totalNoOfCores = value; }
        }
    

		/// <summary>
		/// Get the Total number of Cores in this Host
		/// </summary>
		public int CpuCount
		{
			get 
			{
				// Recomputed on every read so the count follows the list, including one replaced
				// through CpuList.
				this.cpuCount = this.cpuList.Count;
				return this.cpuCount;
			}
		}
		/// <summary>
		/// ArrayList containing all the data about Host CPU Cores
		/// </summary>
		public ArrayList CpuList
		{
			get
			{
				return this.cpuList;
			}
			set
			{
				this.cpuList = value;
			}
		}

		/// <summary>
		/// Total Percent Guest Run Time
		/// </summary>
		public ulong PercentGuestRunTime
		{
			get
			{
				return this.guestRunTime;
			}
			set
			{
				this.guestRunTime = value;
			}
		}

		/// <summary>
		/// Total Percent Hypervisor Run Time.
		/// </summary>
		public ulong PercentHypervisorRunTime
		{
			get
			{
				return this.hypervisorRunTime;
			}
			set
			{
				this.hypervisorRunTime = value;
			}
		}

		/// <summary>
		/// Total Percent Run Time
		/// </summary>
		public ulong PercentTotalRunTime
		{
			get
			{
				return this.totalRunTime;
			}
			set
			{
				this.totalRunTime = value;
			}
		}

		/// <summary>
		/// Get a particular CPU Core
		/// </summary>
		public HostCPUCore getCPUCore(string name)
		{
			// Every element is cast to HostCPUCore, so any other type in the list throws here, and
			// an element with a null Name throws on Equals.
			foreach(HostCPUCore hc in this.cpuList)
			{
				// Case-sensitive ordinal match; the first core with that name wins if names
				// repeat.
				if(hc.Name.Equals(name))
				{
					return hc;
				}
			}
			// Null means no core has that name; callers must check before use.
			return null;
		}
	}
}
