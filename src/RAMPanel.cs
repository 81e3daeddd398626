/*
 * Lets the user view and change a virtual machine's memory settings. setValues loads the VM, host
 * and service pack details from a table, fills the controls from the VM's memory record and locks
 * them. Edit unlocks them, and Apply asks for confirmation through one shared
 * WarningMessageDialogBox; a confirmed answer raises applyConfiguration with the stored host and
 * VM, and getValues builds a table from the current entries. Reset only raises cancelConfiguration
 * and restores nothing itself, so the controls change again only when setValues is called.
 */
namespace MSVMConfigTool
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// Memory pane: startup memory in MB and, on hosts with a service pack, dynamic memory with its
    /// limit and buffer. Apply raises applyConfiguration with configTag 3.
    /// </summary>
    public class RAMPanel : UserControl
    {
        /// <summary>
        /// One dialog for the panel's lifetime; the constructor subscribes to its applyConfig once,
        /// and every Apply click reuses it.
        /// </summary>
        private WarningMessageDialogBox WD = new WarningMessageDialogBox();
        private VMHostDetails vmhd = null;
        private VMData vd = null;
        /// <summary>
        /// The three service-pack fields are stored by setValues and echoed back by getValues;
        /// isServicePackInstalled also decides whether the dynamic-memory controls are visible.
        /// </summary>
        private bool isServicePackInstalled = false;
        private int servicePackMajorVersion = 0;
        private int servicePackMinorVersion = 0;
        /// <summary>
        /// The buffer the host last reported, used by getValues when the buffer box is left empty.
        /// </summary>
        private int targetMemoryBuffer = 0;
        private IContainer components = null;
        private BootOrderPanel.ApplyConfigurationClicked applyConfigurationHandler;
        private BootOrderPanel.CancelConfigurationClicked cancelConfigurationHandler;
        private GradientButton applyButton;
        private GradientButton cancelButton;
        private GradientButton EditButton;
        private Label InfoLabel;
        private Label lbl_StartupMemory;
        private Label lbl_Limit;
        private Label lbl_Buffer;
        private CheckBox chk_DynamicMemory;
        private NumericUpDown nud_StartupMemory;
        private NumericUpDown nud_Limit;
        private PercentageTextBox txt_Buffer;
        private Panel panel1;
        private RoundedBorderPanel roundedBorderPanel1;
        private RoundedBorderPanel roundedBorderPanel2;
        private RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel1;
        private GradientLabel lbl_Memory;

        public event BootOrderPanel.ApplyConfigurationClicked applyConfiguration
        {
            // Synchronized locks on the panel instance while a handler is added or removed, so
            // concurrent subscriptions cannot lose each other.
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

        public RAMPanel()
        {
            this.InitializeComponent();
            this.WD.applyConfig += new WarningMessageDialogBox.yesButtonClicked(this.AcceptedWarning);
        }

        /// <summary>
        /// Called by the dialog with its answer: only 1 raises applyConfiguration with the host and
        /// VM stored by setValues, but any answer leaves edit mode.
        /// </summary>
        public void AcceptedWarning(int i)
        {
            if (i == 1)
            {
                this.applyConfigurationHandler(this.vmhd, this.vd, 3);
            }
            this.setEditable(false);
        }

        private void applyButton_Click(object sender, EventArgs e)
        {
            this.WD.setWarningText("Memory Configuration", "This will change the memory of the Selected Virtual Machine");
            // vd starts null, so setValues must have run first. PowerState 3 clears the dialog's
            // secondShow and any other state sets it.
            if (this.vd.PowerState == 3)
            {
                this.WD.secondShow = false;
            }
            else
            {
                this.WD.secondShow = true;
            }
            // The outcome reaches AcceptedWarning through the applyConfig subscription;
            // ShowDialog's return value is ignored.
            this.WD.ShowDialog();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Leaves the controls as they are, edit mode included.
            this.cancelConfigurationHandler();
        }

        public void changeButtonColors(int r, int g, int b)
        {
            this.EditButton.changeFillColor(Color.FromArgb(r, g, b));
            // While disabled, Apply and Reset keep their old fill until EditButton_Click copies
            // the Edit button's colour onto them.
            if (this.applyButton.Enabled)
            {
                this.applyButton.changeFillColor(Color.FromArgb(r, g, b));
                this.cancelButton.changeFillColor(Color.FromArgb(r, g, b));
            }
            this.WD.setThemeColor(r, g, b);
            this.lbl_Memory.TopColor = Color.FromArgb(r, g, b);
            this.lbl_Memory.BottomColor = Color.FromArgb(r, g, b);
        }

        private void chk_DynamicMemory_CheckedChanged(object sender, EventArgs e)
        {
            // Limit and buffer only matter for dynamic memory, so they follow the switch while
            // the pane is in edit mode.
            this.nud_Limit.Enabled = this.chk_DynamicMemory.Enabled && this.chk_DynamicMemory.Checked;
            this.txt_Buffer.Enabled = this.nud_Limit.Enabled;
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
            this.setEditable(true);
            // Copying Edit's fill, which changeButtonColors may have replaced, keeps all three
            // buttons the same colour.
            this.applyButton.changeFillColor(this.EditButton.FillColor);
            this.cancelButton.changeFillColor(this.EditButton.FillColor);
        }

        /// <summary>
        /// Returns the keys modifyRAM reads, plus the service pack keys, so that the table can be
        /// handed back to setValues after a successful change.
        /// </summary>
        public Hashtable getValues()
        {
            Hashtable ht = new Hashtable();
            ht.Add("VMHostDetails", this.vmhd);
            ht.Add("VMData", this.vd);
            ht.Add("isServicePackInstalled", this.isServicePackInstalled);
            ht.Add("ServicePackMajorVersion", this.servicePackMajorVersion);
            ht.Add("ServicePackMinorVersion", this.servicePackMinorVersion);
            ht.Add("VirtualQuantity", Convert.ToInt64(this.nud_StartupMemory.Value));
            // Limit is added whatever the check box says, even when dynamic memory is off.
            ht.Add("AllocationPlan", this.chk_DynamicMemory.Checked ? "Flexible" : "Static");
            ht.Add("Limit", Convert.ToInt64(this.nud_Limit.Value));
            // An emptied buffer box keeps the value the host reported.
            if (this.txt_Buffer.Text.Trim().Length == 0)
            {
                ht.Add("TargetMemoryBuffer", this.targetMemoryBuffer);
            }
            else
            {
                // Spaces are trimmed, so " 25 " gives 25; text that is not a whole number makes
                // Convert.ToInt32 throw FormatException.
                ht.Add("TargetMemoryBuffer", Convert.ToInt32(this.txt_Buffer.Text.Trim()));
            }
            return ht;
        }

        private void InitializeComponent()
        {
            this.roundedBorderPanel1 = new RoundedBorderPanel();
            this.EditButton = new GradientButton();
            this.cancelButton = new GradientButton();
            this.applyButton = new GradientButton();
            this.roundedBorderTableLayoutPanel1 = new RoundedBorderTableLayoutPanel();
            this.roundedBorderPanel2 = new RoundedBorderPanel();
            this.InfoLabel = new Label();
            this.lbl_Memory = new GradientLabel();
            this.panel1 = new Panel();
            this.lbl_StartupMemory = new Label();
            this.nud_StartupMemory = new NumericUpDown();
            this.chk_DynamicMemory = new CheckBox();
            this.lbl_Limit = new Label();
            this.nud_Limit = new NumericUpDown();
            this.lbl_Buffer = new Label();
            this.txt_Buffer = new PercentageTextBox();
            this.roundedBorderPanel1.SuspendLayout();
            this.roundedBorderTableLayoutPanel1.SuspendLayout();
            this.roundedBorderPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize) this.nud_StartupMemory).BeginInit();
            ((ISupportInitialize) this.nud_Limit).BeginInit();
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
            this.roundedBorderTableLayoutPanel1.RowCount = 2;
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 82f));
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 198f));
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
            this.roundedBorderPanel2.Controls.Add(this.lbl_Memory);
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
            this.InfoLabel.Size = new Size(0x104, 30);
            this.InfoLabel.TabIndex = 0x15;
            this.InfoLabel.Text = "Click Edit, change the memory values and Click Apply. This will change the memory of this Virtual Machine.";
            this.lbl_Memory.BackColor = Color.FromArgb(250, 250, 250);
            this.lbl_Memory.BottomColor = Color.FromArgb(15, 60, 0x70, 0xac);
            this.lbl_Memory.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbl_Memory.ForeColor = Color.FromArgb(40, 40, 40);
            this.lbl_Memory.GradientMode = LinearGradientMode.Vertical;
            this.lbl_Memory.Location = new Point(2, -3);
            this.lbl_Memory.Name = "lbl_Memory";
            this.lbl_Memory.Padding = new Padding(3, 0, 0, 0);
            this.lbl_Memory.Size = new Size(0x13b, 0x12);
            this.lbl_Memory.TabIndex = 2;
            this.lbl_Memory.Text = "Memory";
            this.lbl_Memory.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl_Memory.TopColor = Color.FromArgb(15, 60, 0x70, 0xac);
            this.panel1.BackColor = Color.FromArgb(250, 250, 250);
            this.panel1.Controls.Add(this.lbl_StartupMemory);
            this.panel1.Controls.Add(this.nud_StartupMemory);
            this.panel1.Controls.Add(this.chk_DynamicMemory);
            this.panel1.Controls.Add(this.lbl_Limit);
            this.panel1.Controls.Add(this.nud_Limit);
            this.panel1.Controls.Add(this.lbl_Buffer);
            this.panel1.Controls.Add(this.txt_Buffer);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(3, 0x55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x145, 0xc0);
            this.panel1.TabIndex = 3;
            this.lbl_StartupMemory.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl_StartupMemory.ForeColor = Color.FromArgb(40, 40, 40);
            this.lbl_StartupMemory.Location = new Point(8, 14);
            this.lbl_StartupMemory.Name = "lbl_StartupMemory";
            this.lbl_StartupMemory.Size = new Size(160, 20);
            this.lbl_StartupMemory.TabIndex = 0;
            this.lbl_StartupMemory.Text = "Startup Memory (MB)";
            this.nud_StartupMemory.Enabled = false;
            this.nud_StartupMemory.ForeColor = Color.FromArgb(40, 40, 40);
            this.nud_StartupMemory.Location = new Point(170, 12);
            this.nud_StartupMemory.Maximum = new decimal(0x1000000);
            this.nud_StartupMemory.Name = "nud_StartupMemory";
            this.nud_StartupMemory.Size = new Size(100, 20);
            this.nud_StartupMemory.TabIndex = 1;
            this.chk_DynamicMemory.Enabled = false;
            this.chk_DynamicMemory.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chk_DynamicMemory.ForeColor = Color.FromArgb(40, 40, 40);
            this.chk_DynamicMemory.Location = new Point(8, 50);
            this.chk_DynamicMemory.Name = "chk_DynamicMemory";
            this.chk_DynamicMemory.Size = new Size(250, 22);
            this.chk_DynamicMemory.TabIndex = 2;
            this.chk_DynamicMemory.Text = "Enable Dynamic Memory";
            this.chk_DynamicMemory.CheckedChanged += new EventHandler(this.chk_DynamicMemory_CheckedChanged);
            this.lbl_Limit.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl_Limit.ForeColor = Color.FromArgb(40, 40, 40);
            this.lbl_Limit.Location = new Point(8, 90);
            this.lbl_Limit.Name = "lbl_Limit";
            this.lbl_Limit.Size = new Size(160, 20);
            this.lbl_Limit.TabIndex = 3;
            this.lbl_Limit.Text = "Maximum Memory (MB)";
            this.nud_Limit.Enabled = false;
            this.nud_Limit.ForeColor = Color.FromArgb(40, 40, 40);
            this.nud_Limit.Location = new Point(170, 88);
            this.nud_Limit.Maximum = new decimal(0x1000000);
            this.nud_Limit.Name = "nud_Limit";
            this.nud_Limit.Size = new Size(100, 20);
            this.nud_Limit.TabIndex = 4;
            this.lbl_Buffer.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl_Buffer.ForeColor = Color.FromArgb(40, 40, 40);
            this.lbl_Buffer.Location = new Point(8, 126);
            this.lbl_Buffer.Name = "lbl_Buffer";
            this.lbl_Buffer.Size = new Size(160, 20);
            this.lbl_Buffer.TabIndex = 5;
            this.lbl_Buffer.Text = "Memory Buffer (%)";
            this.txt_Buffer.Enabled = false;
            this.txt_Buffer.ForeColor = Color.FromArgb(40, 40, 40);
            this.txt_Buffer.Location = new Point(170, 124);
            this.txt_Buffer.Name = "txt_Buffer";
            this.txt_Buffer.Size = new Size(100, 20);
            this.txt_Buffer.TabIndex = 6;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(250, 250, 250);
            base.Controls.Add(this.roundedBorderPanel1);
            base.Controls.Add(this.roundedBorderTableLayoutPanel1);
            this.ForeColor = Color.FromArgb(250, 250, 250);
            base.Name = "RAMPanel";
            base.Size = new Size(0x14d, 430);
            this.roundedBorderPanel1.ResumeLayout(false);
            this.roundedBorderTableLayoutPanel1.ResumeLayout(false);
            this.roundedBorderPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize) this.nud_StartupMemory).EndInit();
            ((ISupportInitialize) this.nud_Limit).EndInit();
            base.ResumeLayout(false);
        }

        private void setEditable(bool edit)
        {
            this.nud_StartupMemory.Enabled = edit;
            this.chk_DynamicMemory.Enabled = edit;
            // Editing with the box unchecked still leaves limit and buffer disabled.
            this.nud_Limit.Enabled = edit && this.chk_DynamicMemory.Checked;
            this.txt_Buffer.Enabled = this.nud_Limit.Enabled;
            this.applyButton.Enabled = edit;
            this.cancelButton.Enabled = edit;
        }

        /// <summary>
        /// Takes the table of populateScreensWithLatestValuesFromDevice or the one getValues gave
        /// modifyRAM. The values come from the VM's memory record keyed by its GuestOSName.
        /// </summary>
        public void setValues(Hashtable ht)
        {
            this.vd = (VMData) ht["VMData"];
            this.vmhd = (VMHostDetails) ht["VMHostDetails"];
            // Each cast throws if its key is missing or holds another type; a missing bool or int
            // key unboxes null and fails.
            this.isServicePackInstalled = (bool) ht["isServicePackInstalled"];
            this.servicePackMajorVersion = (int) ht["ServicePackMajorVersion"];
            this.servicePackMinorVersion = (int) ht["ServicePackMinorVersion"];
            VMMemory memory = null;
            // Without memoryData the record stays null; a GuestOSName absent from MemoryList also
            // gives null, and both cases fall through to the empty VMMemory below.
            if (this.vd.memoryData != null)
            {
                memory = (VMMemory) this.vd.memoryData.MemoryList[this.vd.GuestOSName];
            }
            // The record is missing when the worker could not read the memory settings; the pane
            // then shows zeros.
            if (memory == null)
            {
                memory = new VMMemory();
            }
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum and Maximum,
            // and Minimum is left at zero, so a negative value stops setValues here.
            this.nud_StartupMemory.Value = memory.VirtualQuantity;
            this.chk_DynamicMemory.Checked = memory.DynamicMemoryEnabled;
            this.nud_Limit.Value = memory.Limit;
            this.targetMemoryBuffer = memory.TargetMemoryBuffer;
            this.txt_Buffer.Text = memory.TargetMemoryBuffer.ToString();
            // Dynamic memory needs the host's service pack, so without it only the startup memory
            // is shown.
            this.chk_DynamicMemory.Visible = this.isServicePackInstalled;
            this.lbl_Limit.Visible = this.isServicePackInstalled;
            this.nud_Limit.Visible = this.isServicePackInstalled;
            this.lbl_Buffer.Visible = this.isServicePackInstalled;
            this.txt_Buffer.Visible = this.isServicePackInstalled;
            // Every load ends in view mode, with Apply and Reset disabled.
            this.setEditable(false);
        }
    }
}
