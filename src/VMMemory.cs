/*
 * Holds one virtual machine's memory settings and page counts. Setting VirtualQuantity copies it
 * into numberOfBlocks, and setting AllocationUnits picks blockSize, so both must be set before
 * TotalMemory gives a non-zero size. TotalUsedMemory derives a single figure from the four page
 * counters.
 */
using System;
using System.Management;
using System.Windows.Forms;

namespace MSVMConfigTool
{
    class VMMemory
    {
        private String name = "";
        private String vmName = "";
        private ulong numberOfBlocks = 0;
        private ulong blockSize = 0;
        private String allocationUnits = "";

        public bool DynamicMemoryEnabled = false;
        public long Limit = 0;
        public int TargetMemoryBuffer = 0;
        private long virtualQuantity = 0;
        public int Weight = 0;
        private ulong physicalPagesAllocated = 0;
        private ulong oneGPAPages = 0;
        private ulong twoGPAPages = 0;
        private ulong fourGPAPages = 0;
        private ulong depositedPages = 0;

        public long VirtualQuantity
        {
            get
            {
                return virtualQuantity;
            }
            set
            {
                virtualQuantity = value;
                // The block count follows the quantity. Setting NumberOfBlocks directly afterwards
                // changes it without updating virtualQuantity, so the two can then differ.
                this.numberOfBlocks = (ulong)this.virtualQuantity;
            }
        }
        public String AllocationUnits
        {
            get
            {
                return allocationUnits;
            }
            set
            {
                allocationUnits = value;
                // The match ignores case. A value other than kb, mb or gb leaves blockSize at its
                // previous value, which is 0 until one of them is set.
                if (allocationUnits.ToLower().Equals("kb"))
                {
                    this.blockSize = 1024;
                }
                else if (allocationUnits.ToLower().Equals("mb"))
                {
                    this.blockSize = 1048576;
                }
                else if (allocationUnits.ToLower().Equals("gb"))
                {
                    this.blockSize = 1073741824;
                }

            }
        }
        public ulong TotalMemory
        {
            get
            {
                // For example, units "MB" and a quantity of 2048 give 1048576 × 2048 = 2147483648.
                return blockSize * numberOfBlocks;
            }
        }
        public ulong TotalUsedMemory
        {
            get
            {
                // Each counter has its own weight, and the integer division truncates. For
                // example, one=1, two=3, four=300 and deposited=212 give 1024 + 6 + 512/256 =
                // 1032.
                ulong totalUsedMemory = (oneGPAPages * 1024) + (twoGPAPages * 2) + ((fourGPAPages + depositedPages) / 256);
                return totalUsedMemory;
            }
        }
        public String VmName
        {
            get { return vmName; }
            set { vmName = value; }
        }
        public ulong DepositedPages
        {
            get { return depositedPages; }
            set { depositedPages = value; }
        }
        public ulong OneGPAPages
        {
            get { return oneGPAPages; }
            set { oneGPAPages = value; }
        }
        public ulong TwoGPAPages
        {
            get { return twoGPAPages; }
            set { twoGPAPages = value; }
        }
        public ulong FourGPAPages
        {
            get { return fourGPAPages; }
            set { fourGPAPages = value; }
        }
        public ulong PhysicalPagesAllocated
        {
            get { return physicalPagesAllocated; }
            set { physicalPagesAllocated = value; }
        }
        public ulong NumberOfBlocks
        {
            get { return numberOfBlocks; }
            set { numberOfBlocks = value; }
        }
        public ulong BlockSize
        {
            get { return blockSize; }
            set { blockSize = value; }
        }
        public String Name
        {
            get { return name; }
            set { name = value; }
        }
        private String Units
        {
            get
            {
                return "";
            }
        }
    }
}
