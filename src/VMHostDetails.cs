/*
 * Holds one host's record as plain get/set properties over private fields. The strings start empty
 * rather than null, UpTime starts at DateTime.MinValue, and the four host data objects stay null
 * until assigned, so readers must check them before use.
 */
using System;
using System.Collections;

namespace MSVMConfigTool
{
	/// <summary>
	/// One Hyper-V host: the connection details kept in the settings file, and the data the
	/// worker reads from the host. HostName is the key of the host tables.
	/// </summary>
	public class VMHostDetails
	{
		private string hostName   = "";
		private string ipAddress  = "";
		private string userName   = "";
		private string password   = "";
		private string domainName = "";
		private string name       = "";
		private string osName     = "";
		private DateTime upTime   = DateTime.MinValue;
		private short enabledState = 0;
		/// <summary>
		/// Starts as an empty list, so VmList can be enumerated before any VM is added; the setter
		/// can still replace it with null.
		/// </summary>
		private ArrayList vmList  = new ArrayList();
		/// <summary>
		/// Null until the worker assigns one, as with the other three host data fields.
		/// </summary>
		private HostCpuData hostCpu         = null;
		private HostDiskData hostDisk       = null;
		private HostMemoryData hostMemory   = null;
		private HostNetworkData hostNetwork = null;

		public bool firstTime = true;
		public bool anyRemovedNodes = false;
		public bool isServicePackInstalled = false;
		/// <summary>
		/// The spelling differs from ServicePackMinorVersion, and nothing here keeps either value
		/// in step with isServicePackInstalled.
		/// </summary>
		public int ServicPackMajorVersion = 0;
		public int ServicePackMinorVersion = 0;

		public VMHostDetails() {}

		public string HostName 
		{
			get {return hostName;}
			set {hostName = value;}
		}

		public string IPAddress 
		{
			get {return ipAddress;}
			set {ipAddress = value;}
		}

		public string UserName 
		{
			get {return userName;}
			set {userName = value;}
		}

		public string Password 
		{
			get {return password;}
			set {password = value;}
		}

		public string DomainName 
		{
			get {return domainName;}
			set {domainName = value;}
		}

		public string Name 
		{
			get {return name;}
			set {name = value;}
		}

		public string OsName 
		{
			get {return osName;}
			set {osName = value;}
		}

		public DateTime UpTime 
		{
			get {return upTime;}
			set {upTime = value;}
		}

		public short EnabledState 
		{
			get {return enabledState;}
			set {enabledState = value;}
		}

		/// <summary>
		/// The VMData of each virtual machine on the host.
		/// </summary>
		public ArrayList VmList 
		{
			get {return vmList;}
			set {vmList = value;}
		}

		public HostCpuData HostCpu 
		{
			get {return hostCpu;}
			set {hostCpu = value;}
		}

		public HostDiskData HostDisk 
		{
			get {return hostDisk;}
			set {hostDisk = value;}
		}

		public HostMemoryData HostMemory 
		{
			get {return hostMemory;}
			set {hostMemory = value;}
		}

		public HostNetworkData HostNetwork 
		{
			get {return hostNetwork;}
			set {hostNetwork = value;}
		}
	}
}
