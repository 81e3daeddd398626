/*
 * Shows a virtual machine's four-slot boot sequence in a grid and lets the user reorder it.
 * setBootOrder stores the host and VM objects and the order array, then addRows fills one row per
 * slot with a device label from getTextForEntry. Edit unlocks the Up/Down and Apply/Reset buttons,
 * and getBootOrder turns the rows back into device ids through the deviceID table. Apply opens a
 * warning dialog whose confirmation arrives at AcceptedWarning, which raises applyConfiguration
 * and locks the buttons again; Reset raises cancelConfiguration. The grid is owner-drawn:
 * CellPainting suppresses default painting and draws the headers, the rows with icons, and a
 * border.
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

    public class BootOrderPanel : UserControl
    {
        /// <summary>
        /// Shared instance handed out by getInstance and created on its first call; the constructor
        /// is public, so separately built panels are not tracked here.
        /// </summary>
        public static BootOrderPanel bootOrderPanel = null;
        /// <summary>
        /// Two-way lookup filled by the constructor: device label to id string, and id string to
        /// label; getBootOrder uses only the label-to-id direction, keyed by the text shown in
        /// column 1.
        /// </summary>
        private Hashtable deviceID = null;
        /// <summary>
        /// One dialog reused for every Apply; its applyConfig event is hooked once in the
        /// constructor, so each Apply only reshows it.
        /// </summary>
        private WarningMessageDialogBox WD = new WarningMessageDialogBox();
        /// <summary>
        /// Host and VM from the latest setBootOrder call, passed back unchanged through
        /// applyConfiguration; vd's PowerState also sets the dialog's secondShow flag.
        /// </summary>
        private VMHostDetails vmhd = null;
        private VMData vd = null;
        /// <summary>
        /// Array from the latest non-empty setBootOrder; addRows reads its entries 0 to 3 as device
        /// ids.
        /// </summary>
        private short[] bootOrder = null;
        private IContainer components = null;
        private LinearGradientBrush lgb;
        private ApplyConfigurationClicked applyConfigurationHandler;
        private CancelConfigurationClicked cancelConfigurationHandler;
        private GradientButton applyButton;
        private GradientButton btn_Down;
        private GradientButton btn_Up;
        private GradientButton cancelButton;
        private GradientButton EditButton;
        private DataGridViewTextBoxColumn Order;
        private DataGridViewImageColumn ImageColumn;
        private DataGridView dataGridView1;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private Label InfoLabel;
        private Panel panel1;
        private RoundedBorderPanel roundedBorderPanel1;
        private RoundedBorderPanel roundedBorderPanel2;
        private RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel1;
        private RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel2;
        private GradientLabel lbl_BootSequence;

        /// <summary>
        /// Raised by AcceptedWarning once the user confirms; add and remove run under a lock on
        /// this instance because of the Synchronized attribute.
        /// </summary>
        public event ApplyConfigurationClicked applyConfiguration
        {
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

        /// <summary>
        /// Raised by cancelButton_Click with no arguments.
        /// </summary>
        public event CancelConfigurationClicked cancelConfiguration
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

        /// <summary>
        /// Lazily creates the shared panel on the first call and returns the same object
        /// afterwards.
        /// </summary>
        public static BootOrderPanel getInstance()
        {
            if (bootOrderPanel == null)
            {
                bootOrderPanel = new BootOrderPanel();
            }
            return bootOrderPanel;
        }

        public BootOrderPanel()
        {
            this.InitializeComponent();
            // Routes the dialog's confirmation to AcceptedWarning for the whole life of the panel.
            this.WD.applyConfig += new WarningMessageDialogBox.yesButtonClicked(this.AcceptedWarning);
            this.deviceID = new Hashtable();
            this.deviceID.Add("Floppy", "0");
            this.deviceID.Add("CD-ROM", "1");
            this.deviceID.Add("Hard Disk", "2");
            this.deviceID.Add("Pxe Boot", "3");
            this.deviceID.Add("0", "Floppy");
            this.deviceID.Add("1", "CDROM");
            this.deviceID.Add("2", "Hard Disk");
            this.deviceID.Add("3", "Pxe Boot");
        }

        /// <summary>
        /// Only i == 1 raises applyConfiguration, with the stored vmhd and vd and the value 1; any
        /// value then disables Apply, Reset, Up and Down, so the user must press Edit again before
        /// another change.
        /// </summary>
        public void AcceptedWarning(int i)
        {
            if (i == 1)
            {
                this.applyConfigurationHandler(this.vmhd, this.vd, 1);
            }
            this.applyButton.Enabled = false;
            this.cancelButton.Enabled = false;
            this.btn_Up.Enabled = false;
            this.btn_Down.Enabled = false;
        }

        /// <summary>
        /// Rebuilds the grid from bootOrder: clears it, then adds four 35-pixel (0x23) rows whose
        /// first cell is the slot number as text and whose second is the device label. Example:
        /// bootOrder {2, 1, 0, 3} gives rows 0 Hard Disk, 1 CD-ROM, 2 Floppy, 3 Pxe Boot. bootOrder
        /// must hold at least four entries.
        /// </summary>
        public void addRows()
        {
            this.dataGridView1.Rows.Clear();
            DataGridViewRow row1 = new DataGridViewRow {
                Height = 0x23
            };
            DataGridViewTextBoxCell cell1 = new DataGridViewTextBoxCell {
                Value = "0"
            };
            DataGridViewTextBoxCell cell2 = this.getTextForEntry(this.bootOrder[0]);
            cell1.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cell2.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            row1.Cells.Add(cell1);
            row1.Cells.Add(cell2);
            this.dataGridView1.Rows.Add(row1);
            DataGridViewTextBoxCell cell3 = new DataGridViewTextBoxCell {
                Value = "1"
            };
            DataGridViewRow row2 = new DataGridViewRow {
                Height = 0x23
            };
            DataGridViewTextBoxCell cell4 = this.getTextForEntry(this.bootOrder[1]);
            cell3.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cell4.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            row2.Cells.Add(cell3);
            row2.Cells.Add(cell4);
            this.dataGridView1.Rows.Add(row2);
            DataGridViewTextBoxCell cell5 = new DataGridViewTextBoxCell {
                Value = "2"
            };
            DataGridViewRow row3 = new DataGridViewRow {
                Height = 0x23
            };
            DataGridViewTextBoxCell cell6 = this.getTextForEntry(this.bootOrder[2]);
            cell5.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cell6.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            row3.Cells.Add(cell5);
            row3.Cells.Add(cell6);
            this.dataGridView1.Rows.Add(row3);
            DataGridViewTextBoxCell cell7 = new DataGridViewTextBoxCell {
                Value = "3"
            };
            DataGridViewRow row4 = new DataGridViewRow {
                Height = 0x23
            };
            DataGridViewTextBoxCell cell8 = this.getTextForEntry(this.bootOrder[3]);
            cell7.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cell8.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            row4.Cells.Add(cell7);
            row4.Cells.Add(cell8);
            this.dataGridView1.Rows.Add(row4);
        }

        /// <summary>
        /// secondShow is false only when PowerState equals 3 and true for every other value; the
        /// dialog is modal, and the change itself is applied through AcceptedWarning, not here.
        /// </summary>
        private void applyButton_Click(object sender, EventArgs e)
        {
            this.WD.setWarningText("Boot Sequence Configuration", "This will change the boot sequence of the Selected Virtual Machine");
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
        /// Moves the selected device one slot down; with no selection a message is shown, and on
        /// the last row nothing happens.
        /// </summary>
        private void btn_Down_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.SelectedRows.Count == 0)
            {
                MessageWindow.getInstance().ShowMessage("Please select a row ");
            }
            else
            {
                int index = this.dataGridView1.SelectedRows[0].Index;
                if (index != (this.dataGridView1.Rows.Count - 1))
                {
                    DataGridViewRow row1 = this.dataGridView1.Rows[index];
                    DataGridViewRow row2 = this.dataGridView1.Rows[index + 1];
                    DataGridViewTextBoxCell cell1 = (DataGridViewTextBoxCell) row1.Cells[0];
                    DataGridViewTextBoxCell cell2 = (DataGridViewTextBoxCell) row2.Cells[0];
                    // The Order values are swapped before the row moves so that column 0 still
                    // reads 0, 1, 2, 3 from top to bottom and only the device changes slot.
                    string str = cell1.Value.ToString();
                    cell1.Value = cell2.Value;
                    cell2.Value = str;
                    // Removing and reinserting the same row object moves its device cell;
                    // reselecting it lets repeated presses keep moving the same device.
                    this.dataGridView1.Rows.Remove(row1);
                    this.dataGridView1.Rows.Insert(index + 1, row1);
                    this.dataGridView1.Rows[index + 1].Selected = true;
                }
            }
        }

        /// <summary>
        /// Mirror of btn_Down_Click. Example: rows 0 Floppy, 1 CD-ROM, 2 Hard Disk with row 2
        /// selected; the swap gives it Order "1" and row 1 Order "2", the row is reinserted at
        /// index 1, and the grid reads 0 Floppy, 1 Hard Disk, 2 CD-ROM.
        /// </summary>
        private void btn_Up_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.SelectedRows.Count == 0)
            {
                MessageWindow.getInstance().ShowMessage("Please select a row ");
            }
            else
            {
                int index = this.dataGridView1.SelectedRows[0].Index;
                if (index != 0)
                {
                    DataGridViewRow row1 = this.dataGridView1.Rows[index];
                    DataGridViewRow row2 = this.dataGridView1.Rows[index - 1];
                    DataGridViewTextBoxCell cell1 = (DataGridViewTextBoxCell) row1.Cells[0];
                    DataGridViewTextBoxCell cell2 = (DataGridViewTextBoxCell) row2.Cells[0];
                    string str = cell1.Value.ToString();
                    cell1.Value = cell2.Value;
                    cell2.Value = str;
                    this.dataGridView1.Rows.Remove(row1);
                    this.dataGridView1.Rows.Insert(index - 1, row1);
                    this.dataGridView1.Rows[index - 1].Selected = true;
                }
            }
        }

        /// <summary>
        /// Returns Up and Down to the grey fill they have in the designer, then raises
        /// cancelConfiguration; the buttons are neither disabled nor the rows rebuilt here.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.btn_Up.FillColor = Color.FromArgb(180, 180, 180);
            this.btn_Down.FillColor = Color.FromArgb(180, 180, 180);
            this.cancelConfigurationHandler();
        }

        /// <summary>
        /// Applies a theme colour to Edit, the dialog and the title label every time, but to
        /// Up/Down and Apply/Reset only while they are enabled, so disabled buttons keep their
        /// current fill.
        /// </summary>
        public void changeButtonColors(int r, int g, int b)
        {
            this.EditButton.changeFillColor(Color.FromArgb(r, g, b));
            if (this.btn_Up.Enabled)
            {
                this.btn_Up.changeFillColor(Color.FromArgb(r, g, b));
                this.btn_Down.changeFillColor(Color.FromArgb(r, g, b));
            }
            if (this.applyButton.Enabled)
            {
                this.applyButton.changeFillColor(Color.FromArgb(r, g, b));
                this.cancelButton.changeFillColor(Color.FromArgb(r, g, b));
            }
            this.WD.setThemeColor(r, g, b);
            this.lbl_BootSequence.TopColor = Color.FromArgb(r, g, b);
            this.lbl_BootSequence.BottomColor = Color.FromArgb(r, g, b);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Setting Handled stops the grid's own painting, so every header and body cell is drawn by
        /// paintHeader or paintRows; RowIndex -1 marks a header cell.
        /// </summary>
        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                this.paintHeader(sender, e);
                e.Handled = true;
            }
            else
            {
                e.Handled = true;
                this.paintRows(sender, e);
            }
            // The border is redrawn after each cell so the cell just painted does not cover it.
            this.paintDataGridViewBoundary(sender, e);
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills the cell with a darker colour for the selected row and another for the rest, then
        /// centres the bitmap held in the cell; e.g. a 20-pixel image in a 35-pixel-high cell
        /// starts 7 pixels down.
        /// </summary>
        private void drawImageColumn(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridViewCell cell = this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex];
            Bitmap bitmap = (Bitmap) cell.Value;
            Graphics graphics = e.Graphics;
            if (this.dataGridView1.SelectedRows[0].Index == e.RowIndex)
            {
                graphics.FillRectangle(new SolidBrush(Color.FromArgb(0, 0x34, 0x4a)), e.CellBounds);
            }
            else
            {
                graphics.FillRectangle(new SolidBrush(Color.FromArgb(7, 90, 0x7a)), e.CellBounds);
            }
            graphics.DrawImage(bitmap, new Rectangle(new Point(e.CellBounds.X + ((e.CellBounds.Width - bitmap.Size.Width) / 2), e.CellBounds.Y + ((e.CellBounds.Height - bitmap.Size.Height) / 2)), bitmap.Size));
        }

        /// <summary>
        /// Unlocks the four editing buttons and copies Edit's fill colour to Apply and Reset, then
        /// Apply's FillColor to Up and Down.
        /// </summary>
        private void EditButton_Click(object sender, EventArgs e)
        {
            this.applyButton.Enabled = true;
            this.btn_Up.Enabled = true;
            this.cancelButton.Enabled = true;
            this.btn_Down.Enabled = true;
            this.applyButton.changeFillColor(this.EditButton.FillColor);
            this.cancelButton.changeFillColor(this.EditButton.FillColor);
            this.btn_Up.changeFillColor(this.applyButton.FillColor);
            this.btn_Down.changeFillColor(this.applyButton.FillColor);
        }

        public void EnableCancelButton(bool enableCancel)
        {
            this.cancelButton.Enabled = enableCancel;
        }

        /// <summary>
        /// Maps the four labels made by getTextForEntry to icon resources; any other text returns
        /// null.
        /// </summary>
        public Bitmap getImageForText(string str)
        {
            if (str.Equals("Floppy"))
            {
                return Properties.Resources.FloppyIcon;
            }
            if (str.Equals("CD-ROM"))
            {
                return Properties.Resources.CDROMIcon;
            }
            if (str.Equals("Hard Disk"))
            {
                return Properties.Resources.HardDiskIcon;
            }
            if (str.Equals("Pxe Boot"))
            {
                return Properties.Resources.PXYBott_icon;
            }
            return null;
        }

        /// <summary>
        /// Ids 0 to 3 become the labels that getImageForText and the deviceID table recognise; any
        /// other value leaves the cell's Value null.
        /// </summary>
        public DataGridViewTextBoxCell getTextForEntry(short number)
        {
            DataGridViewTextBoxCell cell = new DataGridViewTextBoxCell();
            switch (number)
            {
                case 0:
                    cell.Value = "Floppy";
                    break;
                case 1:
                    cell.Value = "CD-ROM";
                    break;
                case 2:
                    cell.Value = "Hard Disk";
                    break;
                case 3:
                    cell.Value = "Pxe Boot";
                    break;
            }
            return cell;
        }

        /// <summary>
        /// Builds the layout: Apply, Reset, Up and Down start disabled until Edit is pressed, and
        /// the grid is read-only, single-select, full-row-select and closed to adding or deleting
        /// rows, with an Order column and a device column whose cells addRows supplies.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            this.dataGridViewImageColumn1 = new DataGridViewImageColumn();
            this.roundedBorderPanel1 = new RoundedBorderPanel();
            this.EditButton = new GradientButton();
            this.cancelButton = new GradientButton();
            this.applyButton = new GradientButton();
            this.roundedBorderTableLayoutPanel1 = new RoundedBorderTableLayoutPanel();
            this.panel1 = new Panel();
            this.roundedBorderTableLayoutPanel2 = new RoundedBorderTableLayoutPanel();
            this.btn_Up = new GradientButton();
            this.btn_Down = new GradientButton();
            this.dataGridView1 = new DataGridView();
            this.Order = new DataGridViewTextBoxColumn();
            this.ImageColumn = new DataGridViewImageColumn();
            this.roundedBorderPanel2 = new RoundedBorderPanel();
            this.InfoLabel = new Label();
            this.lbl_BootSequence = new GradientLabel();
            this.roundedBorderPanel1.SuspendLayout();
            this.roundedBorderTableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.roundedBorderTableLayoutPanel2.SuspendLayout();
            ((ISupportInitialize) this.dataGridView1).BeginInit();
            this.roundedBorderPanel2.SuspendLayout();
            base.SuspendLayout();
            this.dataGridViewImageColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewImageColumn1.HeaderText = "DeviceIcon";
            this.dataGridViewImageColumn1.Image = Properties.Resources.PowerIcon;
            this.dataGridViewImageColumn1.ImageLayout = DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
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
            this.roundedBorderTableLayoutPanel1.ColumnCount = 2;
            this.roundedBorderTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.roundedBorderTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 66f));
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.panel1, 1, 1);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.dataGridView1, 0, 1);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.roundedBorderPanel2, 0, 0);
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
            this.panel1.BackColor = Color.FromArgb(250, 250, 250);
            this.panel1.Controls.Add(this.roundedBorderTableLayoutPanel2);
            this.panel1.Location = new Point(0x109, 0x52);
            this.panel1.Margin = new Padding(0, 0, 3, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x3f, 0x95);
            this.panel1.TabIndex = 3;
            this.roundedBorderTableLayoutPanel2.Anchor = AnchorStyles.Bottom;
            this.roundedBorderTableLayoutPanel2.BottomColor = SystemColors.Control;
            this.roundedBorderTableLayoutPanel2.BottomLeftCircleRadius = 10;
            this.roundedBorderTableLayoutPanel2.BottomLeftRound = true;
            this.roundedBorderTableLayoutPanel2.BottomRightCircleRadius = 10;
            this.roundedBorderTableLayoutPanel2.BottomRightRound = true;
            this.roundedBorderTableLayoutPanel2.ColumnCount = 1;
            this.roundedBorderTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.roundedBorderTableLayoutPanel2.Controls.Add(this.btn_Up, 0, 0);
            this.roundedBorderTableLayoutPanel2.Controls.Add(this.btn_Down, 0, 1);
            this.roundedBorderTableLayoutPanel2.GradientMode = LinearGradientMode.Vertical;
            this.roundedBorderTableLayoutPanel2.GradientModeEnabled = false;
            this.roundedBorderTableLayoutPanel2.Location = new Point(2, 50);
            this.roundedBorderTableLayoutPanel2.Name = "roundedBorderTableLayoutPanel2";
            this.roundedBorderTableLayoutPanel2.RowCount = 2;
            this.roundedBorderTableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            this.roundedBorderTableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            this.roundedBorderTableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.roundedBorderTableLayoutPanel2.Size = new Size(60, 60);
            this.roundedBorderTableLayoutPanel2.TabIndex = 0;
            this.roundedBorderTableLayoutPanel2.TopColor = SystemColors.Control;
            this.roundedBorderTableLayoutPanel2.TopLeftCircleRadius = 10;
            this.roundedBorderTableLayoutPanel2.TopLeftRound = true;
            this.roundedBorderTableLayoutPanel2.TopRightCircleRadius = 10;
            this.roundedBorderTableLayoutPanel2.TopRightRound = true;
            this.btn_Up.BottomColor = SystemColors.Control;
            this.btn_Up.BottomLeftCircleRadius = 2;
            this.btn_Up.BottomLeftRound = true;
            this.btn_Up.BottomRightCircleRadius = 2;
            this.btn_Up.BottomRightRound = true;
            this.btn_Up.Dock = DockStyle.Fill;
            this.btn_Up.Enabled = false;
            this.btn_Up.FillColor = Color.FromArgb(180, 180, 180);
            this.btn_Up.FlatStyle = FlatStyle.Flat;
            this.btn_Up.ForeColor = Color.Transparent;
            this.btn_Up.GradientMode = LinearGradientMode.Horizontal;
            this.btn_Up.Location = new Point(3, 3);
            this.btn_Up.Name = "btn_Up";
            this.btn_Up.Size = new Size(0x36, 0x18);
            this.btn_Up.TabIndex = 2;
            this.btn_Up.Text = "Up";
            this.btn_Up.TopColor = SystemColors.Control;
            this.btn_Up.TopLeftCircleRadius = 2;
            this.btn_Up.TopLeftRound = true;
            this.btn_Up.TopRightCircleRadius = 2;
            this.btn_Up.TopRightRound = true;
            this.btn_Up.Click += new EventHandler(this.btn_Up_Click);
            this.btn_Down.BottomColor = SystemColors.Control;
            this.btn_Down.BottomLeftCircleRadius = 2;
            this.btn_Down.BottomLeftRound = true;
            this.btn_Down.BottomRightCircleRadius = 2;
            this.btn_Down.BottomRightRound = true;
            this.btn_Down.Dock = DockStyle.Fill;
            this.btn_Down.Enabled = false;
            this.btn_Down.FillColor = Color.FromArgb(180, 180, 180);
            this.btn_Down.FlatStyle = FlatStyle.Flat;
            this.btn_Down.ForeColor = Color.Transparent;
            this.btn_Down.GradientMode = LinearGradientMode.Horizontal;
            this.btn_Down.Location = new Point(3, 0x21);
            this.btn_Down.Name = "btn_Down";
            this.btn_Down.Size = new Size(0x36, 0x18);
            this.btn_Down.TabIndex = 1;
            this.btn_Down.Text = "Down";
            this.btn_Down.TopColor = SystemColors.Control;
            this.btn_Down.TopLeftCircleRadius = 2;
            this.btn_Down.TopLeftRound = true;
            this.btn_Down.TopRightCircleRadius = 2;
            this.btn_Down.TopRightRound = true;
            this.btn_Down.Click += new EventHandler(this.btn_Down_Click);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = Color.FromArgb(250, 250, 250);
            this.dataGridView1.BorderStyle = BorderStyle.None;
            this.dataGridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = style;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.Order, this.ImageColumn });
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style2.ForeColor = Color.WhiteSmoke;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = style2;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.Location = new Point(6, 0x58);
            this.dataGridView1.Margin = new Padding(6, 6, 3, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Control;
            style3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = style3;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(0x100, 0xa4);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellPainting += new DataGridViewCellPaintingEventHandler(this.dataGridView1_CellPainting);
            this.dataGridView1.SelectionChanged += new EventHandler(this.dataGridView1_SelectionChanged);
            this.Order.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Order.FillWeight = 88.59263f;
            this.Order.HeaderText = "Boot Order";
            this.Order.Name = "Order";
            this.Order.ReadOnly = true;
            this.ImageColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.ImageColumn.FillWeight = 171.8961f;
            this.ImageColumn.HeaderText = "Device Name";
            this.ImageColumn.ImageLayout = DataGridViewImageCellLayout.Stretch;
            this.ImageColumn.Name = "ImageColumn";
            this.ImageColumn.ReadOnly = true;
            this.roundedBorderPanel2.BackColor = Color.FromArgb(250, 250, 250);
            this.roundedBorderPanel2.BottomColor = SystemColors.Control;
            this.roundedBorderPanel2.BottomLeftCircleRadius = 10;
            this.roundedBorderPanel2.BottomLeftRound = true;
            this.roundedBorderPanel2.BottomRightCircleRadius = 10;
            this.roundedBorderPanel2.BottomRightRound = true;
            this.roundedBorderTableLayoutPanel1.SetColumnSpan(this.roundedBorderPanel2, 2);
            this.roundedBorderPanel2.Controls.Add(this.InfoLabel);
            this.roundedBorderPanel2.Controls.Add(this.lbl_BootSequence);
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
            this.InfoLabel.Size = new Size(330, 30);
            this.InfoLabel.TabIndex = 0x15;
            this.InfoLabel.Text = "Click Edit, Use Up/Down to change Boot Sequence and Click Apply. This will change the power options of this Virtual Machine.";
            this.lbl_BootSequence.BackColor = Color.FromArgb(250, 250, 250);
            this.lbl_BootSequence.BottomColor = Color.FromArgb(15, 60, 0x70, 0xac);
            this.lbl_BootSequence.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbl_BootSequence.ForeColor = Color.FromArgb(40, 40, 40);
            this.lbl_BootSequence.GradientMode = LinearGradientMode.Vertical;
            this.lbl_BootSequence.Location = new Point(2, -3);
            this.lbl_BootSequence.Name = "lbl_BootSequence";
            this.lbl_BootSequence.Padding = new Padding(3, 0, 0, 0);
            this.lbl_BootSequence.Size = new Size(0x13b, 0x12);
            this.lbl_BootSequence.TabIndex = 2;
            this.lbl_BootSequence.Text = "Boot Sequence";
            this.lbl_BootSequence.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl_BootSequence.TopColor = Color.FromArgb(15, 60, 0x70, 0xac);
            this.lbl_BootSequence.Click += new EventHandler(this.lbl_BootSequence_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(250, 250, 250);
            base.Controls.Add(this.roundedBorderPanel1);
            base.Controls.Add(this.roundedBorderTableLayoutPanel1);
            this.ForeColor = Color.FromArgb(250, 250, 250);
            base.Name = "BootOrderPanel";
            base.Size = new Size(0x14d, 430);
            this.roundedBorderPanel1.ResumeLayout(false);
            this.roundedBorderTableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.roundedBorderTableLayoutPanel2.ResumeLayout(false);
            ((ISupportInitialize) this.dataGridView1).EndInit();
            this.roundedBorderPanel2.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void lbl_BootSequence_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reads each row's device label, looks up its id string in deviceID and converts it to
        /// short. Example: rows Hard Disk, Floppy, CD-ROM, Pxe Boot give {2, 0, 1, 3}. The result
        /// always has four entries; slots without a row stay 0.
        /// </summary>
        public short[] getBootOrder()
        {
            short[] order = new short[4];
            for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
            {
                order[i] = Convert.ToInt16(this.deviceID[((DataGridViewTextBoxCell) this.dataGridView1.Rows[i].Cells[1]).Value.ToString()]);
            }
            return order;
        }

        private void paintDataGridViewBoundary(object sender, DataGridViewCellPaintingEventArgs e)
        {
            Graphics graphics = e.Graphics;
            Pen pen = new Pen(Color.FromArgb(180, 180, 180));
            // Width and height are reduced by one because DrawRectangle paints one pixel past the
            // given size, which would put the right and bottom edges outside the client area.
            Rectangle rect = new Rectangle(new Point(this.dataGridView1.ClientRectangle.X, this.dataGridView1.ClientRectangle.Y), new Size(this.dataGridView1.ClientRectangle.Width - 1, this.dataGridView1.ClientRectangle.Height - 1));
            graphics.DrawRectangle(pen, rect);
            pen.Dispose();
        }

        /// <summary>
        /// Both gradient colours are the same, so the header gets a flat grey fill; the bold header
        /// text is centred across the cell, and its vertical offset comes from the cell height
        /// alone. Errors are caught and written to the console.
        /// </summary>
        private void paintHeader(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                Graphics graphics = e.Graphics;
                DataGridViewColumn column = this.dataGridView1.Columns[e.ColumnIndex];
                Console.WriteLine("Header Text :: " + column.HeaderText);
                Font font = new Font(this.dataGridView1.Font, FontStyle.Bold);
                LinearGradientBrush brush = new LinearGradientBrush(e.CellBounds, Color.FromArgb(220, 220, 220), Color.FromArgb(220, 220, 220), LinearGradientMode.Vertical);
                graphics.FillRectangle(brush, e.CellBounds);
                SizeF textSize = graphics.MeasureString(column.HeaderText, font);
                Point point = new Point(e.CellBounds.X + (((int) (e.CellBounds.Width - textSize.Width)) / 2), ((int) (e.CellBounds.Height - textSize.Height)) / 2);
                graphics.DrawString(column.HeaderText, font, new SolidBrush(Color.FromArgb(40, 40, 40)), point);
            }
            catch (Exception exception)
            {
                Console.WriteLine("paintHeader :: " + exception.StackTrace);
            }
        }

        /// <summary>
        /// Paints one body cell: a highlight fill for the selected row and a light grey one for
        /// others, then the cell text, centred in column 0, and in column 1 placed after a device
        /// icon.
        /// </summary>
        private void paintRows(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                Font font = new Font(this.dataGridView1.Font, FontStyle.Regular);
                Graphics graphics = e.Graphics;
                DataGridViewCell cell = this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // With no selected row this indexing throws; the catch below logs it and the cell
                // keeps whatever was drawn before the failure.
                if (this.dataGridView1.SelectedRows[0].Index == e.RowIndex)
                {
                    graphics.FillRectangle(new SolidBrush(Color.FromArgb(250, 0xec, 0xa2)), e.CellBounds);
                }
                else
                {
                    graphics.FillRectangle(new SolidBrush(Color.FromArgb(0xf5, 0xf5, 0xf5)), e.CellBounds);
                }
                SizeF textSize = graphics.MeasureString(cell.Value.ToString(), font);
                Console.WriteLine("paintRows :: e.ColumnIndex :: " + e.ColumnIndex + " Row Index :: " + e.RowIndex);
                Point point = new Point();
                if (e.ColumnIndex == 0)
                {
                    point = new Point(e.CellBounds.X + (((int) (e.CellBounds.Width - textSize.Width)) / 2), e.CellBounds.Y + (((int) (e.CellBounds.Height - textSize.Height)) / 2));
                }
                else
                {
                    // In column 1 the text starts 40 pixels in, and the 20x20 icon is drawn at 2
                    // pixels in and 7 down, which roughly centres it in the 35-pixel rows made by
                    // addRows.
                    point = new Point(e.CellBounds.X + 40, e.CellBounds.Y + (((int) (e.CellBounds.Height - textSize.Height)) / 2));
                    graphics.DrawImage(this.getImageForText(cell.Value.ToString()), new Rectangle(new Point(e.CellBounds.X + 2, e.CellBounds.Y + 7), new Size(20, 20)));
                }
                graphics.DrawString(cell.Value.ToString(), font, new SolidBrush(Color.FromArgb(40, 40, 40)), point);
            }
            catch (Exception exception)
            {
                Console.WriteLine("paintRows :: " + exception.StackTrace);
            }
        }

        /// <summary>
        /// vmhd and vd are stored on every call; a null or empty array leaves the previous rows and
        /// button states untouched, while a non-empty one rebuilds the rows and locks the editing
        /// buttons until Edit is pressed.
        /// </summary>
        public void setBootOrder(short[] bootOrder, VMHostDetails vmhd, VMData vd)
        {
            this.vmhd = vmhd;
            this.vd = vd;
            if ((bootOrder != null) && (bootOrder.Length != 0))
            {
                this.bootOrder = bootOrder;
                this.addRows();
                this.applyButton.Enabled = false;
                this.cancelButton.Enabled = false;
                this.btn_Up.Enabled = false;
                this.btn_Down.Enabled = false;
            }
        }

        public void setInitialFocus()
        {
            this.dataGridView1.Focus();
        }

        /// <summary>
        /// From this class the int argument is always 1, as passed by AcceptedWarning.
        /// </summary>
        public delegate void ApplyConfigurationClicked(VMHostDetails vmhd, VMData vd, int i);

        public delegate void CancelConfigurationClicked();
    }
}
