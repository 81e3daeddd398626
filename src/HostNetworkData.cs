/*
 * Keeps the host's network interfaces in an ArrayList and finds one by exact, case-sensitive Name,
 * returning the first match or null.
 */
using System;
using System.Collections;

namespace MSVMConfigTool
{
	public class HostNetworkData
	{
		private ArrayList nlist = new ArrayList();
		private int total = 0;

		public HostNetworkData()
		{

		}

		public ArrayList NetworkInterfaceList 
		{
			get { return nlist; }
			set { nlist = value; }
		}

		public int NetworkInterfaceCount 
		{
			get { total = NetworkInterfaceList.Count; 
				  return total;}
		}

		public NetworkInterface getNetworkInterface(string name) 
		{
			foreach(NetworkInterface nwint in nlist) 
			{
				if (nwint.Name.Equals(name)) 
				{
					return nwint;
				}
			}
			return null;
		}
	}
}
