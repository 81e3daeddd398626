using System.Collections;

namespace MSVMConfigTool
{
	public class VMMemoryData
	{
		private Hashtable memoryList = null;

		public VMMemoryData()
		{
			memoryList = new Hashtable();
		}

		/// <summary>
		/// VMMemory entries keyed by the guest OS name.
		/// </summary>
		public Hashtable MemoryList
		{
			get { return memoryList;  }
			set { memoryList = value; }
		}
	}
}
