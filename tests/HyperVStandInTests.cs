/*
 * Runs the program's real background and UI paths against the host described by the class comment,
 * whose state sits inside an internal Host type of the System.Management assembly loaded by the
 * tests. Round drives a single WorkerThread directly and waits for its success or failure event.
 * Session starts a whole MainForm with chosen saved hosts, pumps messages until the tree fills,
 * and closes modal message windows on a timer while recording their text. Tests change one setting
 * through MainForm's own methods and assert that the new value is read back into the VMData.
 * Session swaps in the static settings that MainForm reads and restores them on Dispose.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MSVMConfigTool.Tests
{
	/// <summary>
	/// The program's jobs against the stand-in Hyper-V host (stubs/hyperv-host.txt): WebServer and
	/// SqlServer run, BuildAgent is off, TestClient is saved. Host state lives for the test process,
	/// so each job uses its own VM: power on TestClient, configuration on BuildAgent, snapshots on
	/// WebServer.
	/// </summary>
	public class HyperVStandInTests
	{
		/// <summary>Runs one worker round for host; returns the filled host, or null with the connFail text.</summary>
		static VMHostDetails Round(string host, out string failure)
		{
			WorkerThread w = new WorkerThread();
			w.setHostName(host);
			w.setUserCredentials("", "");
			VMHostDetails filled = null;
			string failed = null;
			// Both the failure and the completion handler set this event, so the wait ends on
			// whichever comes first.
			ManualResetEvent done = new ManualResetEvent(false);
			w.connFail += delegate(string m) { failed = m; done.Set(); };
			w.dataRetrCompl += delegate(VMHostDetails v) { filled = v; done.Set(); };
			w.connSucc += delegate(string h) { };
			w.connectionInit += delegate(string h) { };
			// The other events get no-op handlers.
			w.dataRetrStart += delegate(VMHostDetails v) { };
			w.dataRefreshed += delegate(VMHostDetails v) { };
			w.updateStatus += delegate(string m) { };
			// startBackgroundWork runs on a background thread while this thread blocks on done.
			Thread t = new Thread(w.startBackgroundWork);
			t.IsBackground = true;
			t.Start();
			// Waits at most 30 s; a round that raises neither event fails the test.
			Assert.True(done.WaitOne(30000), "no round within 30 s");
			// Stopped once a round is reported; the results come from what the handlers captured.
			t.Abort();
			failure = failed;
			return filled;
		}

		static VMData Vm(VMHostDetails vmhd, string name)
		{
			// Single throws unless exactly one VM has this GuestOSName, so a duplicated display
			// name fails here.
			return vmhd.VmList.Cast<VMData>().Single(v => v.GuestOSName == name);
		}

		/// <summary>
		/// VM Name values on the host, which let Rename pick a VM whatever its current display name
		/// is.
		/// </summary>
		const string WebServerId = "3501C6B1-1FD2-4A14-B34B-032AEE141CBA", SqlServerId = "7C2E9A14-5B3D-4F60-8E21-0D9B4C6A1F37";

		/// <summary>Renames the stand-in host's VM with this Name (its GUID), as a rename on the host does.</summary>
		static void Rename(string name, string displayName)
		{
			const BindingFlags any = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
			// The Instance property, the Sync object and the Vms list are all non-public, so they
			// are read by reflection.
			Type host = typeof(System.Management.ManagementScope).Assembly.GetType("System.Management.Host");
			object instance = host.GetProperty("Instance", any).GetValue(null);
			// The host's own Sync object is held while the VM list is walked and edited.
			lock (host.GetField("Sync", any).GetValue(null))
				foreach (object vm in (IEnumerable)host.GetField("Vms", any).GetValue(instance))
				{
					object cs = vm.GetType().GetField("Cs", any).GetValue(vm);
					IDictionary props = (IDictionary)cs.GetType().GetField("Props", any).GetValue(cs);
					// Name holds the identifier and ElementName the display name; only the
					// matching VM's display name changes.
					if ((string)props["Name"] == name)
						props["ElementName"] = displayName;
				}
		}

		/// <summary>
		/// MainForm connected to localhost as a saved host, shown until its worker filled the tree.
		/// A timer notes and closes every message box, so no test waits on a modal window.
		/// </summary>
		sealed class Session : IDisposable
		{
			internal MainForm Form;
			internal VMHostDetails Host;
			internal List<string> Messages = new List<string>();
			/// <summary>
			/// Field initializers run before the constructor body replaces these statics, so the
			/// originals are kept here for Dispose.
			/// </summary>
			Hashtable savedHosts = GeneralUtil.vmHostList;
			string settingsFile = GeneralUtil.SettingsFile;
			System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer();

			/// <summary>
			/// Waits until the first tree node carries a VMHostDetails, meaning a worker round has
			/// completed, and keeps it as Host.
			/// </summary>
			internal Session() : this("localhost")
			{
				Until(() => Tree.Nodes.Count > 0 && Tree.Nodes[0].Tag is VMHostDetails);
				Host = (VMHostDetails)Tree.Nodes[0].Tag;
			}

			/// <summary>
			/// Each name becomes a saved host that has no credentials.
			/// </summary>
			internal Session(params string[] hostNames) : this(hostNames.Select(h => new VMHostDetails { HostName = h }).ToArray())
			{
			}

			/// <summary>MainForm started with these hosts read from the settings file.</summary>
			internal Session(params VMHostDetails[] savedHosts)
			{
				// A fresh static list, so the session's hosts replace the real saved ones instead
				// of adding to them.
				GeneralUtil.vmHostList = new Hashtable();
				foreach (VMHostDetails saved in savedHosts)
					GeneralUtil.vmHostList.Add(saved.HostName, saved);
				// A new temporary file takes the settings path; Dispose deletes it and restores
				// the old path.
				GeneralUtil.SettingsFile = Path.GetTempFileName();
				Program.readSuccess = true;
				Form = new MainForm();
				Form.Show();
				closer.Interval = 50;
				closer.Tick += delegate
				{
					// ToArray copies the matching forms first, because closing a form changes
					// Application.OpenForms while it is being enumerated.
					foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToArray())
					{
						// Records the text of the window's messageTextBox before closing it.
						Messages.Add(string.Join(" ", f.Controls.Find("messageTextBox", true).Select(c => c.Text)));
						f.Close();
					}
				};
				closer.Start();
			}

			internal T Field<T>(string name)
			{
				// GetField returns null for an unknown name, so a misspelt field fails with an
				// exception here.
				return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
			}

			internal TreeView Tree { get { return Field<TreeView>("hostVMTree"); } }

			internal void Until(Func<bool> condition)
			{
				// Pumps the UI for up to 30 s, checking every 20 ms; worker invokes, timers and
				// the closer run only inside DoEvents.
				DateTime end = DateTime.Now.AddSeconds(30);
				while (!condition())
				{
					Assert.True(DateTime.Now < end, "timed out");
					Application.DoEvents();
					Thread.Sleep(20);
				}
			}

			/// <summary>Selects the VM's tree node, which fills the configuration panes.</summary>
			internal VMData Select(string name)
			{
				VMData vd = Vm(Host, name);
				// The child node is matched by reference against the VMData held in its Tag.
				Tree.SelectedNode = Tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Tag == vd);
				Application.DoEvents();
				return vd;
			}

			public void Dispose()
			{
				closer.Dispose();
				// Worker threads are aborted before the form is disposed, so none outlives the
				// session.
				foreach (Thread t in Form.threadHash.Values)
					t.Abort();
				Form.Dispose();
				GeneralUtil.vmHostList = savedHosts;
				File.Delete(GeneralUtil.SettingsFile);
				GeneralUtil.SettingsFile = settingsFile;
			}
		}

		[Fact]
		public void LocalhostRoundFillsHostFiguresAndVmList()
		{
			string failure;
			VMHostDetails vmhd = Round("localhost", out failure);
			Assert.True(failure == null, failure);
			Assert.Equal("Microsoft Windows Server 2008 R2 Enterprise", vmhd.OsName);
			Assert.True(vmhd.isServicePackInstalled);
			// One CPU entry for each processor of the machine that runs the tests.
			Assert.Equal(Environment.ProcessorCount, ((HostCpuData)vmhd.HostCpu).CpuList.Count);
			HostMemoryData memory = (HostMemoryData)vmhd.HostMemory;
			// FreeSpace is scaled by 1024 before it is compared with TotalSpace, and must come out
			// between 1 and the total.
			Assert.InRange(memory.FreeSpace * 1024, 1UL, memory.TotalSpace);
			Assert.NotEmpty(((HostDiskData)vmhd.HostDisk).logicalDiskList);

			Assert.Equal(new[] { "BuildAgent", "SqlServer", "TestClient", "WebServer" }, vmhd.VmList.Cast<VMData>().Select(v => v.GuestOSName).OrderBy(n => n));
			VMData web = Vm(vmhd, "WebServer");
			Assert.Equal(2, web.PowerState);
			Assert.Equal(2, web.cpuData.processorCount);
			Assert.Equal(2, web.cpuData.CpuList.Count);
			Assert.Equal(new short[] { 2, 1, 3, 0 }, web.bootOrder);
			// MemoryList is keyed by the VM's display name.
			Assert.Equal(2048, ((VMMemory)web.memoryData.MemoryList["WebServer"]).VirtualQuantity);
			Assert.Equal("D:\\Hyper-V\\WebServer.vhd", web.HardDiskData.VmHardDiskLocation);
			// 40UL << 30 is 40 GiB in bytes.
			Assert.Equal(40UL << 30, web.HardDiskData.VmHardDiskSize);

			// Two VMs may share a display name; each is still listed.
			Rename(SqlServerId, "WebServer");
			// The rename is undone in finally, since the host state lasts for the whole test
			// process and other tests read it.
			try
			{
				// With SqlServer renamed to WebServer, the next round must still list all four
				// VMs.
				Assert.Equal(4, Round("localhost", out failure).VmList.Count);
			}
			finally
			{
				Rename(SqlServerId, "SqlServer");
			}
		}

		[Fact]
		public void UnknownHostFailsToConnect()
		{
			string failure;
			// Names under .invalid never resolve, so the round fails; the failure text starts with
			// the host name and " :: ".
			Assert.Null(Round("no-such-host.invalid", out failure));
			Assert.StartsWith("no-such-host.invalid :: ", failure);
		}

		[Fact]
		public void FailedSavedHostOpensTheSettingsPaneAgain()
		{
			using (Session s = new Session("no-such-host.invalid"))
			{
				ServerSettingsPanel settings = s.Field<ServerSettingsPanel>("serverSettingsPanel");
				// The settings pane is disabled while the saved host connects; after the failure
				// message it must be enabled again.
				Assert.False(settings.Enabled);
				s.Until(() => s.Messages.Count > 0 && settings.Enabled);
				Assert.StartsWith("no-such-host.invalid :: ", s.Messages[0]);
			}
		}

		[Fact]
		public void FailedSavedHostConnectsWithNewCredentials()
		{
			using (Session s = new Session(new VMHostDetails { HostName = "localhost", UserName = "Administrator", Password = "wrong" }))
			{
				ServerSettingsPanel settings = s.Field<ServerSettingsPanel>("serverSettingsPanel");
				s.Until(() => s.Messages.Count > 0 && settings.Enabled);
				// The failed host's worker, kept so the test can show that a new one replaces it.
				object failedWorker = s.Form.workerHash["localhost"];
				// New credentials are loaded into the settings pane, then Connect runs as if
				// clicked.
				settings.populateDetails(new Hashtable { { "localhost", new VMHostDetails { HostName = "localhost", UserName = "Administrator", Password = "Stand-in1" } } });
				s.Form.SettingsConnectClicked();
				s.Until(() => s.Tree.Nodes.Count == 1);
				Assert.NotSame(failedWorker, s.Form.workerHash["localhost"]);
				// The saved host list must now hold the password that succeeded.
				Assert.Equal("Stand-in1", ((VMHostDetails)GeneralUtil.vmHostList["localhost"]).Password);
			}
		}

		[Fact]
		public void OfSeveralHosts_TheFailedOneLeavesAndTheClickedOneIsDeleted()
		{
			using (Session s = new Session("localhost", "127.0.0.1", "no-such-host.invalid"))
			{
				// Waits for both reachable hosts in the tree, exactly one failure message and two
				// threads; the failed host has no thread left.
				s.Until(() => s.Tree.Nodes.Count == 2 && s.Messages.Count == 1 && s.Form.threadHash.Count == 2);
				Assert.False(s.Form.threadHash.ContainsKey("no-such-host.invalid"));
				string first = ((VMHostDetails)s.Tree.Nodes[0].Tag).HostName, second = ((VMHostDetails)s.Tree.Nodes[1].Tag).HostName;
				// The delete icon on the second host node selects it, then Yes confirms.
				s.Tree.SelectedNode = s.Tree.Nodes[1];
				// 1 is the value the warning dialog raises for Yes.
				s.Form.AcceptedWarning(1);
				Assert.Equal(first, ((VMHostDetails)s.Tree.Nodes.Cast<TreeNode>().Single().Tag).HostName);
				Assert.True(s.Form.workerHash.ContainsKey(first));
				Assert.False(s.Form.workerHash.ContainsKey(second));
			}
		}

		[Fact]
		public void RefreshWithoutAnyVm_EmptiesTheHostNode_AndConfigureVmCopes()
		{
			using (Session s = new Session())
			{
				// Simulates a refresh in which every VM has gone from the host.
				s.Host.VmList.Clear();
				s.Host.anyRemovedNodes = true;
				s.Form.refreshDataEventHandler(s.Host, EventArgs.Empty);
				Assert.Empty(s.Tree.Nodes[0].Nodes);
				s.Tree.SelectedNode = s.Tree.Nodes[0];
				// The private click handler is invoked with only the host node selected; it must
				// not throw.
				typeof(MainForm).GetMethod("configure_VM_Label_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(s.Form, new object[] { null, EventArgs.Empty });
			}
		}

		[Fact]
		public void PowerChangeReachesNewState()
		{
			using (Session s = new Session())
			{
				VMData vd = s.Select("TestClient");
				Assert.Equal(32769, vd.PowerState);
				// TestClient starts with no processors listed, and the refresh later must add one.
				Assert.Empty(vd.cpuData.CpuList);
				// No state chosen: nothing is sent and the window stays usable.
				s.Form.applyPowerToVM(-1);
				Assert.True(s.Tree.Enabled);
				Label state = (Label)s.Field<PowerPanel>("powerPanel1").Controls.Find("lbl_CurrentState", true)[0];
				int uiThread = Thread.CurrentThread.ManagedThreadId, shownOn = 0;
				// Records which thread updates the state label.
				state.TextChanged += delegate { shownOn = Thread.CurrentThread.ManagedThreadId; };
				bool refreshed = false;
				((WorkerThread)s.Form.workerHash["localhost"]).dataRefreshed += delegate(VMHostDetails v) { refreshed = true; };
				// Another VM renamed on the host meanwhile: its counters match no known display name.
				Rename(WebServerId, "WebServer 2");
				try
				{
					// Requests power state 2, the value a running VM such as WebServer reports.
					s.Form.applyPowerToVM(2);
					// Waits for the success window, which the session's timer records and closes.
					s.Until(() => s.Messages.Contains("Successfully modified power state"));
					// The job watcher's thread hands the new state to the UI thread.
					Assert.Equal(uiThread, shownOn);
					// The refresh that follows re-reads the host: the VM runs, with its processor.
					s.Until(() => vd.cpuData.CpuList.Count == 1 && refreshed);
					Assert.Equal(2, vd.PowerState);
				}
				finally
				{
					// Restores WebServer's display name even when an assertion fails.
					Rename(WebServerId, "WebServer");
				}
			}
		}

		[Fact]
		public void CpuCountChangeIsReadBack()
		{
			using (Session s = new Session())
			{
				VMData vd = s.Select("BuildAgent");
				Assert.Equal(1, vd.cpuData.processorCount);
				((ComboBox)s.Field<CPUPanel>("cpuPanel1").Controls.Find("cmb_CpuCount", true)[0]).SelectedItem = 2;
				// The last argument picks which pane's change is applied: 2 for CPU, 3 for RAM, 1
				// for boot order and 4 for the disk, as these tests use it.
				s.Form.applyConfiguration(s.Host, vd, 2);
				// Checked immediately after the call, so the change and its read-back finish
				// before applyConfiguration returns.
				Assert.Equal(2, vd.cpuData.processorCount);
				Assert.Contains("CPU Count was modified successfully.", s.Messages);
			}
		}

		[Fact]
		public void RamChangeIsReadBack()
		{
			using (Session s = new Session())
			{
				VMData vd = s.Select("BuildAgent");
				RAMPanel ram = s.Field<RAMPanel>("ramPanel1");
				((NumericUpDown)ram.Controls.Find("nud_StartupMemory", true)[0]).Value = 1536;
				((NumericUpDown)ram.Controls.Find("nud_Limit", true)[0]).Value = 3072;
				s.Form.applyConfiguration(s.Host, vd, 3);
				// Memory is looked up by the VM's display name.
				VMMemory memory = (VMMemory)vd.memoryData.MemoryList["BuildAgent"];
				Assert.Equal(1536, memory.VirtualQuantity);
				Assert.Equal(3072, memory.Limit);
				Assert.True(memory.DynamicMemoryEnabled);
				Assert.Contains("Configuration of RAM applied Successfully.", s.Messages);
			}
		}

		[Fact]
		public void BootOrderChangeIsReadBack()
		{
			using (Session s = new Session())
			{
				VMData vd = s.Select("BuildAgent");
				// setBootOrder loads the new order into the pane, and applyConfiguration then
				// sends it.
				s.Field<BootOrderPanel>("bootOrderPanel1").setBootOrder(new short[] { 3, 0, 2, 1 }, s.Host, vd);
				s.Form.applyConfiguration(s.Host, vd, 1);
				Assert.Equal(new short[] { 3, 0, 2, 1 }, vd.bootOrder);
				Assert.Contains("Boot Order was Changed Successfully", s.Messages);
			}
		}

		[Fact]
		public void DiskExpandNeedsTheHostAccount()
		{
			using (Session s = new Session())
			{
				VMData vd = s.Select("BuildAgent");
				// Size is in bytes while VmExpandableSize is in GiB, so (size >> 30) + 5 asks for
				// 5 GiB more; for example 40 GiB becomes 45.
				ulong size = vd.HardDiskData.VmHardDiskSize;
				vd.HardDiskData.ForExtend = true;
				vd.HardDiskData.VmExpandableSize = (size >> 30) + 5;
				// The wrong password must be refused with "Access is denied"; the call after it,
				// with the right password, expands the disk.
				s.Form.validateScope(s.Host, vd, "Administrator", "wrong");
				Assert.Contains(s.Messages, m => m.Contains("Access is denied"));
				s.Form.validateScope(s.Host, vd, "Administrator", "Stand-in1");
				Assert.Contains("Virtual Hard Disk was Expanded Successfully", s.Messages);
				// The refresh after the change reads the disk's new size from the host.
				s.Until(() => vd.HardDiskData.VmHardDiskSize == size + (5UL << 30));
				// The disk figures in diskData must match the new size after the refresh.
				Assert.Equal(size + (5UL << 30), vd.diskData.TotalDiskSpace);
			}
		}

		[Fact]
		public void DiskBackUpCopiesTheVhd()
		{
			using (Session s = new Session())
			{
				VMData vd = s.Select("BuildAgent");
				// The host keeps files for D:\Hyper-V paths under the vhd folder of the test
				// output directory.
				string copy = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "vhd", "D", "Hyper-V", "BuildAgent-backup.Vhd");
				// Deleted first so that a copy left from an earlier run cannot pass the size
				// check.
				File.Delete(copy);
				// With ForExtend false and a backup name set, option 4 copies the disk instead of
				// expanding it.
				vd.HardDiskData.ForExtend = false;
				vd.HardDiskData.NewBackUpName = "BuildAgent-backup";
				s.Form.applyConfiguration(s.Host, vd, 4);
				// The copy must match the VHD's size in bytes.
				Assert.Equal((long)vd.HardDiskData.VmHardDiskSize, new FileInfo(copy).Length);
			}
		}

		[Fact]
		public void SnapshotIsCreatedAndListed()
		{
			using (Session s = new Session())
			{
				VMData vd = s.Select("WebServer");
				WorkerThread worker = (WorkerThread)s.Form.workerHash["localhost"];
				// Reads the VM's snapshot InstanceIDs; comparing them before and after the call
				// finds the new snapshot.
				Func<string[]> ids = () => worker.getSnapshotsForVirtualMachine(s.Host, vd).Cast<System.Management.ManagementObject>().Select(m => (string)m["InstanceID"]).ToArray();
				string[] before = ids();
				// createSnapShot is the private click handler, invoked with a null sender.
				typeof(MainForm).GetMethod("createSnapShot", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(s.Form, new object[] { null, EventArgs.Empty });
				// Single fails unless exactly one snapshot was added.
				string created = ids().Except(before).Single();
				// The VM's own settings now descend from the new snapshot.
				System.Management.ManagementObject own = worker.getSnapshotsForVirtualMachine(s.Host, vd).Cast<System.Management.ManagementObject>()
					.Single(m => (string)m["InstanceID"] == "Microsoft:" + vd.Name);
				// Parent is a WMI object path that ends with the parent's InstanceID key.
				Assert.EndsWith("InstanceID=\"" + created + "\"", (string)own["Parent"]);
			}
		}
	}
}
