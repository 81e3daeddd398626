/*
 * Exercises single WinForms controls and dialogs of the tool on their own. Modal dialogs are
 * driven by a WinForms timer that fires inside their message loop and clicks a button found by its
 * text. Painted controls are rendered with DrawToBitmap and checked pixel by pixel. Private fields
 * and protected methods are reached through reflection where a test must set hover state, read an
 * inner panel or call a paint handler directly. Each test builds and disposes its own form.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static MSVMConfigTool.Tests.FormTestHelpers;

namespace MSVMConfigTool.Tests
{
	public class ControlsAndDialogsTests
	{
		// Shows the dialog modally and presses the button with the given text from a timer.
		static void ShowAndPress(Form dialog, string buttonText)
		{
			// The WinForms timer ticks on the UI thread, and ShowDialog runs a nested message
			// loop, so the tick arrives while the dialog is open.
			var timer = new System.Windows.Forms.Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				// Stopped before the click so a slow handler cannot be followed by a second tick
				// that presses the button again.
				timer.Stop();
				((Button)Find(dialog, buttonText)).PerformClick();
				// Closes the dialog if the button's handler left it shown, so ShowDialog always
				// returns and the test cannot hang.
				if (dialog.Visible) dialog.Close();
			};
			timer.Start();
			dialog.ShowDialog();
			// Disposed only after ShowDialog has returned, once the tick has already run.
			timer.Dispose();
		}

		[Fact]
		public void WarningDialog_YesRaisesOneAfterHiding_NoRaisesZero()
		{
			using (var wd = new WarningMessageDialogBox())
			{
				var raised = new List<int>();
				bool visibleWhenRaised = true;
				// Records each value raised, and whether the dialog was still visible at that
				// moment.
				wd.applyConfig += new WarningMessageDialogBox.yesButtonClicked(i => { raised.Add(i); visibleWhenRaised = wd.Visible; });
				wd.setWarningText("Delete Host", "Do you want to delete this host ? ");
				wd.secondShow = true;
				// Yes must raise 1, and only after the dialog has hidden itself, which leaves
				// visibleWhenRaised false.
				ShowAndPress(wd, "Yes");
				Assert.Equal(new[] { 1 }, raised.ToArray());
				Assert.False(visibleWhenRaised);
				// The same instance is shown a second time; No appends 0 to the list rather than
				// raising nothing.
				ShowAndPress(wd, "No");
				Assert.Equal(new[] { 1, 0 }, raised.ToArray());
			}
		}

		[Fact]
		public void MessageWindow_ShowMessageFromWorker_ShowsOnUiThread()
		{
			MessageWindow mw = new MessageWindow();
			// Recorded on the test thread, which pumps the messages below and so owns the UI.
			int uiThread = Thread.CurrentThread.ManagedThreadId;
			int shownOn = -1;
			bool textShown = false;
			var timer = new System.Windows.Forms.Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				// Polls until the window appears, because ShowMessage is called from another
				// thread at an unknown time.
				if (!mw.Visible) return;
				timer.Stop();
				shownOn = Thread.CurrentThread.ManagedThreadId;
				textShown = Find(mw, "Could not connect to host :: h1") != null;
				((Button)Find(mw, "OK")).PerformClick();
			};
			timer.Start();
			// IsBackground keeps a blocked worker from holding the test process open.
			var worker = new Thread(() => mw.ShowMessage("Could not connect to host :: h1")) { IsBackground = true };
			worker.Start();
			var sw = Stopwatch.StartNew();
			// Pumps messages by hand because no message loop is running here; after 10 s shownOn
			// stays -1 and the first assertion fails.
			while (shownOn == -1 && sw.ElapsedMilliseconds < 10000)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
			timer.Dispose();
			Assert.Equal(uiThread, shownOn);
			Assert.True(textShown);
			// Pressing OK must have hidden the window.
			Assert.False(mw.Visible);
		}

		/// <summary>
		/// Walks the control tree depth first and returns every RoundedBorderTableLayoutPanel at
		/// any depth, including panels nested inside other matches.
		/// </summary>
		static List<RoundedBorderTableLayoutPanel> TablePanels(Control parent)
		{
			var found = new List<RoundedBorderTableLayoutPanel>();
			foreach (Control c in parent.Controls)
			{
				if (c is RoundedBorderTableLayoutPanel) found.Add((RoundedBorderTableLayoutPanel)c);
				found.AddRange(TablePanels(c));
			}
			return found;
		}

		[Fact]
		public void HostScreen_PopulatedAndPainted_ClipsEveryRoundedTablePanel()
		{
			VMHostDetails vmhd = new VMHostDetails();
			vmhd.OsName = "Windows Server 2008 R2 ";
			vmhd.UpTime = new DateTime(2026, 12, 1, 8, 30, 0);
			vmhd.HostCpu = new HostCpuData();
			vmhd.HostCpu.CpuList.Add(new HostCPUCore());
			vmhd.HostCpu.CpuList.Add(new HostCPUCore());
			vmhd.HostDisk = new HostDiskData();
			vmhd.HostMemory = new HostMemoryData();
			// 8UL << 30 is 8 GiB in total, and 2UL << 20 below is 2 MiB free.
			vmhd.HostMemory.TotalSpace = 8UL << 30;
			vmhd.HostMemory.FreeSpace = 2UL << 20;
			vmhd.HostNetwork = new HostNetworkData();
			Exception paintError = null;
			// Exceptions thrown by paint handlers during pumped messages go to
			// Application.ThreadException; capturing them lets the test assert there were none
			// instead of crashing.
			ThreadExceptionEventHandler onError = (s, e) => paintError = e.Exception;
			Application.ThreadException += onError;
			try
			{
				using (var form = new Form { ClientSize = new Size(340, 480) })
				{
					// Built as MainForm builds it.
					var host = new HostGUIComponent { BackColor = Color.FromArgb(180, 180, 180), Location = new Point(3, 1), Margin = new Padding(0), Size = new Size(329, 475) };
					form.Controls.Add(host);
					form.Show();
					host.populateDataInGUI(vmhd);
					// Refresh paints synchronously and DoEvents flushes queued paint messages, so
					// every panel has painted before Region is read.
					form.Refresh();
					Application.DoEvents();
					Assert.Null(paintError);
					List<RoundedBorderTableLayoutPanel> panels = TablePanels(host);
					Assert.NotEmpty(panels);
					foreach (RoundedBorderTableLayoutPanel panel in panels)
					{
						// Painting clips each panel to its outline; the designer's 1-pixel corners keep all but the corner points.
						Assert.NotNull(panel.Region);
						// The centre lies inside any rounded outline, so a region that excludes it
						// is wrong; the panel name is the failure message.
						Assert.True(panel.Region.IsVisible(panel.Width / 2, panel.Height / 2), panel.Name);
					}
				}
			}
			finally
			{
				// Unhooked in finally so a failed assertion leaves no handler on the static event.
				Application.ThreadException -= onError;
			}
		}

		static Bitmap Drawn(Control c)
		{
			// Renders the control at its current size into a new bitmap that the caller owns.
			Bitmap b = new Bitmap(c.Width, c.Height);
			c.DrawToBitmap(b, new Rectangle(0, 0, c.Width, c.Height));
			return b;
		}

		[Fact]
		public void GradientButton_BorderAndBoldTextOnlyWhileTheMouseIsOver()
		{
			using (var form = new Form())
			{
				// Set up as the panes set up their Edit, Apply and Reset buttons.
				var button = new GradientButton { Text = "Apply", Size = new Size(75, 25), FlatStyle = FlatStyle.Flat, ForeColor = Color.FromArgb(250, 250, 250) };
				button.FillColor = Color.FromArgb(60, 112, 172);
				form.Controls.Add(button);
				form.Show();
				// Sets the private hover flag by reflection instead of simulating mouse movement.
				FieldInfo mouseOver = typeof(GradientButton).GetField("mouseOver", BindingFlags.Instance | BindingFlags.NonPublic);
				Bitmap plain = Drawn(button);
				mouseOver.SetValue(button, true);
				Bitmap hovered = Drawn(button);
				// The left edge darkens under the border.
				Assert.True(hovered.GetPixel(0, 13).GetBrightness() < plain.GetPixel(0, 13).GetBrightness() - 0.1f);
				// Bold text inks more of the inside than the normal font does.
				Func<Bitmap, int> ink = b =>
				{
					// Counts dark pixels, with brightness under 0.5, inside a 4-pixel margin so
					// that border pixels do not count as text.
					int n = 0;
					for (int x = 4; x < b.Width - 4; x++)
						for (int y = 4; y < b.Height - 4; y++)
							if (b.GetPixel(x, y).GetBrightness() < 0.5f) n++;
					return n;
				};
				// Bold must add at least 10 percent more dark pixels; both counts form the failure
				// message.
				Assert.True(ink(hovered) > ink(plain) * 1.1, ink(hovered) + " vs " + ink(plain));
			}
		}

		[Fact]
		public void CpuGauge_BarsTakeThresholdColours_GradientStaysBehindThem()
		{
			using (var form = new Form { ClientSize = new Size(320, 80) })
			{
				// As HostGUIComponent sets it up, with the gradient turned on.
				var gauge = new CpuUsageControl { NormalColor = Color.Green, WarningColor = Color.Orange, CriticalColor = Color.Red, WarningThreshold = 60, CriticalThreshold = 80 };
				gauge.GradientModeEnabled = true;
				// With blue at both ends the background is solid blue, so one pixel tells it apart
				// from every bar colour.
				gauge.TopColor = gauge.BottomColor = Color.Blue;
				form.Controls.Add(gauge);
				form.Show();
				// panel1 is the gauge's private panel that holds the bars.
				Panel bars = (Panel)typeof(CpuUsageControl).GetField("panel1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(gauge);
				// Each usage is paired with the colour of its band: 30 is below the warning
				// threshold of 60, 70 lies between 60 and 80, and 90 is above the critical
				// threshold of 80.
				foreach (var usage in new[] { Tuple.Create(30, Color.Green), Tuple.Create(70, Color.Orange), Tuple.Create(90, Color.Red) })
				{
					gauge.Usage = usage.Item1;
					Assert.Equal(usage.Item2.ToArgb(), Drawn(bars).GetPixel(3, bars.Height - 2).ToArgb());
				}
				// The gauge's top-left corner must still show the gradient colour behind the bars.
				Assert.Equal(Color.Blue.ToArgb(), Drawn(gauge).GetPixel(3, 3).ToArgb());
			}
		}

		[Fact]
		public void GradientLabels_WithNoWidth_PaintWithoutThrowing()
		{
			using (Bitmap b = new Bitmap(1, 1))
			using (Graphics g = Graphics.FromImage(b))
			{
				// OnPaintBackground is protected, so it is invoked through reflection on labels
				// that were never shown.
				MethodInfo paintBackground = typeof(Control).GetMethod("OnPaintBackground", BindingFlags.Instance | BindingFlags.NonPublic);
				foreach (Control label in new Control[] { new GradientLabel(), new RoundedBorderGradientLabel() })
				{
					// Zero width with a normal height; the test passes only if neither label
					// throws.
					label.Size = new Size(0, 20);
					paintBackground.Invoke(label, new object[] { new PaintEventArgs(g, new Rectangle(0, 0, 1, 1)) });
				}
			}
		}

		[Fact]
		public void PercentageBox_RefusesAnOutOfRangeValueEachTimeItIsChecked()
		{
			// 150 is outside the percentage range, and CausesValidation makes ValidateChildren run
			// the box's check.
			var box = new TextBoxUserControl { TextType = "Percentage", CausesValidation = true, TextBoxText = "150" };
			using (Form form = Host(box))
			{
				var timer = new System.Windows.Forms.Timer { Interval = 50 };
				// Closes a visible MessageWindow raised by the failed check, one per tick, so an
				// error window cannot block validation.
				timer.Tick += (s, e) =>
				{
					foreach (Form f in Application.OpenForms)
						if (f is MessageWindow && f.Visible) { f.Close(); return; }
				};
				timer.Start();
				Assert.False(box.ValidateChildren());
				// The second call must refuse the value again, not accept it once the first
				// refusal has been shown.
				Assert.False(box.ValidateChildren());
				timer.Dispose();
			}
		}

		[Fact]
		public void ConfigPanel_LockedWhileAChangeRuns_LocksEveryTab()
		{
			var panel = new ConfigPanel();
			panel.EnableAllControls(false);
			// Each tab picture is found by name at any depth, and every one must be disabled after
			// the panel is locked with false.
			foreach (string tab in new[] { "pic_Power", "pic_BootOrder", "pic_RAM", "pic_CPU", "pic_HardDisk" })
				Assert.False(panel.Controls.Find(tab, true)[0].Enabled, tab);
		}
	}
}
