/*
 * Connects to a remote Windows host over WMI and polls host and virtual machine statistics in a
 * loop with a five-minute wait, publishing each round through events. The caller sets the host
 * name, credentials and domain, then runs startBackgroundWork. That method calls getConnection to
 * open the cimv2 and virtualization namespaces, picks the v1 or v2 virtualization scope from the
 * host OS caption, and fills one VMHostDetails object (vmhd) with host CPU, disk, memory and
 * network data plus a VMData entry per virtual machine. Rate counters are sampled twice, 300 ms
 * apart, when an object is new; otherwise they are paired with the previous round's reading. Two
 * hashtables that live for the whole loop map VM names and display names to their VMData, so
 * counter instances named by display name can be matched back to a VM. Helper methods parse
 * virtual hard disk details out of the embedded XML text returned by the image management service.
 */
using System;
using System.Threading;
using System.Management;
using System.Collections;
using System.Diagnostics;
using System.Text;
using System.Net;



/* Worker thread is responsible for connecting to the host and retrieving 
 * host details using WMI calls.  
 */

namespace MSVMConfigTool
{
    /// <summary>
    /// Holds the connection settings and WMI scopes for one host. Everything it gathers lands in
    /// the shared vmhd object, which the events hand to subscribers. Methods that pick a scope by
    /// version need startBackgroundWork to have set osNameFlag and the scope fields first.
    /// </summary>
    class WorkerThread
    {
        /// <summary>
        /// Host to connect to. It is used to build the \\host\root\... scope paths and is repeated
        /// in status and failure messages.
        /// </summary>
        public string hostName = null;
        /// <summary>
        /// Copied into vmhd by getConnection. An empty string is turned into null there, so the
        /// connection falls back to the credentials of the running process.
        /// </summary>
        public string userName = null;
        public string password = null;
        public string name_space = null;
        /// <summary>
        /// When non-blank, getConnection sends it as the authority. For example, LAB becomes
        /// NTLMDomain:LAB.
        /// </summary>
        public string domainName = null;
        /// <summary>
        /// Host OS caption, refreshed on every polling round. It chooses which IDE controller
        /// counter class the VM disk sections read.
        /// </summary>
        public string osName = null;
        /// <summary>
        /// Host OS caption, read once before the loop starts. A caption containing 2008, or
        /// containing 2012 without 2012 R2, selects virtualScope (root\virtualization). Any other
        /// caption selects virtualScope12R2 (root\virtualization\v2).
        /// </summary>
        public string osNameFlag = null;

        /// <summary>
        /// Result object for the host, created anew on each getConnection call. Each round's host
        /// data and the VmList of VMData objects live here, and this same object is passed to every
        /// data event.
        /// </summary>
        public VMHostDetails vmhd = null;
        public ManagementScope scope = null;
        private bool firstTime = true;

        /// <summary>
        /// Checked after each five-minute wait. Once it is true, the loop raises connSucc one more
        /// time and ends.
        /// </summary>
        private bool stopExecution = false;

        //delegates for Event handlers - related to thread status
        public event ConnectionInitiated connectionInit;
        /// <summary>
        /// connSucc is raised after a successful connection and again when the loop stops.
        /// connectionInit, connFail and connSucc are invoked without a null check, so handlers need
        /// to be attached before getConnection runs.
        /// </summary>
        public event ConnectionSuccess connSucc;
        public event ConnectionFailed connFail;
        /// <summary>
        /// dataRetrCompl fires at the end of a round in which vmhd.firstTime is set, and
        /// dataRefreshed fires at the end of other rounds. dataRetrStart opens every round.
        /// </summary>
        public event DataRetrievalCompleted dataRetrCompl;
        public event DataRetrievalStarted dataRetrStart;
        /// <summary>
        /// Receives each error code together with its exception message, plus the connection status
        /// texts. Failures inside the polling loop are reported here rather than thrown.
        /// </summary>
        public event updateStatusMessage updateStatus;
        public event DataRefreshed dataRefreshed;

        /// <summary>
        /// Handler signatures. The connection delegates carry the host name or a "host :: message"
        /// failure text; the data delegates carry the shared vmhd object.
        /// </summary>
        public delegate void ConnectionInitiated(String hostName);
        public delegate void ConnectionSuccess(String hostName);
        public delegate void ConnectionFailed(String errorMessage);
        public delegate void DataRetrievalCompleted(VMHostDetails vmhd);
        public delegate void DataRetrievalStarted(VMHostDetails vmhd);
        public delegate void updateStatusMessage(string message);
        public delegate void DataRefreshed(VMHostDetails vmhd);

        //Host WMI Queries - in the form of string constants
        private string qHostSystem =
                "select ElementName,Caption,Name,OnTimeInMilliSeconds from Msvm_ComputerSystem where Caption='Hosting Computer System'";
        /** hostSystem query says something in the lines of: 
         * Get the Following Properties from all objects
         * of the class Msvm_ComputerSystem where the property Caption
         * is equal to the value "Hosting Computer System */

        private string qVirtualMachine =
            "select * from Msvm_ComputerSystem where Caption='Virtual Machine'";

        private string qHostCPU = "select * from Win32_Processor";
        private string qPerVMCPU = "select * from Msvm_Processor where name = {0} ";
        private string qVmCpu = "select * from Win32_PerfRawData_HvStats_HyperVHypervisorVirtualProcessor where Name like '%{0}%";
        private string qvmDisk = "select * from Win32_PerfRawData_StorageStats_HyperVVirtualStorageDevice where Name like '%{0}%'";
        private string qvmNet = "select * from Win32_PerfRawData_EthernetPerfProvider_HyperVLegacyNetworkAdapter where Name like '%{0}'";

        /// <summary>
        /// Scope for \\host\root\cimv2. All OS-level and performance counter queries go through it,
        /// including the host sections that reuse a single searcher.
        /// </summary>
        public ManagementScope cimv2Scope = null;
        /// <summary>
        /// The root\virtualization (v1) scope. getConnection returns this object even when only the
        /// v2 namespace connected.
        /// </summary>
        public ManagementScope virtualScope = null;

        // for 2012 R2
        public ManagementScope virtualScope12R2 = null;

        /// <summary>
        /// True only while the loop sleeps between rounds. isThreadWaiting exposes it to other
        /// threads.
        /// </summary>
        private bool threadInWait = false;

        /**
         * Sets the Host Name
         */
        public void setHostName(string h)
        {
            this.hostName = h;
        }

        /**
         * Sets the Name Space
         */
        public void setNameSpace(string ns)
        {
            this.name_space = ns;
        }

        /**
         * Sets the User Name And Password credentials 
         */
        public void setUserCredentials(string u, string p)
        {
            this.userName = u;
            this.password = p;
        }

        /**
         * Sets the user domain 
         */
        public void setDomainName(string dName)
        {
            this.domainName = dName;
        }

        /**
         * Test use only 
         */
        public string getDomainName()
        {
            return this.domainName;
        }

        /**
         * Establishes connection with the host and if successful returns 
         * a Management Scope pointing at the virtualization namespace 
         */
        public ManagementScope getConnection()
        {
            
            //set the host details
            try
            {
                // A fresh VMHostDetails replaces any earlier one on every call. The credentials
                // are copied before empty strings are turned into null below, so vmhd keeps the
                // values exactly as they were passed in.
                this.vmhd = new VMHostDetails();
                this.vmhd.HostName = hostName;
                // An exception from the address lookup falls into the same catch as a failed
                // connection. It therefore also ends in connFail and a null return.
                this.vmhd.IPAddress = GeneralUtil.getIpAddress(hostName);
                this.vmhd.UserName = userName;
                this.vmhd.Password = password;
                // Subscribers hear about the attempt before any scope is connected.
                connectionInit(hostName);

                ConnectionOptions connOptions = new ConnectionOptions();

                // Empty credentials become null so ConnectionOptions uses the identity of the
                // running process. This rewrites the fields themselves, so later calls see null
                // instead of an empty string.
                if (userName == "")
                    userName = null;
                if (password == "")
                    password = null;

                connOptions.Username = userName;
                connOptions.Password = password;
                // A null, empty or whitespace-only domain leaves Authority unset. Any other value
                // is prefixed with NTLMDomain:.
                if (domainName != null && domainName.Trim().Length != 0)
                    connOptions.Authority = "NTLMDomain:" + domainName;

                // For host srv01 the path is \\srv01\root\cimv2. Connect throws for an unreachable
                // host or refused credentials, which ends the attempt before any virtualization
                // scope is tried.
                this.cimv2Scope =
                    new ManagementScope("\\\\" + hostName + "\\root\\cimv2", connOptions);
                this.cimv2Scope.Connect();
                // The v1 scope object is always created and stored, whether or not its Connect
                // later succeeds.
                this.virtualScope =
                    new ManagementScope("\\\\" + hostName + "\\root\\virtualization", connOptions);
                // 2012 R2 and later hosts have no v1 namespace; its failure counts only when the
                // v2 namespace below fails too.
                ManagementException v1Failure = null;
                try
                {
                    this.virtualScope.Connect();
                }
                catch (ManagementException me)
                {
                    // The exception is held instead of thrown so that the v2 attempt below still
                    // runs.
                    v1Failure = me;
                }

                // The v2 namespace may be missing on older hosts; its failure is ignored when v1
                // connected, and virtualScope12R2 keeps an object that was not connected.
                try
                {
                    this.virtualScope12R2 =
                        new ManagementScope("\\\\" + hostName + "\\root\\virtualization\\v2", connOptions);
                    this.virtualScope12R2.Connect();
                }
                catch (ManagementException)
                {
                    // Both namespaces failed. The v1 exception, not the v2 one, is what reaches
                    // connFail.
                    if (v1Failure != null)
                        throw v1Failure;
                    Console.Write("Versions prior to 2012 R2 does not support this query");
                }
            }
            catch (Exception exc)
            {
                // The failure text has the form host :: message, for example srv01 followed by the
                // exception message. After this the method returns null without raising connSucc.
                connFail(this.hostName + " :: " + exc.Message);
                return null;
            }
            // Success is reported only after cimv2 and the v1 or v2 virtualization namespace
            // connected; any failure before this returns null.
            connSucc.Invoke(hostName);

            // Callers only test the result for null. The class itself later chooses between
            // virtualScope and virtualScope12R2 by osNameFlag rather than using this return value.
            return this.virtualScope;

        }

        /// <summary>
        /// Method to retrieve Logical ID for vCpu
        /// </summary>
        /// <param name="deviceID"></param>
        /// <returns></returns>
        private string getLogicalID(string deviceID)
        {
            try
            {
                // Takes the text after the first backslash, so ABC\3 gives 3. With no backslash,
                // IndexOf returns -1 and adding 1 gives 0, so the whole string comes back. A null
                // deviceID throws and yields an empty string.
                String logicalID = deviceID.Substring(deviceID.IndexOf('\\') + 1);
                return logicalID;
            }
            catch (Exception e)
            {
                return "";
            }
        }

        /// <summary>
        /// Method to check if the thread is waiting
        /// </summary>
        /// <returns></returns>
        public bool isThreadWaiting()
        {
            // Reads the flag the loop sets just before its five-minute sleep and clears in a
            // finally block after it.
            return threadInWait;
        }

