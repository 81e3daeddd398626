// Stand-in for WMI and a Hyper-V host: root\cimv2 answered from this machine's own figures
// (/proc/stat, /proc/meminfo, /proc/cpuinfo, /proc/mounts, /proc/diskstats, /proc/net/dev), the
// stand-in VHD files, and the performance counters of the stand-in host's running VMs.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    internal static class Local
    {
        private const string VirtualProcessor = "Win32_PerfRawData_HvStats_HyperVHypervisorVirtualProcessor";

        private static Row Add(List<Row> rows, string className, string name)
        {
            // Every row is keyed by Name, so object paths built from these rows say Name= even for
            // Win32_Processor, Win32_LogicalDisk and Win32_NetworkAdapter, whose key property in
            // WMI is DeviceID.
            Row r = new Row(className, "Name");
            r["Name"] = name;
            rows.Add(r);
            return r;
        }

        private static string[] Fields(string line)
        {
            return line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        }

        internal static void AddRows(Host h, List<Row> rows, DateTime now)
        {
            ulong stamp = (ulong)h.Stamp();
            string[] stat = File.ReadAllLines("/proc/stat");
            Dictionary<string, ulong> mem = File.ReadAllLines("/proc/meminfo")
                .ToDictionary(l => l.Substring(0, l.IndexOf(':')), l => ulong.Parse(Fields(l.Substring(l.IndexOf(':') + 1))[0]));

            Row os = Add(rows, "Win32_OperatingSystem", h.Caption);
            os["Caption"] = h.Caption;
            os["CSDVersion"] = h.CsdVersion;
            os["ServicePackMajorVersion"] = h.SpMajor;
            os["ServicePackMinorVersion"] = h.SpMinor;
            DateTime boot = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(long.Parse(stat.First(l => l.StartsWith("btime ")).Substring(6)));
            os["LastBootUpTime"] = boot.ToString("yyyyMMddHHmmss.ffffff", CultureInfo.InvariantCulture) + "+000";
            os["FreePhysicalMemory"] = mem["MemFree"];
            Add(rows, "Win32_ComputerSystem", Environment.MachineName)["TotalPhysicalMemory"] = mem["MemTotal"] * 1024;

            // One Win32_Processor per physical package, counting its distinct cores.
            IEnumerable<Dictionary<string, string>> cpus = File.ReadAllText("/proc/cpuinfo").Split(new[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries)
                .Select(b => b.Split('\n').Where(l => l.Contains(':'))
                    .ToDictionary(l => l.Substring(0, l.IndexOf(':')).Trim(), l => l.Substring(l.IndexOf(':') + 1).Trim()))
                .Where(d => d.ContainsKey("processor"));
            foreach (IGrouping<string, Dictionary<string, string>> package in cpus.GroupBy(d => d.ContainsKey("physical id") ? d["physical id"] : "0"))
                Add(rows, "Win32_Processor", "CPU" + package.Key)["NumberOfCores"] =
                    (uint)package.Select(d => d.ContainsKey("core id") ? d["core id"] : d["processor"]).Distinct().Count();

            // Idle time (idle + iowait) per CPU, from USER_HZ (100 per second) ticks to 100 ns units.
            foreach (string line in stat.Where(l => Regex.IsMatch(l, "^cpu\\d")))
            {
                string[] f = Fields(line);
                // Instances are named by the bare CPU number, and no _Total instance is added,
                // though Windows reports one for this class.
                Row r = Add(rows, "Win32_PerfRawData_PerfOS_Processor", f[0].Substring(3));
                r["PercentProcessorTime"] = (ulong.Parse(f[4]) + ulong.Parse(f[5])) * 100000;
                r["Timestamp_Sys100NS"] = stamp;
            }

            // Fixed drives: block devices mounted from /dev (first mount of each), sectors of 512 bytes.
            string[][] diskstats = File.ReadAllLines("/proc/diskstats").Select(Fields).ToArray();
            HashSet<string> seen = new HashSet<string>();
            foreach (string[] f in File.ReadAllLines("/proc/mounts").Select(Fields))
            {
                if (!f[0].StartsWith("/dev/") || f[0].StartsWith("/dev/loop") || !seen.Add(f[0]))
                    continue;
                DriveInfo drive = new DriveInfo(f[1]);
                // Drives are named by mount point, such as "/", not by drive letters such as "C:"
                // as on Windows.
                Row d = Add(rows, "Win32_LogicalDisk", f[1]);
                d["DriveType"] = 3u;
                d["MediaType"] = 12u;
                d["Size"] = (ulong)drive.TotalSize;
                d["FreeSpace"] = (ulong)drive.AvailableFreeSpace;
                string[] s = diskstats.FirstOrDefault(x => x[2] == Path.GetFileName(f[0]));
                Row p = Add(rows, "Win32_PerfRawData_PerfDisk_LogicalDisk", f[1]);
                p["Timestamp_Sys100NS"] = stamp;
                p["DiskReadBytesPersec"] = s == null ? 0 : ulong.Parse(s[5]) * 512;
                p["DiskWriteBytesPersec"] = s == null ? 0 : ulong.Parse(s[9]) * 512;
            }

            // Interfaces; ARP hardware type 1 is Ethernet.
            foreach (string line in File.ReadAllLines("/proc/net/dev").Skip(2))
            {
                string name = line.Substring(0, line.IndexOf(':')).Trim();
                string[] f = Fields(line.Substring(line.IndexOf(':') + 1));
                string type = "/sys/class/net/" + name + "/type";
                Row a = Add(rows, "Win32_NetworkAdapter", name);
                a["Caption"] = name;
                a["AdapterType"] = File.Exists(type) && File.ReadAllText(type).Trim() == "1" ? "Ethernet 802.3" : null;
                Row n = Add(rows, "Win32_PerfRawData_Tcpip_NetworkInterface", name);
                n["Timestamp_Sys100NS"] = stamp;
                n["BytesReceivedPersec"] = ulong.Parse(f[0]);
                n["BytesSentPersec"] = ulong.Parse(f[8]);
            }

            foreach (Vhd vhd in h.Disks.Values)
            {
                Row file = Add(rows, "CIM_DataFile", vhd.Path);
                file["Caption"] = vhd.Path;
                file["FileSize"] = (ulong)new FileInfo(h.LocalFile(vhd.Path)).Length;
            }

            // Counters of running VMs grow with their run time at the rates the host file gives.
            ulong guestTotal = 0, hypervisorTotal = 0;
            foreach (Vm vm in h.Vms.Where(v => v.Running))
            {
                double seconds = vm.Seconds(now);
                for (int i = 0; i < vm.Cpus; i++)
                {
                    ulong guest = (ulong)(seconds * 1e7 * vm.Load / 100);
                    Row vp = Add(rows, VirtualProcessor, vm.El + ":Hv VP " + i);
                    vp["PercentGuestRunTime"] = guest;
                    vp["PercentHypervisorRunTime"] = guest / 10;
                    guestTotal += guest;
                    hypervisorTotal += guest / 10;
                }
                foreach (string ide in new[] { "Win32_PerfRawData_IdePerfProvider_HyperVVirtualIDEController", "Win32_PerfRawData_IdePerfProvider_HyperVVirtualIDEControllerEmulated" })
                {
                    Row r = Add(rows, ide, vm.El + ":Ide Controller 0");
                    r["Timestamp_Sys100NS"] = stamp;
                    r["Timestamp_PerfTime"] = stamp;
                    r["ReadBytesPersec"] = (ulong)(seconds * vm.Read);
                    r["WriteBytesPersec"] = (ulong)(seconds * vm.Write);
                }
                Add(rows, "Win32_PerfRawData_VidPerfProvider_HyperVVMVidPartition", vm.El)["PhysicalPagesAllocated"] = vm.MemoryMB * 256;
                Row partition = Add(rows, "Win32_PerfRawData_HvStats_HyperVHypervisorPartition", vm.El + ":HvPt");
                partition["Value1GGPApages"] = 0UL;
                partition["Value2MGPApages"] = vm.MemoryMB / 2;
                partition["Value4KGPApages"] = 0UL;
                partition["DepositedPages"] = vm.MemoryMB * 256 / 100;
                Row net = Add(rows, "Win32_PerfRawData_EthernetPerfProvider_HyperVLegacyNetworkAdapter", vm.El + ":Legacy Network Adapter");
                net["Timestamp_Sys100NS"] = stamp;
                net["Frequency_PerfTime"] = 10000000UL;
                net["BytesReceivedPersec"] = (ulong)(seconds * vm.Rx);
                net["BytesSentPersec"] = (ulong)(seconds * vm.Tx);
                net["BytesDropped"] = 0UL;
            }
            Row total = Add(rows, VirtualProcessor, "_Total");
            total["PercentGuestRunTime"] = guestTotal;
            total["PercentHypervisorRunTime"] = hypervisorTotal;
        }
    }
}
