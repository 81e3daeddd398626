/*
 * Collects a user name and password in a borderless window. Callers are expected to call
 * setUserName before each showing, and setThemeColor recolors the header and both buttons. OK
 * hands the trimmed user name and the password, exactly as typed, to every okClicked subscriber
 * and does not close the form. Cancel, or Escape through CancelButton, only closes it.
 */
namespace MSVMConfigTool
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// Borderless dialog that asks for the host's user name and password before a hard disk
    /// change. OK raises okClicked and leaves the dialog open; the handler closes it once the
    /// credentials connect.
    /// </summary>
    public class CredentialsDialog : Form
    {
        private IContainer components = null;
        /// <summary>
        /// The OK handler invokes this field without a null check, so a subscriber must exist
        /// before OK or Enter is pressed.
        /// </summary>
        private OkButtonClicked okClickedHandler;
        private GradientButton okButton;
        private GradientButton cancelButton;
        private Label lbl_Title;
        private Label InfoLabel;
        private Label lbl_User;
        private Label lbl_Password;
        private Panel headerPanel;
        private TextBoxUserControl userTextBox;
        private TextBoxUserControl passwdTextBox;

        public event OkButtonClicked okClicked
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.okClickedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.okClickedHandler -= value;
            }
        }

        public CredentialsDialog()
        {
            this.InitializeComponent();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Only the user name is trimmed. Leading and trailing spaces in the password reach the
            // handler unchanged.
            this.okClickedHandler(this.userTextBox.TextBoxText.Trim(), this.passwdTextBox.TextBoxText);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // With no system border, the form draws its own frame. Width - 1 and Height - 1 keep
            // the right and bottom edges inside the client area.
            e.Graphics.DrawRectangle(new Pen(Color.FromArgb(180, 180, 180)), 0, 0, base.Width - 1, base.Height - 1);
        }

        /// <summary>
        /// Fills the user box and clears the password before each showing.
        /// </summary>
        public void setUserName(string userName)
        {
            // Clearing the password means a reused dialog never shows the previous entry.
            this.userTextBox.TextBoxText = userName;
            this.passwdTextBox.TextBoxText = "";
        }

        public void setThemeColor(int r, int g, int b)
        {
            this.headerPanel.BackColor = Color.FromArgb(r, g, b);
            this.okButton.changeFillColor(Color.FromArgb(r, g, b));
            this.cancelButton.changeFillColor(Color.FromArgb(r, g, b));
        }

        /// <summary>
        /// AcceptButton maps Enter to OK and CancelButton maps Escape to Cancel. The password box
        /// masks its input with '*', while the user box has no mask character.
        /// </summary>
        private void InitializeComponent()
        {
            this.headerPanel = new Panel();
            this.lbl_Title = new Label();
            this.InfoLabel = new Label();
            this.lbl_User = new Label();
            this.userTextBox = new TextBoxUserControl();
            this.lbl_Password = new Label();
            this.passwdTextBox = new TextBoxUserControl();
            this.okButton = new GradientButton();
            this.cancelButton = new GradientButton();
            this.headerPanel.SuspendLayout();
            base.SuspendLayout();
            this.headerPanel.BackColor = Color.FromArgb(60, 0x70, 0xac);
            this.headerPanel.Controls.Add(this.lbl_Title);
            this.headerPanel.Location = new Point(1, 1);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new Size(0x12a, 0x1a);
            this.headerPanel.TabIndex = 0;
            this.lbl_Title.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbl_Title.ForeColor = Color.FromArgb(250, 250, 250);
            this.lbl_Title.Location = new Point(6, 5);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new Size(0x118, 0x12);
            this.lbl_Title.TabIndex = 0;
            this.lbl_Title.Text = "Host Credentials";
            this.InfoLabel.Font = new Font("Franklin Gothic Medium", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.InfoLabel.ForeColor = Color.FromArgb(70, 70, 70);
            this.InfoLabel.Location = new Point(8, 0x20);
            this.InfoLabel.Name = "InfoLabel";
            this.InfoLabel.Size = new Size(0x118, 30);
            this.InfoLabel.TabIndex = 1;
            this.InfoLabel.Text = "Enter the user name and password of the host to change the virtual hard disk.";
            this.lbl_User.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl_User.ForeColor = Color.FromArgb(40, 40, 40);
            this.lbl_User.Location = new Point(8, 0x45);
            this.lbl_User.Name = "lbl_User";
            this.lbl_User.Size = new Size(80, 18);
            this.lbl_User.TabIndex = 2;
            this.lbl_User.Text = "User Name";
            this.userTextBox.BackColor = Color.FromArgb(250, 250, 250);
            this.userTextBox.BorderColor = Color.FromArgb(230, 230, 230);
            this.userTextBox.CausesValidation = false;
            this.userTextBox.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.userTextBox.ForeColor = Color.FromArgb(40, 40, 40);
            this.userTextBox.Location = new Point(90, 0x44);
            this.userTextBox.Margin = new Padding(0);
            this.userTextBox.Name = "userTextBox";
            this.userTextBox.PasswordChar = '\0';
            this.userTextBox.Size = new Size(188, 18);
            this.userTextBox.TabIndex = 3;
            this.userTextBox.TextBoxText = "";
            this.userTextBox.TextType = "Normal";
            this.lbl_Password.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl_Password.ForeColor = Color.FromArgb(40, 40, 40);
            this.lbl_Password.Location = new Point(8, 0x61);
            this.lbl_Password.Name = "lbl_Password";
            this.lbl_Password.Size = new Size(80, 18);
            this.lbl_Password.TabIndex = 4;
            this.lbl_Password.Text = "Password";
            this.passwdTextBox.BackColor = Color.FromArgb(250, 250, 250);
            this.passwdTextBox.BorderColor = Color.FromArgb(230, 230, 230);
            this.passwdTextBox.CausesValidation = false;
            this.passwdTextBox.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.passwdTextBox.ForeColor = Color.FromArgb(40, 40, 40);
            this.passwdTextBox.Location = new Point(90, 0x60);
            this.passwdTextBox.Margin = new Padding(0);
            this.passwdTextBox.Name = "passwdTextBox";
            this.passwdTextBox.PasswordChar = '*';
            this.passwdTextBox.Size = new Size(188, 18);
            this.passwdTextBox.TabIndex = 5;
            this.passwdTextBox.TextBoxText = "";
            this.passwdTextBox.TextType = "Normal";
            this.okButton.BottomColor = SystemColors.Control;
            this.okButton.BottomLeftCircleRadius = 3;
            this.okButton.BottomLeftRound = true;
            this.okButton.BottomRightCircleRadius = 4;
            this.okButton.BottomRightRound = true;
            this.okButton.FillColor = Color.FromArgb(60, 0x70, 0xac);
            this.okButton.FlatStyle = FlatStyle.Flat;
            this.okButton.ForeColor = Color.FromArgb(250, 250, 250);
            this.okButton.GradientMode = LinearGradientMode.Horizontal;
            this.okButton.Location = new Point(0x5a, 0x82);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(0x4b, 0x19);
            this.okButton.TabIndex = 6;
            this.okButton.Text = "OK";
            this.okButton.TopColor = SystemColors.Control;
            this.okButton.TopLeftCircleRadius = 2;
            this.okButton.TopLeftRound = true;
            this.okButton.TopRightCircleRadius = 2;
            this.okButton.TopRightRound = true;
            this.okButton.Click += new EventHandler(this.okButton_Click);
            this.cancelButton.BottomColor = SystemColors.Control;
            this.cancelButton.BottomLeftCircleRadius = 3;
            this.cancelButton.BottomLeftRound = true;
            this.cancelButton.BottomRightCircleRadius = 4;
            this.cancelButton.BottomRightRound = true;
            this.cancelButton.FillColor = Color.FromArgb(60, 0x70, 0xac);
            this.cancelButton.FlatStyle = FlatStyle.Flat;
            this.cancelButton.ForeColor = Color.FromArgb(250, 250, 250);
            this.cancelButton.GradientMode = LinearGradientMode.Horizontal;
            this.cancelButton.Location = new Point(0xab, 0x82);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(0x4b, 0x19);
            this.cancelButton.TabIndex = 7;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.TopColor = SystemColors.Control;
            this.cancelButton.TopLeftCircleRadius = 2;
            this.cancelButton.TopLeftRound = true;
            this.cancelButton.TopRightCircleRadius = 2;
            this.cancelButton.TopRightRound = true;
            this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
            base.AcceptButton = this.okButton;
            base.CancelButton = this.cancelButton;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(250, 250, 250);
            base.ClientSize = new Size(0x12c, 0xa8);
            base.Controls.Add(this.headerPanel);
            base.Controls.Add(this.InfoLabel);
            base.Controls.Add(this.lbl_User);
            base.Controls.Add(this.userTextBox);
            base.Controls.Add(this.lbl_Password);
            base.Controls.Add(this.passwdTextBox);
            base.Controls.Add(this.okButton);
            base.Controls.Add(this.cancelButton);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "CredentialsDialog";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Host Credentials";
            this.headerPanel.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The signature subscribers must match: the trimmed user name first, then the password as
        /// typed.
        /// </summary>
        public delegate void OkButtonClicked(string userName, string passWord);
    }
}
