#region text box user control
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Diagnostics;
using System.ComponentModel;

namespace MSVMConfigTool
{
    public class TextBoxUserControl : UserControl
    {
        private TextBox textBox1;

        #region Styling properties

        private bool enableBorder = true;
        private Color borderColor = Color.Gray;

        #endregion

        #region Textbox properties

        private String textType = "Normal";
        private IContainer components = null;

        #endregion

        #region Constructor & Basic Functions

        public TextBoxUserControl()
        {
            // This must run first, because textBox1 is created here and the BackColor and
            // ForeColor overrides below write to it.
            InitializeComponent();
            // Set default settings
            borderColor = Color.FromArgb(0, 180, 159);
            BackColor = Color.FromArgb(30, 110, 159);
            ForeColor = Color.LightGray;
            textBox1.CausesValidation = false; 
        }

        #endregion

        #region Public Properties    
        
        public bool CausesValidation
        {
            get { return textBox1.CausesValidation; }
            set { textBox1.CausesValidation = value;}
        }
	
        public string TextType
        {
            get { return textType; }
            set 
            {
                // Empty text is rejected. A null value throws NullReferenceException on Length.
                if (value.Length <= 0) 
                    throw new Exception("Value is not Valid ");
               textType = value;  
            }
        }
	
        /// <summary>
        /// Font and colour are copied to the inner box because it is the part that draws the text.
        /// </summary>
        public override Font Font
        {
            get { return base.Font; }
            set
            {
                base.Font = value;
                textBox1.Font = base.Font;
                textBox1.Invalidate();
            }
        }

        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set
            {
                base.ForeColor = value;
                textBox1.ForeColor = base.ForeColor;
                textBox1.Invalidate();
            }
        }


        public string TextBoxText
        {
            get { return textBox1.Text; }
            set
            {
                textBox1.Text = value;
                textBox1.Invalidate();
            }
        }

        public Color BorderColor
        {
            get { return borderColor;}
            set
            {
                borderColor = value;
                this.Invalidate();               
            }
        }

        public override Color BackColor
        {
            // Reads come from the inner box, while writes go to both the control and the inner
            // box.
            get { return textBox1.BackColor; }
            set 
            {
                base.BackColor = value;
                textBox1.BackColor = value;
                textBox1.Invalidate();
            }
        }

        public char PasswordChar
        {
            get{ return textBox1.PasswordChar;}
            set
            {
                textBox1.PasswordChar = value;
                textBox1.Invalidate();
            }
        }

        public TextBox textBox 
        {
            get { return textBox1; }
        }
        
        public void textSelect()
        {
             textBox1.Select(0, textBox1.Text.Length);
        }
        #endregion Public Properties

        #region Overrides

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // The 1-pixel inset leaves room for the border drawn in OnPaintBackground. For
            // example, an 18-pixel-high control gets a 16-pixel text box.
            textBox1.Left = 1;
            textBox1.Top = 1;
            textBox1.Height = this.Height - 2;
            textBox1.Width = this.Width - 2;

            textBox1.Invalidate();
        }

        private void textBox1_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Enter is swallowed for every text type.
            if (e.KeyChar == '\r')
                e.Handled = true;

            // allow only numeric values as input for numerical and percentage type of text boxes
            if (textType.Equals("Numerical") || textType.Equals("Percentage"))
            {
                // Only typed characters are filtered, so Validating still checks the whole text.
                // Backspace is allowed so the user can delete. Char.IsNumber also accepts
                // non-ASCII numeric characters, which then fail conversion.
                if (!(Char.IsNumber(e.KeyChar) || e.KeyChar.Equals('\b')))
                {
                    System.Media.SystemSounds.Beep.Play();
                    e.Handled = true;
                }
            }
        }

        public void activateBorder()
        {
            enableBorder = true;
            // Refresh repaints at once, so the border change shows immediately.
            this.Refresh();
        }

        public void deActivateBorder()
        {
            enableBorder = false;
            this.Refresh();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);

            Graphics g = e.Graphics;

            if (enableBorder)
                ControlPaint.DrawBorder(g, this.ClientRectangle,
                    borderColor, ButtonBorderStyle.Solid);
        }
        #endregion Overrides
        /// <summary>
        /// This function checks for the entered string if it is numeric.
        /// if it is not numeric then it throws corresponding message and exceptions
        /// </summary>

        private void textBox1_Validating(object sender, CancelEventArgs e)
        {
            int maxValue = 0;
            int textToInt = 0;
            TextBox textControl = (TextBox)sender;
            // The check reads the inner box's own flag. The constructor clears it, so nothing is
            // validated until the CausesValidation property is set to true.
            if (!textControl.CausesValidation) return;
            if (textType.Equals("Percentage"))
            {
                maxValue = 100;
            }
            else if (textType.Equals("Numerical"))
            {
                maxValue = 65535;   //max port value
            }
            if (textType.Equals("Numerical") || textType.Equals("Percentage"))
            {
                try
                {
                    // Empty text throws FormatException, and text beyond the Int32 range throws
                    // OverflowException. Both are reported like an out-of-range value.
                    textToInt = Convert.ToInt32(textBox1.Text);
                    // The accepted range is 1 to maxValue inclusive. For Numerical, 0 and 65536
                    // are rejected. For Percentage, 101 is rejected.
                    if (textToInt <= 0 || textToInt > maxValue)
                        throw (new ArgumentOutOfRangeException());

                }
                catch (OverflowException ex)
                {
                    Debug.WriteLine("Invalid format of threshold or refresh interval in the Settings screen" + ex.Message);
                    MessageWindow.getInstance().ShowMessage("Value entered is out of range. Please enter value between 1 to "+ maxValue + ".");
                    e.Cancel = true;
                    textBox1.Select(0, textBox1.Text.Length);
                }
                catch (FormatException fe)
                {
                    Debug.WriteLine("Invalid format of threshold or refresh interval in th Settings screen" + fe.Message);
                    MessageWindow.getInstance().ShowMessage("Invalid format : Please enter value between 1 to " + maxValue);
                    e.Cancel = true;
                    textBox1.Select(0, textBox1.Text.Length);
                }
                catch (ArgumentOutOfRangeException aorex)
                {
                    Console.Out.WriteLine(aorex.Message);
                    MessageWindow.getInstance().ShowMessage("Value entered is out of range. Please enter value between 1 to " + maxValue + ".");
                    e.Cancel = true;
                    textBox1.Select(0, textBox1.Text.Length);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(1, 2);
            this.textBox1.Margin = new System.Windows.Forms.Padding(0);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(170, 14);
            this.textBox1.TabIndex = 0;
            this.textBox1.KeyPress += new KeyPressEventHandler(textBox1_KeyPress);
            this.textBox1.Validating += new System.ComponentModel.CancelEventHandler(this.textBox1_Validating);
            // 
            // TextBoxUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Controls.Add(this.textBox1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TextBoxUserControl";
            this.Size = new System.Drawing.Size(172, 18);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
#endregion text box user control
