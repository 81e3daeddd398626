// Stand-in for WMI and a Hyper-V host: a Windows Server 2008 R2 SP1 host read from hyperv-host.txt
// beside this assembly (root\virtualization), plus this machine's own figures (root\cimv2, Local.cs).
// One lock (Sync) guards all host state; the state lives for the process.
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;

namespace System.Management
{
    internal class Vm
    {
        internal Row Cs, Vssd, Proc, Mem, Rasd;
        internal List<Row> Snapshots = new List<Row>();
        internal DateTime Started;
        internal double Load, Read, Write, Rx, Tx;

        internal string Name { get { return (string)Cs["Name"]; } }
        internal string El { get { return (string)Cs["ElementName"]; } }
        internal bool Running { get { return (ushort)Cs["EnabledState"] == 2; } }
        internal int Cpus { get { return Convert.ToInt32(Proc["VirtualQuantity"]); } }
        internal ulong MemoryMB { get { return Convert.ToUInt64(Mem["VirtualQuantity"]); } }

        /// <summary>Seconds since the VM last started running; 0 while it is not running.</summary>
        internal double Seconds(DateTime now)
        {
            return Running ? (now - Started).TotalSeconds : 0;
        }
    }

    internal class Vhd
    {
        internal string Path;
        internal ulong Size;
        internal ushort Type;
    }

    internal class Job
    {
        internal Row Row;
        internal DateTime Start;
        internal Func<string> Effect;
        internal bool Done;
    }

    internal class Host
    {
        internal static readonly object Sync = new object();
        private static Host instance;

        internal string Name, User, Password, Caption, CsdVersion;
        internal ushort SpMajor, SpMinor;
        internal List<Vm> Vms = new List<Vm>();
        internal Dictionary<string, Vhd> Disks = new Dictionary<string, Vhd>(StringComparer.OrdinalIgnoreCase);
        private string vhdFolder;
        private int jobMs;
        private List<Job> jobs = new List<Job>();
        private List<Row> fixedRows = new List<Row>();
        private long lastStamp;

        private const string V1 = "root\\virtualization";

        internal static Host Instance
        {
            get
            {
                lock (Sync)
                {
                    if (instance == null)
                        // CodeBase rather than Location: a test runner may run a shadow copy of this assembly.
                        instance = new Host(Path.Combine(Path.GetDirectoryName(new Uri(typeof(Host).Assembly.CodeBase).LocalPath), "hyperv-host.txt"));
                    return instance;
                }
            }
        }

        private Host(string file)
        {
            List<Dictionary<string, string>> sections = new List<Dictionary<string, string>>();
            foreach (string line in File.ReadAllLines(file))
            {
                string t = line.Trim();
                if (t.Length == 0 || t[0] == '#')
                    continue;
                if (t[0] == '[')
                    sections.Add(new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) { { "[", t.Trim('[', ']') } });
                else
                    sections[sections.Count - 1][t.Substring(0, t.IndexOf('=')).Trim()] = t.Substring(t.IndexOf('=') + 1).Trim();
            }
            Dictionary<string, string> h = sections.First(s => s["["] == "host");
            Name = h["name"];
            User = h["user"];
            Password = h["password"];
            Caption = h["caption"];
            CsdVersion = h["csdversion"].Length == 0 ? null : h["csdversion"];
            SpMajor = ushort.Parse(h["spmajor"]);
            SpMinor = ushort.Parse(h["spminor"]);
            vhdFolder = Path.Combine(Path.GetDirectoryName(file), h["vhdfolder"]);
            jobMs = int.Parse(h["jobms"]);

