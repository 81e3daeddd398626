/*
 * Exercises the program's static helpers and small model classes: a settings file written and read
 * back through shared static fields, address lookup, and CPU, VM and network counter arithmetic.
 * The settings test changes global state (file path and colour fields), so it restores the colour
 * defaults and removes its temp folder in a finally block.
 */
using System;
using System.Collections;
using System.IO;
using System.Net.Sockets;
using Xunit;

namespace MSVMConfigTool.Tests
{
	public class ModelAndUtilTests
	{
		[Fact]
		public void SettingsFileRoundTripsHostsAndColours()
		{
			string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			Directory.CreateDirectory(dir);
			try
			{
				// Built as Program.cs builds it; MONO_IOMAP=all maps the backslash.
				GeneralUtil.SettingsFile = dir + "\\hostdetails.dat";
				Hashtable hosts = new Hashtable();
				// Each field value is built from the host name, so a swapped or merged record
				// fails the hv2 checks; the password holds '=' and a space to check that they
				// survive the round trip.
				foreach (string name in new string[] { "hv1", "hv2" })
				{
					VMHostDetails h = new VMHostDetails();
					h.HostName = name;
					h.DomainName = "corp";
					h.UserName = "admin-" + name;
					h.Password = "p=w " + name;
					hosts.Add(name, h);
				}
				GeneralUtil.colorRed = 1; GeneralUtil.colorGreen = 2; GeneralUtil.colorBlue = 3;
				GeneralUtil.writeToFile(hosts);
				Assert.True(File.Exists(Path.Combine(dir, "hostdetails.dat")), "not beside the folder; MONO_IOMAP=all unset?");

				// The colours are overwritten before reading, so the later check for 1, 2, 3
				// passes only if readServerDetails sets them again from the file.
				GeneralUtil.colorRed = 60; GeneralUtil.colorGreen = 112; GeneralUtil.colorBlue = 172;
				Assert.True(GeneralUtil.readServerDetails());
				Hashtable read = GeneralUtil.getVMHostList();
				Assert.Equal(2, read.Count);
				VMHostDetails hv2 = (VMHostDetails)read["hv2"];
				Assert.Equal("hv2", hv2.HostName);
				Assert.Equal("corp", hv2.DomainName);
				Assert.Equal("admin-hv2", hv2.UserName);
				Assert.Equal("p=w hv2", hv2.Password);
				Assert.Equal(new uint[] { 1, 2, 3 }, new uint[] { GeneralUtil.colorRed, GeneralUtil.colorGreen, GeneralUtil.colorBlue });

				GeneralUtil.SettingsFile = Path.Combine(dir, "missing.dat");
				// A missing file makes the read report false and leaves the host list empty
				// instead of keeping the two hosts read before.
				Assert.False(GeneralUtil.readServerDetails());
				Assert.Empty(GeneralUtil.getVMHostList());
			}
			finally
			{
				GeneralUtil.colorRed = 60; GeneralUtil.colorGreen = 112; GeneralUtil.colorBlue = 172;
				File.Delete(dir + "\\hostdetails.dat");
				Directory.Delete(dir, true);
			}
		}

		[Fact]
		public void GetIpAddressKeepsLiteralAndThrowsForUnknownName()
		{
			Assert.Equal("192.0.2.10", GeneralUtil.getIpAddress("192.0.2.10"));
			// The .invalid domain is reserved and never resolves, so the lookup must throw a
			// SocketException or a type derived from it.
			Assert.ThrowsAny<SocketException>(() => GeneralUtil.getIpAddress("no-such-host.invalid"));
		}

		[Theory]
		[InlineData(1000, 3500, 10000, 20000, 75)]    // 2500 idle in 10000 elapsed
		[InlineData(1000, 1000, 10000, 10000, 0)]     // equal timestamps
		[InlineData(1000, 13000, 10000, 20000, 0)]    // more idle than elapsed
		[InlineData(5000, 1000, 10000, 20000, 100)]   // idle counter went back
		public void HostCpuUsageFromTwoSamples(ulong ppt1, ulong ppt2, ulong ts1, ulong ts2, double expected)
		{
			HostCPUCore core = new HostCPUCore();
			core.PercentProcessorTime = ppt1;
			core.Timestamp_Sys100NS = ts1;
			// Stores the first sample as the previous reading, and the second pair is then set for
			// getUsageValue to compare against. The cases expect 100 minus the idle share: 2500
			// idle in 10000 elapsed gives 75, and an idle counter that went back gives 100.
			core.setCurrentData(core.PercentProcessorTime, core.Timestamp_Sys100NS);
			core.PercentProcessorTime = ppt2;
			core.Timestamp_Sys100NS = ts2;
			Assert.Equal(expected, core.getUsageValue(), 6);
		}

		[Fact]
		public void VmRateIsZeroWhenTimestampsDoNotAdvance()
		{
			using (VMComponent vm = new VMComponent())
			{
				Assert.Equal(2500UL, vm.getRateForPerformanceCounter(5000, 3000, 1000, 1000));
				Assert.Equal(0UL, vm.getRateForPerformanceCounter(5000, 1000, 1000, 1000));
				Assert.Equal(0UL, vm.getRateForPerformanceCounter(5000, 1000, 3000, 1000));
			}
		}

		[Fact]
		public void NetworkInterfaceGivesDeltaOfLastTwoCounters()
		{
			NetworkInterface nic = new NetworkInterface();
			nic.BytesSent = 400;
			nic.BytesSent = 1000;
			// After three writes the value read is 1600 minus 1000, the difference between the
			// last two.
			nic.BytesSent = 1600;
			Assert.Equal(600UL, nic.BytesSent);
		}
	}
}