        //determine the bootorder of a given vm
        //returns null if we encounter in error!!
        /// <summary>
        /// Method to retrieve boot order of VM
        /// </summary>
        /// <param name="vd"></param>
        /// <returns></returns>
        public Int16[] getBootOrder(VMData vd)
        {
            // Null is returned both when the query fails and when no settings object matches the
            // VM.
            Int16[] bootOrder = null;
            try
            {
                // Looks up the VM's settings object by an InstanceID built from vd.Name.
                ObjectQuery q = new ObjectQuery("select * from Msvm_VirtualSystemSettingData" +
                                                " where InstanceID='Microsoft:" + vd.Name + "'");
                ManagementObjectSearcher s = new ManagementObjectSearcher(virtualScope, q);

                //one for 2008 and 2012, the other for 2012 R2
                if (osNameFlag.IndexOf("2008") != -1 || (osNameFlag.IndexOf("2012") != -1 && osNameFlag.IndexOf("2012 R2") == -1))
                {
                    // osNameFlag must already hold the host caption from startBackgroundWork. A
                    // 2008 or pre-R2 2012 caption keeps the v1 scope; every other caption uses the
                    // v2 scope.
                    s = new ManagementObjectSearcher(virtualScope, q);
                }
                else
                {
                    s = new ManagementObjectSearcher(virtualScope12R2, q);
                }

                // If several objects match, the last one's BootOrder wins. The property value is
                // cast straight to a short array.
                foreach (ManagementObject m in s.Get())
                {
                    PropertyDataCollection props = m.Properties;
                    bootOrder = (Int16[])props["BootOrder"].Value;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("getBootOrder :: ..  . . error " + e.Message + e.StackTrace);
                // The error is reported under code GBO1527 and swallowed, so the caller gets null.
                updateStatus("GBO1527 : "+e.Message);
            }
            return bootOrder;
        }

        /// <summary>
        /// Method to retrieve VM by it's name
        /// </summary>
        /// <param name="scope"></param>
        /// <param name="vmName"></param>
        /// <returns></returns>
        public ManagementObject getVirtualMachineReference(ManagementScope scope, String vmName)
        {
            ManagementObject vm = null;
            try
            {
                // Backslashes are doubled before quotes are escaped, so the backslashes added for
                // quotes are not doubled again. For example, lab'vm becomes lab\'vm inside the
                // quoted WQL literal. A null name becomes an empty string and matches only VMs
                // whose ElementName is empty.
                String safeName = vmName == null ? "" : vmName.Replace("\\", "\\\\").Replace("'", "\\'");
                String query = string.Format("select * from Msvm_ComputerSystem Where ElementName = '{0}'", safeName);
                ObjectQuery q = new ObjectQuery(query);
                // Runs against the scope the caller passes in, not against one of the fields.
                ManagementObjectSearcher s = new ManagementObjectSearcher(scope, q);
                ManagementObjectCollection results = s.Get();
                // Matching is by display name, which need not be unique. With several matches the
                // last one returned is kept; with none the result stays null.
                foreach (ManagementObject m in results)
                {
                    vm = m;
                }
            }
            catch (Exception e)
            {
                // Any error is reported and null is returned.
                updateStatus("GVMR18237 : "+e.Message);
            }
            return vm;
        }

        /// <summary>
        /// Method to retrieve CPU details and fill in the VM data container object
        /// </summary>
        /// <param name="vd"></param>
        /// <param name="scope"></param>
        private void fillCPUDetails(VMData vd, ManagementScope scope)
        {
            try
            {
                // Follows associations from the VM's settings object, selected by an InstanceID
                // built from vd.Name, to its processor settings.
                ObjectQuery q = new ObjectQuery("associators of {Msvm_VirtualSystemSettingData.InstanceID='Microsoft:" + vd.Name +
                                              "'} WHERE ResultClass=Msvm_ProcessorSettingData");
                
                ManagementObjectSearcher s = new ManagementObjectSearcher(scope, q);
                
                foreach (ManagementObject mo in s.Get())
                {
                    PropertyDataCollection props = mo.Properties;
                    Console.WriteLine("VirtualQuantity :: " + props["VirtualQuantity"].Value.ToString());
                    // VirtualQuantity becomes the processor count. If several settings objects
                    // come back, the last one sets the value. vd.cpuData must already exist; the
                    // polling loop creates it when the VM is first seen.
                    vd.cpuData.processorCount = Convert.ToInt32(props["VirtualQuantity"].Value.ToString());
                }
                
            }
            catch (Exception e)
            {
                Console.WriteLine("Error while trying to fill details of CPU from Msvm_ProcessorSettingData : " + e.Message + e.StackTrace);
                // Any failure, including a null cpuData, is reported as GVSD18234, and the count
                // keeps its earlier value.
                updateStatus("GVSD18234 : "+e.Message);
            }
        }

        /// <summary>
        /// Method to start the Thread for background operations
        /// </summary>
        public void startBackgroundWork()
        {
            // Maps both a VM's Name and its display name (ElementName) to its VMData. Performance
            // counter instances identify VMs by display name, so this table is how they are
            // matched.
            Hashtable guestOSNameToVmData = new Hashtable();
            // Maps VM Name to VMData. It also holds the host's own VMHostDetails under the host
            // Name, which is why the hard disk pass checks each entry's type. Both tables last for
            // the whole loop and are pruned when VMs disappear.
            Hashtable tableNameToVmData = new Hashtable();
            ManagementScope scope = null;


            // A null scope means connFail has already been raised. The method then simply ends and
            // no polling starts.
            scope = getConnection();
            if (scope == null)
            {
                //you are screwed!!!
                return;
            }

            // get OS Details 
            ObjectQuery q = new ObjectQuery("select * from Win32_OperatingSystem");
            // This query is not guarded by try. A failure here leaves startBackgroundWork with an
            // exception instead of a status message.
            ManagementObjectSearcher searHS = new ManagementObjectSearcher(cimv2Scope, q);
            foreach (ManagementObject m in searHS.Get())
            {
                PropertyDataCollection data = m.Properties;
                // osNameFlag is fixed from here on and decides which virtualization scope every
                // later version-dependent VM query uses.
                osNameFlag = data["Caption"].Value.ToString();
            }

            //get some preliminary information
            q = new ObjectQuery("select * from Msvm_ComputerSystem where Caption='Hosting Computer System'");
            // Example: a caption containing 2012 R2 fails the second test and takes the v2 scope.
            // A caption containing 2008 takes v1.
            if (osNameFlag.IndexOf("2008") != -1 || (osNameFlag.IndexOf("2012") != -1 && osNameFlag.IndexOf("2012 R2") == -1))
            {
                searHS = new ManagementObjectSearcher(virtualScope, q);
            }
            else
            {
                searHS = new ManagementObjectSearcher(virtualScope12R2, q);
            }

            try
            {
                // Reads the host's own computer system object once, before the loop. Its Name
                // becomes a key in tableNameToVmData.
                foreach (ManagementObject m in searHS.Get())
                {
                    //get the properties collection
                    PropertyDataCollection data = m.Properties;

                    //fill in the host structure with its name and state
                    vmhd.EnabledState = Convert.ToInt16(data["EnabledState"].Value.ToString());
                    vmhd.Name = data["Name"].Value.ToString();
                    // Hashtable.Add throws on a second host object with the same Name. Any failure
                    // in this block is reported, and the loop starts anyway.
                    tableNameToVmData.Add(vmhd.Name, vmhd);
                }
            }
            catch (Exception oe)
            {
                updateStatus("ESEx52494 : " + oe.Message);
                System.Threading.Thread.Sleep(300);
                //screw this thread, don't process and hope for the best in next round
            }
            // Declared outside the loop but reassigned at the start of every round, either to new
            // objects or to the ones already stored in vmhd.
            HostCpuData hostCpu = null;
            HostDiskData diskData = null;
            HostMemoryData memoryData = null;
            HostNetworkData networkData = null;
            //////////// End of --- Get HOST BASIC INFO ---- ///////////////////

            ArrayList updatedNetArray = null;
            // Reused on every round and cleared before use. existingArray holds the VM Names
            // listed this round; removedArray holds the VMData objects that are gone.
            ArrayList existingArray = new ArrayList();
            ArrayList removedArray = new ArrayList();

            //get the data -- forever!!!

            do
            {
                
                    // Each round starts with this event, fired with the same vmhd object that the
                    // round then fills.
                    dataRetrStart.Invoke(vmhd);
                // Set only after every section has run and the completion event has fired. It
                // decides whether the success message is shown before sleeping.
                bool roundDone = false;

                /*
                 * Retrieving Host Details requirement's ref. MSVMHostConfigToolRequirementDoc SI003
                 * Host level details :
                 *  a. OS Name
                 *  b. Up time : hh:mm:ss
                 * 
                 *  Reference for UpTime :: MSDN https://goo.gl/RehnKV type Win32_OperatingSystem
                 *  v2  https://goo.gl/WhxgKj
                */
                try
                {
                    ObjectQuery queryOS = new ObjectQuery("select * from Win32_OperatingSystem");
                    // Re-reading the OS object each round lets a reboot be detected through
                    // LastBootUpTime.
                    ManagementObjectSearcher searOS1 = new ManagementObjectSearcher(cimv2Scope, queryOS);
                    try
                    {
                        foreach (ManagementObject mo in searOS1.Get())
                        {
                            PropertyDataCollection dataCol = mo.Properties;
                            vmhd.OsName = dataCol["Caption"].Value.ToString();
                            osName = vmhd.OsName;
                            // Whenever the stored UpTime differs from the reported boot time, as
                            // after a reboot, vmhd.firstTime is set. The round then rebuilds the
                            // host data objects and takes two samples for the rate counters.
                            if (vmhd.UpTime != ManagementDateTimeConverter.ToDateTime(dataCol["LastBootUpTime"].Value.ToString()))
                            {
                                vmhd.firstTime = true;
                            }
                            vmhd.UpTime = ManagementDateTimeConverter.ToDateTime(dataCol["LastBootUpTime"].Value.ToString());
                        }
                    }
                    catch (Exception oeOs)
                    {
                        updateStatus("WOS23159 : " + oeOs.Message);
                        System.Threading.Thread.Sleep(300);
                    }
                    
                    // On a first-time round the host objects start empty, so every core, disk and
                    // interface is treated as new. Otherwise the previous round's objects are
                    // reused so their old readings can pair with the new ones.
                    if (vmhd.firstTime)
                    {
                        hostCpu = new HostCpuData();
                        diskData = new HostDiskData();
                        memoryData = new HostMemoryData();
                        networkData = new HostNetworkData();
                    }
                    else
                    {

                        hostCpu = vmhd.HostCpu;
                        diskData = vmhd.HostDisk;
                        memoryData = vmhd.HostMemory;
                        networkData = vmhd.HostNetwork;
                    }

                    /************************************************************************
                    * Retrieve host level CPU details, we use Win32_Processor to retrieve the 
                    * host details 
                    * REF. : MSDN https://goo.gl/IubEfA  Type: Win32_Processor
                    ************************************************************************/

                    try
                    {
                        q = new ObjectQuery("select * from Win32_Processor");
                        searHS = new ManagementObjectSearcher(cimv2Scope, q);

                        // Sums cores over all processor objects. For example, two sockets of 8
                        // cores each give 16.
                        int totalNoOfCores = 0;
                        foreach (ManagementObject m in searHS.Get())
                        {
                            PropertyDataCollection pc = m.Properties;
                            int noOfCores = Convert.ToInt32(pc["NumberOfCores"].Value.ToString());
                            totalNoOfCores += noOfCores;
                        }
                        hostCpu.TotalNoOfCores = totalNoOfCores;

                    }
                    catch (Exception Wp)
                    {
                        // This failure is also shown in the message window, unlike most sections,
                        // which only report status.
                        MessageWindow.getInstance().ShowMessage("Problem while retrieving host CPU Details " + Wp.StackTrace);
                        updateStatus("WOP26159 : "+Wp.Message);
                        System.Threading.Thread.Sleep(300);
                    }
                    /************************************************************************
                     * Retrieving CPU level details 
                     * REF. :: referred link for TypeWin32_perfRawData_perfOS_Processor :
                     * MSDN. https://goo.gl/Lg7i4Z
                     ************************************************************************/
                    try
                    {
                        q = new ObjectQuery("select * from Win32_perfRawData_perfOS_Processor");
                        searHS = new ManagementObjectSearcher(cimv2Scope, q);

                        foreach (ManagementObject m in searHS.Get())
                        {
                            PropertyDataCollection pc = m.Properties;

                            // The _Total instance aggregates all cores and is not stored as a
                            // core.
                            if (pc["Name"].Value.ToString().Equals("_Total"))
                            {
                             //should be ignored
                             continue;
                            }

                            HostCPUCore hostCore = null;
                            // Looks up the core by its counter instance name in the list kept from
                            // earlier rounds.
                            hostCore = hostCpu.getCPUCore(pc["Name"].Value.ToString());
                            if (hostCore == null)
                            {
                                //first enumeration no old data to go with either. Check if it is the case and add data
                                hostCore = new HostCPUCore();
                                hostCore.Name = pc["Name"].Value.ToString();
                                hostCore.PercentProcessorTime = Convert.ToUInt64(pc["PercentProcessorTime"].Value.ToString());
                                hostCore.Timestamp_Sys100NS = Convert.ToUInt64(pc["Timestamp_Sys100NS"].Value.ToString());
                                // A newly seen core stores its single reading both as the earlier
                                // sample and in the current fields. On a first-time round, the
                                // re-read below replaces the fields with a sample taken 300 ms
                                // later.
                                hostCore.setCurrentData(hostCore.PercentProcessorTime, hostCore.Timestamp_Sys100NS);
                                hostCpu.CpuList.Add(hostCore);
                            }
                            else
                            {
                                // The previous reading goes into setCurrentData before the fields
                                // are overwritten. The core then holds last round's sample and
                                // this round's sample; swapping these steps would lose the earlier
                                // one.
                                hostCore.setCurrentData(hostCore.PercentProcessorTime, hostCore.Timestamp_Sys100NS);
                                hostCore.PercentProcessorTime = Convert.ToUInt64(pc["PercentProcessorTime"].Value.ToString());
                                hostCore.Timestamp_Sys100NS = Convert.ToUInt64(pc["Timestamp_Sys100NS"].Value.ToString());
                            }
                        }
                    }
                    catch (Exception We)
                    {
                        updateStatus("WPR83159 : "+We.Message);
                        System.Threading.Thread.Sleep(300);
                    }
                    // With no previous round to pair with, a second sample is taken after a 300 ms
                    // pause. An interrupt during that pause is swallowed.
                    if (vmhd.firstTime)
                    {
                        try
                        {
                            Thread.Sleep(300);
                        }
                        catch (ThreadInterruptedException exc)
                        {

                        }
                        try
                        {
                            foreach (HostCPUCore hostCore in hostCpu.CpuList)
                            {
                                // Reuses the cimv2 searcher from the processor query and re-reads
                                // each stored core by name.
                                searHS.Query = new ObjectQuery(
                                    "select * from Win32_perfRawData_perfOS_Processor where Name='" + hostCore.Name + "'");
                                foreach (ManagementObject m in searHS.Get())
                                {
                                    PropertyDataCollection pc = m.Properties;
                                    hostCore.PercentProcessorTime = Convert.ToUInt64(pc["PercentProcessorTime"].Value.ToString());
                                    hostCore.Timestamp_Sys100NS = Convert.ToUInt64(pc["Timestamp_Sys100NS"].Value.ToString());
                                }
                            }
                        }
                        catch (Exception oeP)
                        {
                            updateStatus("WPSR27189 : "+oeP.Message);
                            System.Threading.Thread.Sleep(300);
                        }
                    }
                    vmhd.HostCpu = hostCpu;
                    // Set when a drive name is not yet in the disk list. This triggers the second
                    // sample even on rounds that are not first-time. Drives that the filter below
                    // leaves out are never added, so they set it on every round.
                    bool newLogicalDiskFound = false;

                    /*************************************************************************
                        * Retrieving disk details for host
                        *  REF :: for type : Win32_perfRawData_PerfDisk_LogicalDisk
                        *  MSDN :: https://goo.gl/ZkEayV
                        *  referring the MSDN query the exact query that is given here is the one 
                        * exactly useful for retrieving the disk level details for host
                     *************************************************************************/
                    try
                    {
                        // searHS still points at cimv2Scope from the processor query, so changing
                        // only its query keeps these host sections on cimv2. Replacing searHS with
                        // a virtualization searcher before this point would send these queries to
                        // the wrong namespace.
                        q.QueryString = "select * from Win32_LogicalDisk";
                        searHS.Query = q;
                        foreach (ManagementObject m in searHS.Get())
                        {
                            PropertyDataCollection pc = m.Properties;
                            LogicalDisk diskTemp = null;
                            diskTemp = diskData.getLogicalDisk(pc["Name"].Value.ToString());
                            if (diskTemp == null)
                            {
                                newLogicalDiskFound = true;
                                //first enumeration no old data to go with either. Check if it is the case and add data
                                diskTemp = new LogicalDisk();
                                diskTemp.DriveType = Convert.ToUInt32(pc["DriveType"].Value.ToString());
                                // Drives without a MediaType are skipped and not stored, so they
                                // are looked up again, and counted as new, on every round.
                                if (pc["MediaType"].Value == null)
                                    continue;

                                diskTemp.MediaType = Convert.ToUInt32(pc["MediaType"].Value.ToString());

                                    // Only drives with MediaType 12 and DriveType 3 are kept;
                                    // other drives are read and dropped.
                                    if (diskTemp.MediaType.Equals(12u) && diskTemp.DriveType.Equals(3u))
                                {
                                    diskTemp.LogicalDiskName = pc["Name"].Value.ToString();
                                    diskTemp.Size = Convert.ToUInt64(pc["Size"].Value.ToString());
                                    diskTemp.FreeSpace = Convert.ToUInt64(pc["FreeSpace"].Value.ToString());
                                    diskData.logicalDiskList.Add(diskTemp);
                                }
                            }
                            else
                            {
                                // Known drives refresh only size and free space; their type was
                                // fixed when they were first added.
                                diskTemp.Size = Convert.ToUInt64(pc["Size"].Value.ToString());
                                diskTemp.FreeSpace = Convert.ToUInt64(pc["FreeSpace"].Value.ToString());
                            }
                        }
                    }
                    catch (Exception WLD)
                    {
                        updateStatus("WLD41257 : "+WLD.Message);
                        System.Threading.Thread.Sleep(300);
                    }
                    try
                    {
                        q.QueryString = "select * from Win32_perfRawData_PerfDisk_LogicalDisk";
                        searHS.Query = q;
                        foreach (ManagementObject m in searHS.Get())
                        {
                            PropertyDataCollection pc = m.Properties;
                            foreach (LogicalDisk diskTemp in diskData.logicalDiskList)
                            {
                                // Counter instances are matched to stored drives by exact name,
                                // for example C: to C:.
                                if (diskTemp.LogicalDiskName.Equals(pc["Name"].Value.ToString()))
                                {
                                    // First-time rounds record only the first timestamp. Later
                                    // rounds shift the previous second timestamp into the first
                                    // slot and read a new second one.
                                    if (vmhd.firstTime)
                                    {
                                        diskTemp.timestamp_PerfTime1 = Convert.ToUInt64(pc["Timestamp_Sys100NS"].Value.ToString());
                                    }
                                    else
                                    {
                                        diskTemp.timestamp_PerfTime1 = diskTemp.timestamp_PerfTime2;
                                        diskTemp.timestamp_PerfTime2 = Convert.ToUInt64(pc["Timestamp_Sys100NS"].Value.ToString());
                                    }
                                    // Only the latest byte counter values are kept per drive;
                                    // earlier ones are overwritten here.
                                    diskTemp.DiskReadBytes = Convert.ToUInt64(pc["DiskReadBytesPerSec"].Value.ToString());
                                    diskTemp.DiskWriteBytes = Convert.ToUInt64(pc["DiskWriteBytesPerSec"].Value.ToString());

                                }
                            }
                        }
                    }
                    catch (Exception WPL)
                    {
                        updateStatus("WPL21623 : "+WPL.Message);
                        System.Threading.Thread.Sleep(300);
                    }
                    // The re-read below covers every matched drive, not just the new one, so known
                    // drives also get a later second timestamp.
                    if (vmhd.firstTime || newLogicalDiskFound)
                    {
                        try
                        {
                            Thread.Sleep(300);
                        }
                        catch (ThreadInterruptedException exc)
                        {

                        }
                        try
                        {
                            q.QueryString = "select * from Win32_perfRawData_PerfDisk_LogicalDisk";
                            searHS.Query = q;
                            foreach (ManagementObject m in searHS.Get())
                            {
                                PropertyDataCollection pc = m.Properties;
                                foreach (LogicalDisk diskTemp in diskData.logicalDiskList)
                                {
                                    if (diskTemp.LogicalDiskName.Equals(pc["Name"].Value.ToString()))
                                    {
                                        diskTemp.timestamp_PerfTime2 = Convert.ToUInt64(pc["Timestamp_Sys100NS"].Value.ToString());
                                        diskTemp.DiskReadBytes = Convert.ToUInt64(pc["DiskReadBytesPerSec"].Value.ToString());
                                        diskTemp.DiskWriteBytes = Convert.ToUInt64(pc["DiskWriteBytesPerSec"].Value.ToString());
                                    }
                                }
                            }

                        }
                        catch (Exception WPL)
                        {
                            updateStatus("WPL21693 : "+WPL.Message);
                            System.Threading.Thread.Sleep(300);
                        }
                    }
                    vmhd.HostDisk = diskData;

                    /************************************************************************
                        * Memory related retrieval details
                        * MSDN for queries 1. Win32_ComputerSystem : https://goo.gl/5kCpzt
                        * MSDN for queries 2. Win32_OperatingSystem : https://goo.gl/kC8Ny9
                     ************************************************************************/
                    try
                    {
                        q.QueryString = "select * from Win32_ComputerSystem";
                        searHS.Query = q;

                        foreach (ManagementObject m in searHS.Get())
                        {
                            PropertyDataCollection pc = m.Properties;
                            // TotalPhysicalMemory is in bytes while FreePhysicalMemory below is in
                            // kilobytes. Both are stored as read, so any comparison must convert
                            // one of them.
                            memoryData.TotalSpace = Convert.ToUInt64(pc["TotalPhysicalMemory"].Value.ToString());
                        }
                        q.QueryString = "select * from Win32_OperatingSystem";
                        searHS.Query = q;
                        foreach (ManagementObject m in searHS.Get())
                        {
                            PropertyDataCollection pc = m.Properties;
                            memoryData.FreeSpace = Convert.ToUInt64(pc["FreePhysicalMemory"].Value.ToString());
                            try
                            {
                                // A missing or null CSDVersion means no service pack. When one is
                                // present, its major and minor numbers are read. The flag later
                                // decides whether dynamic memory settings are read for each VM.
                                if((pc["CSDVersion"] != null && pc["CSDVersion"].Value!=null) == false)
                                {
                                    vmhd.isServicePackInstalled = false;
                                }
                                else
                                {
                                    vmhd.isServicePackInstalled = true ;
                                    vmhd.ServicPackMajorVersion = Convert.ToInt32(pc["ServicePackMajorVersion"].Value.ToString());
                                    vmhd.ServicePackMinorVersion = Convert.ToInt32(pc["ServicePackMinorVersion"].Value.ToString());
                                }
                            }
                            catch (Exception WCs)
                            {
                                MessageWindow.getInstance().ShowMessage("Exception in retrieving ServicePack Version " + WCs.StackTrace);
                                updateStatus("WCSI19324 : "+WCs.Message);
                                System.Threading.Thread.Sleep(300);
                            }
                        }
                    }
                    catch (Exception WCS)
                    {
                        updateStatus("WCS19324 : "+WCS.Message);
                        System.Threading.Thread.Sleep(300);
                    }
                    vmhd.HostMemory = memoryData;

                    /************************************************************************
                    * Retrieving Network Details 
                    * REF :: for Type Win32_perfRawData_Tcpip_NetworkInterface
                    * MSDN :: https://goo.gl/ZCDyNi
                    ************************************************************************/
                    try
                    {
                        // The host adapter list is built only on first-time rounds and kept in
                        // updatedNetArray for later rounds.
                        if (vmhd.firstTime)
                        {
                            updatedNetArray = new ArrayList();
                            // Lists adapters of type Ethernet 802.3, minus those whose caption
                            // matches the virtual-adapter pattern.
                            q.QueryString = "select * from Win32_NetworkAdapter where AdapterType = 'Ethernet 802.3' and not caption like '%Microsoft Virtual%'";
                            searHS.Query = q;
                            foreach (ManagementObject m in searHS.Get())
                            {
                                try
                                {
                                    PropertyDataCollection pc = m.Properties;
                                    Debug.WriteLine(""+pc["Name"].Value.ToString()+"  ---- "+pc["AdapterType"].Value.ToString());
                                    // A failure on one adapter is reported, and the remaining
                                    // adapters are still read.
                                    updatedNetArray.Add(pc["Name"].Value.ToString());
                                }
                                catch (Exception e)
                                {
                                    Debug.WriteLine("Exception occurred while fetching ifNames: " + e.Message);
                                    updateStatus("NATI41205 : " + e.Message);
                                    System.Threading.Thread.Sleep(300);
                                }
                            }
                        }
                    }
                    catch (Exception NATE)
                    {
                        updateStatus("NATE41205 : "+NATE.Message);
                        System.Threading.Thread.Sleep(300);
                    }
                    try
                    {
                        q.QueryString = "select * from Win32_perfRawData_Tcpip_NetworkInterface";
                        searHS.Query = q;
                        // The counter query runs once per listed adapter, so n adapters cost n
                        // enumerations of every interface instance.
                        foreach (String st in updatedNetArray)
                        {
                            // Adapter and counter names are compared after keeping only ASCII
                            // letters and digits. For example, Net Card (2) and Net Card _2_ both
                            // reduce to NetCard2.
                            String stCharOnly = CharOnlyString(st);
                            foreach (ManagementObject m in searHS.Get())
                            {
                                PropertyDataCollection pc = m.Properties;
                                try
                                {
                                    if (stCharOnly.Equals(CharOnlyString(pc["Name"].Value.ToString())))
                                    {
                                        NetworkInterface interfaceTemp = null;
                                        // Interfaces are stored under the counter's own Name, not
                                        // the adapter name, and are reused across rounds.
                                        interfaceTemp = networkData.getNetworkInterface(pc["Name"].Value.ToString());
                                        if (interfaceTemp == null)
                                        {
                                            interfaceTemp = new NetworkInterface();
                                            interfaceTemp.Name = pc["Name"].Value.ToString();
                                            // A new interface gets only its first timestamp. A
                                            // known one shifts its second timestamp into the first
                                            // slot and reads a fresh second one.
                                            interfaceTemp.timestamp_PerfTime1 = Convert.ToUInt64(pc["Timestamp_Sys100NS"].Value.ToString());
                                            networkData.NetworkInterfaceList.Add(interfaceTemp);
                                        }
                                        else
                                        {
                                            interfaceTemp.timestamp_PerfTime1 = interfaceTemp.timestamp_PerfTime2;
                                            interfaceTemp.timestamp_PerfTime2 = Convert.ToUInt64(pc["Timestamp_Sys100NS"].Value.ToString());
                                        }
                                        interfaceTemp.BytesSent = Convert.ToUInt64(pc["BytesSentPerSec"].Value.ToString());
                                        interfaceTemp.BytesReceived = Convert.ToUInt64(pc["BytesReceivedPerSec"].Value.ToString());
                                        Debug.WriteLine("Host Network :: " + interfaceTemp.Name + " :: " + interfaceTemp.BytesSent + " :: " + interfaceTemp.BytesReceived);
                                    }
                                }
                                catch (ManagementException me)
                                {
                                    Debug.WriteLine("Management exception occured :" + me.ErrorInformation);
                                    updateStatus("TNAI20141 : "+me.Message);
                                    System.Threading.Thread.Sleep(300);
                                }
                            }
                        }
                    }
                    catch (Exception TNA)
                    {
                        updateStatus("TNA20141 : "+TNA.Message);
                        System.Threading.Thread.Sleep(300);
                    }
                    // First-time rounds re-read every stored interface after 300 ms to fill in the
                    // second timestamp and byte counts.
                    if (vmhd.firstTime)
                    {
                        try
                        {
                            Thread.Sleep(300);
                        }
                        catch (ThreadInterruptedException exc)
                        {
                        }
                        try
                        {
                            q.QueryString = "select * from Win32_perfRawData_Tcpip_NetworkInterface";
                            searHS.Query = q;

                            foreach (ManagementObject m in searHS.Get())
                            {
                                PropertyDataCollection pc = m.Properties;

                                foreach (NetworkInterface tempInf in networkData.NetworkInterfaceList)
                                {
                                    // Matching here is by exact counter Name, which is the key the
                                    // interfaces were stored under.
                                    if (tempInf.Name.Equals(pc["Name"].Value.ToString()))
                                    {
                                        try
                                        {
                                            tempInf.timestamp_PerfTime2 = Convert.ToUInt64(pc["Timestamp_Sys100NS"].Value.ToString());
                                            tempInf.BytesSent = Convert.ToUInt64(pc["BytesSentPerSec"].Value.ToString());
                                            tempInf.BytesReceived = Convert.ToUInt64(pc["BytesReceivedPerSec"].Value.ToString());
                                        }
                                        catch (ManagementException me)
                                        {
                                            Debug.WriteLine(" Management exception occured :" + me.ErrorInformation);
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception exc)
                        {
                            updateStatus("RDNT8461 : "+exc.Message);
                            System.Threading.Thread.Sleep(300);
                        }
                    }
                    vmhd.HostNetwork = networkData;


                    //get the rest of the numbers
                    //now get some VM data
                    q.QueryString = qVirtualMachine;

                    if (osNameFlag.IndexOf("2008") != -1 || (osNameFlag.IndexOf("2012") != -1 && osNameFlag.IndexOf("2012 R2") == -1))
                    {
                        searHS = new ManagementObjectSearcher(virtualScope, q);
                    }
                    else
                    {
                        searHS = new ManagementObjectSearcher(virtualScope12R2, q);
                    }
                    //names of the VMs currently present on the host, used to remove the objects which are no longer shown in the host
                    bool updatedGuestVmList = false;
                    // updatedGuestVmList, declared just above, turns true when a VM is new or
                    // restarted. It later triggers the extra 300 ms samples for VM disks and
                    // legacy network adapters.
                    removedArray.Clear();
                    existingArray.Clear();
                    foreach (ManagementObject m in searHS.Get())
                    {
                        PropertyDataCollection pc = m.Properties;
                        existingArray.Add(pc["Name"].Value.ToString());
                    }
                    //Array list shifting current objects
                    foreach(VMData vmDataObject in vmhd.VmList)
                    {
                        bool foundInVmCurntUpdt = false;
                        foreach (String name in existingArray)
                        {
                            if (vmDataObject.Name.Trim().Equals(name.Trim()))
                            {
                                foundInVmCurntUpdt = true;
                                break;
                            }
                        }
                        if (foundInVmCurntUpdt == false)
                        {
                            //The VM is not found in the current list hence remove the mapping associated with this vmData object(Name)
                            guestOSNameToVmData.Remove(vmDataObject.Name);
                            // The display-name key is removed too. If another VM shares that
                            // display name, its mapping goes as well.
                            guestOSNameToVmData.Remove(vmDataObject.GuestOSName);
                            tableNameToVmData.Remove(vmDataObject.Name);
                            removedArray.Add(vmDataObject);
                        }
                    }
                    if(removedArray.Count > 0)
                    {
                        // anyRemovedNodes is set here and not cleared anywhere in this class.
                        vmhd.anyRemovedNodes = true;
                        foreach (VMData vmRemoved in removedArray)
                        {
                            //VM Has been removed
                            vmhd.VmList.Remove(vmRemoved);
                            Debug.WriteLine("Workerthread ::: Removed node " + vmRemoved.GuestOSName);
                        }
                    }

                     try
                     {
                     /********************************************************************************
                     * Retrieve all the required details for virtual machines using the 
                     * Msvm_ComputerSystem provider
                     * Requirement ref. Ref: MSVMHostConfigToolRequirementDoc SI003-4-3-2
                     *  Guest OS details :
                     *  a. Name
                     *  b. State
                     *  
                     *  c. Up time : hh:mm:ss
                     *  d. CPU name, clock speed
                     *  e. Memory : size
                     *  f. Boot Media
                     *  
                     *  REF :: Only type class supported by virtualization is Msvm_ComputerSystem
                     *  MSDN :: https://goo.gl/yZY3yG
                     ********************************************************************************/
                    foreach (ManagementObject m in searHS.Get())
                    {
                        //get the properties
                        PropertyDataCollection pc = m.Properties;

                        //store the data in the appropriate place
                        //determine if this machine is already known
                        VMData vd = null;
                        //initializing the VMData Object members
                        if (isNewVM(vmhd, pc["Name"].Value.ToString()))
                        {
                            updatedGuestVmList = true;
                            vd = new VMData();
                            // New VMs start in first-time state: their data objects are created
                            // below, and their rate counters get two samples this round.
                            vd.firstTime = true;
                            // HostName receives the host OS caption held in osNameFlag, not the
                            // host's network name.
                            vd.HostName = osNameFlag;
                            vd.reInitialize();
                            vd.Name = pc["Name"].Value.ToString();
                            vd.GuestOSName = pc["ElementName"].Value.ToString();
                            // Two VMs may share a display name, or a display name may equal
                            // another VM's Name; the later VM then takes that key.
                            guestOSNameToVmData[vd.Name] = vd;
                            guestOSNameToVmData[vd.GuestOSName] = vd;
                            // Hashtable.Add throws if the Name is already a key. That exception
                            // ends this VM pass and is reported as MCS3493.
                            tableNameToVmData.Add(vd.Name, vd);
                        }
                        else
                        {
                            //otherwise get the existing object
                            vd = (VMData)tableNameToVmData[pc["Name"].Value.ToString()];
                            // Known VMs restart their disk totals at zero because the sections
                            // below add to them again.
                            vd.diskData.FreeDiskSpace = 0;
                            vd.diskData.TotalDiskSpace = 0;
                        }

                        //get the enabled state
                        int enabledState = Convert.ToInt32(pc["EnabledState"].Value.ToString());
                        // PowerState keeps the raw EnabledState number. Only the value 2 sets
                        // PowerOn; any other value, such as 3, clears it.
                        vd.PowerState = enabledState;
                        // The VM's WMI object is stored on vd and replaced every round.
                        vd.VmRef = m;
                        if (enabledState == 2)
                        {
                            //the vm is powered ON
                            vd.PowerOn = true;
                        }
                        else
                        {
                            vd.PowerOn = false;
                        }

                        //set the upTime
                        if (vd.firstTime)
                        {
                            // New VMs are added to VmList here. The ContainsKey guard avoids a
                            // second Add for the key inserted above.
                            vd.OnTimeMilliSeconds = Convert.ToUInt64(pc["OnTimeInMilliSeconds"].Value.ToString());
                            if (tableNameToVmData.ContainsKey(pc["Name"].Value.ToString()) == false)
                            {
                                tableNameToVmData.Add(pc["Name"].Value.ToString(), vd);
                            }
                            vmhd.VmList.Add(vd);
                        }
                        else
                        {
                            // A known VM whose on-time was zero and is now non-zero re-enters
                            // first-time state. It gets fresh data objects below and triggers the
                            // extra 300 ms samples, but it is not added to VmList again.
                            if (vd.OnTimeMilliSeconds == 0 && Convert.ToUInt64(pc["OnTimeInMilliSeconds"].Value.ToString()) != 0)
                            {
                                vd.firstTime = true;
                                updatedGuestVmList = true;
                            }
                        }
                        // First-time VMs get new CPU, disk, memory, network and hard disk objects.
                        // Later sections rely on these when they create entries keyed by core,
                        // disk and memory name.
                        if (vd.firstTime)
                        {
                            vd.cpuData = new VMCpuData();
                            vd.diskData = new VMDiskData();
                            vd.memoryData = new VMMemoryData();
                            vd.NetworkData = new VMNetworkData();
                            vd.HardDiskData = new VMHardDiskData();
                        }
                        // On-time is refreshed only after the zero check above, so that check
                        // compares the previous round's value with this one.
                        vd.OnTimeMilliSeconds = Convert.ToUInt64(pc["OnTimeInMilliSeconds"].Value.ToString());

                        // Boot order is re-read every round and is null on error. The disk usage
                        // call that follows adds file sizes into FreeDiskSpace, which was reset to
                        // zero above for known VMs.
                        vd.bootOrder = getBootOrder(vd);

                        //get the disk size details
                        fillDiskUsageDetails(m, vd, cimv2Scope,virtualScope);

                        if (osNameFlag.IndexOf("2008") != -1 || (osNameFlag.IndexOf("2012") != -1 && osNameFlag.IndexOf("2012 R2") == -1))
                        {
                            fillCPUDetails(vd, virtualScope);
                        }
                        else
                        {
                            fillCPUDetails(vd, virtualScope12R2);
                        }
                    }
                    }catch(Exception eB)
                    {
                        updateStatus("MCS3493 : " + eB.Message);
                        System.Threading.Thread.Sleep(300);
                    }

                    /*********************************************************************************
                     * Retrieve details of each of the virtual processor of virtual machines running
                     * on specified host, we use Msvm_Processor class that represents one such 
                     * object and its properties on the MSVM provider enveloped on the specified host
                     * REF. ::  https://goo.gl/VoODy5
                     * An instance of the Msvm_Processor class represents a virtual processor for a 
                     * virtual system. The Name property is the key and should be in the form of 
                     * Hv VP <processor-number>.
                    ************************************************************************/
                    try
                    {
                        // Virtual processors for all VMs come back in one query. SystemName ties
                        // each one to the VM Name key in tableNameToVmData.
                        q = new ObjectQuery("select * from Msvm_Processor");
                        if (osNameFlag.IndexOf("2008") != -1 || (osNameFlag.IndexOf("2012") != -1 && osNameFlag.IndexOf("2012 R2") == -1))
                        {
                            searHS = new ManagementObjectSearcher(virtualScope, q);
                        }
                        else
                        {
                            searHS = new ManagementObjectSearcher(virtualScope12R2, q);
                        }
                    foreach (ManagementObject m in searHS.Get())
                    {
                            CPUCore core = null;
                            PropertyDataCollection pc = m.Properties;
                            String vmName = pc["SystemName"].Value.ToString();
                            String vCPUId = pc["ElementName"].Value.ToString();
                            // Only objects whose ElementName is Processor, ignoring case, are
                            // used.
                            if ("Processor".Equals(vCPUId, StringComparison.OrdinalIgnoreCase))
                            {
                                // An unknown SystemName gives null here. The resulting exception
                                // ends the processor pass for all remaining entries.
                                VMData vd = (VMData)tableNameToVmData[vmName];
                                string vCPU = pc["DeviceID"].Value.ToString();
                                // LoadPercentage is stored as a short on the core, for example 37.
                                string perCPU = pc["LoadPercentage"].Value.ToString();
                                if (vd.firstTime)
                                {
                                    //create a new core
                                    core = new CPUCore();
                                    core.DeviceID = vCPU;
                                    core.Name = vmName;
                                    // On a first-time VM each core is keyed by CPUCore.LogicalID.
                                    // Later rounds look it up with getLogicalID applied to
                                    // DeviceID, so the two must produce the same key.
                                    vd.cpuData.CpuList.Add(core.LogicalID, core);
                                }
                                else
                                {
                                    string logicalID = getLogicalID(vCPU);
                                    // A missing key casts to null, and the next assignment then
                                    // throws, ending the processor pass.
                                    core = (CPUCore)vd.cpuData.CpuList[logicalID];
                                }
                                //extract out the cpu times :)
                                core.CpuUsage = Convert.ToInt16(perCPU);
                            }
                    }
                    }
                    catch (Exception eVM)
                    {
                        updateStatus("MVP6234 : "+eVM.Message);
                        System.Threading.Thread.Sleep(300);
                    }
                    /*******************************************************************************
                     * Retrieve host hypervisor level CPU details using the 
                     * Win32_PerfRawData_HvStats_HyperVHypervisorVirtualProcessor provider 
                     * REF :: https://goo.gl/wrnSh3
                    *******************************************************************************/
                    try
                    {
                        q = new ObjectQuery("select * from Win32_PerfRawData_HvStats_HyperVHypervisorVirtualProcessor");
                        searHS = new ManagementObjectSearcher(cimv2Scope, q);

                        foreach (ManagementObject m in searHS.Get())
                        {
                            PropertyDataCollection pc = m.Properties;
                            String vmCpuId = pc["Name"].Value.ToString();

                            // The _Total instance fills the host-wide guest and hypervisor run
                            // times. Every other instance belongs to a single virtual processor.
                            if (vmCpuId.Equals("_Total"))
                            {
                                hostCpu.PercentGuestRunTime = Convert.ToUInt64(pc["PercentGuestRunTime"].Value.ToString());
                                hostCpu.PercentHypervisorRunTime = Convert.ToUInt64(pc["PercentHypervisorRunTime"].Value.ToString());
                            }
                            else
                            {
                                // Instance names look like web01:Hv VP 3. The part before the
                                // first colon, web01, is the VM display name. The text after :Hv
                                // VP (six characters), trimmed, is the processor key 3. A name
                                // without a colon throws and ends this pass.
                                string guestOsName = vmCpuId.Substring(0, vmCpuId.IndexOf(':'));
                                string logicalID = vmCpuId.Substring(vmCpuId.IndexOf(":Hv VP") + 6).Trim();


                                // An unknown display name gives null, and the inner catch then
                                // skips just this instance.
                                VMData vd = (VMData)guestOSNameToVmData[guestOsName];
                                try
                                {
                                    VMCpuData cpuObject = vd.cpuData;
                                    if (cpuObject.CpuList.ContainsKey(logicalID))
                                    {
                                        CPUCore core = (CPUCore)cpuObject.CpuList[logicalID];
                                        UInt64 guestRunTime = Convert.ToUInt64(pc["PercentGuestRunTime"].Value.ToString());
                                        UInt64 hvRunTime = Convert.ToUInt64(pc["PercentHypervisorRunTime"].Value.ToString());
                                        // Stores guest time, hypervisor time and their sum; for
                                        // example, 120 and 30 give a total of 150.
                                        core.setCurrentData(guestRunTime, hvRunTime, guestRunTime + hvRunTime);
                                    }
                                }catch(Exception lk)
                                {
                                    
                                }

                            }

                        }


                    }
                    catch(Exception e)
                    {
                        updateStatus("PHVP72386 : " + e.Message);
                        System.Threading.Thread.Sleep(300);
                    }

                    /**************************************************************************************
                     * Retrieving Disk details in VM level
                     * Used Msvm_LogicalDisk to retrive BASIC disk information in VM
                    **************************************************************************************/
                    try
                    {
                        // Reuses q from the hypervisor query but builds a new searcher on the
                        // versioned scope.
                        q.QueryString = "select * from Msvm_LogicalDisk";
                        if (osNameFlag.IndexOf("2008") != -1 || (osNameFlag.IndexOf("2012") != -1 && osNameFlag.IndexOf("2012 R2") == -1))
                        {
                            searHS = new ManagementObjectSearcher(virtualScope, q);
                        }
                        else
                        {
                            searHS = new ManagementObjectSearcher(virtualScope12R2, q);
                        }


                        foreach (ManagementObject m in searHS.Get())
                        {
                            PropertyDataCollection pc = m.Properties;
                            string deviceID = pc["DeviceID"].Value.ToString();
                            string vmName = pc["SystemName"].Value.ToString();
                            VMData vd = (VMData)tableNameToVmData[vmName];
                            UInt64 numOfBlocks = Convert.ToUInt64(pc["NumberOfBlocks"].Value.ToString());
                            // Each logical disk adds NumberOfBlocks times BlockSize. For example,
                            // 2,097,152 blocks of 512 bytes add 1,073,741,824 bytes. An unknown
                            // SystemName makes vd null, and the pass ends in the catch.
                            UInt64 blockSize = Convert.ToUInt64(pc["BlockSize"].Value.ToString());
                            if (vd.diskData == null)
                            {
                                vd.diskData = new VMDiskData();
                            }
                            // The VM pass zeroes TotalDiskSpace of a known VM, so this sums the
                            // VM's logical disks of this round.
                            vd.diskData.TotalDiskSpace += numOfBlocks * blockSize;

                        }
                    }
                    catch(Exception e)
                    {
                        updateStatus("LDM1343 : " + e.Message);
                        System.Threading.Thread.Sleep(300);
                    }

                    //os version check
                    if(osName.IndexOf("2008") != -1)
                    {
                        // osName from the OS query picks the counter class: a caption containing
                        // 2008 uses the IDE controller class, any other caption uses the emulated
                        // controller class. If osName was never set, the round ends in the general
                        // catch.
                        q = new ObjectQuery("select * from Win32_PerfRawData_IdePerfProvider_HyperVVirtualIDEController");
                    }
                    else
                    {
                        q = new ObjectQuery("select * from Win32_PerfRawData_IdePerfProvider_HyperVVirtualIDEControllerEmulated");
                    }

                    searHS = new ManagementObjectSearcher(cimv2Scope, q);
                    try
                    {
                        foreach (ManagementObject m in searHS.Get())
                        {
                            PropertyDataCollection pc = m.Properties;
                            String DiskName = pc["Name"].Value.ToString();
                            // Instance names start with the VM display name before the first
                            // colon; that prefix is the key into guestOSNameToVmData.
                            string guestOsName = DiskName.Substring(0, DiskName.IndexOf(':'));

                            VMData vd = (VMData)guestOSNameToVmData[guestOsName];

                            if (vd.diskData == null)
                            {
                                vd.diskData = new VMDiskData();
                            }
                            VMDisk dObject = null;
                            // First-time VMs create a disk entry keyed by the full instance name
                            // and record its first timestamp. Later rounds fetch that entry and
                            // shift timestamps. An instance not seen while the VM was in
                            // first-time state has no entry, and the exception ends the pass.
                            if (vd.firstTime)
                            {
                                dObject = new VMDisk();
                                dObject.Name = DiskName;
                                vd.diskData.DiskList.Add(dObject.Name, dObject);
                                dObject.timestamp_PerfTime1 = Convert.ToUInt64(pc["Timestamp_Sys100NS"].Value.ToString());
                                Debug.WriteLine("Disk " + guestOsName + " :: " + DiskName + " Timestamp 1 :: " + dObject.timestamp_PerfTime1);
                            }
                            else
                            {
                                dObject = (VMDisk)vd.diskData.DiskList[DiskName];

                                UInt64 timestampPerfTime = Convert.ToUInt64(pc["Timestamp_PerfTime"].Value.ToString());
                                dObject.timestamp_PerfTime1 = dObject.timestamp_PerfTime2;
                                dObject.timestamp_PerfTime2 = Convert.ToUInt64(pc["Timestamp_Sys100NS"].Value.ToString());
                                Debug.WriteLine("Disk " + guestOsName + " :: " + DiskName + " Timestamp 2 :: " + dObject.timestamp_PerfTime2);
                            }
                            // Byte counters are overwritten each round with the latest raw values.
                            dObject.ReadBytes = Convert.ToUInt64(pc["ReadBytesPersec"].Value.ToString());
                            dObject.WriteBytes = Convert.ToUInt64(pc["WriteBytesPersec"].Value.ToString());
                        }
                    }
                    catch(Exception VIDC)
                    {
                        updateStatus("VIDC32943 : "+VIDC.Message);
                        System.Threading.Thread.Sleep(300);
                    }
                    // Set when any VM was new or restarted this round. After 300 ms every
                    // controller instance is read again, including those of VMs that are not in
                    // first-time state.
                    if (updatedGuestVmList)
                    {
                        try
                        {
                            Thread.Sleep(300);
                        }
                        catch (ThreadInterruptedException exc)
                        {
                        }
                        //os version check
                        if (osName.IndexOf("2008") != -1)
                        {
                            q = new ObjectQuery("select * from Win32_PerfRawData_IdePerfProvider_HyperVVirtualIDEController");
                        }
                        else
                        {
                            q = new ObjectQuery("select * from Win32_PerfRawData_IdePerfProvider_HyperVVirtualIDEControllerEmulated");
                        }
                        searHS = new ManagementObjectSearcher(cimv2Scope, q);
                        try
                        {
                            foreach (ManagementObject m in searHS.Get())
                            {
                                PropertyDataCollection pc = m.Properties;
                                string phyDriv = pc["Name"].Value.ToString();
                                string guestOsName = phyDriv.Substring(0, phyDriv.IndexOf(':'));
                                VMData vd = (VMData)guestOSNameToVmData[guestOsName];
                                VMDisk dObject = null;
                                // A lookup that finds no entry throws, and the rest of this second
                                // pass is skipped.
                                dObject = (VMDisk)vd.diskData.DiskList[phyDriv];
                                dObject.timestamp_PerfTime2 = Convert.ToUInt64(pc["Timestamp_Sys100NS"].Value.ToString());
                                dObject.ReadBytes = Convert.ToUInt64(pc["ReadBytesPersec"].Value.ToString());
                                dObject.WriteBytes = Convert.ToUInt64(pc["WriteBytesPersec"].Value.ToString());
                            }
                        }
                        catch(Exception DRPY)
                        {
                            updateStatus("DRPY35684 : "+DRPY.Message);
                            System.Threading.Thread.Sleep(300);
                        }
                    }

                    /**********************************************************************************
                     * Retrieving Memory details in VM
                     * Used the Msvm_ComputerSystem (represents VM) to retrive the memory class :
                     * "Msvm_MemorySettingData" and filled the required values
                     * 
                     * Msvm_MemorySettingData :: https://goo.gl/9VZCst -
                    ***********************************************************************************/
                    try
                    {
                        // VMs are listed again so memory data can be matched to each VM by Name.
                        q = new ObjectQuery("select * from Msvm_ComputerSystem where Caption='Virtual Machine'");
                        if (osNameFlag.IndexOf("2008") != -1 || (osNameFlag.IndexOf("2012") != -1 && osNameFlag.IndexOf("2012 R2") == -1))
                        {
                            searHS = new ManagementObjectSearcher(virtualScope, q);
                        }
                        else
                        {
                            searHS = new ManagementObjectSearcher(virtualScope12R2, q);
                        }
                        

                        foreach (ManagementObject m in searHS.Get())
                        {
                            PropertyDataCollection pc = m.Properties;
                            String vmName = pc["Name"].Value.ToString();
                            VMData vd = (VMData)tableNameToVmData[vmName];

                            if (vd.memoryData == null)
                            {
                                vd.memoryData = new VMMemoryData();
                            }
                            VMMemory vmMemory = null;
                            // Memory entries are keyed by display name. The partition counter
                            // sections below depend on this key.
                            if (vd.firstTime)
                            {
                                vmMemory = new VMMemory();
                                vmMemory.Name = vd.GuestOSName;
                                vd.memoryData.MemoryList.Add(vmMemory.Name, vmMemory);
                            }
                            else
                            {
                                vmMemory = (VMMemory)vd.memoryData.MemoryList[vd.GuestOSName];
                            }

                            // Follows associations from the VM's settings object, selected by an
                            // InstanceID built from vd.Name, to its memory settings.
                            ObjectQuery q1 = new ObjectQuery("associators of {Msvm_VirtualSystemSettingData.InstanceID='Microsoft:" + vd.Name +
                                                             "'} WHERE ResultClass=Msvm_MemorySettingData");
                            ManagementObjectSearcher s1 = null;
                            Debug.WriteLine("$$$$$$$$   " + q1.QueryString + "    $$$$$$");
                            if (osNameFlag.IndexOf("2008") != -1 || (osNameFlag.IndexOf("2012") != -1 && osNameFlag.IndexOf("2012 R2") == -1))
                            {
                                s1 = new ManagementObjectSearcher(virtualScope, q1);
                            }
                            else
                            {
                                s1 = new ManagementObjectSearcher(virtualScope12R2, q1);
                            }
                            foreach (ManagementObject mo in s1.Get())
                            {
                                //this is a ManagementObject around the VMMemory
                                PropertyDataCollection pc1 = mo.Properties;
                                // When the host reported a service pack, the dynamic memory fields
                                // are read as well. Otherwise only allocation units and quantity
                                // are read.
                                if (vmhd.isServicePackInstalled)
                                {
                                    //determine dynamic/static
                                    vmMemory.DynamicMemoryEnabled = Convert.ToBoolean(pc1["DynamicMemoryEnabled"].Value.ToString());
                                    vmMemory.AllocationUnits = pc1["AllocationUnits"].Value.ToString();
                                    vmMemory.Limit = Convert.ToInt64(pc1["Limit"].Value.ToString());
                                    vmMemory.TargetMemoryBuffer = Convert.ToInt32(pc1["TargetMemoryBuffer"].Value.ToString());
                                    vmMemory.VirtualQuantity = Convert.ToInt64(pc1["VirtualQuantity"].Value.ToString());
                                    vmMemory.Weight = Convert.ToInt32(pc1["Weight"].Value.ToString());
                                }
                                else
                                {
                                    vmMemory.AllocationUnits = pc1["AllocationUnits"].Value.ToString();
                                    vmMemory.VirtualQuantity = Convert.ToInt64(pc1["VirtualQuantity"].Value.ToString());
                                }
                            }
                        }
                    }
                    catch(Exception VSD)
                    {
                        updateStatus("VSDE54923 : "+VSD.Message);
                        System.Threading.Thread.Sleep(300);
                    }

                    try
                    {
                        //VidPartition PhysicalPagesAllocated
                        q = new ObjectQuery("select * from Win32_PerfRawData_VidPerfProvider_HyperVVMVidPartition");
                        // For these partition counters the whole instance Name, with no colon
                        // split, is used as the display-name key.
                        searHS = new ManagementObjectSearcher(cimv2Scope, q);
                        foreach (ManagementObject m in searHS.Get())
                        {
                            PropertyDataCollection pc = m.Properties;
                            String guestOsNameString = pc["Name"].Value.ToString();
                            if (guestOsNameString.Equals("_Total"))
                            {
                                continue;
                            }
                            VMData vd = (VMData)guestOSNameToVmData[guestOsNameString];
                            String guestOsName = vd.GuestOSName;
                            // Looks up the memory entry by vd.GuestOSName, the key the memory pass
                            // used.
                            VMMemory obj = (VMMemory)vd.memoryData.MemoryList[guestOsName];

                            obj.PhysicalPagesAllocated = Convert.ToUInt64(pc["PhysicalPagesAllocated"].Value.ToString());
                        }
                    }
                    catch(Exception VRHy)
                    {
                        updateStatus("VRHy49673 : "+VRHy.Message);
                        System.Threading.Thread.Sleep(300);
                    }
                    
                    try
                    {
                        //HypervisorPartition
                        q = new ObjectQuery("select * from Win32_PerfRawData_HvStats_HyperVHypervisorPartition");
                        searHS = new ManagementObjectSearcher(cimv2Scope, q);
                        foreach (ManagementObject m in searHS.Get())
                        {
                            PropertyDataCollection pc = m.Properties;
                            String guestOsNameString = pc["Name"].Value.ToString();
                            if (guestOsNameString.Equals("_Total"))
                            {
                                //hostPartition
                                continue;
                            }
                            // Hypervisor partition names are cut at the first colon. The prefix is
                            // used both to find the VM and as the memory key, so it must equal the
                            // VM's display name.
                            string guestOsName = guestOsNameString.Substring(0, guestOsNameString.IndexOf(':'));
                            VMData vd = (VMData)guestOSNameToVmData[guestOsName];
                            VMMemory obj = (VMMemory)vd.memoryData.MemoryList[guestOsName];

                            // The page counts for the three page sizes and the deposited pages are
                            // stored as read.
                            obj.OneGPAPages = Convert.ToUInt64(pc["Value1GGPApages"].Value.ToString());
                            obj.TwoGPAPages = Convert.ToUInt64(pc["Value2MGPApages"].Value.ToString());
                            obj.FourGPAPages = Convert.ToUInt64(pc["Value4KGPApages"].Value.ToString());
                            obj.DepositedPages = Convert.ToUInt64(pc["DepositedPages"].Value.ToString());
                        }
                    }
                    catch(Exception PHS)
                    {
                        updateStatus("PHS3493 : "+PHS.Message);
                        System.Threading.Thread.Sleep(300);
                    }

                    try
                    {
                        q = new ObjectQuery("select * from Win32_PerfRawData_EthernetPerfProvider_HyperVLegacyNetworkAdapter");
                        searHS = new ManagementObjectSearcher(cimv2Scope, q);
                        foreach (ManagementObject m in searHS.Get())
                        {
                            PropertyDataCollection pc = m.Properties;
                            String guestOsNameString = pc["Name"].Value.ToString();
                            // The display-name prefix finds the VM. An adapter counter for an
                            // unknown VM ends this pass.
                            string guestOsName = guestOsNameString.Substring(0, guestOsNameString.IndexOf(':'));

                            VMData vd = (VMData)guestOSNameToVmData[guestOsName];
                            VMNetworkData nvd = vd.NetworkData;
                            // Each VM holds one network data object, so with several legacy
                            // adapters the last instance read overwrites the others.
                            if (vd.NetworkData == null)
                            {
                                vd.NetworkData = new VMNetworkData();
                                nvd = vd.NetworkData;
                            }
                            // First-time VMs store the first timestamp and the counter frequency.
                            // Later rounds shift the second timestamp into the first slot and read
                            // a new second one.
                            if (vd.firstTime)
                            {
                                nvd.timestamp_PerfTime1 = Convert.ToUInt64(pc["Timestamp_Sys100NS"].Value.ToString());
                                nvd.frequency_PerfTime = Convert.ToUInt64(pc["Frequency_PerfTime"].Value.ToString());
                            }
                            else
                            {
                                nvd.timestamp_PerfTime1 = nvd.timestamp_PerfTime2;
                                nvd.timestamp_PerfTime2 = Convert.ToUInt64(pc["Timestamp_Sys100NS"].Value.ToString());
                            }
                            nvd.NetworkRx = Convert.ToUInt64(pc["BytesReceivedPersec"].Value.ToString());
                            nvd.NetworkTx = Convert.ToUInt64(pc["BytesSentPersec"].Value.ToString());
                            nvd.DroppedBytes = Convert.ToUInt64(pc["BytesDropped"].Value.ToString());
                        }
                    }
                    catch(Exception PHS)
                    {
                        updateStatus("PHS3893 : "+PHS.Message);
                        System.Threading.Thread.Sleep(300);
                    }
                    // This second sample has no try of its own. A failure here skips the rest of
                    // the round, including hard disk details and the completion event, and lands
                    // in the general catch.
                    if (updatedGuestVmList)
                    {
                        try
                        {
                            Thread.Sleep(300);
                        }
                        catch (ThreadInterruptedException exc)
                        {

                        }
                        q = new ObjectQuery("select * from Win32_PerfRawData_EthernetPerfProvider_HyperVLegacyNetworkAdapter");
                        searHS = new ManagementObjectSearcher(cimv2Scope, q);
                        foreach (ManagementObject m in searHS.Get())
                        {
                            PropertyDataCollection pc = m.Properties;
                            String guestOsNameString = pc["Name"].Value.ToString();
                            string guestOsName = guestOsNameString.Substring(0, guestOsNameString.IndexOf(':'));

                            VMData vd = (VMData)guestOSNameToVmData[guestOsName];
                            // Only first-time VMs get their second timestamp and counters here; a
                            // null lookup is skipped.
                            if (vd != null && vd.firstTime)
                            {

                                VMNetworkData nvd = vd.NetworkData;
                                nvd.timestamp_PerfTime2 = Convert.ToUInt64(pc["Timestamp_Sys100NS"].Value.ToString());
                                nvd.NetworkRx = Convert.ToUInt64(pc["BytesReceivedPersec"].Value.ToString());
                                nvd.NetworkTx = Convert.ToUInt64(pc["BytesSentPersec"].Value.ToString());
                            }

                        }
                    }

                    //get the virtual hard disk details of each virtual machine
                    try
                    {
                        // Walks every key in the Name table, including the host's own entry.
                        foreach (string name in tableNameToVmData.Keys)
                        {
                            // The test passes when a fresh VMData is an instance of the entry's
                            // type, which every VMData entry satisfies. Entries of other types,
                            // such as the host's VMHostDetails, pass only if VMData derives from
                            // their type.
                            if (!tableNameToVmData[name].GetType().IsInstanceOfType(new VMData()))
                                continue;
                            VMData vd = (VMData)tableNameToVmData[name];

                            if (osNameFlag.IndexOf("2008") != -1 || (osNameFlag.IndexOf("2012") != -1 && osNameFlag.IndexOf("2012 R2") == -1))
                            {
                                // On v1 hosts, the VM's allocation settings are filtered by
                                // resource type and by a subtype that names a virtual hard disk.
                                // Each Connection path is handed to GetVirtualHardDiskInfo.
                                q = new ObjectQuery("select * from cim_resourceallocationsettingdata where InstanceID LIKE 'Microsoft:" + vd.Name
                                            + "%' AND resourceType = 21 " +
        "AND resourceSubType = 'Microsoft Virtual Hard Disk'");
                                searHS = new ManagementObjectSearcher(virtualScope, q);
                                foreach (ManagementObject m2 in searHS.Get())
                                {
                                    PropertyDataCollection pc = m2.Properties;
                                    bool isArray = pc["Connection"].IsArray;
                                    // Connection holds the disk file paths. With several disks,
                                    // each call overwrites vd.HardDiskData, so the last path
                                    // processed wins.
                                    string[] data = (string[])pc["Connection"].Value;
                                    foreach (string obj in data)
                                    {
                                        // Calls here are not individually guarded. An exception
                                        // from the image service leaves the whole loop, so the
                                        // remaining VMs are skipped and the message is reported
                                        // with the Error prefix.
                                        GetVirtualHardDiskInfo(obj, virtualScope, vd);
                                        Debug.WriteLine("");
                                    Console.WriteLine(obj);
                                    }
                                }
                            }
                            else
                            {
                                // On v2 hosts, disk images come from storage allocation settings
                                // whose HostResource lists the paths.
                                q = new ObjectQuery("select * from msvm_storageallocationsettingdata where InstanceID LIKE 'Microsoft:" + vd.Name
                                    + "%' AND Caption = 'Hard Disk Image'");
                                searHS = new ManagementObjectSearcher(virtualScope12R2, q);
                                foreach (ManagementObject m2 in searHS.Get())
                                {
                                    PropertyDataCollection pc = m2.Properties;
                                    bool isArray = pc["HostResource"].IsArray;
                                    string[] data = (string[])pc["HostResource"].Value;
                                    foreach (string obj in data)
                                    {
                                        try
                                        {
                                            // Setting data is read first and disk state second, so
                                            // the state's FileSize is written last. A failure on
                                            // one path is dropped silently, and the next path
                                            // continues.
                                            GetVirtualHardDiskSettingData(obj, virtualScope12R2, vd);
                                            Debug.WriteLine("Size === ");
                                            GetVirtualHardDiskState(obj, virtualScope12R2, vd);
                                            Console.WriteLine(obj);
                                        }
                                        catch (Exception e)
                                        {

                                        }
                                    }
                                }
                            }

                        }
                    }
                    catch (Exception e)
                    {
                        updateStatus("Error : "+e.Message);
                    }
                    // Raises the full-data event on a first-time round and the refresh event
                    // otherwise, both with the same vmhd.
                    if (vmhd.firstTime)
                    {
                        dataRetrCompl.Invoke(vmhd);
                    }
                    else
                        dataRefreshed.Invoke(vmhd);
                    roundDone = true;
                }catch(System.Runtime.InteropServices.COMException Ce)
                {
                    // A COM exception is reported as a lost connection. The loop carries on, and
                    // the next round retries the queries on the same scopes.
                    updateStatus("Lost Connection to Host : " + this.hostName);
                }
                catch(Exception exc)
                {
                    // Any other exception that escapes the round is reported without its message.
                    updateStatus("Could not update the host : " + this.hostName);
                }
                //wait 5 minutes before querying the server for statistics
                try
                {
                    // Raised before the sleep and cleared in finally, so it is false again whether
                    // the sleep ends normally or by interrupt.
                    threadInWait = true;
                    // A failed round keeps its error message in view.
                    if (roundDone)
                        updateStatus("Successfully Connected to Host : " + this.hostName);
                    // 300000 ms is five minutes. Thread.Interrupt from another thread ends the
                    // wait early.
                    Thread.Sleep(300000);
                }
                catch (ThreadInterruptedException exc)
                {
                    // An interrupt only shortens the wait; it does not end the loop. One that
                    // lands in a guarded 300 ms pause is absorbed there and does not shorten this
                    // wait.
                    updateStatus("Connection Interrupted : " + this.hostName);
                    System.Diagnostics.Debug.WriteLine("This thread has been interrupted due to refresh request. " + exc.Message);
                }
                finally
                {

                    threadInWait = false;
                }
                if (stopExecution)
                {
                    // Stopping raises connSucc one final time with the host name before leaving
                    // the loop.
                    connSucc.Invoke(this.hostName);
                    break;
                }
            } while (!stopExecution);

        }

        /// <summary>
        /// Method to retrieve the virtual hard disk state and fill in VM Data container object
        /// </summary>
        /// <param name="vhdPath"></param>
        /// <param name="scope"></param>
        /// <param name="vd"></param>
        public void GetVirtualHardDiskState(string vhdPath, ManagementScope scope, VMData vd)
        {
            try
            {
                // Utility.GetServiceObject supplies the image management service on the given
                // scope. Path names the disk file to inspect.
                ManagementObject imageMgmtSvc = Utility.GetServiceObject(scope, "Msvm_ImageManagementService");
                ManagementBaseObject inParams = imageMgmtSvc.GetMethodParameters("GetVirtualHardDiskState");
                inParams["Path"] = vhdPath;

                ManagementBaseObject outParams = imageMgmtSvc.InvokeMethod("GetVirtualHardDiskState", inParams, null);
                // A Started return means a job was created. The job is only waited on and logged;
                // no file size is read in that case.
                if ((UInt32)outParams["ReturnValue"] == ReturnCode.Started)
                {
                    if (Utility.JobCompleted(outParams, scope))
                    {
                        Console.WriteLine("GetVirtualHardDiskState was successful.");
                    }
                    else
                    {
                        Console.WriteLine("GetVirtualHardDiskState was not successful.");
                    }
                }
                else if ((UInt32)outParams["ReturnValue"] == ReturnCode.Completed)
                {
                    /* If the GetHardDiskState method does not create a job object, then 
                     * the method call has returned some information about the virtual 
                     * hard disk in the OUT parameter, State.
                     * 
                     * The results are stored in XML format so you will have to retrieve the 
                     * individual values you require 
                     */
                    //State, FileSize fields
                    String diskStateString = outParams["State"].ToString();
                    // State is embedded XML text. The code finds the quoted FileSize name, takes
                    // the next 60 characters and reads the text between the VALUE start and end
                    // tags, so a window ending in a VALUE element holding 4194304 yields 4194304.
                    // Fewer than 60 characters after the name throw, and the catch reports it.
                    String filesizeField = diskStateString.Substring(diskStateString.IndexOf("\"FileSize\""), 60);
                    filesizeField = filesizeField.Substring(filesizeField.IndexOf("<VALUE>") + 7,
                            filesizeField.IndexOf("</VALUE>") - filesizeField.IndexOf("<VALUE>") - 7);
                    UInt64 fileSize = Convert.ToUInt64(filesizeField);
                    // The parsed size overwrites any file size stored earlier for this VM.
                    vd.HardDiskData.VmHardDiskFileSize = fileSize;
                    

                }
                // Disposal happens only when no exception occurred; an exception skips it and goes
                // to the catch.
                outParams.Dispose();
                inParams.Dispose();
                imageMgmtSvc.Dispose();
            }
            catch (Exception e)
            {
                // Only a fixed text is reported; the exception message is not included.
                updateStatus("Exception : GetVirtualHardDiskState ");
                System.Threading.Thread.Sleep(300);
            }
        }

        /// <summary>
        /// Method to retrieve the virtual hard disk settings and fill in VM Data container object
        /// </summary>
        /// <param name="path"></param>
        /// <param name="scope"></param>
        /// <param name="vd"></param>
        private void GetVirtualHardDiskInfo(string path, ManagementScope scope, VMData vd)
        {
            // The service lookup and the method call sit outside the try, so their exceptions
            // reach the caller, where the hard disk loop handles them.
            ManagementObject imageMgmtSvc = Utility.GetServiceObject(scope, "Msvm_ImageManagementService");
            ManagementBaseObject inParams = imageMgmtSvc.GetMethodParameters("GetVirtualHardDiskInfo");
            inParams["Path"] = path;
            ManagementBaseObject outParams = imageMgmtSvc.InvokeMethod("GetVirtualHardDiskInfo", inParams, null);
            try
            {
                if (outParams != null)
                {
                    UInt64 calculatedHardDiskFileValue = 0;
                    // Only a Completed return carries the Info text. Any other code is logged with
                    // its value, and no field changes.
                    if ((UInt32)outParams["ReturnValue"] == ReturnCode.Completed)
                    {
                        String infoField = outParams["Info"].ToString();
                        Debug.WriteLine(infoField);

                        // Info is embedded XML text parsed by position: find the quoted property
                        // name, take 60 characters, and read between the VALUE tags.
                        // MaxInternalSize becomes the disk size, and FileSize below becomes the
                        // file size.
                        String maxInternalSizeField = infoField.Substring(infoField.IndexOf("\"MaxInternalSize\""), 60);
                        maxInternalSizeField = maxInternalSizeField.Substring(maxInternalSizeField.IndexOf("<VALUE>") + 7,
                            maxInternalSizeField.IndexOf("</VALUE>") - maxInternalSizeField.IndexOf("<VALUE>") - 7);
                        calculatedHardDiskFileValue = Convert.ToUInt64(maxInternalSizeField);
                        vd.HardDiskData.VmHardDiskSize = calculatedHardDiskFileValue;

                        maxInternalSizeField = infoField.Substring(infoField.IndexOf("\"FileSize\""), 60);
                        maxInternalSizeField = maxInternalSizeField.Substring(maxInternalSizeField.IndexOf("<VALUE>") + 7,
                            maxInternalSizeField.IndexOf("</VALUE>") - maxInternalSizeField.IndexOf("<VALUE>") - 7);
                        calculatedHardDiskFileValue = Convert.ToUInt64(maxInternalSizeField);
                        vd.HardDiskData.VmHardDiskFileSize = calculatedHardDiskFileValue;

                        vd.HardDiskData.VmHardDiskLocation = path;
                        // The file name is the last backslash-separated part of the path;
                        // D:\VMs\web01.avhd gives web01.avhd. Its extension, avhd, sets format 2,
                        // while vhdx or any other extension sets 3.
                        String[] folderNames = path.Split('\\');
                        vd.HardDiskData.VmHardDiskFileName = folderNames[folderNames.Length - 1];
                        String[] fileExtensionNames = vd.HardDiskData.VmHardDiskFileName.Split('.');
                        if (fileExtensionNames.Length > 0)
                        {
                            String fileExtension = fileExtensionNames[fileExtensionNames.Length - 1];
                            if (fileExtension.Equals("vhd", StringComparison.OrdinalIgnoreCase) ||
                                fileExtension.Equals("avhd", StringComparison.OrdinalIgnoreCase))
                            {
                                vd.HardDiskData.VmHardDiskFormat = 2;
                            }
                            else
                            {
                                vd.HardDiskData.VmHardDiskFormat = 3;
                            }
                        }
                        // Type is read from the rest of the text without the 60-character window,
                        // taking the first VALUE after the first quoted Type.
                        maxInternalSizeField = infoField.Substring(infoField.IndexOf("\"Type\""));
                        maxInternalSizeField = maxInternalSizeField.Substring(maxInternalSizeField.IndexOf("<VALUE>") + 7,
                            maxInternalSizeField.IndexOf("</VALUE>") - maxInternalSizeField.IndexOf("<VALUE>") - 7);
                        int hardDiskType = Convert.ToInt32(maxInternalSizeField);
                        vd.HardDiskData.VmHardDiskType = hardDiskType;
                    }
                    else
                    {
                        Console.WriteLine("GetVirtualHardDiskInfo failed. ReturnValue:{0}",
                          (UInt32)outParams["ReturnValue"]);
                    }
                }
                else
                {
                    Console.WriteLine("WMI failed");
                }
            }
            catch (Exception e)
            {
                updateStatus("GetVirtualHardStringInfo : "+e.Message);
            }
            inParams.Dispose();
            outParams.Dispose();
            imageMgmtSvc.Dispose();
        }

        /// <summary>
        /// Method to retrieve the virtual hard disk settings and fill in VM Data container object for 2012 R2
        /// </summary>
        /// <param name="vhdPath"></param>
        /// <param name="scope"></param>
        /// <param name="vd"></param>
        /// <returns></returns>
        private UInt64 GetVirtualHardDiskSettingData(string vhdPath, ManagementScope scope, VMData vd)
        {
            // As in the v1 helper, the service lookup and call are outside the try. The return
            // value is MaxInternalSize, or 0 when the call did not complete with a result.
            ManagementObject imageMgmtSvc = Utility.GetServiceObject(scope, "Msvm_ImageManagementService");

            ManagementBaseObject inParams = imageMgmtSvc.GetMethodParameters("GetVirtualHardDiskSettingData");
            inParams["Path"] = vhdPath;

            ManagementBaseObject outParams = imageMgmtSvc.InvokeMethod("GetVirtualHardDiskSettingData", inParams, null);
            UInt64 calculatedHardDiskFileValue = 0;
            try
            {

                // A Started job is waited on and logged only; no fields are read from it.
                if ((UInt32)outParams["ReturnValue"] == ReturnCode.Started)
                {
                    if (Utility.JobCompleted(outParams, scope))
                    {
                        Console.WriteLine("GetVirtualHardDiskSettingData was successful.");
                    }
                    else
                    {
                        Console.WriteLine("GetVirtualHardDiskSettingData was not successful.");
                    }
                }
                else if ((UInt32)outParams["ReturnValue"] == ReturnCode.Completed)
                {
                    // SettingData is embedded XML text. Each property is found by its quoted name,
                    // and the first VALUE after it is taken, with no 60-character limit.
                    String settingDataField = outParams["SettingData"].ToString();
                    Debug.WriteLine(settingDataField);

                    String maxInternalSizeField = settingDataField.Substring(settingDataField.IndexOf("\"MaxInternalSize\""));
                    maxInternalSizeField = maxInternalSizeField.Substring(maxInternalSizeField.IndexOf("<VALUE>") + 7,
                        maxInternalSizeField.IndexOf("</VALUE>") - maxInternalSizeField.IndexOf("<VALUE>") - 7);
                    calculatedHardDiskFileValue = Convert.ToUInt64(maxInternalSizeField);
                    vd.HardDiskData.VmHardDiskSize = calculatedHardDiskFileValue;

                    String elementNameField = settingDataField.Substring(settingDataField.IndexOf("\"ElementName\""));
                    elementNameField = elementNameField.Substring(elementNameField.IndexOf("<VALUE>") + 7,
                                                                elementNameField.IndexOf("</VALUE>") -
                                                                elementNameField.IndexOf("<VALUE>") - 7);
                    // ElementName here becomes the disk file name and Path becomes the location.
                    // Format and Type are stored as the numbers read.
                    vd.HardDiskData.VmHardDiskFileName = elementNameField;
                    Debug.WriteLine("diskName   == " + elementNameField);

                    String formatNameField = settingDataField.Substring(settingDataField.IndexOf("\"Format\""));
                    formatNameField = formatNameField.Substring(formatNameField.IndexOf("<VALUE>") + 7,
                                                            formatNameField.IndexOf("</VALUE>") -
                                                            formatNameField.IndexOf("<VALUE>") - 7);
                    int vhdFormatType = Convert.ToInt32(formatNameField);
                    vd.HardDiskData.VmHardDiskFormat = vhdFormatType;
                    Debug.WriteLine("Format   == " + formatNameField);

                    String locationNameField = settingDataField.Substring(settingDataField.IndexOf("\"Path\""));
                    locationNameField = locationNameField.Substring(locationNameField.IndexOf("<VALUE>") + 7,
                                                            locationNameField.IndexOf("</VALUE>") -
                                                            locationNameField.IndexOf("<VALUE>") - 7);
                    vd.HardDiskData.VmHardDiskLocation = locationNameField;
                    Debug.WriteLine("Location   == " + locationNameField);

                    String hardDiskType = settingDataField.Substring(settingDataField.IndexOf("\"Type\""));
                    hardDiskType = hardDiskType.Substring(hardDiskType.IndexOf("<VALUE>") + 7,
                                                            hardDiskType.IndexOf("</VALUE>") -
                                                            hardDiskType.IndexOf("<VALUE>") - 7);
                    int vmHardDiskType = Convert.ToInt32(hardDiskType);
                    vd.HardDiskData.VmHardDiskType = vmHardDiskType;
                    Debug.WriteLine("Type   == " + hardDiskType);
                    Debug.WriteLine("diskStateString   == " + calculatedHardDiskFileValue);

                }
            }
            catch (Exception e)
            {
                updateStatus("GVHSD4198227 : "+e.Message);
            }
            inParams.Dispose();
            outParams.Dispose();
            imageMgmtSvc.Dispose();
            return calculatedHardDiskFileValue;
        }

        /// <summary>
        /// Method to retrieve the size of the file as UInt64 value using the cim_datafile class. 
        /// </summary>
        /// <param name="scope"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        private UInt64 getFileSize(ManagementScope scope, String filePath)
        {
            UInt64 size = 0;
            try
            {
                // Backslashes are doubled for the WQL string, so C:\VMs\a.vhd becomes
                // C:\\VMs\\a.vhd in the query.
                filePath = filePath.Replace("\\", "\\\\");
                
                ObjectQuery q = new ObjectQuery("SELECT * FROM CIM_DataFile where name=\"" + filePath + "\"");
                ManagementObjectSearcher s1 = new ManagementObjectSearcher(scope, q);
                ManagementObjectCollection objects = s1.Get();
                // If more than one file matches, the last size wins; if none matches, the result
                // stays 0. A row that fails to read is logged and skipped.
                foreach (ManagementObject m in objects)
                {
                    try
                    {
                        PropertyDataCollection pc = m.Properties;
                        Console.WriteLine("FileName :: " + pc["Caption"].Value.ToString() + " FileSize = " + pc["FileSize"].Value.ToString());
                        size = Convert.ToUInt64(pc["FileSize"].Value.ToString());
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("getFileSize :: Error " + e.Message);
                    }
                }
            }
            catch(ManagementException me)
            {
                // Only ManagementException is handled here. Other exceptions, such as one from a
                // null path, pass to the caller.
                MessageWindow.getInstance().ShowMessage("Error Message in QUery :: " + me.ErrorCode + " Data :: " + me.Data);
                Console.WriteLine(me.StackTrace);
                Console.WriteLine(me.GetHashCode());
            }
            
            return size;
        }
        
        /// <summary>
        /// Method to retrieve the disk details from Msvm WMI, provide it to the VMData container object after
        /// querying and filling it.
        /// </summary>
        /// <param name="vmRef"></param>
        /// <param name="vd"></param>
        /// <param name="cimv2Scope"></param>
        /// <param name="virtualScope"></param>
        public void fillDiskUsageDetails(ManagementObject vmRef, VMData vd, ManagementScope cimv2Scope, ManagementScope virtualScope)
        {
            try
            {
                // Walks from the VM to its settings objects, then to each one's resource
                // allocations, looking for entries named Hard Disk Image.
                ManagementObjectCollection relatedObjects = vmRef.GetRelated("Msvm_VirtualSystemSettingData");
                
                foreach (ManagementObject vs in relatedObjects)
                {
                    ManagementObjectCollection related2Objects = vs.GetRelated("Msvm_ResourceAllocationSettingData");
                    foreach (ManagementObject assocObject in related2Objects)
                    {
                        //get the instance id:
                        string instanceId = assocObject.Properties["ElementName"].Value.ToString();
                        if (instanceId.Equals("Hard Disk Image"))
                        {
                            //get the file name
                            PropertyDataCollection props = assocObject.Properties;
                            string[] t = (string[])props["Connection"].Value;
                            // Only the first Connection path is sized. The file size is added to
                            // FreeDiskSpace, which the polling loop resets to zero for known VMs
                            // before calling this.
                            UInt64 fileSize = getFileSize(cimv2Scope, t[0]);
                            vd.diskData.FreeDiskSpace = vd.diskData.FreeDiskSpace + fileSize;
                            Console.WriteLine("File Name :: " + t + " Sizeeeeeee " + fileSize);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
                updateStatus("FillDiskUsageDetails : " + exc.Message);
            }
        }

        /// <summary>
        /// Method to check if the VM is a new one or not
        /// </summary>
        /// <param name="vmhd"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool isNewVM(VMHostDetails vmhd, string name)
        {
            // Linear scan with an exact, case-sensitive Name comparison; an empty VmList makes
            // every name new.
            foreach (VMData v in vmhd.VmList)
            {
                if (v.Name.Equals(name))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Method to strip everything but letters and digits from a name
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string CharOnlyString(string name)
        {
            StringBuilder sb = new StringBuilder();
            // Keeps only ASCII digits and letters, so Net-Card #2 becomes NetCard2. Accented
            // letters are dropped, and a null name throws.
            for (int i = 0; i < name.Length; i++)
            {
                char c = name[i];
                if ((c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z'))
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Method to retrieve Snapshots for a given hyper-v host 
        /// </summary>
        /// <param name="vmhd"></param>
        /// <param name="vd"></param>
        /// <returns></returns>
        public ManagementObjectCollection getSnapshotsForVirtualMachine(VMHostDetails vmhd, VMData vd)
        {
            ManagementObjectCollection snapCollection = null;
            try
            {
                // Follows the VM's element setting associations to all of its settings objects,
                // always on the v1 scope. The collection is returned without being enumerated, or
                // null on error.
                ObjectQuery objQuery = new ObjectQuery(
                    @"associators of {Msvm_ComputerSystem.CreationClassName='Msvm_ComputerSystem',Name='" + vd.Name + @"'}  WHERE AssocClass=Msvm_ElementSettingData ResultClass=Msvm_VirtualSystemSettingData");

                ManagementObjectSearcher s = new ManagementObjectSearcher(virtualScope, objQuery);
                snapCollection = s.Get();
                
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return snapCollection;
        }

        /// <summary>
        /// Method to retrieve the virtual system management service of the host
        /// </summary>
        /// <returns></returns>
        public ManagementObject getVirtualSystemManagementService()
        {
            ObjectQuery query = new ObjectQuery("SELECT * FROM Msvm_VirtualSystemManagementService");
            ManagementObjectSearcher querySearcher =
              new ManagementObjectSearcher(virtualScope, query);
            ManagementObjectCollection queryCollection = querySearcher.Get();
            ManagementObject managementServiceObject = null;
            // Keeps the last instance found, or null if there is none. Exceptions are not caught
            // here.
            foreach (ManagementObject m in queryCollection)
            {
                managementServiceObject = m;
            }
            return managementServiceObject;
        }
    }

}
