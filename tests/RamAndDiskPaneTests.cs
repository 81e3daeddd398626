/*
 * Drives the RAM and hard disk panes through edit, Apply and their modal dialogs. Private controls
 * and dialogs are read by reflection, and a Forms timer answers each dialog in the order given, so
 * Click returns once the whole chain of dialogs has closed. The tests then check the event raised,
 * the values the pane hands back and what it wrote into the shared VMData.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static MSVMConfigTool.Tests.FormTestHelpers;

namespace MSVMConfigTool.Tests
{
	public class RamAndDiskPaneTests
	{
		static T Field<T>(object o, string name)
		{
			// Looks up instance fields, public or not, on the runtime type; a misspelt name gives
			// a null FieldInfo and so a NullReferenceException.
			return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
		}

		// Presses the given button of each dialog once it shows, in turn, so no modal dialog waits.
		// A step's action runs on the dialog just before its button is pressed.
		static Timer PressInTurn(params object[] steps)
		{
			// steps is read as triples of dialog, button name and optional action to run on the
			// dialog; next points at the dialog of the current triple.
			int next = 0;
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				if (next >= steps.Length) { timer.Stop(); return; }
				Form dialog = (Form)steps[next];
				// The timer keeps polling until the dialog is shown, so each step waits for the
				// pane to open its dialog.
				if (!dialog.Visible) return;
				Action<Form> before = (Action<Form>)steps[next + 2];
				string button = (string)steps[next + 1];
				// next moves on before the press is queued, so a tick that arrives before the
				// queued delegate runs does not press the same step twice.
				next += 3;
				// Pressed from the message loop rather than from Tick: a dialog the press opens
				// would otherwise wait, as the timer does not tick again inside its own handler.
				dialog.BeginInvoke((MethodInvoker)delegate
				{
					if (before != null) before(dialog);
					((Button)Find(dialog, button)).PerformClick();
					// A dialog the press should have closed is closed anyway, so a broken pane
					// fails its asserts instead of waiting.
					if (dialog.Visible) dialog.Close();
				});
			};
			timer.Start();
			// The caller disposes the timer with using, which stops it once Click has returned.
			return timer;
		}

		static void Click(Control pane, string button)
		{
			Field<Button>(pane, button).PerformClick();
			// Handles messages still queued after the click before the test asserts.
			Application.DoEvents();
		}

		// A VM as the worker leaves it for populateScreensWithLatestValuesFromDevice: switched off,
		// memory keyed by its GuestOSName, hard disk figures in bytes.
		static VMData OffVm()
		{
			VMData vd = new VMData();
			vd.Name = "5A3C1D2E-0001";
			vd.GuestOSName = "web01";
			vd.HostName = "Windows Server 2012 R2 Datacenter";
			vd.PowerState = 3;
			vd.memoryData = new VMMemoryData();
			vd.HardDiskData = new VMHardDiskData();
			vd.HardDiskData.VmHardDiskLocation = "D:\\VMs\\web01.vhdx";
			vd.HardDiskData.VmHardDiskFileName = "web01.vhdx";
			// 40 shifted left by 30 is 40 × 1,073,741,824 bytes, which the pane shows as "40 GB".
			vd.HardDiskData.VmHardDiskSize = 40UL << 30;
			// 4617928704 / 1073741824 ≈ 4.30, shown to one decimal as 4.3 GB.
			vd.HardDiskData.VmHardDiskFileSize = 4617928704UL;
			vd.HardDiskData.VmHardDiskType = 3;
			vd.HardDiskData.VmHardDiskFormat = 3;
			return vd;
		}

		[Fact]
		public void RamPane_ShowsMemory_ApplyAfterEditAndYesRaisesTag3WithTheKeysModifyRamReads()
		{
			VMHostDetails vmhd = new VMHostDetails();
			vmhd.HostName = "hv1";
			vmhd.isServicePackInstalled = true;
			vmhd.ServicPackMajorVersion = 1;
			VMData vd = OffVm();
			VMMemory mem = new VMMemory();
			mem.Name = vd.GuestOSName;
			mem.VirtualQuantity = 2048;
			mem.Limit = 8192;
			mem.TargetMemoryBuffer = 20;
			vd.memoryData.MemoryList.Add(mem.Name, mem);
			// The table populateScreensWithLatestValuesFromDevice builds.
			Hashtable ht = new Hashtable();
			ht.Add("VMData", vd);
			ht.Add("VMHostDetails", vmhd);
			ht.Add("isServicePackInstalled", vmhd.isServicePackInstalled);
			ht.Add("ServicePackMajorVersion", vmhd.ServicPackMajorVersion);
			ht.Add("ServicePackMinorVersion", vmhd.ServicePackMinorVersion);

			RAMPanel pane = new RAMPanel();
			using (Form f = Host(pane))
			using (Form wd = Field<Form>(pane, "WD"))
			{
				pane.setValues(ht);
				NumericUpDown startup = Field<NumericUpDown>(pane, "nud_StartupMemory");
				CheckBox dynamic = Field<CheckBox>(pane, "chk_DynamicMemory");
				NumericUpDown limit = Field<NumericUpDown>(pane, "nud_Limit");
				TextBox buffer = Field<TextBox>(pane, "txt_Buffer");
				Assert.Equal(2048m, startup.Value);
				Assert.True(dynamic.Visible);
				Assert.False(dynamic.Checked);
				Assert.Equal(8192m, limit.Value);
				Assert.Equal("20", buffer.Text);
				// The inputs stay read-only until Edit is clicked.
				Assert.False(startup.Enabled);

				Click(pane, "EditButton");
				startup.Value = 4096;
				dynamic.Checked = true;
				limit.Value = 16384;
				buffer.Text = "30";
				int tag = 0;
				VMHostDetails raisedHost = null;
				VMData raisedVm = null;
				Hashtable values = null;
				// MainForm reads getValues when the change runs (doActionOnCompletion case 3).
				pane.applyConfiguration += (h, v, t) => { raisedHost = h; raisedVm = v; tag = t; values = pane.getValues(); };
				using (PressInTurn(wd, "Yes", null))
				{
					Click(pane, "applyButton");
				}

				Assert.Equal(3, tag);
				Assert.Same(vmhd, raisedHost);
				Assert.Same(vd, raisedVm);
				Assert.Same(vmhd, values["VMHostDetails"]);
				Assert.Same(vd, values["VMData"]);
				Assert.Equal("4096", values["VirtualQuantity"].ToString());
				// With dynamic memory checked, the allocation plan in the table becomes
				// "Flexible".
				Assert.Equal("Flexible", values["AllocationPlan"].ToString());
				Assert.Equal("16384", values["Limit"].ToString());
				Assert.Equal("30", values["TargetMemoryBuffer"].ToString());
				// A completed Apply puts the pane back in its read-only state.
				Assert.False(startup.Enabled);

				// After a successful change modifyRAM hands that table back to setValues.
				mem.VirtualQuantity = 4096;
				// The model is updated as the device would be after the change, then the same
				// table is shown again.
				mem.DynamicMemoryEnabled = true;
				pane.setValues(values);
				Assert.Equal(4096m, startup.Value);
				Assert.True(dynamic.Checked);
			}
		}

		[Fact]
		public void HardDiskPane_ShowsDisk_ExpandAfterEditAndYesAsksCredentialsAndRaisesValidateScope()
		{
			VMHostDetails vmhd = new VMHostDetails();
			vmhd.HostName = "hv1";
			vmhd.UserName = "admin";
			VMData vd = OffVm();

			HardDiskPanel pane = new HardDiskPanel();
			using (Form f = Host(pane))
			using (Form wd = Field<Form>(pane, "WD"))
			using (pane.credentialsDialog)
			{
				pane.setHardDiskValues(vmhd, vd);
				Assert.Equal("D:\\VMs\\web01.vhdx", Field<Label>(pane, "lbl_LocationValue").Text);
				Assert.Equal("40 GB", Field<Label>(pane, "lbl_SizeValue").Text);
				// 4.3 is formatted with "0.#" at run time, so the expected text uses the current
				// culture's decimal separator.
				Assert.Equal((4.3).ToString("0.#") + " GB", Field<Label>(pane, "lbl_FileSizeValue").Text);
				Assert.Equal("Dynamic", Field<Label>(pane, "lbl_TypeValue").Text);
				Assert.Equal("VHDX", Field<Label>(pane, "lbl_FormatValue").Text);

				Click(pane, "EditButton");
				// The new size is typed in GB and stored as given, 60, not turned into bytes.
				Field<TextBox>(pane, "txt_NewSize").Text = "60";
				string user = null, password = null;
				VMData raisedVm = null;
				int applied = 0;
				// Counts applyConfiguration events; an expand must go through validateScope
				// instead, so the count stays 0.
				pane.applyConfiguration += (h, v, t) => applied++;
				// As MainForm.validateScope does once the scope connects.
				pane.validateScope += (h, v, u, p) => { raisedVm = v; user = u; password = p; pane.credentialsDialog.Close(); };
				Action<Form> typePassword = d => Field<TextBoxUserControl>(d, "passwdTextBox").TextBoxText = "s3cret";
				// Two steps run in order: Yes on the warning dialog, then, once the credentials
				// dialog appears, the password is typed and OK is pressed.
				using (PressInTurn(wd, "Yes", null, pane.credentialsDialog, "OK", typePassword))
				{
					Click(pane, "applyButton");
				}

				Assert.True(vd.HardDiskData.ForExtend);
				Assert.Equal(60UL, vd.HardDiskData.VmExpandableSize);
				Assert.Same(vd, raisedVm);
				// The user name comes from the host details; only the password is typed into the
				// dialog.
				Assert.Equal("admin", user);
				Assert.Equal("s3cret", password);
				Assert.False(pane.credentialsDialog.Visible);
				Assert.Equal(0, applied);
			}
		}

		[Fact]
		public void HardDiskPane_ExpandToNoMoreThanTodaysSize_IsRefusedWithAMessage()
		{
			VMHostDetails vmhd = new VMHostDetails();
			vmhd.UserName = "admin";
			VMData vd = OffVm();
			HardDiskPanel pane = new HardDiskPanel();
			// The message window the pane uses, fetched so that its OK button can be pressed.
			MessageWindow mw = MessageWindow.getInstance();
			using (Form f = Host(pane))
			using (Form wd = Field<Form>(pane, "WD"))
			using (pane.credentialsDialog)
			{
				pane.setHardDiskValues(vmhd, vd);
				Click(pane, "EditButton");
				// 40 equals the disk's current 40 GB, so the pane must refuse the size before it
				// asks for confirmation.
				Field<TextBox>(pane, "txt_NewSize").Text = "40";
				bool told = false;
				// Yes is never asked; No only keeps a broken pane from leaving the question open.
				using (PressInTurn(mw, "OK", (Action<Form>)(d => told = Find(d, "Please enter a size larger than 40 GB.") != null)))
				using (PressInTurn(wd, "No", null))
				{
					// Both timers run at the same time, and each acts only once its own dialog is
					// shown.
					Click(pane, "applyButton");
				}
				Assert.True(told);
				// This holds only if the No step never ran, which means the warning dialog was not
				// shown.
				Assert.NotEqual(DialogResult.No, wd.DialogResult);
				// Nothing is stored for the refused size.
				Assert.Equal(0UL, vd.HardDiskData.VmExpandableSize);
				// Still in edit mode, so a larger size can be entered.
				Assert.True(Field<Button>(pane, "applyButton").Enabled);
			}
		}

		[Fact]
		public void HardDiskPane_BackUpAfterEditAndYes_WritesTheNewNameBeforeAskingCredentials()
		{
			VMHostDetails vmhd = new VMHostDetails();
			vmhd.UserName = "admin";
			VMData vd = OffVm();
			HardDiskPanel pane = new HardDiskPanel();
			using (Form f = Host(pane))
			using (Form wd = Field<Form>(pane, "WD"))
			using (pane.credentialsDialog)
			{
				pane.setHardDiskValues(vmhd, vd);
				Click(pane, "EditButton");
				Field<RadioButton>(pane, "rdo_BackUp").Checked = true;
				Field<TextBoxUserControl>(pane, "txt_BackUpName").TextBoxText = "web01-copy.vhdx";
				bool raised = false;
				pane.validateScope += (h, v, u, p) => { raised = true; pane.credentialsDialog.Close(); };
				using (PressInTurn(wd, "Yes", null, pane.credentialsDialog, "OK", null))
				{
					Click(pane, "applyButton");
				}
				Assert.True(raised);
				Assert.False(vd.HardDiskData.ForExtend);
				// The backup name typed in the pane is copied into the hard disk data, and
				// ForExtend stays false for a backup.
				Assert.Equal("web01-copy.vhdx", vd.HardDiskData.NewBackUpName);
			}
		}
	}
}
