/*
 * Shows text messages in one modal box, one message at a time. getInstance creates a single shared
 * instance. ShowMessage posts calls from other threads to the creating thread, queues the text,
 * and, unless the box is already open, shows each queued message with ShowDialog until the queue
 * is empty. The header and button colours can be changed by the caller.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace MSVMConfigTool
{
    /// <summary>
    /// The program's single message box: a borderless modal window with a themed header, the message
    /// and one OK button. ShowMessage may be called from any thread; the box always opens on the
    /// thread that created the instance, which must be the UI thread (MainForm's constructor calls
    /// getInstance before connectToDevice starts the worker threads).
    /// </summary>
    class MessageWindow : Form
    {
        /// <summary>
        /// Created on the first getInstance call; instanceLock keeps concurrent first calls from
        /// creating two instances.
        /// </summary>
        private static MessageWindow messageWindow = null;
        private static object instanceLock = new object();

        private Thread uiThread;
        private SynchronizationContext uiContext;
        // Messages that arrive while the box is open wait here and are shown one after another.
        private Queue pendingMessages = new Queue();

        private Panel headerPanel;
        private Label titleLabel;
        private TextBox messageTextBox;
        private GradientButton okButton;

        public static MessageWindow getInstance()
        {
            lock (instanceLock)
            {
                if (messageWindow == null)
                {
                    messageWindow = new MessageWindow();
                }
                return messageWindow;
            }
        }

        public MessageWindow()
        {
            InitializeComponent();
            // Recorded so ShowMessage can tell whether a call already runs on the creating thread,
            // which is where posts through uiContext run.
            uiThread = Thread.CurrentThread;
            uiContext = new WindowsFormsSynchronizationContext();
        }

        public void ShowMessage(string msg)
        {
            if (Thread.CurrentThread != uiThread)
            {
                // Posted rather than sent, so a worker or job thread never waits for OK.
                uiContext.Post(new SendOrPostCallback(postedMessage), msg);
                return;
            }
            pendingMessages.Enqueue(msg);
            // While the box is open, ShowDialog runs its own message loop, so posted messages
            // arrive here with Visible true; they are only queued, and the loop below shows them
            // after OK.
            if (this.Visible)
            {
                return;
            }
            while (pendingMessages.Count > 0)
            {
                messageTextBox.Text = (string)pendingMessages.Dequeue();
                // Puts the caret at the start with nothing selected.
                messageTextBox.Select(0, 0);
                this.ShowDialog();
            }
        }

        private void postedMessage(object msg)
        {
            ShowMessage((string)msg);
        }

        public void setButtonColor(int r, int g, int b)
        {
            // The byte casts wrap values outside 0..255, so 256 becomes 0 rather than making
            // Color.FromArgb throw.
            okButton.changeFillColor(Color.FromArgb((byte)r, (byte)g, (byte)b));
        }

        public void setBackGroundColorForPanel(int r, int g, int b)
        {
            headerPanel.BackColor = Color.FromArgb((byte)r, (byte)g, (byte)b);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Closing ends the current ShowDialog so ShowMessage's loop can move on; Enter and Esc
            // also land here, as the button is both AcceptButton and CancelButton.
            this.Close();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // A one-pixel frame in the header colour, as the window has no border of its own.
            e.Graphics.DrawRectangle(new Pen(headerPanel.BackColor), 0, 0, this.Width - 1, this.Height - 1);
        }

        private void InitializeComponent()
        {
            this.headerPanel = new System.Windows.Forms.Panel();
            this.titleLabel = new System.Windows.Forms.Label();
            this.messageTextBox = new System.Windows.Forms.TextBox();
            this.okButton = new MSVMConfigTool.GradientButton();
            this.headerPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // headerPanel
            //
            this.headerPanel.BackColor = System.Drawing.Color.FromArgb(60, 112, 172);
            this.headerPanel.Controls.Add(this.titleLabel);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(380, 30);
            this.headerPanel.TabIndex = 0;
            //
            // titleLabel
            //
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.ForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.titleLabel.Location = new System.Drawing.Point(10, 6);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = "Message";
            //
            // messageTextBox
            //
            this.messageTextBox.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.messageTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.messageTextBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.messageTextBox.Location = new System.Drawing.Point(16, 44);
            this.messageTextBox.Multiline = true;
            this.messageTextBox.Name = "messageTextBox";
            this.messageTextBox.ReadOnly = true;
            this.messageTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.messageTextBox.Size = new System.Drawing.Size(348, 80);
            this.messageTextBox.TabIndex = 1;
            this.messageTextBox.TabStop = false;
            //
            // okButton
            //
            this.okButton.BottomColor = System.Drawing.SystemColors.Control;
            this.okButton.BottomLeftCircleRadius = 3;
            this.okButton.BottomLeftRound = true;
            this.okButton.BottomRightCircleRadius = 4;
            this.okButton.BottomRightRound = true;
            this.okButton.FillColor = System.Drawing.Color.FromArgb(60, 112, 172);
            this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.okButton.ForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.okButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.okButton.Location = new System.Drawing.Point(152, 134);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 25);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.TopColor = System.Drawing.SystemColors.Control;
            this.okButton.TopLeftCircleRadius = 2;
            this.okButton.TopLeftRound = true;
            this.okButton.TopRightCircleRadius = 2;
            this.okButton.TopRightRound = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            //
            // MessageWindow
            //
            this.AcceptButton = this.okButton;
            this.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.CancelButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(380, 170);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.messageTextBox);
            this.Controls.Add(this.headerPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MessageWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Message";
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