            Row hostCs = new Row("Msvm_ComputerSystem", "CreationClassName", "Name");
            hostCs["CreationClassName"] = "Msvm_ComputerSystem";
            hostCs["Name"] = Name;
            hostCs["ElementName"] = Name;
            hostCs["Caption"] = "Hosting Computer System";
            hostCs["EnabledState"] = (ushort)2;
            fixedRows.Add(hostCs);
            foreach (string service in new[] { "Msvm_VirtualSystemManagementService", "Msvm_ImageManagementService" })
            {
                Row r = new Row(service, "Name");
                r["Name"] = service.Substring(5);
                r["SystemName"] = Name;
                fixedRows.Add(r);
            }

            foreach (Dictionary<string, string> s in sections.Where(s => s["["] == "vm"))
            {
                Vm vm = new Vm();
                string g = s["name"];
                vm.Cs = new Row("Msvm_ComputerSystem", "CreationClassName", "Name");
                vm.Cs["CreationClassName"] = "Msvm_ComputerSystem";
                vm.Cs["Name"] = g;
                vm.Cs["ElementName"] = s["elementname"];
                vm.Cs["Caption"] = "Virtual Machine";
                vm.Cs["EnabledState"] = ushort.Parse(s["state"]);
                vm.Started = DateTime.UtcNow;

                vm.Vssd = new Row("Msvm_VirtualSystemSettingData", "InstanceID");
                vm.Vssd["InstanceID"] = "Microsoft:" + g;
                vm.Vssd["ElementName"] = s["elementname"];
                vm.Vssd["BootOrder"] = s["bootorder"].Split(',').Select(short.Parse).ToArray();
                vm.Vssd["Parent"] = null;

                vm.Proc = new Row("Msvm_ProcessorSettingData", "InstanceID");
                vm.Proc["InstanceID"] = "Microsoft:" + g + "\\Processor";
                vm.Proc["ElementName"] = "Processor";
                vm.Proc["AllocationUnits"] = "Processor Cores";
                vm.Proc["VirtualQuantity"] = ulong.Parse(s["cpus"]);

                vm.Mem = new Row("Msvm_MemorySettingData", "InstanceID");
                vm.Mem["InstanceID"] = "Microsoft:" + g + "\\Memory";
                vm.Mem["ElementName"] = "Memory";
                vm.Mem["AllocationUnits"] = "MB";
                vm.Mem["VirtualQuantity"] = ulong.Parse(s["memory"]);
                vm.Mem["DynamicMemoryEnabled"] = bool.Parse(s["dynamic"]);
                vm.Mem["Limit"] = ulong.Parse(s["limit"]);
                vm.Mem["TargetMemoryBuffer"] = uint.Parse(s["buffer"]);
                vm.Mem["Weight"] = uint.Parse(s["weight"]);

                Vhd d = new Vhd { Path = s["vhd"], Size = ulong.Parse(s["vhdsize"]), Type = 3 };
                Disks[d.Path] = d;
                SetFileSize(d);
                vm.Rasd = new Row("Msvm_ResourceAllocationSettingData", "InstanceID");
                vm.Rasd["InstanceID"] = "Microsoft:" + g + "\\Disk0";
                vm.Rasd["ElementName"] = "Hard Disk Image";
                vm.Rasd["ResourceType"] = (ushort)21;
                vm.Rasd["ResourceSubType"] = "Microsoft Virtual Hard Disk";
                vm.Rasd["Connection"] = new string[] { d.Path };

                vm.Load = double.Parse(s["load"], CultureInfo.InvariantCulture);
                vm.Read = double.Parse(s["diskread"], CultureInfo.InvariantCulture);
                vm.Write = double.Parse(s["diskwrite"], CultureInfo.InvariantCulture);
                vm.Rx = double.Parse(s["netin"], CultureInfo.InvariantCulture);
                vm.Tx = double.Parse(s["netout"], CultureInfo.InvariantCulture);
                Vms.Add(vm);
            }
        }

        /// <summary>The file on this machine behind a VHD's Windows path.</summary>
        internal string LocalFile(string windowsPath)
        {
            return Path.Combine(vhdFolder, windowsPath.Replace(":", "").Replace('\\', Path.DirectorySeparatorChar));
        }

