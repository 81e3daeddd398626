/*
 * A user control for changing how many virtual processors a VM has. setCPUData stores the host and
 * VM objects, shows the configured count, fills the drop-down with 1 up to the host's core count
 * and locks the controls. Edit unlocks them, and Apply opens a shared warning dialog whose yes
 * path reaches AcceptedWarning, which raises applyConfiguration. Reset raises cancelConfiguration.
 * setCPUData must run before Apply, because applyButton_Click and AcceptedWarning both use the
 * stored VM data.
 */
namespace MSVMConfigTool
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class CPUPanel : UserControl
    {
        /// <summary>
        /// One warning dialog serves every Apply. Its applyConfig event is wired once in the
        /// constructor, so showing it again adds no second handler.
        /// </summary>
        private WarningMessageDialogBox WD = new WarningMessageDialogBox();
        /// <summary>
        /// vmhd and vd stay null until setCPUData stores them. applyConfigurationHandler later
        /// passes them back unchanged.
        /// </summary>
        private VMHostDetails vmhd = null;
        private VMData vd = null;
        private IContainer components = null;
        /// <summary>
        /// Both handler fields are invoked without a null check, so a subscriber must be attached
        /// before Apply or Reset is clicked.
        /// </summary>
        private BootOrderPanel.ApplyConfigurationClicked applyConfigurationHandler;
        private BootOrderPanel.CancelConfigurationClicked cancelConfigurationHandler;
        private GradientButton applyButton;
        private GradientButton cancelButton;
        private GradientButton EditButton;
        private Label InfoLabel;
        private Label lbl_CurrentCaption;
        private Label lbl_Current;
        private Label lbl_NewCountCaption;
        private Label lbl_HostCores;
        private ComboBox cmb_CpuCount;
        private Panel panel1;
        private RoundedBorderPanel roundedBorderPanel1;
        private RoundedBorderPanel roundedBorderPanel2;
        private RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel1;
        private GradientLabel lbl_CPU;

        public event BootOrderPanel.ApplyConfigurationClicked applyConfiguration
        {
            // Synchronized add and remove lock the instance, so concurrent subscriptions cannot
            // drop each other's handlers.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.applyConfigurationHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.applyConfigurationHandler -= value;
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

        public CPUPanel()
        {
            this.InitializeComponent();
            this.WD.applyConfig += new WarningMessageDialogBox.yesButtonClicked(this.AcceptedWarning);
        }

        public void AcceptedWarning(int i)
        {
            // Only a value of 1 raises applyConfiguration; doActionOnCompletion then reads the
            // count through getCPUData. Every value locks the choice again until Edit.
            if (i == 1)
            {
                // Passes the stored host and VM objects, the ones last given to setCPUData, rather
                // than anything read from the controls.
                this.applyConfigurationHandler(this.vmhd, this.vd, 2);
            }
            this.applyButton.Enabled = false;
            this.cancelButton.Enabled = false;
            this.cmb_CpuCount.Enabled = false;
        }

        private void applyButton_Click(object sender, EventArgs e)
        {
            this.WD.setWarningText("CPU Configuration", "This will change the number of virtual processors of the Selected Virtual Machine");
            // The dialog's secondShow flag follows the VM's power state: false for state 3 and
            // true for every other value.
            if (this.vd.PowerState == 3)
            {
                this.WD.secondShow = false;
            }
            else
            {
                this.WD.secondShow = true;
            }
            // ShowDialog blocks until the dialog closes. The outcome arrives through the
            // applyConfig event, not through the return value.
            this.WD.ShowDialog();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.cancelConfigurationHandler();
        }

        public void changeButtonColors(int r, int g, int b)
        {
            this.EditButton.changeFillColor(Color.FromArgb(r, g, b));
            // Apply and Reset take the theme color only while unlocked. When locked, they keep
            // their old fill until EditButton_Click copies EditButton's color onto them.
            if (this.applyButton.Enabled)
            {
                this.applyButton.changeFillColor(Color.FromArgb(r, g, b));
                this.cancelButton.changeFillColor(Color.FromArgb(r, g, b));
            }
            this.WD.setThemeColor(r, g, b);
            this.lbl_CPU.TopColor = Color.FromArgb(r, g, b);
            this.lbl_CPU.BottomColor = Color.FromArgb(r, g, b);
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
            this.applyButton.Enabled = true;
            this.cancelButton.Enabled = true;
            this.cmb_CpuCount.Enabled = true;
            // Copying EditButton's current fill makes the unlocked buttons match the theme last
            // set by changeButtonColors.
            this.applyButton.changeFillColor(this.EditButton.FillColor);
            this.cancelButton.changeFillColor(this.EditButton.FillColor);
        }

        /// <summary>
        /// The chosen number of virtual processors; the configured count while none is chosen.
        /// </summary>
        public int getCPUData()
        {
            if (this.cmb_CpuCount.SelectedItem == null)
            {
                return this.vd.cpuData.processorCount;
            }
            // setCPUData adds the items as boxed ints, so this unboxing cast matches them.
            return (int) this.cmb_CpuCount.SelectedItem;
        }

        /// <summary>
        /// Shows the configured count (processorCount, not cpuCount, which counts only running
        /// processors) and offers 1 to the host's number of cores.
        /// </summary>
        public void setCPUData(VMHostDetails vmhd, VMData vd)
        {
            this.vmhd = vmhd;
            this.vd = vd;
            // For example, a host with 4 cores gives the drop-down items 1, 2, 3 and 4. With 0
            // cores the list stays empty and nothing can be chosen.
            int cores = vmhd.HostCpu.TotalNoOfCores;
            this.lbl_Current.Text = vd.cpuData.processorCount.ToString();
            this.lbl_HostCores.Text = "Cores on the host : " + cores;
            // The list is cleared first, so calling this again for another VM does not append a
            // second run of counts.
            this.cmb_CpuCount.Items.Clear();
            for (int i = 1; i <= cores; i++)
            {
                this.cmb_CpuCount.Items.Add(i);
            }
            // A count outside 1..cores leaves nothing selected.
            this.cmb_CpuCount.SelectedItem = vd.cpuData.processorCount;
            // Each new VM starts locked, so the user must press Edit before the count can change.
            this.applyButton.Enabled = false;
            this.cancelButton.Enabled = false;
            this.cmb_CpuCount.Enabled = false;
        }

        /// <summary>
        /// In the designer layout, Apply and Reset start disabled and the drop-down starts
        /// disabled, matching the locked state that setCPUData restores.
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
            this.lbl_CPU = new GradientLabel();
            this.panel1 = new Panel();
            this.lbl_CurrentCaption = new Label();
            this.lbl_Current = new Label();
            this.lbl_NewCountCaption = new Label();
            this.cmb_CpuCount = new ComboBox();
            this.lbl_HostCores = new Label();
            this.roundedBorderPanel1.SuspendLayout();
            this.roundedBorderTableLayoutPanel1.SuspendLayout();
            this.roundedBorderPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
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
            this.roundedBorderPanel2.Controls.Add(this.lbl_CPU);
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
            this.InfoLabel.Text = "Click Edit, choose the number of virtual processors and Click Apply.";
            this.lbl_CPU.BackColor = Color.FromArgb(250, 250, 250);
            this.lbl_CPU.BottomColor = Color.FromArgb(15, 60, 0x70, 0xac);
            this.lbl_CPU.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbl_CPU.ForeColor = Color.FromArgb(40, 40, 40);
            this.lbl_CPU.GradientMode = LinearGradientMode.Vertical;
            this.lbl_CPU.Location = new Point(2, -3);
            this.lbl_CPU.Name = "lbl_CPU";
            this.lbl_CPU.Padding = new Padding(3, 0, 0, 0);
            this.lbl_CPU.Size = new Size(0x13b, 0x12);
            this.lbl_CPU.TabIndex = 2;
            this.lbl_CPU.Text = "CPU";
            this.lbl_CPU.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl_CPU.TopColor = Color.FromArgb(15, 60, 0x70, 0xac);
            this.panel1.BackColor = Color.FromArgb(250, 250, 250);
            this.panel1.Controls.Add(this.lbl_CurrentCaption);
            this.panel1.Controls.Add(this.lbl_Current);
            this.panel1.Controls.Add(this.lbl_NewCountCaption);
            this.panel1.Controls.Add(this.cmb_CpuCount);
            this.panel1.Controls.Add(this.lbl_HostCores);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(3, 0x55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x145, 0xc0);
            this.panel1.TabIndex = 3;
            this.lbl_CurrentCaption.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbl_CurrentCaption.ForeColor = Color.FromArgb(40, 40, 40);
            this.lbl_CurrentCaption.Location = new Point(10, 12);
            this.lbl_CurrentCaption.Name = "lbl_CurrentCaption";
            this.lbl_CurrentCaption.Size = new Size(170, 18);
            this.lbl_CurrentCaption.TabIndex = 0;
            this.lbl_CurrentCaption.Text = "Virtual Processors :";
            this.lbl_Current.ForeColor = Color.FromArgb(40, 40, 40);
            this.lbl_Current.Location = new Point(185, 12);
            this.lbl_Current.Name = "lbl_Current";
            this.lbl_Current.Size = new Size(120, 18);
            this.lbl_Current.TabIndex = 1;
            this.lbl_NewCountCaption.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbl_NewCountCaption.ForeColor = Color.FromArgb(40, 40, 40);
            this.lbl_NewCountCaption.Location = new Point(10, 45);
            this.lbl_NewCountCaption.Name = "lbl_NewCountCaption";
            this.lbl_NewCountCaption.Size = new Size(170, 18);
            this.lbl_NewCountCaption.TabIndex = 2;
            this.lbl_NewCountCaption.Text = "New Processor Count :";
            this.cmb_CpuCount.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_CpuCount.Enabled = false;
            this.cmb_CpuCount.Location = new Point(185, 42);
            this.cmb_CpuCount.Name = "cmb_CpuCount";
            this.cmb_CpuCount.Size = new Size(60, 21);
            this.cmb_CpuCount.TabIndex = 3;
            this.lbl_HostCores.Font = new Font("Franklin Gothic Medium", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.lbl_HostCores.ForeColor = Color.FromArgb(70, 70, 70);
            this.lbl_HostCores.Location = new Point(10, 78);
            this.lbl_HostCores.Name = "lbl_HostCores";
            this.lbl_HostCores.Size = new Size(300, 18);
            this.lbl_HostCores.TabIndex = 4;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(250, 250, 250);
            base.Controls.Add(this.roundedBorderPanel1);
            base.Controls.Add(this.roundedBorderTableLayoutPanel1);
            this.ForeColor = Color.FromArgb(250, 250, 250);
            base.Name = "CPUPanel";
            base.Size = new Size(0x14d, 430);
            this.roundedBorderPanel1.ResumeLayout(false);
            this.roundedBorderTableLayoutPanel1.ResumeLayout(false);
            this.roundedBorderPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
