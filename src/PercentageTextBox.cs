/*
 * A text box for a percentage. The key-press handler rejects every keystroke except numeric
 * characters and backspace. The validation handler then requires the text to parse as an integer
 * from 0 to 100. Text that is non-numeric or out of range shows a message and cancels validation,
 * while empty text is accepted. The constructor wires both handlers through InitializeComponent.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace MSVMConfigTool
{
    public class PercentageTextBox : TextBox
    {
        private IContainer components = null;

        public PercentageTextBox()
            : base()
        {
            InitializeComponent();          
        }

        private void PercentageTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char.IsNumber accepts any Unicode numeric character, not only 0-9. Marking other
            // keys as handled drops them after the beep.
            if (!(Char.IsNumber(e.KeyChar) || e.KeyChar.Equals('\b')))
            {
                System.Media.SystemSounds.Beep.Play();
                e.Handled = true;
            }

        }

        private void PercentageTextBox_Validating(object sender, CancelEventArgs e)
        {
            int num = 0;
            try
            {
                num = Convert.ToInt32(this.Text);
                // Both kinds of bad value reach the same range message: "150" through this throw,
                // and a value too large for an int through Convert's own OverflowException.
                if (!(num >= 0 && num <= 100)) throw new OverflowException();                    
            }
            catch (FormatException ex)
            {
                // Converting empty text throws FormatException, so this branch lets an empty box
                // pass validation without cancelling.
                if (!this.Text.Length.Equals(0))
                {
                    Console.Out.WriteLine(ex.Message);
                    MessageWindow.getInstance().ShowMessage("Invalid format.");
                    e.Cancel = true;
                }                
                else
                {
                    Console.Out.WriteLine("No value is entered in the textbox");
                }
            }
            catch (OverflowException ex)
            {
                Console.Out.WriteLine(ex.Message);
                MessageWindow.getInstance().ShowMessage("Value entered is out of range. Please enter value between 0 to 100.");
                e.Cancel = true;
                // Selecting all of the rejected text lets the user type over it.
                this.Select(0, this.Text.Length);
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.KeyPress += new KeyPressEventHandler(this.PercentageTextBox_KeyPress);
            this.Validating += new CancelEventHandler(this.PercentageTextBox_Validating);
            this.ResumeLayout(false);
        }

    }
}
