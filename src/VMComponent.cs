/*
 * Turns one VMData snapshot into the text and gauge values of the panel that InitializeComponent
 * builds. populateDataInGUI sets the name and power status, then fills the CPU, storage, memory
 * and network sections in that order. The network and disk-throughput figures come from
 * getRateForPerformanceCounter. The display strings come from getDiskUnit or getDiskUnitByRate,
 * which pick a unit, paired with getDiskCounterForUnit, which scales the number to it. States
 * other than running reset every figure through disableComponents and stop early, so the later
 * sections never read their data.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
namespace MSVMConfigTool {
	public partial class VMComponent : UserControl {
        /// <summary>
        /// Thresholds shared by getDiskUnit and getDiskUnitByRate; each constant is 1024 times the
        /// one before it, and 1024 itself is the lowest step.
        /// </summary>
        private const ulong KB = 1048576;
        private const ulong MB = 1073741824;
        private const ulong GB = 1099511627776;
        private const ulong TB = 1125899906842624;

		public VMComponent() {
			InitializeComponent();
		}
        /// <summary>
        /// Resets every figure to zero and repaints the CPU gauge, so a stopped machine does not
        /// keep showing its last live values.
        /// </summary>
        public void disableComponents() {
            this.cpuUsageControl1.Usage = 0;
            this.cpuUsageControl1.Guest = 0;
            this.cpuUsageControl1.HyperV = 0;
            this.cpuUsageControl1.Invalidate();
            this.cpuUtilization.Text = "0 %";
            this.freeStorage.Text = "0";
            this.totalStorage.Text = "0";
            this.bootUpTime.Text = "0";
            this.numDisk.Text = "0 Disk(s)";
            this.rbl_DepositedValue.Text = "0";
            this.rbl_PhysicalValue.Text = "0";
            this.totalMemory.Text = "0 KB Total";
            this.rbl_DepositedValue.Text = "0";
            this.rbl_PhysicalValue.Text = "0";
            this.lbl_NetworkUsage.Text = "0 KB";
            this.lbl_RxValue.Text = "0";
            this.lbl_TxValue.Text = "0";
        }
        /// <summary>
        /// A millisecond is 10,000 ticks, so the uptime is turned into ticks and subtracted from
        /// the current time, giving the moment of boot rather than a duration. For example, 60,000
        /// ms gives 600,000,000 ticks, which is one minute before now.
        /// </summary>
        public DateTime getTimeDifference(ulong upTimeMillis) {
            long ticks = System.Convert.ToInt64(upTimeMillis * 10000);
            TimeSpan span = new TimeSpan(DateTime.Now.Ticks - ticks);
            return new DateTime(span.Ticks);
        }

		public void populateDataInGUI(VMData vd) {
          
            osName.Text = vd.GuestOSName;


            // Only codes 3, 32768 and 32769 count as not running; any unrecognised code falls
            // through to "Powered On" and the full refresh.
            if (vd.PowerState == 2) {
                vmNumber.Text = "Powered On";
            } else if (vd.PowerState == 3) {
                vmNumber.Text = "Powered Off";
                this.disableComponents();
                return;
            } else if (vd.PowerState == 32768) {
                vmNumber.Text = "Paused";
                this.disableComponents(); return;
            } else if (vd.PowerState == 32769) {
                vmNumber.Text = "Suspended";
                this.disableComponents(); return;
            } else {
                vmNumber.Text = "Powered On";
            }

            bootUpTime.Text = getTimeDifference(vd.OnTimeMilliSeconds).ToString("MM/dd/yyyy hh:mm:ss tt");
            
            /*
             * Cpu..
             */
            Hashtable cpuList = vd.cpuData.CpuList;

            ulong totalGuestRunTime = 0, totalHypervRunTime = 0;
            int totalCpuUsage = 0;
            foreach (String key in cpuList.Keys) {
                CPUCore cpu = (CPUCore)cpuList[key];
                totalGuestRunTime += cpu.GuestRunTime;
                totalHypervRunTime += cpu.HypervisorRunTime;
                totalCpuUsage += cpu.CpuUsage;
            }
            if (cpuList.Count == 1) {
                this.cpuLabel.Text = "CPU ( " + cpuList.Count + " Core )";
            } else {
                this.cpuLabel.Text = "CPU ( " + cpuList.Count + " Cores )"; ;
            }
            // Integer division, so the average is truncated: cores at 33, 34 and 34 sum to 101 and
            // show 33%.
            totalCpuUsage = (totalCpuUsage / cpuList.Count);
            cpuUtilization.Text = totalCpuUsage + "% Utilization";
            this.cpuUsageControl1.Guest = totalGuestRunTime;
            this.cpuUsageControl1.HyperV = totalHypervRunTime;
            this.cpuUsageControl1.Usage = totalCpuUsage;
            this.cpuUsageControl1.Invalidate(true);
            /*
             * Disk storage
             */
            Hashtable diskList = vd.diskData.DiskList;
            ulong totalRead = 0, totalWrite = 0;
            ulong totalSpace = vd.diskData.TotalDiskSpace;
            ulong totalFreeSpace = vd.diskData.FreeDiskSpace;
            // Free space as a share of the total; 50 of 200 units gives "25 %".
            double percent = System.Convert.ToDouble(totalFreeSpace) * 100 / System.Convert.ToDouble(totalSpace);
            numDisk.Text = String.Format("{0:0.##} %", percent) + " ( " + getDiskCounterForUnit(totalFreeSpace, getDiskUnit(totalFreeSpace)) + getDiskUnit(totalFreeSpace)
                + " of " + getDiskCounterForUnit(totalSpace, getDiskUnit(totalSpace)) + getDiskUnit(totalSpace)+ " ) Usage";
            foreach (String key in diskList.Keys) {
                VMDisk disk = (VMDisk)diskList[key];
                // Callers pass 10,000,000 as the timestamp frequency, so a timestamp gap of
                // 20,000,000 counts as two seconds.
                totalRead += getRateForPerformanceCounter(disk.ReadBytes, disk.timestamp_PerfTime2, disk.timestamp_PerfTime1, 10000000);
                totalWrite += getRateForPerformanceCounter(disk.WriteBytes, disk.timestamp_PerfTime2, disk.timestamp_PerfTime1, 10000000);
            }
            freeStorage.Text = getDiskCounterForUnit(totalRead, getDiskUnit(totalRead)) + getDiskUnitByRate(totalRead, "B/s");
            totalStorage.Text = getDiskCounterForUnit(totalWrite, getDiskUnit(totalWrite)) + getDiskUnitByRate(totalWrite, "B/s");
            /*
             * Memory..
             */
            Hashtable memoryList = vd.memoryData.MemoryList;
            ulong usedMemory = 0, availableMemory = 0, physicalPrev = 0, depositedPages=0,physicalPages=0;
            foreach (String key in memoryList.Keys) {
                VMMemory vmem = (VMMemory)memoryList[key];
                usedMemory += vmem.TotalUsedMemory;
                availableMemory += vmem.TotalMemory;
                physicalPrev += (availableMemory - usedMemory);
                depositedPages += vmem.DepositedPages;
                physicalPages += vmem.PhysicalPagesAllocated;
            }
            totalMemory.Text = getDiskCounterForUnit(availableMemory, getDiskUnit(availableMemory)) + getDiskUnit(availableMemory) + " Total ";
           
            // Deposited pages are counted at 4 × 1024 bytes each and subtracted from the total,
            // leaving the memory still held by the machine.
            physicalPrev = availableMemory - (depositedPages * 4 * 1024);
            // The deposited share of the total, to two decimals. For example, a 2,147,483,648-byte
            // total with 131,072 deposited pages gives 536,870,912 deposited bytes, so the result
            // is 25%.
            double roundedValue = Math.Round(((availableMemory - physicalPrev) * 100d) / availableMemory, 2);
            rbl_DepositedValue.Text = roundedValue+"%";
            rbl_PhysicalValue.Text = getDiskCounterForUnit(physicalPrev, getDiskUnit(physicalPrev)) + getDiskUnit(physicalPrev);
            /*
             * Network
             */
            VMNetworkData nwData = vd.NetworkData;
            ulong totalRate = nwData.NetworkRx + nwData.NetworkTx;
            ulong RxValue = getRateForPerformanceCounter(nwData.NetworkRx, nwData.timestamp_PerfTime2, nwData.timestamp_PerfTime1, 10000000);
            ulong TxValue = getRateForPerformanceCounter(nwData.NetworkTx, nwData.timestamp_PerfTime2, nwData.timestamp_PerfTime1, 10000000);
            ulong totalValue = getRateForPerformanceCounter(totalRate, nwData.timestamp_PerfTime2, nwData.timestamp_PerfTime1, 10000000);
            // The byte rates are multiplied by 8 to give bits, matching the "b/s" suffix used
            // below.
            RxValue *= 8;
            TxValue *= 8;
            totalValue *= 8;
            lbl_NetworkUsage.Text = getDiskCounterForUnit(totalValue, getDiskUnit(totalValue)) + getDiskUnitByRate(totalValue, "b/s");
            lbl_RxValue.Text = getDiskCounterForUnit(RxValue, getDiskUnit(RxValue)) + getDiskUnitByRate(RxValue, "b/s");
            lbl_TxValue.Text = getDiskCounterForUnit(TxValue, getDiskUnit(TxValue)) + getDiskUnitByRate(TxValue, "b/s");
            this.Invalidate(true);

		}
        /// <summary>
        /// Rate equals the counter divided by the elapsed seconds, where elapsed seconds are (ts2 −
        /// ts1) / fpt. For example, ctr 4096 over a gap of 20,000,000 with fpt 10,000,000 gives
        /// 2048. Any conversion exception also yields 0.
        /// </summary>
        public ulong getRateForPerformanceCounter(ulong ctr,ulong ts2, ulong ts1,ulong fpt) {
            double value = 0.00;
            
            try {
                double CTR = System.Convert.ToDouble(ctr);
                double TS2 = System.Convert.ToDouble(ts2);
                double TS1 = System.Convert.ToDouble(ts1);
                double FPT = System.Convert.ToDouble(fpt);
                Debug.WriteLine("CTR :: " + ctr + " ts2 : " + ts2 + " ts1 : " + ts1 + " Difference :: " + (ts2 - ts1)+ " fpt : "+fpt);
                value = CTR / ((TS2 - TS1) / FPT);
                // A zero counter over a zero interval gives NaN, any other counter an infinite
                // rate, and a later timestamp below the earlier one a negative rate; each is shown
                // as 0.
                if (double.IsNaN(value) || double.IsInfinity(value) || value < 0) {
                    value = 0.00;
                }
            } catch (Exception) {
                value = 0.00;
            }
            Debug.WriteLine("Result :: " + value + "Rounded Value "+System.Convert.ToUInt64(value));
            // Convert.ToUInt64 rounds to the nearest integer instead of truncating.
            return System.Convert.ToUInt64(value);

        }
        /// <summary>
        /// Expects a unit string from getDiskUnit, whose leading space is trimmed before comparing.
        /// Any unit other than KB, MB, GB or TB, such as "bytes", leaves the count unscaled. The
        /// divisor for each unit is shown below.
        /// </summary>
        public String getDiskCounterForUnit(ulong ctr,string unit) {

            unit = unit.Trim();
            double possibleCounter = System.Convert.ToDouble(ctr);
            if (unit.Equals("KB")) {
                possibleCounter /= 1024;
            }
            if (unit.Equals("MB")) {
                possibleCounter = possibleCounter / 1048576;
            } else if (unit.Equals("GB")) {
                possibleCounter = possibleCounter / 1073741824;
            } else if (unit.Equals("TB")) {
                possibleCounter = possibleCounter / 1099511627776;
            }
            // Rounded to two decimals; 2,000,000 with "MB" gives 1.91.
            return Math.Round(possibleCounter,2).ToString();
        }
        /// <summary>
        /// Checks run from the largest threshold down, and each comparison is strictly greater
        /// than. A count of exactly 1024 therefore stays " bytes", 5000 becomes " KB", and
        /// 2,000,000 becomes " MB".
        /// </summary>
        public String getDiskUnit(ulong ctr) {
            string retVal = " bytes";

            if (ctr > GB) {
                retVal = " TB";
                return retVal;
            }else if(ctr > MB){
                retVal = " GB";
                return retVal;
            }else if (ctr > KB){
                retVal = " MB";
                return retVal;
            }else if (ctr > 1024){
                retVal = " KB";
                return retVal;
            }
            return retVal;
        }
        /// <summary>
        /// Uses the same thresholds as getDiskUnit but puts a single prefix letter before the given
        /// rate unit. For example, 2,000,000 with "b/s" gives " Mb/s", and a count of 1024 or less
        /// returns the bare unit.
        /// </summary>
        public String getDiskUnitByRate(ulong ctr, string rateUnit) {
            string retVal = " " + rateUnit;

            if (ctr > GB) {
                retVal = " T"+rateUnit;
                return retVal;
            } else if (ctr > MB) {
                retVal = " G"+rateUnit;
                return retVal;
            } else if (ctr > KB) {
                retVal = " M"+rateUnit;
                return retVal;
            } else if (ctr > 1024) {
                retVal = " K"+rateUnit;
                return retVal;
            }
            return retVal;
        }

        private void label6_Click(object sender, EventArgs e)
        {

        }
	}
}
