/*
 * Holds the host's logical disks in a list and finds one by name. Each LogicalDisk stores its
 * size, free space, type and file system values. It also keeps the last two readings of cumulative
 * read and write byte counters, so its byte properties report the change between those two
 * readings rather than a running total.
 */
using System;
using System.Collections;

namespace MSVMConfigTool
{
	public class HostDiskData
	{
		private ArrayList dlist = new ArrayList();
		private int total = 0;

		public HostDiskData()
		{
			
		}

		public ArrayList logicalDiskList 
		{
			get { return dlist; }
			set { dlist = value; }
		}

		public int LogicalDiskCount 
		{
			get { total = logicalDiskList.Count; 
				  return total;}
		}

		/// <summary>
		/// Searches the list in order with case-sensitive Equals and returns the first match, or
		/// null when nothing matches. An item that is not a LogicalDisk makes the foreach cast
		/// throw InvalidCastException.
		/// </summary>
		public LogicalDisk getLogicalDisk(string name) 
		{
			foreach(LogicalDisk logicalDisk in dlist) 
			{
				if (logicalDisk.LogicalDiskName.Equals(name)) 
				{
					return logicalDisk;
				}
			}
			return null;
		}
	}

	public class LogicalDisk 
	{
		private string name    = "";
		private uint dtype     = 0;
		private ulong free     = 0;
		private ulong size     = 0;
		private string fs      = "";
		private uint mtype     = 0;
		private ulong totalwrites1  = 0;
		private ulong totalReads1   = 0;
		private ulong totalwrites2  = 0;
		private ulong totalReads2   = 0;
		public ulong timestamp_PerfTime1 = 0;        
		public ulong timestamp_PerfTime2 = 0;

		public LogicalDisk() {}

		public string LogicalDiskName 
		{
			get{return name;}
			set {name = value;}
		}

		public uint DriveType 
		{
			get {return dtype;}
			set {dtype = value;}
		}

		public ulong FreeSpace 
		{
			get {return free;}
			set {free = value;}
		}

		public ulong Size 
		{
			get {return size;}
			set {size = value;}
		}

		public uint MediaType 
		{
			get{return mtype;}
			set {mtype = value;}
		}

		public string FileSystem 
		{
			get {return fs;}
			set {fs = value;}
		}

		/// <summary>
		/// Setting the value shifts the previous reading into totalwrites1 before storing the new
		/// one. For example, setting 1000 and then 1500 makes the getter return 500. DiskReadBytes
		/// works the same way.
		/// </summary>
		public ulong DiskWriteBytes 
		{
			get {return totalwrites2 - totalwrites1;}
			set {totalwrites1 = totalwrites2;
			totalwrites2 = value; }
		}

		public ulong DiskReadBytes 
		{
			get {return totalReads2 - totalReads1;}
			set {totalReads1 = totalReads2;
			totalReads2 = value;}
		}
	}
}
