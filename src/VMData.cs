/*
 * Holds one virtual machine's state: a System.Management object reference, power and enabled
 * flags, uptime in milliseconds, guest OS and host names, a boot order, and separate CPU, disk,
 * memory, network and hard disk data objects. Callers set and read every value; the class computes
 * nothing itself, and reInitialize drops most of the sub-data objects so their properties read
 * null.
 */
namespace MSVMConfigTool
{
    public class VMData
    {
        private string name="";
        /// <summary>
        /// Starts at -1 and keeps that value until a caller assigns PowerState.
        /// </summary>
        private int powerState = -1;

        private System.Management.ManagementObject vmRef = null;
        private bool enabledState = false;
        private string elementName = null;
        private ulong onTimeMilliSeconds = 0;
        private string guestOSName = "";
        private string hostName = "";
        /// <summary>
        /// Public field with no property wrapper; it stays null until a caller assigns an array.
        /// </summary>
        public short[] bootOrder = null;
        private bool powerOn = false;

        /// <summary>
        /// Starts true, and nothing in this class ever changes it, so only outside code can clear
        /// it.
        /// </summary>
        public bool firstTime = true;

        /// <summary>
        /// Each sub-data reference starts null and is filled only through its property setter.
        /// </summary>
        private VMCpuData cd = null;
        private VMDiskData dd = null;
        private VMMemoryData md = null;
        private VMNetworkData nd = null;
        private VMHardDiskData hd = null;

        public VMData() { }

        /// <summary>
        /// Clears the CPU, memory, disk and network data but not hd, so HardDiskData keeps its
        /// value across this call.
        /// </summary>
        public void reInitialize()
        {
            cd = null;
            md = null;
            dd = null;
            nd = null;
        }


        /// <summary>
        /// The setter stores the reference as given, with no null check.
        /// </summary>
        public System.Management.ManagementObject VmRef
        {
            get
            {
                return vmRef;
            }
            set
            {
                vmRef = value;
            }
        }
        public int PowerState
        {
            get
            {
                return powerState;
            }
            set
            {
                powerState = value;
            }
        }
        public bool PowerOn
        {
            get
            {
                return powerOn;
            }
            set
            {
                powerOn = value;
            }
        }
        public string GuestOSName
        {
            get
            {
                return guestOSName;
            }
            set
            {
                guestOSName = value;
            }
        }
        public string HostName
        {
            get
            {
                return hostName;
            }
            set
            {
                hostName = value;
            }
        }
        public VMNetworkData NetworkData
        {
            get
            {
                return nd;
            }
            set
            {
                nd = value;
            }
        }

        public VMHardDiskData HardDiskData
        {
            get
            {
                return hd;
            }
            set
            {
                hd = value;
            }
        }
        public ulong OnTimeMilliSeconds
        {
            get
            {
                return onTimeMilliSeconds;
            }
            set
            {
                onTimeMilliSeconds = value;
            }
        }

        public bool EnabledState
        {
            get
            {
                return enabledState;
            }
            set
            {
                enabledState = value;
            }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }


        public VMCpuData cpuData
        {
            get { return cd; }
            set { cd = value; }
        }
        public VMDiskData diskData
        {
            get { return dd; }
            set { dd = value; }
        }
        public VMMemoryData memoryData
        {
            get { return md; }
            set { md = value; }
        }
    }
}