        private void SetFileSize(Vhd d)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(LocalFile(d.Path)));
            using (FileStream f = new FileStream(LocalFile(d.Path), FileMode.OpenOrCreate))
                f.SetLength((long)d.Size);
        }

        /// <summary>A clock in 100 ns units that rises on every reading.</summary>
        internal long Stamp()
        {
            lastStamp = Math.Max(lastStamp + 1, DateTime.UtcNow.ToFileTimeUtc());
            return lastStamp;
        }

        internal static void Connect(string server, string ns, ConnectionOptions options)
        {
            // Only names or addresses of this machine connect. Any other server fails here with
            // RPC unavailable, where real WMI would try to reach the remote host.
            if (!IsThisMachine(server))
                throw new COMException("The RPC server is unavailable. (Exception from HRESULT: 0x800706BA)", unchecked((int)0x800706BA));
            Host h = Instance;
            // Real WMI rejects user credentials on a local connection. This stub instead checks
            // them against the settings file, comparing only the part after the last backslash of
            // the user name, so the domain is not checked.
            if (options.Username != null || options.Password != null)
            {
                string user = options.Username == null ? null : options.Username.Substring(options.Username.LastIndexOf('\\') + 1);
                if (!string.Equals(user, h.User, StringComparison.OrdinalIgnoreCase) || options.Password != h.Password)
                    throw new UnauthorizedAccessException("Access is denied. (Exception from HRESULT: 0x80070005 (E_ACCESSDENIED))");
            }
            // Only root\cimv2 and root\virtualization exist in this stub; a real host has many
            // more namespaces.
            if (!ns.Equals("root\\cimv2", StringComparison.OrdinalIgnoreCase) && !ns.Equals(V1, StringComparison.OrdinalIgnoreCase))
                throw new ManagementException(ManagementStatus.InvalidNamespace, "Invalid namespace ");
        }

        private static bool IsThisMachine(string server)
        {
            if (server == "." || server.Equals("localhost", StringComparison.OrdinalIgnoreCase)
                || server.Equals(Environment.MachineName, StringComparison.OrdinalIgnoreCase)
                || server.Equals(Dns.GetHostName(), StringComparison.OrdinalIgnoreCase))
                return true;
            IPAddress[] addresses;
            try
            {
                addresses = Dns.GetHostAddresses(server);
            }
            catch (Exception)
            {
                return false;
            }
            IPAddress[] local = NetworkInterface.GetAllNetworkInterfaces()
                .SelectMany(n => n.GetIPProperties().UnicastAddresses).Select(a => a.Address).ToArray();
            return addresses.Any(a => IPAddress.IsLoopback(a) || local.Contains(a));
        }

        private static readonly string[] ResourceSettings = { "Msvm_ResourceAllocationSettingData", "Msvm_ProcessorSettingData", "Msvm_MemorySettingData" };

        /// <summary>A class or its subclass; the RASD kinds derive from CIM_ResourceAllocationSettingData.</summary>
        private static bool IsA(string rowClass, string wanted)
        {
            return wanted == null || rowClass.Equals(wanted, StringComparison.OrdinalIgnoreCase)
                || (ResourceSettings.Contains(rowClass) && wanted.Equals("CIM_ResourceAllocationSettingData", StringComparison.OrdinalIgnoreCase));
        }

        private Vm FindVm(string name)
        {
            return Vms.First(v => v.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Completes the jobs whose time is up, applying their effect.</summary>
        private void Advance()
        {
            DateTime now = DateTime.UtcNow;
            foreach (Job j in jobs.Where(j => !j.Done))
            {
                double ms = (now - j.Start).TotalMilliseconds;
                if (ms < jobMs)
                {
                    j.Row["PercentComplete"] = (ushort)(ms * 100 / jobMs);
                    continue;
                }
                string error;
                try
                {
                    error = j.Effect();
                }
                catch (Exception e)
                {
                    error = e.Message;
                }
                j.Done = true;
                j.Row["PercentComplete"] = (ushort)100;
                j.Row["JobState"] = error == null ? (ushort)7 : (ushort)10;
                j.Row["ErrorCode"] = error == null ? (ushort)0 : (ushort)32768;
                j.Row["ErrorDescription"] = error ?? "";
            }
        }

        private string StartJob(Func<string> effect)
        {
            Row r = new Row("Msvm_ConcreteJob", "InstanceID");
            r["InstanceID"] = Guid.NewGuid().ToString().ToUpperInvariant();
            r["JobState"] = (ushort)4;
            r["PercentComplete"] = (ushort)0;
            r["ErrorCode"] = (ushort)0;
            r["ErrorDescription"] = "";
            jobs.Add(new Job { Row = r, Start = DateTime.UtcNow, Effect = effect });
            return r.PathIn(V1);
        }

        /// <summary>Every instance in a namespace, as copies, with the live figures filled in.</summary>
        private List<Row> AllRows(string ns)
        {
            List<Row> rows = new List<Row>();
            DateTime now = DateTime.UtcNow;
            if (ns.Equals("root\\cimv2", StringComparison.OrdinalIgnoreCase))
            {
                Local.AddRows(this, rows, now);
                return rows;
            }
            rows.AddRange(fixedRows);
            rows.AddRange(jobs.Select(j => j.Row));
            foreach (Vm vm in Vms)
            {
                Row cs = vm.Cs.Copy();
                cs["OnTimeInMilliSeconds"] = (ulong)Math.Ceiling(vm.Seconds(now) * 1000);
                rows.Add(cs);
                rows.AddRange(new[] { vm.Vssd, vm.Proc, vm.Mem, vm.Rasd });
                rows.AddRange(vm.Snapshots);
                Row disk = new Row("Msvm_LogicalDisk", "DeviceID");
                disk["DeviceID"] = "Microsoft:" + vm.Name + "\\Disk0";
                disk["SystemName"] = vm.Name;
                disk["BlockSize"] = (ulong)512;
                disk["NumberOfBlocks"] = Disks[((string[])vm.Rasd["Connection"])[0]].Size / 512;
                rows.Add(disk);
                for (int i = 0; vm.Running && i < vm.Cpus; i++)
                {
                    Row p = new Row("Msvm_Processor", "DeviceID");
                    p["DeviceID"] = "Microsoft:" + vm.Name + "\\" + i;
                    p["SystemName"] = vm.Name;
                    p["ElementName"] = "Processor";
                    // LoadPercentage is the fixed load from the settings file on every query,
                    // while a real host reports the current load of each processor.
                    p["LoadPercentage"] = (ushort)vm.Load;
                    rows.Add(p);
                }
            }
            return rows.Select(r => r.Copy()).ToList();
        }

        private Row[] Related(Row source, string resultClass)
        {
            List<Row> rel = new List<Row>();
            foreach (Vm vm in Vms)
            {
                if (source.ClassName == "Msvm_ComputerSystem" && vm.Name.Equals(Row.Str(source["Name"]), StringComparison.OrdinalIgnoreCase))
                {
                    rel.Add(vm.Vssd);
                    rel.AddRange(vm.Snapshots);
                }
                if (source.ClassName == "Msvm_VirtualSystemSettingData" && vm.Vssd["InstanceID"].Equals(source["InstanceID"]))
                    rel.AddRange(new[] { vm.Proc, vm.Mem, vm.Rasd });
            }
            return rel.Where(r => IsA(r.ClassName, resultClass)).Select(r => r.Copy()).ToArray();
        }

        internal Row[] Query(string ns, string wql)
        {
            lock (Sync)
            {
                // Jobs move forward, and their effects apply, only inside a call such as this one;
                // on a real host a job runs on its own whether or not anyone polls it.
                Advance();
                Wql q = Wql.Parse(wql);
                if (!q.Associators)
                    return AllRows(ns).Where(r => IsA(r.ClassName, q.Class) && q.Matches(r)).ToArray();
                Row source = AllRows(ns).FirstOrDefault(r => IsA(r.ClassName, q.SourceClass) && r.HasKeys(q.SourceKeys));
                return source == null ? new Row[0] : Related(source, q.Class);
            }
        }

        internal Row[] RelatedTo(Row source, string resultClass)
        {
            lock (Sync)
            {
                Advance();
                return Related(source, resultClass);
            }
        }

        internal Row GetByPath(string scopeNamespace, string path)
        {
            lock (Sync)
            {
                Advance();
                string ns;
                Dictionary<string, string> keys;
                string cls = Row.ParsePath(path, out ns, out keys);
                Row r = AllRows(ns ?? scopeNamespace).FirstOrDefault(x => x.ClassName.Equals(cls, StringComparison.OrdinalIgnoreCase) && x.HasKeys(keys));
                if (r == null)
                    throw new ManagementException(ManagementStatus.NotFound, "Not found ");
                return r;
            }
        }

        /// <summary>Applies embedded instance text to the stored setting with its class and InstanceID.</summary>
        private bool Apply(string text)
        {
            Row given = Row.FromText(text);
            Row target = Vms.SelectMany(v => new[] { v.Vssd, v.Proc, v.Mem, v.Rasd })
                .FirstOrDefault(r => r.ClassName == given.ClassName && r["InstanceID"].Equals(given["InstanceID"]));
            if (target == null)
                return false;
            Dictionary<string, object> values = new Dictionary<string, object>();
            try
            {
                foreach (KeyValuePair<string, object> p in given.Props.Where(p => target.Props.ContainsKey(p.Key) && !target.Keys.Contains(p.Key)))
                {
                    object old = target[p.Key];
                    string[] list = p.Value as string[];
                    if (p.Value == null || old == null)
                        values[p.Key] = p.Value;
                    else if (list != null)
                    {
                        Array a = Array.CreateInstance(old.GetType().GetElementType(), list.Length);
                        for (int i = 0; i < list.Length; i++)
                            a.SetValue(Convert.ChangeType(list[i], a.GetType().GetElementType(), CultureInfo.InvariantCulture), i);
                        values[p.Key] = a;
                    }
                    else
                        values[p.Key] = Convert.ChangeType(p.Value, old.GetType(), CultureInfo.InvariantCulture);
                }
            }
            catch (Exception)
            {
                return false;
            }
            foreach (KeyValuePair<string, object> v in values)
                target[v.Key] = v.Value;
            return true;
        }

        internal Row Invoke(Row target, string method, Row inp)
        {
            lock (Sync)
            {
                Advance();
                Row o = new Row("__PARAMETERS");
                o["ReturnValue"] = 0u;
                o["Job"] = null;
                Vm vm;
                Vhd d;
                switch (method)
                {
                    case "RequestStateChange":
                        vm = FindVm((string)target["Name"]);
                        ushort to;
                        switch (Convert.ToInt32(inp["RequestedState"]))
                        {
                            case 2: to = 2; break;
                            case 3: to = 3; break;
                            case 9:
                            case 32768: to = 32768; break;
                            case 6:
                            case 32769: to = 32769; break;
                            default:
                                o["ReturnValue"] = 32773u;
                                return o;
                        }
                        o["ReturnValue"] = 4096u;
                        o["Job"] = StartJob(() =>
                        {
                            if (!vm.Running)
                                vm.Started = DateTime.UtcNow;
                            vm.Cs["EnabledState"] = to;
                            return null;
                        });
                        break;
                    case "ModifyVirtualSystemResources":
                        foreach (string text in (string[])inp["ResourceSettingData"])
                            if (!Apply(text))
                                o["ReturnValue"] = 32773u;
                        break;
                    case "ModifyVirtualSystem":
                        if (!Apply((string)inp["SystemSettingData"]))
                            o["ReturnValue"] = 32773u;
                        break;
                    case "CreateVirtualSystemSnapshot":
                        // SourceSystem comes as the VM object itself or as its path.
                        ManagementBaseObject source = inp["SourceSystem"] as ManagementBaseObject;
                        string ns;
                        Dictionary<string, string> keys;
                        if (source == null)
                            Row.ParsePath((string)inp["SourceSystem"], out ns, out keys);
                        else
                            keys = new Dictionary<string, string> { { "Name", (string)source["Name"] } };
                        vm = FindVm(keys["Name"]);
                        Row snap = new Row("Msvm_VirtualSystemSettingData", "InstanceID");
                        snap["InstanceID"] = "Microsoft:" + Guid.NewGuid().ToString().ToUpperInvariant();
                        snap["ElementName"] = vm.El + " - (" + DateTime.Now.ToString(CultureInfo.InvariantCulture) + ")";
                        snap["Parent"] = vm.Vssd["Parent"];
                        vm.Snapshots.Add(snap);
                        vm.Vssd["Parent"] = snap.PathIn(V1);
                        break;
                    case "GetVirtualHardDiskInfo":
                        if (!Disks.TryGetValue((string)inp["Path"], out d))
                        {
                            o["ReturnValue"] = 32768u;
                            break;
                        }
                        Vm user = Vms.FirstOrDefault(v => ((string[])v.Rasd["Connection"])[0].Equals(d.Path, StringComparison.OrdinalIgnoreCase));
                        Row info = new Row("Msvm_VirtualHardDiskInfo");
                        info["Type"] = d.Type;
                        info["FileSize"] = (ulong)new FileInfo(LocalFile(d.Path)).Length;
                        info["MaxInternalSize"] = d.Size;
                        info["InSavedState"] = user != null && (ushort)user.Cs["EnabledState"] == 32769;
                        info["InUse"] = user != null && user.Running;
                        info["ParentPath"] = null;
                        o["Info"] = info.ToText();
                        break;
                    case "ExpandVirtualHardDisk":
                        if (!Disks.TryGetValue((string)inp["Path"], out d))
                        {
                            o["ReturnValue"] = 32768u;
                            break;
                        }
                        ulong size = Convert.ToUInt64(inp["MaxInternalSize"]);
                        o["ReturnValue"] = 4096u;
                        o["Job"] = StartJob(() =>
                        {
                            if (size < d.Size)
                                return "The new size is smaller than the current size.";
                            d.Size = size;
                            SetFileSize(d);
                            return null;
                        });
                        break;
                    case "ConvertVirtualHardDisk":
                        if (!Disks.TryGetValue((string)inp["SourcePath"], out d))
                        {
                            o["ReturnValue"] = 32768u;
                            break;
                        }
                        Vhd copy = new Vhd { Path = (string)inp["DestinationPath"], Size = d.Size, Type = Convert.ToUInt16(inp["Type"]) };
                        o["ReturnValue"] = 4096u;
                        o["Job"] = StartJob(() =>
                        {
                            // The conversion copies the source file's bytes unchanged and only
                            // records the requested Type, whereas a real conversion rewrites the
                            // disk in the new format.
                            Directory.CreateDirectory(Path.GetDirectoryName(LocalFile(copy.Path)));
                            Process cp = Process.Start(new ProcessStartInfo("cp", "--sparse=always \"" + LocalFile(d.Path) + "\" \"" + LocalFile(copy.Path) + "\"") { UseShellExecute = false });
                            cp.WaitForExit();
                            if (cp.ExitCode != 0)
                                return "The file could not be copied.";
                            Disks[copy.Path] = copy;
                            return null;
                        });
                        break;
                    default:
                        throw new ManagementException(ManagementStatus.InvalidMethod, "Invalid method ");
                }
                return o;
            }
        }
    }
}
