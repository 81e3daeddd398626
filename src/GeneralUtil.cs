using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;

namespace MSVMConfigTool
{
	/// <summary>
	/// The saved hosts and theme colour, and the name and reachability checks for a host.
	/// </summary>
	static class GeneralUtil
	{
		/// <summary>
		/// Path of the settings file, a text file of key=value lines: the three colours, then
		/// per host a HostName line followed by its DomainName, UserName and Password lines.
		/// </summary>
		public static string SettingsFile = "hostdetails.dat";

		/// <summary>
		/// The saved hosts, VMHostDetails keyed by HostName.
		/// </summary>
		public static Hashtable vmHostList = new Hashtable();

		public static uint colorRed = 60;
		public static uint colorGreen = 112;
		public static uint colorBlue = 172;

		/// <summary>
		/// Reads the settings file into vmHostList and the colours. True only when at least one
		/// host was read; a missing or unreadable file leaves the list empty.
		/// </summary>
		public static bool readServerDetails()
		{
			vmHostList.Clear();
			try
			{
				VMHostDetails host = null;
				foreach (string line in File.ReadAllLines(SettingsFile))
				{
					int eq = line.IndexOf('=');
					if (eq < 0)
					{
						continue;
					}
					string key = line.Substring(0, eq);
					string value = line.Substring(eq + 1);
					switch (key)
					{
						case "colorRed":
							colorRed = uint.Parse(value);
							break;
						case "colorGreen":
							colorGreen = uint.Parse(value);
							break;
						case "colorBlue":
							colorBlue = uint.Parse(value);
							break;
						case "HostName":
							host = new VMHostDetails();
							host.HostName = value;
							vmHostList[value] = host;
							break;
						case "DomainName":
							host.DomainName = value;
							break;
						case "UserName":
							host.UserName = value;
							break;
						case "Password":
							host.Password = value;
							break;
					}
				}
			}
			catch (Exception e)
			{
				Console.WriteLine("Could not read " + SettingsFile + " : " + e.Message);
				vmHostList.Clear();
			}
			return vmHostList.Count > 0;
		}

		/// <summary>
		/// Writes the colours and the given hosts to the settings file. vmHostList is left as
		/// it is.
		/// </summary>
		public static void writeToFile(Hashtable hosts)
		{
			try
			{
				StringBuilder sb = new StringBuilder();
				sb.AppendLine("colorRed=" + colorRed);
				sb.AppendLine("colorGreen=" + colorGreen);
				sb.AppendLine("colorBlue=" + colorBlue);
				foreach (VMHostDetails host in hosts.Values)
				{
					sb.AppendLine("HostName=" + host.HostName);
					sb.AppendLine("DomainName=" + host.DomainName);
					sb.AppendLine("UserName=" + host.UserName);
					sb.AppendLine("Password=" + host.Password);
				}
				File.WriteAllText(SettingsFile, sb.ToString());
			}
			catch (Exception e)
			{
				Console.WriteLine("Could not write " + SettingsFile + " : " + e.Message);
			}
		}

		public static Hashtable getVMHostList()
		{
			return vmHostList;
		}

		/// <summary>
		/// An IP address comes back as it is; a name is resolved, IPv4 first. Throws for a name
		/// that does not resolve.
		/// </summary>
		public static string getIpAddress(string host)
		{
			if (isIPAddress(host))
			{
				return host;
			}
			IPAddress[] addresses = Dns.GetHostAddresses(host);
			foreach (IPAddress address in addresses)
			{
				if (address.AddressFamily == AddressFamily.InterNetwork)
				{
					return address.ToString();
				}
			}
			return addresses[0].ToString();
		}

		public static bool isIPAddress(string host)
		{
			IPAddress address;
			return IPAddress.TryParse(host, out address);
		}

		/// <summary>
		/// Pings the host once, waiting up to two seconds.
		/// </summary>
		public static bool isHostReachable(string ip)
		{
			using (Ping ping = new Ping())
			{
				return ping.Send(ip, 2000).Status == IPStatus.Success;
			}
		}
	}
}
