/*
 * Holds a VM's CPU entries in a Hashtable; cpuCount reads the table's current size, while
 * processorCount is stored separately.
 */
using System.Collections;

namespace MSVMConfigTool
{
    public class VMCpuData
	{
		public int cpuCount 
		{
			get 
			{
				return this.cpuList.Count;
			}
			
		}
		public Hashtable CpuList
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
		private Hashtable cpuList = new Hashtable();
		public int processorCount = 0;
		
	}
}
