using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MSVMConfigTool.Tests
{
	public class ControlsAndDialogsTests
	{
		static Control Find(Control parent, string text)
		{
			foreach (Control c in parent.Controls)
			{
				if (c.Text == text) return c;
				Control inner = Find(c, text);
				if (inner != null) return inner;
			}
			return null;
		}

		// Shows the dialog modally and presses the button with the given text from a timer.
		static void ShowAndPress(Form dialog, string buttonText)
		{
			var timer = new System.Windows.Forms.Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				timer.Stop();
				((Button)Find(dialog, buttonText)).PerformClick();
				if (dialog.Visible) dialog.Close();
			};
			timer.Start();
			dialog.ShowDialog();
			timer.Dispose();
		}

		[Fact]
		public void WarningDialog_YesRaisesOneAfterHiding_NoRaisesZero()
		{
			using (var wd = new WarningMessageDialogBox())
			{
				var raised = new List<int>();
				bool visibleWhenRaised = true;
				wd.applyConfig += new WarningMessageDialogBox.yesButtonClicked(i => { raised.Add(i); visibleWhenRaised = wd.Visible; });
				wd.setWarningText("Delete Host", "Do you want to delete this host ? ");
				wd.secondShow = true;
				ShowAndPress(wd, "Yes");
				Assert.Equal(new[] { 1 }, raised.ToArray());
				Assert.False(visibleWhenRaised);
				ShowAndPress(wd, "No");
				Assert.Equal(new[] { 1, 0 }, raised.ToArray());
			}
		}

		[Fact]
		public void MessageWindow_ShowMessageFromWorker_ShowsOnUiThread()
		{
			MessageWindow mw = MessageWindow.getInstance();
			int uiThread = Thread.CurrentThread.ManagedThreadId;
			int shownOn = -1;
			bool textShown = false;
			var timer = new System.Windows.Forms.Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				if (!mw.Visible) return;
				timer.Stop();
				shownOn = Thread.CurrentThread.ManagedThreadId;
				textShown = Find(mw, "Could not connect to host :: h1") != null;
				((Button)Find(mw, "OK")).PerformClick();
			};
			timer.Start();
			var worker = new Thread(() => mw.ShowMessage("Could not connect to host :: h1")) { IsBackground = true };
			worker.Start();
			var sw = Stopwatch.StartNew();
			while (shownOn == -1 && sw.ElapsedMilliseconds < 10000)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
			timer.Dispose();
			Assert.Equal(uiThread, shownOn);
			Assert.True(textShown);
			Assert.False(mw.Visible);
		}
	}
}
