/*
 * Shows one VM's virtual hard disk and lets the user expand it to a larger size in GB or back it
 * up under a new name. setHardDiskValues must run first: it stores the host and VM that Apply,
 * Reset and the dialog callbacks all read, fills the labels and locks the pane. Edit unlocks the
 * choice, Apply checks the input and opens the warning dialog, and its Yes path opens the
 * credentials dialog. The disk operation itself is left to whoever handles validateScope, which
 * gets the host, the VM and the typed user name and password.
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
    /// Hard disk pane: shows the VM's virtual hard disk and expands it or backs it up under a new
    /// name. The choice is written into vd.HardDiskData and the host's credentials are asked for in
    /// credentialsDialog, whose OK raises validateScope.
    /// </summary>
    public class HardDiskPanel : UserControl
    {
        /// <summary>
        /// 2^30 bytes, as in MainForm.
        /// </summary>
        private const ulong Size1G = 1073741824UL;
        /// <summary>
        /// Its OK is wired to CredentialsEntered in the constructor, so entered credentials always
        /// flow on to validateScope.
        /// </summary>
        public CredentialsDialog credentialsDialog = new CredentialsDialog();
        /// <summary>
        /// Its applyConfig is wired to AcceptedWarning, which receives the dialog's answer as an
        /// int and acts only on 1.
        /// </summary>
        private WarningMessageDialogBox WD = new WarningMessageDialogBox();
        /// <summary>
        /// Both stay null until setHardDiskValues runs; Apply, Reset and both dialog callbacks
        /// dereference them.
        /// </summary>
        private VMHostDetails vmhd = null;
        private VMData vd = null;
        private IContainer components = null;
        private BootOrderPanel.ApplyConfigurationClicked applyConfigurationHandler;
        /// <summary>
        /// Raised from CredentialsEntered, the last step of the Apply flow.
        /// </summary>
        private ValidateScopeClicked validateScopeHandler;
        private GradientButton applyButton;
        private GradientButton cancelButton;
        private GradientButton EditButton;
        private Label InfoLabel;
        private Label lbl_Location;
        private Label lbl_LocationValue;
        private Label lbl_Size;
        private Label lbl_SizeValue;
        private Label lbl_FileSize;
        private Label lbl_FileSizeValue;
        private Label lbl_Type;
        private Label lbl_TypeValue;
        private Label lbl_Format;
        private Label lbl_FormatValue;
        private RadioButton rdo_Expand;
        private RadioButton rdo_BackUp;
        private NumericalTextBox txt_NewSize;
        private TextBoxUserControl txt_BackUpName;
        private Panel panel1;
        private RoundedBorderPanel roundedBorderPanel1;
        private RoundedBorderPanel roundedBorderPanel2;
        private RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel1;
        private GradientLabel lbl_HardDisk;

        public event BootOrderPanel.ApplyConfigurationClicked applyConfiguration
        {
            // Synchronized on an instance accessor locks on this panel, so adding and removing
            // handlers from different threads do not interleave.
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

        public event ValidateScopeClicked validateScope
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.validateScopeHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.validateScopeHandler -= value;
            }
        }

        /// <summary>
        /// The two dialogs are created per panel and wired once here, so each pane handles only its
        /// own dialog answers.
        /// </summary>
        public HardDiskPanel()
        {
            this.InitializeComponent();
            this.WD.applyConfig += new WarningMessageDialogBox.yesButtonClicked(this.AcceptedWarning);
            this.credentialsDialog.okClicked += new CredentialsDialog.OkButtonClicked(this.CredentialsEntered);
        }

        /// <summary>
        /// On Yes the choice goes into vd.HardDiskData and credentialsDialog asks for the host's credentials.
        /// </summary>
        public void AcceptedWarning(int i)
        {
            // The pane is locked again whatever the answer, so after a No the user must press Edit
            // before Apply works again.
            this.setEditable(false);
            if (i == 1)
            {
                if (this.rdo_Expand.Checked)
                {
                    this.vd.HardDiskData.ForExtend = true;
                    // applyButton_Click has already parsed this text and checked it against the
                    // current size before the warning was shown.
                    this.vd.HardDiskData.VmExpandableSize = Convert.ToUInt64(this.txt_NewSize.Text.Trim());
                }
                else
                {
                    this.vd.HardDiskData.ForExtend = false;
                    this.vd.HardDiskData.NewBackUpName = this.txt_BackUpName.TextBoxText.Trim();
                }
                // Prefills the user name saved for this host; the password is left for the user to
                // type.
                this.credentialsDialog.setUserName(this.vmhd.UserName);
                this.credentialsDialog.ShowDialog();
            }
        }

        private void applyButton_Click(object sender, EventArgs e)
        {
            if (this.rdo_Expand.Checked)
            {
                // ExpandVirtualHardDisk does nothing unless the new size in GB is larger than the
                // current one, so a smaller size is refused here.
                ulong newSize = 0;
                // On a failed parse TryParse leaves newSize at 0, which the check below refuses.
                ulong.TryParse(this.txt_NewSize.Text.Trim(), out newSize);
                // Integer division truncates: a 43486543872-byte disk (40.5 GB) gives 40, so 40 is
                // refused and 41 is the smallest accepted size.
                if (!(newSize > (this.vd.HardDiskData.VmHardDiskSize / Size1G)))
                {
                    MessageWindow.getInstance().ShowMessage("Please enter a size larger than " + (this.vd.HardDiskData.VmHardDiskSize / Size1G) + " GB.");
                    return;
                }
                this.WD.setWarningText("Hard Disk Configuration", "This will expand the hard disk of the Selected Virtual Machine");
            }
            else
            {
                // A name of only spaces trims to empty and is refused as well.
                if (this.txt_BackUpName.TextBoxText.Trim().Length == 0)
                {
                    MessageWindow.getInstance().ShowMessage("Please enter a name for the backup.");
                    return;
                }
                this.WD.setWarningText("Hard Disk Configuration", "This will back up the hard disk of the Selected Virtual Machine");
            }
            // secondShow is false only for PowerState 3 and true for every other state; the dialog
            // decides what to do with it.
            if (this.vd.PowerState == 3)
            {
                this.WD.secondShow = false;
            }
            else
            {
                this.WD.secondShow = true;
            }
            this.WD.ShowDialog();
        }

        /// <summary>
        /// MainForm wires no cancelConfiguration for this pane, so Reset refills it itself.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Refilling also resets the choice to Expand, clears both boxes and locks the pane
            // again.
            this.setHardDiskValues(this.vmhd, this.vd);
        }

        public void changeButtonColors(int r, int g, int b)
        {
            this.EditButton.changeFillColor(Color.FromArgb(r, g, b));
            // Disabled Apply and Reset keep their old fill here; EditButton_Click copies Edit's
            // fill onto them when they are enabled.
            if (this.applyButton.Enabled)
            {
                this.applyButton.changeFillColor(Color.FromArgb(r, g, b));
                this.cancelButton.changeFillColor(Color.FromArgb(r, g, b));
            }
            this.WD.setThemeColor(r, g, b);
            this.credentialsDialog.setThemeColor(r, g, b);
            this.lbl_HardDisk.TopColor = Color.FromArgb(r, g, b);
            this.lbl_HardDisk.BottomColor = Color.FromArgb(r, g, b);
        }

        /// <summary>
        /// The host and VM passed on are the ones stored by the last setHardDiskValues call.
        /// </summary>
        private void CredentialsEntered(string userName, string passWord)
        {
            this.validateScopeHandler(this.vmhd, this.vd, userName, passWord);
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
            // Edit's fill already carries the theme colour from changeButtonColors, so Apply and
            // Reset match it once they are enabled.
            this.applyButton.changeFillColor(this.EditButton.FillColor);
            this.cancelButton.changeFillColor(this.EditButton.FillColor);
        }

        /// <summary>
        /// Sizes of 1 GB and more are shown in GB, smaller ones in MB.
        /// </summary>
        private static string getSizeText(ulong bytes)
        {
            // 1610612736 bytes gives "1.5 GB", 536870912 gives "512 MB", and "0.##" drops trailing
            // zeros, so 2147483648 gives "2 GB".
            if (bytes >= Size1G)
            {
                return (bytes / (double) Size1G).ToString("0.##") + " GB";
            }
            return (bytes / 1048576.0).ToString("0.##") + " MB";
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
            this.lbl_HardDisk = new GradientLabel();
            this.panel1 = new Panel();
            this.lbl_Location = new Label();
            this.lbl_LocationValue = new Label();
            this.lbl_Size = new Label();
            this.lbl_SizeValue = new Label();
            this.lbl_FileSize = new Label();
            this.lbl_FileSizeValue = new Label();
            this.lbl_Type = new Label();
            this.lbl_TypeValue = new Label();
            this.lbl_Format = new Label();
            this.lbl_FormatValue = new Label();
            this.rdo_Expand = new RadioButton();
            this.txt_NewSize = new NumericalTextBox();
            this.rdo_BackUp = new RadioButton();
            this.txt_BackUpName = new TextBoxUserControl();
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
            this.roundedBorderPanel2.Controls.Add(this.lbl_HardDisk);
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
            this.InfoLabel.Text = "Click Edit, choose Expand with a larger size or Back up with a new file name and Click Apply.";
            this.lbl_HardDisk.BackColor = Color.FromArgb(250, 250, 250);
            this.lbl_HardDisk.BottomColor = Color.FromArgb(15, 60, 0x70, 0xac);
            this.lbl_HardDisk.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbl_HardDisk.ForeColor = Color.FromArgb(40, 40, 40);
            this.lbl_HardDisk.GradientMode = LinearGradientMode.Vertical;
            this.lbl_HardDisk.Location = new Point(2, -3);
            this.lbl_HardDisk.Name = "lbl_HardDisk";
            this.lbl_HardDisk.Padding = new Padding(3, 0, 0, 0);
            this.lbl_HardDisk.Size = new Size(0x13b, 0x12);
            this.lbl_HardDisk.TabIndex = 2;
            this.lbl_HardDisk.Text = "Hard Disk";
            this.lbl_HardDisk.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl_HardDisk.TopColor = Color.FromArgb(15, 60, 0x70, 0xac);
            this.panel1.BackColor = Color.FromArgb(250, 250, 250);
            this.panel1.Controls.Add(this.lbl_Location);
            this.panel1.Controls.Add(this.lbl_LocationValue);
            this.panel1.Controls.Add(this.lbl_Size);
            this.panel1.Controls.Add(this.lbl_SizeValue);
            this.panel1.Controls.Add(this.lbl_FileSize);
            this.panel1.Controls.Add(this.lbl_FileSizeValue);
            this.panel1.Controls.Add(this.lbl_Type);
            this.panel1.Controls.Add(this.lbl_TypeValue);
            this.panel1.Controls.Add(this.lbl_Format);
            this.panel1.Controls.Add(this.lbl_FormatValue);
            this.panel1.Controls.Add(this.rdo_Expand);
            this.panel1.Controls.Add(this.txt_NewSize);
            this.panel1.Controls.Add(this.rdo_BackUp);
            this.panel1.Controls.Add(this.txt_BackUpName);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(3, 0x55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x145, 0xc0);
            this.panel1.TabIndex = 3;
            this.lbl_Location.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl_Location.ForeColor = Color.FromArgb(40, 40, 40);
            this.lbl_Location.Location = new Point(8, 8);
            this.lbl_Location.Name = "lbl_Location";
            this.lbl_Location.Size = new Size(80, 16);
            this.lbl_Location.TabIndex = 0;
            this.lbl_Location.Text = "Location";
            this.lbl_LocationValue.AutoEllipsis = true;
            this.lbl_LocationValue.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl_LocationValue.ForeColor = Color.FromArgb(70, 70, 70);
            this.lbl_LocationValue.Location = new Point(90, 8);
            this.lbl_LocationValue.Name = "lbl_LocationValue";
            this.lbl_LocationValue.Size = new Size(185, 30);
            this.lbl_LocationValue.TabIndex = 1;
            this.lbl_Size.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl_Size.ForeColor = Color.FromArgb(40, 40, 40);
            this.lbl_Size.Location = new Point(8, 40);
            this.lbl_Size.Name = "lbl_Size";
            this.lbl_Size.Size = new Size(80, 16);
            this.lbl_Size.TabIndex = 2;
            this.lbl_Size.Text = "Size";
            this.lbl_SizeValue.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl_SizeValue.ForeColor = Color.FromArgb(70, 70, 70);
            this.lbl_SizeValue.Location = new Point(90, 40);
            this.lbl_SizeValue.Name = "lbl_SizeValue";
            this.lbl_SizeValue.Size = new Size(185, 16);
            this.lbl_SizeValue.TabIndex = 3;
            this.lbl_FileSize.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl_FileSize.ForeColor = Color.FromArgb(40, 40, 40);
            this.lbl_FileSize.Location = new Point(8, 58);
            this.lbl_FileSize.Name = "lbl_FileSize";
            this.lbl_FileSize.Size = new Size(80, 16);
            this.lbl_FileSize.TabIndex = 4;
            this.lbl_FileSize.Text = "File Size";
            this.lbl_FileSizeValue.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl_FileSizeValue.ForeColor = Color.FromArgb(70, 70, 70);
            this.lbl_FileSizeValue.Location = new Point(90, 58);
            this.lbl_FileSizeValue.Name = "lbl_FileSizeValue";
            this.lbl_FileSizeValue.Size = new Size(185, 16);
            this.lbl_FileSizeValue.TabIndex = 5;
            this.lbl_Type.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl_Type.ForeColor = Color.FromArgb(40, 40, 40);
            this.lbl_Type.Location = new Point(8, 76);
            this.lbl_Type.Name = "lbl_Type";
            this.lbl_Type.Size = new Size(80, 16);
            this.lbl_Type.TabIndex = 6;
            this.lbl_Type.Text = "Type";
            this.lbl_TypeValue.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl_TypeValue.ForeColor = Color.FromArgb(70, 70, 70);
            this.lbl_TypeValue.Location = new Point(90, 76);
            this.lbl_TypeValue.Name = "lbl_TypeValue";
            this.lbl_TypeValue.Size = new Size(185, 16);
            this.lbl_TypeValue.TabIndex = 7;
            this.lbl_Format.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl_Format.ForeColor = Color.FromArgb(40, 40, 40);
            this.lbl_Format.Location = new Point(8, 94);
            this.lbl_Format.Name = "lbl_Format";
            this.lbl_Format.Size = new Size(80, 16);
            this.lbl_Format.TabIndex = 8;
            this.lbl_Format.Text = "Format";
            this.lbl_FormatValue.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbl_FormatValue.ForeColor = Color.FromArgb(70, 70, 70);
            this.lbl_FormatValue.Location = new Point(90, 94);
            this.lbl_FormatValue.Name = "lbl_FormatValue";
            this.lbl_FormatValue.Size = new Size(185, 16);
            this.lbl_FormatValue.TabIndex = 9;
            this.rdo_Expand.Checked = true;
            this.rdo_Expand.Enabled = false;
            this.rdo_Expand.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rdo_Expand.ForeColor = Color.FromArgb(40, 40, 40);
            this.rdo_Expand.Location = new Point(8, 124);
            this.rdo_Expand.Name = "rdo_Expand";
            this.rdo_Expand.Size = new Size(140, 22);
            this.rdo_Expand.TabIndex = 10;
            this.rdo_Expand.TabStop = true;
            this.rdo_Expand.Text = "Expand to (GB)";
            this.rdo_Expand.CheckedChanged += new EventHandler(this.rdo_CheckedChanged);
            this.txt_NewSize.Enabled = false;
            this.txt_NewSize.ForeColor = Color.FromArgb(40, 40, 40);
            this.txt_NewSize.Location = new Point(150, 124);
            this.txt_NewSize.Name = "txt_NewSize";
            this.txt_NewSize.Size = new Size(120, 20);
            this.txt_NewSize.TabIndex = 11;
            this.rdo_BackUp.Enabled = false;
            this.rdo_BackUp.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rdo_BackUp.ForeColor = Color.FromArgb(40, 40, 40);
            this.rdo_BackUp.Location = new Point(8, 154);
            this.rdo_BackUp.Name = "rdo_BackUp";
            this.rdo_BackUp.Size = new Size(140, 22);
            this.rdo_BackUp.TabIndex = 12;
            this.rdo_BackUp.Text = "Back up as";
            this.rdo_BackUp.CheckedChanged += new EventHandler(this.rdo_CheckedChanged);
            this.txt_BackUpName.BackColor = Color.FromArgb(250, 250, 250);
            this.txt_BackUpName.BorderColor = Color.FromArgb(180, 180, 180);
            this.txt_BackUpName.CausesValidation = false;
            this.txt_BackUpName.Enabled = false;
            this.txt_BackUpName.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_BackUpName.ForeColor = Color.FromArgb(40, 40, 40);
            this.txt_BackUpName.Location = new Point(150, 156);
            this.txt_BackUpName.Margin = new Padding(0);
            this.txt_BackUpName.Name = "txt_BackUpName";
            this.txt_BackUpName.PasswordChar = '\0';
            this.txt_BackUpName.Size = new Size(120, 18);
            this.txt_BackUpName.TabIndex = 13;
            this.txt_BackUpName.TextBoxText = "";
            this.txt_BackUpName.TextType = "Normal";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(250, 250, 250);
            base.Controls.Add(this.roundedBorderPanel1);
            base.Controls.Add(this.roundedBorderTableLayoutPanel1);
            this.ForeColor = Color.FromArgb(250, 250, 250);
            base.Name = "HardDiskPanel";
            base.Size = new Size(0x14d, 430);
            this.roundedBorderPanel1.ResumeLayout(false);
            this.roundedBorderTableLayoutPanel1.ResumeLayout(false);
            this.roundedBorderPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Both radio buttons share this handler, and it also fires when code sets Checked. A box
        /// is enabled only while its option is both enabled and checked, so a change made while the
        /// pane is locked leaves both boxes disabled.
        /// </summary>
        private void rdo_CheckedChanged(object sender, EventArgs e)
        {
            this.txt_NewSize.Enabled = this.rdo_Expand.Enabled && this.rdo_Expand.Checked;
            this.txt_BackUpName.Enabled = this.rdo_BackUp.Enabled && this.rdo_BackUp.Checked;
        }

        /// <summary>
        /// Apply and Reset go on and off together with the choice, so Apply can only run after
        /// Edit.
        /// </summary>
        private void setEditable(bool edit)
        {
            this.rdo_Expand.Enabled = edit;
            this.rdo_BackUp.Enabled = edit;
            this.txt_NewSize.Enabled = edit && this.rdo_Expand.Checked;
            this.txt_BackUpName.Enabled = edit && this.rdo_BackUp.Checked;
            this.applyButton.Enabled = edit;
            this.cancelButton.Enabled = edit;
        }

        /// <summary>
        /// Shows vd.HardDiskData as the worker read it: sizes in bytes, type 2 fixed, 3 dynamic, 4
        /// differencing, format 2 VHD, 3 VHDX. The choice starts again at Expand with empty boxes.
        /// </summary>
        public void setHardDiskValues(VMHostDetails vmhd, VMData vd)
        {
            // Kept for Reset, which calls back into this method, and for the dialog callbacks.
            this.vmhd = vmhd;
            this.vd = vd;
            VMHardDiskData hardDisk = vd.HardDiskData;
            this.lbl_LocationValue.Text = hardDisk.VmHardDiskLocation;
            this.lbl_SizeValue.Text = getSizeText(hardDisk.VmHardDiskSize);
            this.lbl_FileSizeValue.Text = getSizeText(hardDisk.VmHardDiskFileSize);
            switch (hardDisk.VmHardDiskType)
            {
                case 2:
                    this.lbl_TypeValue.Text = "Fixed";
                    break;
                case 3:
                    this.lbl_TypeValue.Text = "Dynamic";
                    break;
                case 4:
                    this.lbl_TypeValue.Text = "Differencing";
                    break;
                default:
                    this.lbl_TypeValue.Text = "Unknown";
                    break;
            }
            switch (hardDisk.VmHardDiskFormat)
            {
                case 2:
                    this.lbl_FormatValue.Text = "VHD";
                    break;
                case 3:
                    this.lbl_FormatValue.Text = "VHDX";
                    break;
                default:
                    this.lbl_FormatValue.Text = "Unknown";
                    break;
            }
            // Setting Checked may raise rdo_CheckedChanged, but setEditable(false) below disables
            // every input whatever state that leaves.
            this.rdo_Expand.Checked = true;
            this.txt_NewSize.Text = "";
            this.txt_BackUpName.TextBoxText = "";
            this.setEditable(false);
        }

        /// <summary>
        /// Carries the host, the VM with its HardDiskData choice already filled in, and the
        /// credentials typed into the dialog.
        /// </summary>
        public delegate void ValidateScopeClicked(VMHostDetails vmhd, VMData vd, string userName, string passWord);
    }
}
