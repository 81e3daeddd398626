using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MSVMConfigTool.Tests
{
	public class User32StandInTests
	{
		// A header press (ReleaseCapture, SendMessage) and a right click on the form (system menu)
		// call user32; under Mono they reach stubs/user32.c and the form stays open.
		[Fact]
		public void HeaderPressAndRightClick_RaiseNothing_FormStaysOpen()
		{
			MethodInfo onMouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
			MethodInfo onMouseClick = typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic);
			using (var form = new MainForm())
			{
				form.Show();
				Application.DoEvents();
				var header = (Control)typeof(MainForm).GetField("HeaderPanel", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
				onMouseDown.Invoke(header, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 20, 10, 0) });
				onMouseClick.Invoke(form, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 20, 10, 0) });
				Application.DoEvents();
				Assert.True(form.Visible);
				Assert.False(form.IsDisposed);
				form.Close();
			}
		}
	}
}
