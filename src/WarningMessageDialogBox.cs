/*
 * A fixed-layout borderless confirmation form. Callers set its title and text with setWarningText,
 * and setThemeColor paints the header and both buttons in one colour. A caller sets secondShow
 * before showing the form to add the red running-VM line; the flag is copied to that label each
 * time the form becomes visible, and hideSecondLine clears both the flag and the label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MSVMConfigTool
{
    /// <summary>
    /// Borderless Yes/No confirmation. Yes raises applyConfig with 1 and No (or Esc) with 0; the box
    /// is hidden first, because the handlers run the configuration on the UI thread.
    /// </summary>
    class WarningMessageDialogBox : Form
    {
        public delegate void yesButtonClicked(int i);
        public event yesButtonClicked applyConfig;

        /// <summary>
        /// Shows the second line (the running VM is switched off first) the next time the box opens.
        /// </summary>
        public bool secondShow = false;

        private Panel headerPanel;
        private Label titleLabel;
        private Label warningLabel;
        private Label secondLineLabel;
        private Label questionLabel;
        private GradientButton yesButton;
        private GradientButton noButton;

        public WarningMessageDialogBox()
        {
            InitializeComponent();
        }

        public void setWarningText(string title, string text)
        {
            titleLabel.Text = title;
            warningLabel.Text = text;
        }

        public void hideSecondLine()
        {
            secondShow = false;
            secondLineLabel.Visible = false;
        }

        public void setThemeColor(int r, int g, int b)
        {
            // Each channel is cast to byte unchecked, so values outside 0 to 255 wrap around: 300
            // becomes 44.
            Color c = Color.FromArgb((byte)r, (byte)g, (byte)b);
            headerPanel.BackColor = c;
            yesButton.changeFillColor(c);
            noButton.changeFillColor(c);
        }

        /// <summary>
        /// The label is synced only on becoming visible, so changing secondShow while the box is
        /// already showing has no effect until the next show.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                secondLineLabel.Visible = secondShow;
            }
        }

        private void yesButton_Click(object sender, EventArgs e)
        {
            answer(DialogResult.Yes, 1);
        }

        private void noButton_Click(object sender, EventArgs e)
        {
            answer(DialogResult.No, 0);
        }

        private void answer(DialogResult result, int i)
        {
            this.DialogResult = result;
            // The form is hidden, not closed, so the same instance can be shown again.
            this.Hide();
            // With no subscriber, the answer only sets DialogResult and hides the form.
            if (applyConfig != null)
            {
                applyConfig(i);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The frame is drawn at Width-1 by Height-1 because DrawRectangle covers one pixel
            // more than the size it is given, which would put the right and bottom edges outside
            // the form.
            base.OnPaint(e);
            // A one-pixel frame in the header colour, as the window has no border of its own.
            e.Graphics.DrawRectangle(new Pen(headerPanel.BackColor), 0, 0, this.Width - 1, this.Height - 1);
        }

        /// <summary>
        /// AcceptButton and CancelButton route Enter to yesButton and Esc to noButton, so keyboard
        /// answers go through the same Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.headerPanel = new System.Windows.Forms.Panel();
            this.titleLabel = new System.Windows.Forms.Label();
            this.warningLabel = new System.Windows.Forms.Label();
            this.secondLineLabel = new System.Windows.Forms.Label();
            this.questionLabel = new System.Windows.Forms.Label();
            this.yesButton = new MSVMConfigTool.GradientButton();
            this.noButton = new MSVMConfigTool.GradientButton();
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
            this.titleLabel.Text = "Warning";
            //
            // warningLabel
            //
            this.warningLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.warningLabel.Location = new System.Drawing.Point(16, 42);
            this.warningLabel.Name = "warningLabel";
            this.warningLabel.Size = new System.Drawing.Size(348, 34);
            this.warningLabel.TabIndex = 1;
            //
            // secondLineLabel
            //
            this.secondLineLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.secondLineLabel.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.secondLineLabel.Location = new System.Drawing.Point(16, 78);
            this.secondLineLabel.Name = "secondLineLabel";
            this.secondLineLabel.Size = new System.Drawing.Size(348, 34);
            this.secondLineLabel.TabIndex = 2;
            this.secondLineLabel.Text = "The Virtual Machine is running. It will be switched off first; apply the change again once it is off.";
            this.secondLineLabel.Visible = false;
            //
            // questionLabel
            //
            this.questionLabel.AutoSize = true;
            this.questionLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.questionLabel.Location = new System.Drawing.Point(16, 120);
            this.questionLabel.Name = "questionLabel";
            this.questionLabel.TabIndex = 3;
            this.questionLabel.Text = "Do you want to continue?";
            //
            // yesButton
            //
            this.yesButton.BottomColor = System.Drawing.SystemColors.Control;
            this.yesButton.BottomLeftCircleRadius = 3;
            this.yesButton.BottomLeftRound = true;
            this.yesButton.BottomRightCircleRadius = 4;
            this.yesButton.BottomRightRound = true;
            this.yesButton.FillColor = System.Drawing.Color.FromArgb(60, 112, 172);
            this.yesButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.yesButton.ForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.yesButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.yesButton.Location = new System.Drawing.Point(208, 146);
            this.yesButton.Name = "yesButton";
            this.yesButton.Size = new System.Drawing.Size(75, 25);
            this.yesButton.TabIndex = 0;
            this.yesButton.Text = "Yes";
            this.yesButton.TopColor = System.Drawing.SystemColors.Control;
            this.yesButton.TopLeftCircleRadius = 2;
            this.yesButton.TopLeftRound = true;
            this.yesButton.TopRightCircleRadius = 2;
            this.yesButton.TopRightRound = true;
            this.yesButton.Click += new System.EventHandler(this.yesButton_Click);
            //
            // noButton
            //
            this.noButton.BottomColor = System.Drawing.SystemColors.Control;
            this.noButton.BottomLeftCircleRadius = 3;
            this.noButton.BottomLeftRound = true;
            this.noButton.BottomRightCircleRadius = 4;
            this.noButton.BottomRightRound = true;
            this.noButton.FillColor = System.Drawing.Color.FromArgb(60, 112, 172);
            this.noButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.noButton.ForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.noButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.noButton.Location = new System.Drawing.Point(291, 146);
            this.noButton.Name = "noButton";
            this.noButton.Size = new System.Drawing.Size(75, 25);
            this.noButton.TabIndex = 1;
            this.noButton.Text = "No";
            this.noButton.TopColor = System.Drawing.SystemColors.Control;
            this.noButton.TopLeftCircleRadius = 2;
            this.noButton.TopLeftRound = true;
            this.noButton.TopRightCircleRadius = 2;
            this.noButton.TopRightRound = true;
            this.noButton.Click += new System.EventHandler(this.noButton_Click);
            //
            // WarningMessageDialogBox
            //
            this.AcceptButton = this.yesButton;
            this.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.CancelButton = this.noButton;
            this.ClientSize = new System.Drawing.Size(380, 184);
            this.Controls.Add(this.noButton);
            this.Controls.Add(this.yesButton);
            this.Controls.Add(this.questionLabel);
            this.Controls.Add(this.secondLineLabel);
            this.Controls.Add(this.warningLabel);
            this.Controls.Add(this.headerPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WarningMessageDialogBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Warning";
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
