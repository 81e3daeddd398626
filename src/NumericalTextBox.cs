/*
 * A TextBox that accepts only digits and backspace while typing, and on validation requires the
 * text to be empty or an integer from 0 to 65535. Keys are filtered in KeyPress and the range
 * check runs in Validating. When validation is cancelled, focus stays in the box and MessageWindow
 * shows why.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MSVMConfigTool
{
	public class NumericalTextBox : TextBox
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public NumericalTextBox() : base()
		{
			InitializeComponent();
		}
		

		protected override void OnPaint (PaintEventArgs pe)
		{
			base.OnPaint (pe);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NumericalTextBox_KeyPress);
			this.Validating += new System.ComponentModel.CancelEventHandler(NumericalTextBox_Validating);
			this.ResumeLayout(false);
		}

		#endregion

		private void NumericalTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) 
		{
			// Char.IsNumber also accepts non-ASCII numeric characters. Any other key except
			// backspace beeps and is discarded.
			if (!Char.IsNumber(e.KeyChar) && 
				!e.KeyChar.Equals('\b'))
			{
				System.Media.SystemSounds.Beep.Play();
				e.Handled = true;
			}
		}
		private void NumericalTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e) 
		{
			int val = 0;
			try 
			{
				val = Convert.ToInt32(this.Text);
				if (val < 0 || val > 65535) {
					// Out-of-range values reuse the overflow path, so they get the same message
					// and text selection as numbers too large for Int32.
					throw new OverflowException();
				}
			} 
			catch (FormatException fex) 
			{
				// Empty text makes Convert.ToInt32 throw FormatException, but it is allowed here:
				// it is only logged and validation is not cancelled.
				if (!this.Text.Length.Equals(0)) 
				{
					Console.Out.WriteLine(fex.Message);
					MessageWindow.getInstance().ShowMessage("Invalid format.");
					e.Cancel = true;
				} 
				else 
				{
					Console.Out.WriteLine("No value is entered in the textbox");
				}
			}
			catch (OverflowException ofex) 
			{	
				Console.Out.WriteLine(ofex.Message);
				MessageWindow.getInstance().ShowMessage("Value entered is out of range. Please enter value between 0 to 65535.");
				e.Cancel = true;
				this.Select(0,this.Text.Length);
			}
		}
	}
}
