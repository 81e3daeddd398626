/*
 * Fills a host summary panel from one VMHostDetails snapshot, covering general info, averaged CPU
 * usage, disk space and read/write rates, memory, and network receive/send rates. Disk and
 * interface rates each come from getRateForPerformanceCounter and are summed. Values are then
 * formatted in two steps: getDiskUnit or getDiskUnitByRate picks a suffix from a threshold, and
 * getDiskCounterForUnit divides by the matching power of 1024. clearHostGUIData puts placeholder
 * text back. Both methods write to controls built by InitializeComponent, so they can only run
 * after the constructor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace MSVMConfigTool
{
    public partial class HostGUIComponent : UserControl
    {
        /// <summary>
        /// These hold 1024², 1024³, 1024⁴ and 1024⁵. getDiskUnit and getDiskUnitByRate compare
        /// against KB, MB and GB, so a value strictly above KB (1048576) is labelled in megabytes,
        /// one above MB in gigabytes, and one above GB in terabytes.
        /// </summary>
        private const ulong KB = 1048576UL;
        private const ulong MB = 1073741824UL;
        private const ulong GB = 1099511627776UL;
        private const ulong TB = 1125899906842624UL;

        /// <summary>
        /// InitializeComponent creates every label and the usage control that the other methods
        /// write to.
        /// </summary>
        public HostGUIComponent()
        {
            InitializeComponent();
        }


        public void populateDataInGUI(VMHostDetails vmhd)
        {

          
            /* General Details */
            osName.Text = vmhd.OsName.Trim();
            // The full name also goes into a tooltip because osName has a fixed width and no
            // AutoSize, so long names are clipped.
            toolTip1.SetToolTip(osName, vmhd.OsName.Trim());
            // The hh and tt specifiers give a 12-hour clock with an AM/PM designator, using the
            // current thread's culture.
            bootUpTime.Text = vmhd.UpTime.ToString("MM/dd/yyyy hh:mm:ss tt");
            vmNumber.Text = vmhd.VmList.Count.ToString();

            /* CPU Details */
            HostCpuData hCPU = vmhd.HostCpu;

            // This chooses "Core" or "Cores". A count of 0 takes the plural branch.
            if (hCPU.CpuCount.Equals(1))
            {
                cpuLabel.Text = "CPU (" + hCPU.CpuCount + " Core):";
            }
            else
            {
                cpuLabel.Text = "CPU (" + hCPU.CpuCount + " Cores):";
            }

            // The per-core values are summed over CpuList but divided by CpuCount. With a count of
            // 0 the raw sum is kept, which is 0 for an empty list.
            double usageAvg = 0;
            foreach (HostCPUCore hostCore in hCPU.CpuList)
            {
                usageAvg = usageAvg + hostCore.getUsageValue();
            }
            if (!hCPU.CpuCount.Equals(0))
            {
                usageAvg = usageAvg / hCPU.CpuCount;
            }

            // Math.Round without a mode rounds halves to even. For example, cores at 30 and 45
            // average 37.5 and show 38, while 36.5 would show 36.
            usageAvg = Math.Round(usageAvg, 0);
            cpuUtilization.Text = usageAvg.ToString() + "% Utilization";
            cpuUsageControl1.Usage = Convert.ToInt32(usageAvg);
            cpuUsageControl1.Guest = Convert.ToUInt64(hCPU.PercentGuestRunTime);
            cpuUsageControl1.HyperV = Convert.ToUInt64(hCPU.PercentHypervisorRunTime);
            // The usage control's properties are set directly, so a repaint is requested here to
            // show the new values.
            cpuUsageControl1.Invalidate();
            this.Invalidate();

            /* Disk Details */
            HostDiskData hDisk = vmhd.HostDisk;
            ulong bytesReadPerSecond = 0;
            ulong bytesWritePerSecond = 0;
            ulong freeDiskSize = 0;
            ulong totalDiskSize = 0;
            foreach (LogicalDisk ldisk in hDisk.logicalDiskList)
            {
                freeDiskSize = freeDiskSize + ldisk.FreeSpace;
                totalDiskSize = totalDiskSize + ldisk.Size;
                // Each disk's cumulative byte counter becomes a rate using its own pair of
                // timestamps, with 10,000,000 passed as the frequency. A disk whose rate can't be
                // computed adds 0.
                bytesReadPerSecond = bytesReadPerSecond + getRateForPerformanceCounter(ldisk.DiskReadBytes, ldisk.timestamp_PerfTime2, ldisk.timestamp_PerfTime1, 10000000);
                bytesWritePerSecond = bytesWritePerSecond + getRateForPerformanceCounter(ldisk.DiskWriteBytes, ldisk.timestamp_PerfTime2, ldisk.timestamp_PerfTime1, 10000000);

            }

            /*
             * Free-space
             */

            numDisk.Text = getDiskValue(freeDiskSize) + " Free of " + getDiskValue(totalDiskSize);

            // Example: a read rate of 5,000,000 is above KB, so getDiskUnit gives " MB" and
            // getDiskUnitByRate gives " MB/s". The division 5,000,000 / 1048576 rounds to 4.77, so
            // the label shows "4.77 MB/s".
            freeStorage.Text = getDiskCounterForUnit(bytesReadPerSecond, getDiskUnit(bytesReadPerSecond)).ToString()
                + getDiskUnitByRate(bytesReadPerSecond, "B/s");

            totalStorage.Text = getDiskCounterForUnit(bytesWritePerSecond, getDiskUnit(bytesWritePerSecond)).ToString()
                + getDiskUnitByRate(bytesWritePerSecond, "B/s"); ;


            /* Memory Details */
            HostMemoryData hMemory = vmhd.HostMemory;
            totalMemory.Text = getDiskValue(hMemory.TotalSpace) + " in Total";
            // FreeSpace is multiplied by 1024 before formatting, while TotalSpace above is passed
            // unchanged.
            freeMemory.Text = getDiskValue(hMemory.FreeSpace * 1024);

            /**
             * Memory Utilization Percentage
             */

            memUtilization.Text = hMemory.getUsedPercentage().ToString() + " %";

            /* Network Details */
            HostNetworkData hNetwork = vmhd.HostNetwork;
            numNetwork.Text = hNetwork.NetworkInterfaceCount.ToString() + " Interface(s)";

            ulong bytesSentPerSecond = 0;
            ulong bytesReceivedPerSecond = 0;

            foreach (NetworkInterface x in hNetwork.NetworkInterfaceList)
            {
                Debug.WriteLine("Host Network :: " + x.Name + " :: "  + x.BytesSent + " :: " + x.BytesReceived);
                // Receive and send rates are summed over all interfaces. The same thresholds then
                // apply to the bit totals, which get the lower-case "b/s" suffix.
                bytesReceivedPerSecond = bytesReceivedPerSecond + getRateForPerformanceCounter(x.BytesReceived, x.timestamp_PerfTime2, x.timestamp_PerfTime1, 10000000);
                bytesSentPerSecond = bytesSentPerSecond + getRateForPerformanceCounter(x.BytesSent, x.timestamp_PerfTime2, x.timestamp_PerfTime1, 10000000);

            }

            bytesReceivedPerSecond = bytesReceivedPerSecond * 8; // Mulitple by 8 to convert Byte to bits
            bytesSentPerSecond = bytesSentPerSecond * 8; // Mulitple by 8 to convert Byte to bits

            rxBytes.Text = getDiskCounterForUnit(bytesReceivedPerSecond, getDiskUnit(bytesReceivedPerSecond)).ToString()
                + getDiskUnitByRate(bytesReceivedPerSecond, "b/s");

            txBytes.Text = getDiskCounterForUnit(bytesSentPerSecond, getDiskUnit(bytesSentPerSecond)).ToString()
                + getDiskUnitByRate(bytesSentPerSecond, "b/s"); ;

        }

        /**
         * Function : getRateForPerformanceCounter
         * 
         * MSDN reference : http://msdn.microsoft.com/en-us/library/aa394997%28v=vs.85%29.aspx
         * 
         */

        public ulong getRateForPerformanceCounter(ulong ctr , ulong ts2 , ulong ts1 , ulong fpt)
        {
            // The result is ctr / ((ts2 - ts1) / fpt). Example: ctr 1000, ts2 - ts1 = 20,000,000
            // and fpt 10,000,000 give 1000 / 2 = 500. The subtraction is done on doubles so that
            // ts2 < ts1 gives a negative time rather than a wrapped ulong.
            double CTR = Convert.ToDouble(ctr);
            double ts_2 = Convert.ToDouble(ts2);
            double ts_1 = Convert.ToDouble(ts1);
            double Fpt = Convert.ToDouble(fpt);
            double res;

            Debug.WriteLine("CTR :: " + ctr + " ts2 : " + ts2 + " ts1 : " + ts1 + " Difference :: " + (ts2 - ts1) + " fpt : " + fpt);


            // Equal timestamps give Infinity or NaN, and a negative result below -0.5 is out of
            // range. In each of these cases Convert.ToUInt64 throws OverflowException, and the
            // catch turns that into 0. A result that fits is rounded to the nearest integer, with
            // halves going to even.
            try
            {
                res = (CTR / ( (ts_2 - ts_1) / Fpt) );
                Debug.WriteLine("Result :: " + res + "Rounded Value " + Convert.ToUInt64(res));
                return Convert.ToUInt64(res);
            }
            catch (Exception e)
            {
                Debug.WriteLine("Exception Result :: " + e.Message);
                return 0;
            }
        }

        /**
         * Function : getDiskValue
         * Input    : ctr (Counter type is ulong : Unit is Bytes)
         * Output   : String format of  disk value
         * 
         * Function is used to get disk values in Human Readable way
         * 
         */

        public string getDiskValue(ulong ctr)
        {

            // Zero returns "0 Bytes" directly. Every other value gets a number followed by a space
            // and the unit from getDiskUnit, which carries its own leading space.
            if (!ctr.Equals(0))
            {
                return getDiskCounterForUnit(ctr, getDiskUnit(ctr)) + " " + getDiskUnit(ctr);
            }
            else
            {
                return "0 Bytes";
            }
        }

        /**
         * Function : getDiskCounterForUnit
         * Input    : ctr (Counter Type : unit Bytes) , unit (Unit type : string - KB , MB , GB or TB)
         * Output   : value of ctr after converting to unit value
         * 
         * Method for converting disk counter values to corresponding unit value
         * Counter value is always in Bytes unit.
         * 
         */


        public double getDiskCounterForUnit(ulong ctr , string unit)
        {

            // Units from getDiskUnit start with a space, so the text is trimmed before it is
            // compared with "KB", "MB" and so on.
            unit = unit.Trim();

            double result = 0;

            if (unit.Equals("KB"))
            {
                result = (double) ctr / 1024d;
            }
            else if (unit.Equals("MB"))
            {
                result = (double) ctr / 1048576d;
            }
            else if (unit.Equals("GB"))
            {
                result = (double) ctr / 1073741824d;
            }
            else if (unit.Equals("TB"))
            {
                // The TB branch divides by the GB constant, 1024⁴.
                result = (double) ctr / (double) GB;
            }
            else
            {
                // Any other text, including "Bytes" or an unknown unit, leaves the count
                // undivided.
                result = (double) ctr;
            }

            // Two decimals, e.g. 1536 in KB is exactly 1.5 and 1,000,000 in MB becomes 0.95.
            result = Math.Round(result, 2);

            return result;

        }


        /**
          * Function : getDiskUnit
          * Input    : ctr (Unit type : Bytes , Counter-type : ulong)
          * Output   : string (Unit type Bytes , Units : Bytes , KB , MB , GB , TB)
          * 
          * Function is used to identify Disk unit from a counter (Bytes)
          * 
          */

        public string getDiskUnit(ulong ctr)
        {

            // The comparisons are strict, so exactly 1024 stays " Bytes" and 1025 becomes " KB".
            // Each branch's result has a leading space that callers rely on.
            if (ctr > GB)
            {
                return " TB";
            }
            else if (ctr > MB)
            {
                return " GB";
            }
            else if (ctr > KB)
            {
                return " MB";
            }
            else if (ctr > 1024)
            {
                return " KB";
            }
            else
                return " Bytes";
        }

        /**
          * Function : getDiskUnitByRate
          * Input    : ctr (Unit type : Bytes , Counter-type : ulong) , RateUnit (string , Ex : B/s)
          * Output   : string (Unit type Bytes , Units : B/s , KB/s , MB/s , GB/s , TB/s)
          * 
          * Function is used to identify Disk unit from a counter (Bytes) with respective of Rate Unit ("B/s")
          * 
          */


        public string getDiskUnitByRate(ulong ctr, string rateUnit)
        {
            // Values of 1024 or less keep the bare rate unit, e.g. 800 becomes " B/s".
            string defResult = " " + rateUnit;

            if (ctr > GB)
            {
                return " T" + rateUnit;
            }
            else if (ctr > MB)
            {
                return " G" + rateUnit;
            }
            else if (ctr > KB)
            {
                return " M" + rateUnit;
            }
            else if (ctr > 1024)
            {
                return " K" + rateUnit;
            }
            else
                return defResult;
        }

        /**
         * Function : clearHostGUIData
         * 
         * Method for clearing the data in the HostGUIComponent
         * 
         */

        public void clearHostGUIData()
        {

            // These strings match the designer's initial placeholders, apart from osName,
            // bootUpTime and vmNumber, which are emptied.
            osName.Text = "";
            bootUpTime.Text = "";
            vmNumber.Text = "";

            // The tooltip is reset too, so hovering over the cleared name shows nothing.
            toolTip1.SetToolTip(osName, "");

            /* CPU Details */
            cpuLabel.Text = "CPU :";
            cpuUtilization.Text = "0% Utilization";
            // The usage control goes back to zero on all three values.
            cpuUsageControl1.Usage = 0;

            cpuUsageControl1.Guest = 0;
            cpuUsageControl1.HyperV = 0;

            /* Disk Details */
            numDisk.Text = "0 MB Free of 0 MB";
            freeStorage.Text = "0 KB/s";
            totalStorage.Text = "0 KB/s";

            /* Memory Detaiils */
            totalMemory.Text = "0 MB in Total";
            memUtilization.Text = "0 %";
            freeMemory.Text = "0 MB";

            /* Network Details */
            numNetwork.Text = "0 Interface(s)";
            txBytes.Text = "0 Kb/s";
            rxBytes.Text = "0 Kb/s";


        }

        /// <summary>
        /// These handlers are subscribed in InitializeComponent. Deleting one means removing its
        /// subscription there as well, or the partial class will not compile.
        /// </summary>
        private void roundedBorderPanel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void roundedBorderTableLayoutPanel3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cpuUsageControl1_Load(object sender, EventArgs e)
        {



        }

        private void freeMemory_Click(object sender, EventArgs e)
        {

        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void numVMLabel_Click(object sender, EventArgs e)
        {

        }




    }
}
