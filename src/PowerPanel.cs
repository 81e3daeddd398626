/*
 * Lets the user change a virtual machine's power state. setPower shows the current state, chooses
 * which target options are visible and locks every input. Edit unlocks the choices and Reset, and
 * checking a choice enables Apply. Apply asks for confirmation through WD; when the answer is
 * confirmed, AcceptedWarning raises applyButtonClicked with the chosen state code and locks the
 * panel again. Reset raises cancelConfiguration. Each radio button's Tag holds the state code it
 * requests.
 */
namespace MSVMConfigTool
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class PowerPanel : UserControl
    {
        /// <summary>
        /// Confirmation dialog shown by Apply; its applyConfig event is wired to AcceptedWarning in
        /// the constructor.
        /// </summary>
        private WarningMessageDialogBox WD = new WarningMessageDialogBox();
        private VMData vd = null;
        private IContainer components = null;
        private ApplyButtonClicked applyButtonClickedHandler;
        private BootOrderPanel.CancelConfigurationClicked cancelConfigurationHandler;
        private GradientButton applyButton;
        private GradientButton cancelButton;
        private GradientButton EditButton;
        private Label InfoLabel;
        private Label lbl_CurrentStateCaption;
        private Label lbl_CurrentState;
        private Label lbl_ChangeTo;
        private ImageRadioButton rb_Start;
        private ImageRadioButton rb_TurnOff;
        private ImageRadioButton rb_Pause;
        private ImageRadioButton rb_Save;
        private FlowLayoutPanel statePanel;
        private Panel panel1;
        private RoundedBorderPanel roundedBorderPanel1;
        private RoundedBorderPanel roundedBorderPanel2;
        private RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel1;
        private GradientLabel lbl_PowerOptions;

        public event ApplyButtonClicked applyButtonClicked
        {
            // Synchronized locks the instance, so concurrent add and remove calls cannot lose a
            // handler.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.applyButtonClickedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.applyButtonClickedHandler -= value;
            }
        }

        public event BootOrderPanel.CancelConfigurationClicked cancelConfiguration
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.cancelConfigurationHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.cancelConfigurationHandler -= value;
            }
        }

        public PowerPanel()
        {
            this.InitializeComponent();
            this.WD.applyConfig += new WarningMessageDialogBox.yesButtonClicked(this.AcceptedWarning);
            // The Tags hold boxed ints that getSelectedPowerState unboxes with an int cast, so
            // they must stay ints; 0x8000 and 0x8001 are 32768 and 32769.
            this.rb_Start.Tag = 2;
            this.rb_TurnOff.Tag = 3;
            this.rb_Pause.Tag = 0x8000;
            this.rb_Save.Tag = 0x8001;
        }

        public void AcceptedWarning(int i)
        {
            // Apply is enabled only once a state is chosen, so -1 never reaches applyPowerToVM,
            // which disables the whole window before it checks for -1.
            int state = this.getSelectedPowerState();
            // Only an argument of 1 raises the event; a subscriber must be attached by then, as
            // the handler is called without a null check.
            if ((i == 1) && (state != -1))
            {
                this.applyButtonClickedHandler(state);
            }
            // Runs whatever the answer was, so after any confirmation the user must click Edit
            // again.
            this.applyButton.Enabled = false;
            this.cancelButton.Enabled = false;
            this.statePanel.Enabled = false;
        }

        private void applyButton_Click(object sender, EventArgs e)
        {
            this.WD.setWarningText("Power Options", "This will change the power state of the Selected Virtual Machine");
            this.WD.secondShow = false;
            this.WD.ShowDialog();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Raised without a null check, so a subscriber must be attached before Reset can be
            // clicked.
            this.cancelConfigurationHandler();
        }

        public void changeButtonColors(int r, int g, int b)
        {
            // Unlike the message box, these values are not cast to byte, so a component outside
            // 0..255 makes Color.FromArgb throw.
            this.EditButton.changeFillColor(Color.FromArgb(r, g, b));
            // Disabled buttons keep their old fill; they take the theme later, when Edit or a
            // choice copies EditButton's fill onto them.
            if (this.applyButton.Enabled)
            {
                this.applyButton.changeFillColor(Color.FromArgb(r, g, b));
            }
            if (this.cancelButton.Enabled)
            {
                this.cancelButton.changeFillColor(Color.FromArgb(r, g, b));
            }
            this.WD.setThemeColor(r, g, b);
            this.lbl_PowerOptions.TopColor = Color.FromArgb(r, g, b);
            this.lbl_PowerOptions.BottomColor = Color.FromArgb(r, g, b);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void EditButton_Click(object sender, EventArgs e)
        {
            // Apply stays disabled until a target state is chosen (stateRadio_CheckedChanged).
            this.statePanel.Enabled = true;
            this.cancelButton.Enabled = true;
            this.cancelButton.changeFillColor(this.EditButton.FillColor);
        }

        private void stateRadio_CheckedChanged(object sender, EventArgs e)
        {
            // The event fires both for the button losing its check and for the one gaining it;
            // only the latter enables Apply.
            if (((RadioButton) sender).Checked)
            {
                this.applyButton.Enabled = true;
                this.applyButton.changeFillColor(this.EditButton.FillColor);
            }
        }

        /// <summary>
        /// Returns the chosen target state (2, 3, 32768 or 32769), or -1 when none is chosen.
        /// </summary>
        public int getSelectedPowerState()
        {
            // Radio buttons in one container exclude each other, so at most one is checked and the
            // first match is the only one.
            foreach (Control control in this.statePanel.Controls)
            {
                RadioButton button = control as RadioButton;
                if ((button != null) && button.Checked)
                {
                    return (int) button.Tag;
                }
            }
            return -1;
        }

        private static string getPowerStateText(int state)
        {
            // Example: 6 and 0x8001 both give Saved, while 4 falls through to "Other (4)".
            switch (state)
            {
                case 2:
                    return "Running";
                case 3:
                    return "Off";
                case 9:
                case 0x8000:
                    return "Paused";
                case 6:
                case 0x8001:
                    return "Saved";
            }
            return "Other (" + state + ")";
        }

        public void setPower(VMData vd)
        {
            this.vd = vd;
            int state = vd.PowerState;
            bool running = state == 2;
            this.lbl_CurrentState.Text = getPowerStateText(state);
            // Only the states that apply are offered: a running VM can be turned off, paused or
            // saved; an off VM started; a paused or saved VM resumed. Any other state offers none.
            this.rb_Start.Text = (state == 3) ? "Start" : "Resume";
            // Example: state 3 shows Off with only Start visible; state 6 shows Saved with Resume
            // visible; state 2 hides Resume and shows Turn Off, Pause and Save.
            this.rb_Start.Visible = (state == 3) || (state == 9) || (state == 0x8000) || (state == 6) || (state == 0x8001);
            this.rb_TurnOff.Visible = running;
            this.rb_Pause.Visible = running;
            this.rb_Save.Visible = running;
            // Unchecking fires CheckedChanged, but the handler ignores unchecked buttons, so Apply
            // is not enabled here.
            this.rb_Start.Checked = false;
            this.rb_TurnOff.Checked = false;
            this.rb_Pause.Checked = false;
            this.rb_Save.Checked = false;
            // After loading, the choice stays locked until Edit is clicked.
            this.applyButton.Enabled = false;
            this.cancelButton.Enabled = false;
            this.statePanel.Enabled = false;
        }

        /// <summary>
        /// Apply, Reset and statePanel start disabled, so the panel is locked even before setPower
        /// runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.roundedBorderPanel1 = new RoundedBorderPanel();
            this.EditButton = new GradientButton();
            this.cancelButton = new GradientButton();
            this.applyButton = new GradientButton();
            this.roundedBorderTableLayoutPanel1 = new RoundedBorderTableLayoutPanel();
            this.roundedBorderPanel2 = new RoundedBorderPanel();
            this.InfoLabel = new Label();
            this.lbl_PowerOptions = new GradientLabel();
            this.panel1 = new Panel();
            this.lbl_CurrentStateCaption = new Label();
            this.lbl_CurrentState = new Label();
            this.lbl_ChangeTo = new Label();
            this.statePanel = new FlowLayoutPanel();
            this.rb_Start = new ImageRadioButton();
            this.rb_TurnOff = new ImageRadioButton();
            this.rb_Pause = new ImageRadioButton();
            this.rb_Save = new ImageRadioButton();
            this.roundedBorderPanel1.SuspendLayout();
            this.roundedBorderTableLayoutPanel1.SuspendLayout();
            this.roundedBorderPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.statePanel.SuspendLayout();
            base.SuspendLayout();
            this.roundedBorderPanel1.BottomColor = SystemColors.Control;
            this.roundedBorderPanel1.BottomLeftCircleRadius = 10;
            this.roundedBorderPanel1.BottomLeftRound = true;
            this.roundedBorderPanel1.BottomRightCircleRadius = 10;
            this.roundedBorderPanel1.BottomRightRound = true;
            this.roundedBorderPanel1.Controls.Add(this.EditButton);
            this.roundedBorderPanel1.Controls.Add(this.cancelButton);
            this.roundedBorderPanel1.Controls.Add(this.applyButton);
            this.roundedBorderPanel1.GradientMode = LinearGradientMode.Vertical;
            this.roundedBorderPanel1.GradientModeEnabled = false;
            this.roundedBorderPanel1.Location = new Point(0, 0x17b);
            this.roundedBorderPanel1.Name = "roundedBorderPanel1";
            this.roundedBorderPanel1.Size = new Size(300, 0x30);
            this.roundedBorderPanel1.TabIndex = 1;
            this.roundedBorderPanel1.TopColor = SystemColors.Control;
            this.roundedBorderPanel1.TopLeftCircleRadius = 10;
            this.roundedBorderPanel1.TopLeftRound = true;
            this.roundedBorderPanel1.TopRightCircleRadius = 10;
            this.roundedBorderPanel1.TopRightRound = true;
            this.EditButton.BottomColor = SystemColors.Control;
            this.EditButton.BottomLeftCircleRadius = 3;
            this.EditButton.BottomLeftRound = true;
            this.EditButton.BottomRightCircleRadius = 4;
            this.EditButton.BottomRightRound = true;
            this.EditButton.FillColor = Color.FromArgb(60, 0x70, 0xac);
            this.EditButton.FlatStyle = FlatStyle.Flat;
            this.EditButton.ForeColor = Color.FromArgb(250, 250, 250);
            this.EditButton.GradientMode = LinearGradientMode.Horizontal;
            this.EditButton.Location = new Point(0x30, 12);
            this.EditButton.Name = "EditButton";
            this.EditButton.Size = new Size(0x4b, 0x19);
            this.EditButton.TabIndex = 2;
            this.EditButton.Text = "Edit";
            this.EditButton.TopColor = SystemColors.Control;
            this.EditButton.TopLeftCircleRadius = 2;
            this.EditButton.TopLeftRound = true;
            this.EditButton.TopRightCircleRadius = 2;
            this.EditButton.TopRightRound = true;
            this.EditButton.Click += new EventHandler(this.EditButton_Click);
            this.cancelButton.BottomColor = SystemColors.Control;
            this.cancelButton.BottomLeftCircleRadius = 3;
            this.cancelButton.BottomLeftRound = true;
            this.cancelButton.BottomRightCircleRadius = 4;
            this.cancelButton.BottomRightRound = true;
            this.cancelButton.Enabled = false;
            this.cancelButton.FillColor = Color.FromArgb(60, 0x70, 0xac);
            this.cancelButton.FlatStyle = FlatStyle.Flat;
            this.cancelButton.ForeColor = Color.Transparent;
            this.cancelButton.GradientMode = LinearGradientMode.Horizontal;
            this.cancelButton.Location = new Point(0xd7, 12);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(0x4b, 0x19);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Reset";
            this.cancelButton.TopColor = SystemColors.Control;
            this.cancelButton.TopLeftCircleRadius = 2;
            this.cancelButton.TopLeftRound = true;
            this.cancelButton.TopRightCircleRadius = 2;
            this.cancelButton.TopRightRound = true;
            this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
            this.applyButton.BottomColor = SystemColors.Control;
            this.applyButton.BottomLeftCircleRadius = 3;
            this.applyButton.BottomLeftRound = true;
            this.applyButton.BottomRightCircleRadius = 4;
            this.applyButton.BottomRightRound = true;
            this.applyButton.Enabled = false;
            this.applyButton.FillColor = Color.FromArgb(60, 0x70, 0xac);
            this.applyButton.FlatStyle = FlatStyle.Flat;
            this.applyButton.ForeColor = Color.Transparent;
            this.applyButton.GradientMode = LinearGradientMode.Horizontal;
            this.applyButton.Location = new Point(0x84, 12);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new Size(0x4b, 0x19);
            this.applyButton.TabIndex = 0;
            this.applyButton.Text = "Apply";
            this.applyButton.TopColor = SystemColors.Control;
            this.applyButton.TopLeftCircleRadius = 2;
            this.applyButton.TopLeftRound = true;
            this.applyButton.TopRightCircleRadius = 2;
            this.applyButton.TopRightRound = true;
            this.applyButton.Click += new EventHandler(this.applyButton_Click);
            this.roundedBorderTableLayoutPanel1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.roundedBorderTableLayoutPanel1.BackColor = Color.FromArgb(250, 250, 250);
            this.roundedBorderTableLayoutPanel1.BottomColor = SystemColors.Control;
            this.roundedBorderTableLayoutPanel1.BottomLeftCircleRadius = 10;
            this.roundedBorderTableLayoutPanel1.BottomLeftRound = true;
            this.roundedBorderTableLayoutPanel1.BottomRightCircleRadius = 10;
            this.roundedBorderTableLayoutPanel1.BottomRightRound = true;
            this.roundedBorderTableLayoutPanel1.ColumnCount = 1;
            this.roundedBorderTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.roundedBorderPanel2, 0, 0);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.roundedBorderTableLayoutPanel1.ForeColor = Color.WhiteSmoke;
            this.roundedBorderTableLayoutPanel1.GradientMode = LinearGradientMode.Vertical;
            this.roundedBorderTableLayoutPanel1.GradientModeEnabled = false;
            this.roundedBorderTableLayoutPanel1.Location = new Point(2, 4);
            this.roundedBorderTableLayoutPanel1.Name = "roundedBorderTableLayoutPanel1";
            this.roundedBorderTableLayoutPanel1.RowCount = 3;
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 82f));
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 198f));
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 44f));
            this.roundedBorderTableLayoutPanel1.Size = new Size(0x14b, 0x142);
            this.roundedBorderTableLayoutPanel1.TabIndex = 0;
            this.roundedBorderTableLayoutPanel1.TopColor = SystemColors.Control;
            this.roundedBorderTableLayoutPanel1.TopLeftCircleRadius = 10;
            this.roundedBorderTableLayoutPanel1.TopLeftRound = true;
            this.roundedBorderTableLayoutPanel1.TopRightCircleRadius = 10;
            this.roundedBorderTableLayoutPanel1.TopRightRound = true;
            this.roundedBorderPanel2.BackColor = Color.FromArgb(250, 250, 250);
            this.roundedBorderPanel2.BottomColor = SystemColors.Control;
            this.roundedBorderPanel2.BottomLeftCircleRadius = 10;
            this.roundedBorderPanel2.BottomLeftRound = true;
            this.roundedBorderPanel2.BottomRightCircleRadius = 10;
            this.roundedBorderPanel2.BottomRightRound = true;
            this.roundedBorderPanel2.Controls.Add(this.InfoLabel);
            this.roundedBorderPanel2.Controls.Add(this.lbl_PowerOptions);
            this.roundedBorderPanel2.GradientMode = LinearGradientMode.Vertical;
            this.roundedBorderPanel2.GradientModeEnabled = false;
            this.roundedBorderPanel2.Location = new Point(3, 3);
            this.roundedBorderPanel2.Name = "roundedBorderPanel2";
            this.roundedBorderPanel2.Size = new Size(0x145, 0x45);
            this.roundedBorderPanel2.TabIndex = 4;
            this.roundedBorderPanel2.TopColor = SystemColors.Control;
            this.roundedBorderPanel2.TopLeftCircleRadius = 10;
            this.roundedBorderPanel2.TopLeftRound = true;
            this.roundedBorderPanel2.TopRightCircleRadius = 10;
            this.roundedBorderPanel2.TopRightRound = true;
            this.InfoLabel.Font = new Font("Franklin Gothic Medium", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.InfoLabel.ForeColor = Color.FromArgb(70, 70, 70);
            this.InfoLabel.Location = new Point(0, 0x1b);
            this.InfoLabel.Name = "InfoLabel";
            this.InfoLabel.Size = new Size(0x104, 40);
            this.InfoLabel.TabIndex = 0x15;
            this.InfoLabel.Text = "Click Edit, choose the new state and Click Apply. This will change the power state of this Virtual Machine.";
            this.lbl_PowerOptions.BackColor = Color.FromArgb(250, 250, 250);
            this.lbl_PowerOptions.BottomColor = Color.FromArgb(15, 60, 0x70, 0xac);
            this.lbl_PowerOptions.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbl_PowerOptions.ForeColor = Color.FromArgb(40, 40, 40);
            this.lbl_PowerOptions.GradientMode = LinearGradientMode.Vertical;
            this.lbl_PowerOptions.Location = new Point(2, -3);
            this.lbl_PowerOptions.Name = "lbl_PowerOptions";
            this.lbl_PowerOptions.Padding = new Padding(3, 0, 0, 0);
            this.lbl_PowerOptions.Size = new Size(0x13b, 0x12);
            this.lbl_PowerOptions.TabIndex = 2;
            this.lbl_PowerOptions.Text = "Power Options";
            this.lbl_PowerOptions.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl_PowerOptions.TopColor = Color.FromArgb(15, 60, 0x70, 0xac);
            this.panel1.BackColor = Color.FromArgb(250, 250, 250);
            this.panel1.Controls.Add(this.lbl_CurrentStateCaption);
            this.panel1.Controls.Add(this.lbl_CurrentState);
            this.panel1.Controls.Add(this.lbl_ChangeTo);
            this.panel1.Controls.Add(this.statePanel);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(3, 0x55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x145, 0xc0);
            this.panel1.TabIndex = 3;
            this.lbl_CurrentStateCaption.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbl_CurrentStateCaption.ForeColor = Color.FromArgb(40, 40, 40);
            this.lbl_CurrentStateCaption.Location = new Point(10, 12);
            this.lbl_CurrentStateCaption.Name = "lbl_CurrentStateCaption";
            this.lbl_CurrentStateCaption.Size = new Size(110, 18);
            this.lbl_CurrentStateCaption.TabIndex = 0;
            this.lbl_CurrentStateCaption.Text = "Current State :";
            this.lbl_CurrentState.ForeColor = Color.FromArgb(40, 40, 40);
            this.lbl_CurrentState.Location = new Point(125, 12);
            this.lbl_CurrentState.Name = "lbl_CurrentState";
            this.lbl_CurrentState.Size = new Size(180, 18);
            this.lbl_CurrentState.TabIndex = 1;
            this.lbl_ChangeTo.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbl_ChangeTo.ForeColor = Color.FromArgb(40, 40, 40);
            this.lbl_ChangeTo.Location = new Point(10, 42);
            this.lbl_ChangeTo.Name = "lbl_ChangeTo";
            this.lbl_ChangeTo.Size = new Size(200, 18);
            this.lbl_ChangeTo.TabIndex = 2;
            this.lbl_ChangeTo.Text = "Change State To :";
            this.statePanel.Controls.Add(this.rb_Start);
            this.statePanel.Controls.Add(this.rb_TurnOff);
            this.statePanel.Controls.Add(this.rb_Pause);
            this.statePanel.Controls.Add(this.rb_Save);
            this.statePanel.Enabled = false;
            this.statePanel.FlowDirection = FlowDirection.TopDown;
            this.statePanel.Location = new Point(25, 64);
            this.statePanel.Name = "statePanel";
            this.statePanel.Size = new Size(200, 120);
            this.statePanel.TabIndex = 3;
            this.rb_Start.ForeColor = Color.FromArgb(40, 40, 40);
            this.rb_Start.Name = "rb_Start";
            this.rb_Start.Size = new Size(180, 24);
            this.rb_Start.TabIndex = 0;
            this.rb_Start.Text = "Start";
            this.rb_Start.CheckedChanged += new EventHandler(this.stateRadio_CheckedChanged);
            this.rb_TurnOff.ForeColor = Color.FromArgb(40, 40, 40);
            this.rb_TurnOff.Name = "rb_TurnOff";
            this.rb_TurnOff.Size = new Size(180, 24);
            this.rb_TurnOff.TabIndex = 1;
            this.rb_TurnOff.Text = "Turn Off";
            this.rb_TurnOff.CheckedChanged += new EventHandler(this.stateRadio_CheckedChanged);
            this.rb_Pause.ForeColor = Color.FromArgb(40, 40, 40);
            this.rb_Pause.Name = "rb_Pause";
            this.rb_Pause.Size = new Size(180, 24);
            this.rb_Pause.TabIndex = 2;
            this.rb_Pause.Text = "Pause";
            this.rb_Pause.CheckedChanged += new EventHandler(this.stateRadio_CheckedChanged);
            this.rb_Save.ForeColor = Color.FromArgb(40, 40, 40);
            this.rb_Save.Name = "rb_Save";
            this.rb_Save.Size = new Size(180, 24);
            this.rb_Save.TabIndex = 3;
            this.rb_Save.Text = "Save";
            this.rb_Save.CheckedChanged += new EventHandler(this.stateRadio_CheckedChanged);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(250, 250, 250);
            base.Controls.Add(this.roundedBorderPanel1);
            base.Controls.Add(this.roundedBorderTableLayoutPanel1);
            this.ForeColor = Color.FromArgb(250, 250, 250);
            base.Name = "PowerPanel";
            base.Size = new Size(0x14d, 430);
            this.roundedBorderPanel1.ResumeLayout(false);
            this.roundedBorderTableLayoutPanel1.ResumeLayout(false);
            this.roundedBorderPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.statePanel.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Receives the state code read from the checked radio button's Tag.
        /// </summary>
        public delegate void ApplyButtonClicked(int targetState);
    }
}
