using System;
using System.Linq;
using System.Threading;
using Xunit;

namespace MSVMConfigTool.Tests
{
	/// <summary>
	/// The program's jobs against the stand-in Hyper-V host (stubs/hyperv-host.txt): WebServer and
	/// SqlServer run, BuildAgent is off, TestClient is saved. State lives for the test process.
	/// </summary>
	public class HyperVStandInTests
	{
		/// <summary>Runs one worker round for host; returns the filled host, or null with the connFail text.</summary>
		internal static VMHostDetails Round(string host, out WorkerThread worker, out string failure)
		{
			WorkerThread w = new WorkerThread();
			w.setHostName(host);
			w.setUserCredentials("", "");
			VMHostDetails filled = null;
			string failed = null;
			ManualResetEvent done = new ManualResetEvent(false);
			w.connFail += delegate(string m) { failed = m; done.Set(); };
			w.dataRetrCompl += delegate(VMHostDetails v) { filled = v; done.Set(); };
			w.connSucc += delegate(string h) { };
			w.connectionInit += delegate(string h) { };
			w.dataRetrStart += delegate(VMHostDetails v) { };
			w.dataRefreshed += delegate(VMHostDetails v) { };
			w.updateStatus += delegate(string m) { };
			Thread t = new Thread(w.startBackgroundWork);
			t.IsBackground = true;
			t.Start();
			Assert.True(done.WaitOne(30000), "no round within 30 s");
			t.Abort();
			worker = w;
			failure = failed;
			return filled;
		}

		internal static VMData Vm(VMHostDetails vmhd, string name)
		{
			return vmhd.VmList.Cast<VMData>().Single(v => v.GuestOSName == name);
		}

		[Fact]
		public void LocalhostRoundFillsHostFiguresAndVmList()
		{
			WorkerThread worker;
			string failure;
			VMHostDetails vmhd = Round("localhost", out worker, out failure);
			Assert.True(failure == null, failure);
			Assert.Equal("Microsoft Windows Server 2008 R2 Enterprise", vmhd.OsName);
			Assert.True(vmhd.isServicePackInstalled);
			Assert.Equal(Environment.ProcessorCount, ((HostCpuData)vmhd.HostCpu).CpuList.Count);
			HostMemoryData memory = (HostMemoryData)vmhd.HostMemory;
			Assert.InRange(memory.FreeSpace * 1024, 1UL, memory.TotalSpace);
			Assert.NotEmpty(((HostDiskData)vmhd.HostDisk).logicalDiskList);

			Assert.Equal(new[] { "BuildAgent", "SqlServer", "TestClient", "WebServer" }, vmhd.VmList.Cast<VMData>().Select(v => v.GuestOSName).OrderBy(n => n));
			VMData web = Vm(vmhd, "WebServer");
			Assert.Equal(2, web.PowerState);
			Assert.Equal(2, web.cpuData.processorCount);
			Assert.Equal(2, web.cpuData.CpuList.Count);
			Assert.Equal(new short[] { 2, 1, 3, 0 }, web.bootOrder);
			Assert.Equal(2048, ((VMMemory)web.memoryData.MemoryList["WebServer"]).VirtualQuantity);
			Assert.Equal("D:\\Hyper-V\\WebServer.vhd", web.HardDiskData.VmHardDiskLocation);
			Assert.Equal(40UL << 30, web.HardDiskData.VmHardDiskSize);
			Assert.Empty(Vm(vmhd, "BuildAgent").cpuData.CpuList);
		}

		[Fact]
		public void UnknownHostFailsToConnect()
		{
			WorkerThread worker;
			string failure;
			Assert.Null(Round("no-such-host.invalid", out worker, out failure));
			Assert.StartsWith("no-such-host.invalid :: ", failure);
		}
	}
}
