using System.Drawing;
using System.Windows.Forms;

namespace MSVMConfigTool.Tests
{
	static class FormTestHelpers
	{
		/// <summary>The first control below parent, at any depth, whose Text is text.</summary>
		internal static Control Find(Control parent, string text)
		{
			foreach (Control c in parent.Controls)
			{
				if (c.Text == text) return c;
				Control inner = Find(c, text);
				if (inner != null) return inner;
			}
			return null;
		}

		/// <summary>The pane on a plain shown form, as ConfigPanel hosts it.</summary>
		internal static Form Host(Control pane)
		{
			Form f = new Form();
			f.ClientSize = new Size(400, 520);
			f.Controls.Add(pane);
			f.Show();
			Application.DoEvents();
			return f;
		}
	}
}
