/*
 * Holds a virtual machine's total and free disk space and a Hashtable of disks, which the
 * constructor creates empty. The public diskList field and the DiskList property share the same
 * storage.
 */
using System.Collections;

namespace MSVMConfigTool
{
	public class VMDiskData
	{
		private ulong totalDiskSpace = 0;
		private ulong freeDiskSpace = 0;
		public Hashtable diskList = null;
		public VMDiskData()
		{
			diskList = new Hashtable();
		}

		/// <summary>
		/// Returns the free disk space
		/// </summary>
		public ulong FreeDiskSpace
		{
			get {  	return freeDiskSpace; }
			set {	freeDiskSpace = value; }
		}

		public ulong TotalDiskSpace
		{
			get {  	return totalDiskSpace; }
			set {	totalDiskSpace = value; }
		}


		public Hashtable DiskList
		{
			get { return diskList;  }
			set { diskList = value; }
		}
	}
}
