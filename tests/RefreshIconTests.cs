using System;
using System.Collections;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MSVMConfigTool.Tests
{
	public class RefreshIconTests
	{
		/// <summary>
		/// A click on the refresh icon raises Click and MouseClick in one turn of the message loop.
		/// It must wake the waiting worker once: a second Thread.Interrupt lands in the worker's
		/// status update and ends the program with an unhandled ThreadInterruptedException.
		/// </summary>
		[Fact]
		public void RefreshIcon_OneClick_RunsOneRoundAndTheWorkerLivesOn()
		{
			Hashtable savedHosts = GeneralUtil.vmHostList;
			VMHostDetails localhost = new VMHostDetails();
			localhost.HostName = "localhost";
			localhost.UserName = "";
			localhost.Password = "";
			GeneralUtil.vmHostList = new Hashtable();
			MainForm form = new MainForm();
			try
			{
				form.Show();
				GeneralUtil.vmHostList.Add("localhost", localhost);
				form.connectToDevice();
				WorkerThread worker = (WorkerThread)form.workerHash["localhost"];
				Thread thread = (Thread)form.threadHash["localhost"];
				PictureBox icon = (PictureBox)typeof(MainForm).GetField("pic_refresh", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
				Until(() => worker.isThreadWaiting() && icon.Enabled);

				typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(icon, new object[] { EventArgs.Empty });
				typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(icon, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 8, 8, 0) });
				Assert.False(icon.Enabled);
				Until(() => icon.Enabled && worker.isThreadWaiting());
				Assert.True(thread.IsAlive);
			}
			finally
			{
				foreach (Thread t in form.threadHash.Values)
					t.Abort();
				form.Dispose();
				GeneralUtil.vmHostList = savedHosts;
			}
		}

		static void Until(Func<bool> condition)
		{
			DateTime end = DateTime.Now.AddSeconds(30);
			while (!condition())
			{
				Assert.True(DateTime.Now < end, "timed out");
				Application.DoEvents();
				Thread.Sleep(20);
			}
		}
	}
}
