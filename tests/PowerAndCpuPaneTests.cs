/*
 * Drives the power and CPU panes inside a hosted form. Each test fills a pane with model data and
 * checks the labels and choices it shows. It then enters edit mode, picks a value and clicks Apply
 * while a timer answers the confirmation dialog. Last, it checks what the pane's event carried.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static MSVMConfigTool.Tests.FormTestHelpers;

namespace MSVMConfigTool.Tests
{
	public class PowerAndCpuPaneTests
	{
		static T Named<T>(Control parent, string name) where T : Control
		{
			// Searches all nested children and takes the first match, so a missing name throws
			// instead of returning null.
			return (T)parent.Controls.Find(name, true)[0];
		}

		// Clicks the pane's Apply; a timer presses Yes on the pane's WarningMessageDialogBox if it opens,
		// and closes any other modal form after 5 s so a broken pane fails the test instead of hanging.
		static void ApplyAndAnswerYes(Control pane)
		{
			var timer = new System.Windows.Forms.Timer { Interval = 100 };
			int ticks = 0;
			timer.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
				{
					if (f is WarningMessageDialogBox && f.Visible)
					{
						timer.Stop();
						Named<Button>(f, "yesButton").PerformClick();
						return;
					}
					// ticks grows once for each open form on every tick, so with several forms
					// open the cut-off comes sooner than 5 s. Only modal forms are closed, so the
					// hosting form survives.
					if (++ticks > 50 && f.Modal) f.Close();
				}
			};
			timer.Start();
			// PerformClick returns only after any modal dialog closes. The Forms timer keeps
			// ticking inside that dialog's message loop, which is how the dialog gets answered.
			Named<Button>(pane, "applyButton").PerformClick();
			timer.Dispose();
		}

		[Fact]
		public void PowerPanel_RunningVm_OffersOffPauseSave_AndRaisesChosenStateNeverMinusOne()
		{
			var pane = new PowerPanel();
			using (Form form = Host(pane))
			{
				var raised = new List<int>();
				pane.applyButtonClicked += state => raised.Add(state);
				var vd = new VMData { PowerState = 2, Name = "VM1", GuestOSName = "vm one" };
				pane.setPower(vd);
				// Handles pending messages so that the pane's visibility and label changes are in
				// place before they are read.
				Application.DoEvents();
				Assert.Equal("Running", Named<Label>(pane, "lbl_CurrentState").Text);
				Assert.False(Named<RadioButton>(pane, "rb_Start").Visible);
				Assert.True(Named<RadioButton>(pane, "rb_Pause").Visible);

				Named<Button>(pane, "EditButton").PerformClick();
				// Nothing chosen yet: Apply stays disabled, no dialog opens and nothing is raised.
				ApplyAndAnswerYes(pane);
				Assert.Empty(raised);
				Assert.Equal(-1, pane.getSelectedPowerState());

				Named<RadioButton>(pane, "rb_Pause").PerformClick();
				ApplyAndAnswerYes(pane);
				// Exactly one event is raised, and it carries the value the pane gives the Pause
				// choice.
				Assert.Equal(new[] { 32768 }, raised.ToArray());
				Assert.False(Named<Button>(pane, "applyButton").Enabled);
			}
		}

		[Fact]
		public void CPUPanel_ShowsConfiguredCount_AndRaisesTagTwoWithChosenCount()
		{
			var pane = new CPUPanel();
			using (Form form = Host(pane))
			{
				var vmhd = new VMHostDetails { HostName = "h1" };
				vmhd.HostCpu = new HostCpuData { TotalNoOfCores = 4 };
				var vd = new VMData { PowerState = 3, Name = "VM1" };
				vd.cpuData = new VMCpuData { processorCount = 2 };
				var raised = new List<object[]>();
				// The handler calls getCPUData while the event is being raised, so the fourth
				// element is the count the pane reports at that moment.
				pane.applyConfiguration += (h, v, tag) => raised.Add(new object[] { h, v, tag, pane.getCPUData() });
				pane.setCPUData(vmhd, vd);
				Application.DoEvents();
				ComboBox count = Named<ComboBox>(pane, "cmb_CpuCount");
				Assert.Equal("2", Named<Label>(pane, "lbl_Current").Text);
				// A host with 4 cores yields the counts 1 to 4 as boxed ints. That is why
				// SelectedItem can later be set to the int 4.
				Assert.Equal(new object[] { 1, 2, 3, 4 }, count.Items.Cast<object>().ToArray());
				Assert.Equal(2, count.SelectedItem);

				Named<Button>(pane, "EditButton").PerformClick();
				count.SelectedItem = 4;
				ApplyAndAnswerYes(pane);
				Assert.Single(raised);
				Assert.Same(vmhd, raised[0][0]);
				Assert.Same(vd, raised[0][1]);
				Assert.Equal(2, raised[0][2]);
				Assert.Equal(4, raised[0][3]);
			}
		}
	}
}
