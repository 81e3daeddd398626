namespace MSVMConfigTool
{
    partial class HostGUIComponent
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.roundedBorderTableLayoutPanel1 = new RoundedBorderTableLayoutPanel();
            this.roundedBorderTableLayoutPanel5 = new RoundedBorderTableLayoutPanel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.roundedBorderTableLayoutPanel6 = new RoundedBorderTableLayoutPanel();
            this.roundedBorderPanel4 = new RoundedBorderPanel();
            this.txBytes = new RoundedBorderLabel();
            this.roundedBorderLabel8 = new RoundedBorderLabel();
            this.horizontalSplitterControl4 = new HorizontalSplitterControl();
            this.roundedBorderPanel6 = new RoundedBorderPanel();
            this.rxBytes = new RoundedBorderLabel();
            this.roundedBorderLabel12 = new RoundedBorderLabel();
            this.roundedBorderPanel11 = new RoundedBorderPanel();
            this.numNetwork = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cpuBorderTableLayoutPanel2 = new RoundedBorderTableLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cpuUsageControl1 = new CpuUsageControl();
            this.roundedBorderPanel8 = new RoundedBorderPanel();
            this.cpuUtilization = new System.Windows.Forms.Label();
            this.cpuLabel = new System.Windows.Forms.Label();
            this.diskTableLayoutPanel2 = new RoundedBorderTableLayoutPanel();
            this.roundedBorderPanel9 = new RoundedBorderPanel();
            this.numDisk = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.roundedBorderTableLayoutPanel3 = new RoundedBorderTableLayoutPanel();
            this.roundedBorderPanel2 = new RoundedBorderPanel();
            this.freeStorage = new RoundedBorderLabel();
            this.roundedBorderLabel2 = new RoundedBorderLabel();
            this.horizontalSplitterControl2 = new HorizontalSplitterControl();
            this.roundedBorderPanel5 = new RoundedBorderPanel();
            this.totalStorage = new RoundedBorderLabel();
            this.roundedBorderLabel5 = new RoundedBorderLabel();
            this.roundedBorderTableLayoutPanel2 = new RoundedBorderTableLayoutPanel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.roundedBorderTableLayoutPanel4 = new RoundedBorderTableLayoutPanel();
            this.roundedBorderPanel1 = new RoundedBorderPanel();
            this.freeMemory = new RoundedBorderLabel();
            this.roundedBorderLabel3 = new RoundedBorderLabel();
            this.horizontalSplitterControl1 = new HorizontalSplitterControl();
            this.roundedBorderPanel3 = new RoundedBorderPanel();
            this.memUtilization = new RoundedBorderLabel();
            this.roundedBorderLabel6 = new RoundedBorderLabel();
            this.roundedBorderPanel10 = new RoundedBorderPanel();
            this.totalMemory = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new RoundedBorderTableLayoutPanel();
            this.osLabel = new System.Windows.Forms.Label();
            this.bootLabel = new System.Windows.Forms.Label();
            this.numVMLabel = new System.Windows.Forms.Label();
            this.osName = new System.Windows.Forms.Label();
            this.bootUpTime = new System.Windows.Forms.Label();
            this.vmNumber = new System.Windows.Forms.Label();
            this.roundedBorderTableLayoutPanel1.SuspendLayout();
            this.roundedBorderTableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.roundedBorderTableLayoutPanel6.SuspendLayout();
            this.roundedBorderPanel4.SuspendLayout();
            this.roundedBorderPanel6.SuspendLayout();
            this.roundedBorderPanel11.SuspendLayout();
            this.cpuBorderTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.roundedBorderPanel8.SuspendLayout();
            this.diskTableLayoutPanel2.SuspendLayout();
            this.roundedBorderPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.roundedBorderTableLayoutPanel3.SuspendLayout();
            this.roundedBorderPanel2.SuspendLayout();
            this.roundedBorderPanel5.SuspendLayout();
            this.roundedBorderTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.roundedBorderTableLayoutPanel4.SuspendLayout();
            this.roundedBorderPanel1.SuspendLayout();
            this.roundedBorderPanel3.SuspendLayout();
            this.roundedBorderPanel10.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // roundedBorderTableLayoutPanel1
            // 
            this.roundedBorderTableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.roundedBorderTableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.roundedBorderTableLayoutPanel1.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderTableLayoutPanel1.BottomLeftCircleRadius = 10;
            this.roundedBorderTableLayoutPanel1.BottomLeftRound = false;
            this.roundedBorderTableLayoutPanel1.BottomRightCircleRadius = 10;
            this.roundedBorderTableLayoutPanel1.BottomRightRound = false;
            this.roundedBorderTableLayoutPanel1.ColumnCount = 1;
            this.roundedBorderTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.roundedBorderTableLayoutPanel5, 0, 4);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.cpuBorderTableLayoutPanel2, 0, 1);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.diskTableLayoutPanel2, 0, 2);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.roundedBorderTableLayoutPanel2, 0, 3);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.roundedBorderTableLayoutPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderTableLayoutPanel1.GradientModeEnabled = false;
            this.roundedBorderTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.roundedBorderTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.roundedBorderTableLayoutPanel1.Name = "roundedBorderTableLayoutPanel1";
            this.roundedBorderTableLayoutPanel1.RowCount = 5;
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.roundedBorderTableLayoutPanel1.Size = new System.Drawing.Size(333, 475);
            this.roundedBorderTableLayoutPanel1.TabIndex = 0;
            this.roundedBorderTableLayoutPanel1.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderTableLayoutPanel1.TopLeftCircleRadius = 10;
            this.roundedBorderTableLayoutPanel1.TopLeftRound = false;
            this.roundedBorderTableLayoutPanel1.TopRightCircleRadius = 10;
            this.roundedBorderTableLayoutPanel1.TopRightRound = false;
            // 
            // roundedBorderTableLayoutPanel5
            // 
            this.roundedBorderTableLayoutPanel5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.roundedBorderTableLayoutPanel5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.roundedBorderTableLayoutPanel5.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderTableLayoutPanel5.BottomLeftCircleRadius = 1;
            this.roundedBorderTableLayoutPanel5.BottomLeftRound = true;
            this.roundedBorderTableLayoutPanel5.BottomRightCircleRadius = 1;
            this.roundedBorderTableLayoutPanel5.BottomRightRound = true;
            this.roundedBorderTableLayoutPanel5.ColumnCount = 2;
            this.roundedBorderTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.roundedBorderTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 272F));
            this.roundedBorderTableLayoutPanel5.Controls.Add(this.pictureBox4, 0, 0);
            this.roundedBorderTableLayoutPanel5.Controls.Add(this.roundedBorderTableLayoutPanel6, 1, 1);
            this.roundedBorderTableLayoutPanel5.Controls.Add(this.roundedBorderPanel11, 1, 0);
            this.roundedBorderTableLayoutPanel5.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderTableLayoutPanel5.GradientModeEnabled = false;
            this.roundedBorderTableLayoutPanel5.Location = new System.Drawing.Point(2, 377);
            this.roundedBorderTableLayoutPanel5.Margin = new System.Windows.Forms.Padding(2);
            this.roundedBorderTableLayoutPanel5.Name = "roundedBorderTableLayoutPanel5";
            this.roundedBorderTableLayoutPanel5.RowCount = 2;
            this.roundedBorderTableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.roundedBorderTableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 71F));
            this.roundedBorderTableLayoutPanel5.Size = new System.Drawing.Size(329, 96);
            this.roundedBorderTableLayoutPanel5.TabIndex = 5;
            this.roundedBorderTableLayoutPanel5.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderTableLayoutPanel5.TopLeftCircleRadius = 1;
            this.roundedBorderTableLayoutPanel5.TopLeftRound = true;
            this.roundedBorderTableLayoutPanel5.TopRightCircleRadius = 1;
            this.roundedBorderTableLayoutPanel5.TopRightRound = true;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox4.Image = global::MSVMConfigTool.Properties.Resources.cable24px;
            this.pictureBox4.Location = new System.Drawing.Point(0, 0);
            this.pictureBox4.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(24, 24);
            this.pictureBox4.TabIndex = 1;
            this.pictureBox4.TabStop = false;
            // 
            // roundedBorderTableLayoutPanel6
            // 
            this.roundedBorderTableLayoutPanel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.roundedBorderTableLayoutPanel6.BackColor = System.Drawing.Color.White;
            this.roundedBorderTableLayoutPanel6.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderTableLayoutPanel6.BottomLeftCircleRadius = 10;
            this.roundedBorderTableLayoutPanel6.BottomLeftRound = true;
            this.roundedBorderTableLayoutPanel6.BottomRightCircleRadius = 1;
            this.roundedBorderTableLayoutPanel6.BottomRightRound = true;
            this.roundedBorderTableLayoutPanel6.ColumnCount = 3;
            this.roundedBorderTableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.roundedBorderTableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.roundedBorderTableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.roundedBorderTableLayoutPanel6.Controls.Add(this.roundedBorderPanel4, 0, 0);
            this.roundedBorderTableLayoutPanel6.Controls.Add(this.horizontalSplitterControl4, 1, 0);
            this.roundedBorderTableLayoutPanel6.Controls.Add(this.roundedBorderPanel6, 2, 0);
            this.roundedBorderTableLayoutPanel6.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderTableLayoutPanel6.GradientModeEnabled = false;
            this.roundedBorderTableLayoutPanel6.Location = new System.Drawing.Point(27, 27);
            this.roundedBorderTableLayoutPanel6.Name = "roundedBorderTableLayoutPanel6";
            this.roundedBorderTableLayoutPanel6.RowCount = 1;
            this.roundedBorderTableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.roundedBorderTableLayoutPanel6.Size = new System.Drawing.Size(299, 66);
            this.roundedBorderTableLayoutPanel6.TabIndex = 3;
            this.roundedBorderTableLayoutPanel6.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderTableLayoutPanel6.TopLeftCircleRadius = 1;
            this.roundedBorderTableLayoutPanel6.TopLeftRound = true;
            this.roundedBorderTableLayoutPanel6.TopRightCircleRadius = 1;
            this.roundedBorderTableLayoutPanel6.TopRightRound = true;
            // 
            // roundedBorderPanel4
            // 
            this.roundedBorderPanel4.BackColor = System.Drawing.Color.White;
            this.roundedBorderPanel4.BottomColor = System.Drawing.Color.Empty;
            this.roundedBorderPanel4.BottomLeftCircleRadius = 10;
            this.roundedBorderPanel4.BottomLeftRound = true;
            this.roundedBorderPanel4.BottomRightCircleRadius = 10;
            this.roundedBorderPanel4.BottomRightRound = true;
            this.roundedBorderPanel4.Controls.Add(this.txBytes);
            this.roundedBorderPanel4.Controls.Add(this.roundedBorderLabel8);
            this.roundedBorderPanel4.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.roundedBorderPanel4.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderPanel4.GradientModeEnabled = false;
            this.roundedBorderPanel4.Location = new System.Drawing.Point(0, 0);
            this.roundedBorderPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.roundedBorderPanel4.Name = "roundedBorderPanel4";
            this.roundedBorderPanel4.Size = new System.Drawing.Size(119, 66);
            this.roundedBorderPanel4.TabIndex = 0;
            this.roundedBorderPanel4.TopColor = System.Drawing.Color.Empty;
            this.roundedBorderPanel4.TopLeftCircleRadius = 10;
            this.roundedBorderPanel4.TopLeftRound = true;
            this.roundedBorderPanel4.TopRightCircleRadius = 10;
            this.roundedBorderPanel4.TopRightRound = true;
            // 
            // txBytes
            // 
            this.txBytes.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txBytes.BackColor = System.Drawing.Color.White;
            this.txBytes.BottomLeftCircleRadius = 10;
            this.txBytes.BottomLeftRound = true;
            this.txBytes.BottomRightCircleRadius = 10;
            this.txBytes.BottomRightRound = true;
            this.txBytes.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txBytes.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.txBytes.Location = new System.Drawing.Point(1, 34);
            this.txBytes.Name = "txBytes";
            this.txBytes.Size = new System.Drawing.Size(117, 13);
            this.txBytes.TabIndex = 1;
            this.txBytes.Text = "0 Kb/s";
            this.txBytes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txBytes.TopLeftCircleRadius = 10;
            this.txBytes.TopLeftRound = true;
            this.txBytes.TopRightCircleRadius = 10;
            this.txBytes.TopRightRound = true;
            // 
            // roundedBorderLabel8
            // 
            this.roundedBorderLabel8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.roundedBorderLabel8.BackColor = System.Drawing.Color.White;
            this.roundedBorderLabel8.BottomLeftCircleRadius = 10;
            this.roundedBorderLabel8.BottomLeftRound = true;
            this.roundedBorderLabel8.BottomRightCircleRadius = 10;
            this.roundedBorderLabel8.BottomRightRound = true;
            this.roundedBorderLabel8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.roundedBorderLabel8.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.roundedBorderLabel8.Location = new System.Drawing.Point(1, 14);
            this.roundedBorderLabel8.Name = "roundedBorderLabel8";
            this.roundedBorderLabel8.Size = new System.Drawing.Size(117, 13);
            this.roundedBorderLabel8.TabIndex = 0;
            this.roundedBorderLabel8.Text = "Tx";
            this.roundedBorderLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.roundedBorderLabel8.TopLeftCircleRadius = 10;
            this.roundedBorderLabel8.TopLeftRound = true;
            this.roundedBorderLabel8.TopRightCircleRadius = 10;
            this.roundedBorderLabel8.TopRightRound = true;
            // 
            // horizontalSplitterControl4
            // 
            this.horizontalSplitterControl4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.horizontalSplitterControl4.BackColor = System.Drawing.Color.White;
            this.horizontalSplitterControl4.BorderWidth = 2;
            this.horizontalSplitterControl4.ForeColor = System.Drawing.Color.Black;
            this.horizontalSplitterControl4.IndentPixel = 5;
            this.horizontalSplitterControl4.InterPixelWidth = 5;
            this.horizontalSplitterControl4.Location = new System.Drawing.Point(143, 1);
            this.horizontalSplitterControl4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.horizontalSplitterControl4.Name = "horizontalSplitterControl4";
            this.horizontalSplitterControl4.PixelWidth = 2;
            this.horizontalSplitterControl4.Size = new System.Drawing.Size(10, 64);
            this.horizontalSplitterControl4.TabIndex = 8;
            // 
            // roundedBorderPanel6
            // 
            this.roundedBorderPanel6.BackColor = System.Drawing.Color.White;
            this.roundedBorderPanel6.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderPanel6.BottomLeftCircleRadius = 10;
            this.roundedBorderPanel6.BottomLeftRound = true;
            this.roundedBorderPanel6.BottomRightCircleRadius = 10;
            this.roundedBorderPanel6.BottomRightRound = true;
            this.roundedBorderPanel6.Controls.Add(this.rxBytes);
            this.roundedBorderPanel6.Controls.Add(this.roundedBorderLabel12);
            this.roundedBorderPanel6.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderPanel6.GradientModeEnabled = false;
            this.roundedBorderPanel6.Location = new System.Drawing.Point(163, 0);
            this.roundedBorderPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.roundedBorderPanel6.Name = "roundedBorderPanel6";
            this.roundedBorderPanel6.Size = new System.Drawing.Size(121, 66);
            this.roundedBorderPanel6.TabIndex = 10;
            this.roundedBorderPanel6.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderPanel6.TopLeftCircleRadius = 10;
            this.roundedBorderPanel6.TopLeftRound = true;
            this.roundedBorderPanel6.TopRightCircleRadius = 10;
            this.roundedBorderPanel6.TopRightRound = true;
            // 
            // rxBytes
            // 
            this.rxBytes.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rxBytes.BackColor = System.Drawing.Color.White;
            this.rxBytes.BottomLeftCircleRadius = 10;
            this.rxBytes.BottomLeftRound = true;
            this.rxBytes.BottomRightCircleRadius = 10;
            this.rxBytes.BottomRightRound = true;
            this.rxBytes.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rxBytes.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.rxBytes.Location = new System.Drawing.Point(2, 34);
            this.rxBytes.Name = "rxBytes";
            this.rxBytes.Size = new System.Drawing.Size(117, 13);
            this.rxBytes.TabIndex = 3;
            this.rxBytes.Text = "0 Kb/s";
            this.rxBytes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rxBytes.TopLeftCircleRadius = 10;
            this.rxBytes.TopLeftRound = true;
            this.rxBytes.TopRightCircleRadius = 10;
            this.rxBytes.TopRightRound = true;
            // 
            // roundedBorderLabel12
            // 
            this.roundedBorderLabel12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.roundedBorderLabel12.BackColor = System.Drawing.Color.White;
            this.roundedBorderLabel12.BottomLeftCircleRadius = 10;
            this.roundedBorderLabel12.BottomLeftRound = true;
            this.roundedBorderLabel12.BottomRightCircleRadius = 10;
            this.roundedBorderLabel12.BottomRightRound = true;
            this.roundedBorderLabel12.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.roundedBorderLabel12.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.roundedBorderLabel12.Location = new System.Drawing.Point(2, 14);
            this.roundedBorderLabel12.Name = "roundedBorderLabel12";
            this.roundedBorderLabel12.Size = new System.Drawing.Size(117, 13);
            this.roundedBorderLabel12.TabIndex = 2;
            this.roundedBorderLabel12.Text = "Rx";
            this.roundedBorderLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.roundedBorderLabel12.TopLeftCircleRadius = 10;
            this.roundedBorderLabel12.TopLeftRound = true;
            this.roundedBorderLabel12.TopRightCircleRadius = 10;
            this.roundedBorderLabel12.TopRightRound = true;
            // 
            // roundedBorderPanel11
            // 
            this.roundedBorderPanel11.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderPanel11.BottomLeftCircleRadius = 10;
            this.roundedBorderPanel11.BottomLeftRound = true;
            this.roundedBorderPanel11.BottomRightCircleRadius = 10;
            this.roundedBorderPanel11.BottomRightRound = true;
            this.roundedBorderPanel11.Controls.Add(this.numNetwork);
            this.roundedBorderPanel11.Controls.Add(this.label8);
            this.roundedBorderPanel11.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderPanel11.GradientModeEnabled = false;
            this.roundedBorderPanel11.Location = new System.Drawing.Point(24, 0);
            this.roundedBorderPanel11.Margin = new System.Windows.Forms.Padding(0);
            this.roundedBorderPanel11.Name = "roundedBorderPanel11";
            this.roundedBorderPanel11.Size = new System.Drawing.Size(299, 24);
            this.roundedBorderPanel11.TabIndex = 4;
            this.roundedBorderPanel11.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderPanel11.TopLeftCircleRadius = 10;
            this.roundedBorderPanel11.TopLeftRound = true;
            this.roundedBorderPanel11.TopRightCircleRadius = 10;
            this.roundedBorderPanel11.TopRightRound = true;
            // 
            // numNetwork
            // 
            this.numNetwork.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numNetwork.AutoSize = true;
            this.numNetwork.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.numNetwork.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.numNetwork.Location = new System.Drawing.Point(106, 3);
            this.numNetwork.Name = "numNetwork";
            this.numNetwork.Size = new System.Drawing.Size(74, 13);
            this.numNetwork.TabIndex = 1;
            this.numNetwork.Text = "0 Interface(s)";
            this.numNetwork.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.label8.Location = new System.Drawing.Point(0, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Network :";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cpuBorderTableLayoutPanel2
            // 
            this.cpuBorderTableLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cpuBorderTableLayoutPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cpuBorderTableLayoutPanel2.BottomColor = System.Drawing.SystemColors.Control;
            this.cpuBorderTableLayoutPanel2.BottomLeftCircleRadius = 1;
            this.cpuBorderTableLayoutPanel2.BottomLeftRound = true;
            this.cpuBorderTableLayoutPanel2.BottomRightCircleRadius = 1;
            this.cpuBorderTableLayoutPanel2.BottomRightRound = true;
            this.cpuBorderTableLayoutPanel2.ColumnCount = 2;
            this.cpuBorderTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.cpuBorderTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 272F));
            this.cpuBorderTableLayoutPanel2.Controls.Add(this.pictureBox1, 0, 0);
            this.cpuBorderTableLayoutPanel2.Controls.Add(this.cpuUsageControl1, 1, 1);
            this.cpuBorderTableLayoutPanel2.Controls.Add(this.roundedBorderPanel8, 1, 0);
            this.cpuBorderTableLayoutPanel2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.cpuBorderTableLayoutPanel2.GradientModeEnabled = false;
            this.cpuBorderTableLayoutPanel2.Location = new System.Drawing.Point(2, 77);
            this.cpuBorderTableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.cpuBorderTableLayoutPanel2.Name = "cpuBorderTableLayoutPanel2";
            this.cpuBorderTableLayoutPanel2.RowCount = 2;
            this.cpuBorderTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.cpuBorderTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 71F));
            this.cpuBorderTableLayoutPanel2.Size = new System.Drawing.Size(329, 95);
            this.cpuBorderTableLayoutPanel2.TabIndex = 2;
            this.cpuBorderTableLayoutPanel2.TopColor = System.Drawing.SystemColors.Control;
            this.cpuBorderTableLayoutPanel2.TopLeftCircleRadius = 1;
            this.cpuBorderTableLayoutPanel2.TopLeftRound = true;
            this.cpuBorderTableLayoutPanel2.TopRightCircleRadius = 1;
            this.cpuBorderTableLayoutPanel2.TopRightRound = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox1.Image = global::MSVMConfigTool.Properties.Resources.cpu24px;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // cpuUsageControl1
            // 
            this.cpuUsageControl1.BackColor = System.Drawing.Color.White;
            this.cpuUsageControl1.BottomColor = System.Drawing.Color.FromArgb(7, 90, 122);
            this.cpuUsageControl1.BottomLeftCircleRadius = 10;
            this.cpuUsageControl1.BottomLeftRound = true;
            this.cpuUsageControl1.BottomRightCircleRadius = 1;
            this.cpuUsageControl1.BottomRightRound = true;
            this.cpuUsageControl1.CriticalColor = System.Drawing.Color.Red;
            this.cpuUsageControl1.CriticalThreshold = 80;
            this.cpuUsageControl1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.cpuUsageControl1.GradientModeEnabled = false;
            this.cpuUsageControl1.Guest = 0ul;
            this.cpuUsageControl1.HyperV = 0ul;
            this.cpuUsageControl1.Location = new System.Drawing.Point(27, 27);
            this.cpuUsageControl1.Name = "cpuUsageControl1";
            this.cpuUsageControl1.NormalColor = System.Drawing.Color.Green;
            this.cpuUsageControl1.Size = new System.Drawing.Size(299, 65);
            this.cpuUsageControl1.TabIndex = 1;
            this.cpuUsageControl1.TopColor = System.Drawing.Color.FromArgb(7, 90, 122);
            this.cpuUsageControl1.TopLeftCircleRadius = 1;
            this.cpuUsageControl1.TopLeftRound = true;
            this.cpuUsageControl1.TopRightCircleRadius = 1;
            this.cpuUsageControl1.TopRightRound = true;
            this.cpuUsageControl1.Usage = 0;
            this.cpuUsageControl1.WarningColor = System.Drawing.Color.Orange;
            this.cpuUsageControl1.WarningThreshold = 60;
            this.cpuUsageControl1.Load += new System.EventHandler(this.cpuUsageControl1_Load);
            // 
            // roundedBorderPanel8
            // 
            this.roundedBorderPanel8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.roundedBorderPanel8.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderPanel8.BottomLeftCircleRadius = 10;
            this.roundedBorderPanel8.BottomLeftRound = true;
            this.roundedBorderPanel8.BottomRightCircleRadius = 10;
            this.roundedBorderPanel8.BottomRightRound = true;
            this.roundedBorderPanel8.Controls.Add(this.cpuUtilization);
            this.roundedBorderPanel8.Controls.Add(this.cpuLabel);
            this.roundedBorderPanel8.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderPanel8.GradientModeEnabled = false;
            this.roundedBorderPanel8.Location = new System.Drawing.Point(24, 0);
            this.roundedBorderPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.roundedBorderPanel8.Name = "roundedBorderPanel8";
            this.roundedBorderPanel8.Size = new System.Drawing.Size(299, 24);
            this.roundedBorderPanel8.TabIndex = 2;
            this.roundedBorderPanel8.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderPanel8.TopLeftCircleRadius = 10;
            this.roundedBorderPanel8.TopLeftRound = true;
            this.roundedBorderPanel8.TopRightCircleRadius = 10;
            this.roundedBorderPanel8.TopRightRound = true;
            // 
            // cpuUtilization
            // 
            this.cpuUtilization.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cpuUtilization.AutoSize = true;
            this.cpuUtilization.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpuUtilization.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.cpuUtilization.Location = new System.Drawing.Point(123, 3);
            this.cpuUtilization.Name = "cpuUtilization";
            this.cpuUtilization.Size = new System.Drawing.Size(73, 13);
            this.cpuUtilization.TabIndex = 1;
            this.cpuUtilization.Text = "0% Utilization";
            this.cpuUtilization.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cpuLabel
            // 
            this.cpuLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cpuLabel.AutoSize = true;
            this.cpuLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpuLabel.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.cpuLabel.Location = new System.Drawing.Point(0, 3);
            this.cpuLabel.Name = "cpuLabel";
            this.cpuLabel.Size = new System.Drawing.Size(38, 13);
            this.cpuLabel.TabIndex = 0;
            this.cpuLabel.Text = "CPU  :";
            this.cpuLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // diskTableLayoutPanel2
            // 
            this.diskTableLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.diskTableLayoutPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.diskTableLayoutPanel2.BottomColor = System.Drawing.SystemColors.Control;
            this.diskTableLayoutPanel2.BottomLeftCircleRadius = 1;
            this.diskTableLayoutPanel2.BottomLeftRound = true;
            this.diskTableLayoutPanel2.BottomRightCircleRadius = 1;
            this.diskTableLayoutPanel2.BottomRightRound = true;
            this.diskTableLayoutPanel2.ColumnCount = 2;
            this.diskTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.diskTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 272F));
            this.diskTableLayoutPanel2.Controls.Add(this.roundedBorderPanel9, 1, 0);
            this.diskTableLayoutPanel2.Controls.Add(this.pictureBox2, 0, 0);
            this.diskTableLayoutPanel2.Controls.Add(this.roundedBorderTableLayoutPanel3, 1, 1);
            this.diskTableLayoutPanel2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.diskTableLayoutPanel2.GradientModeEnabled = false;
            this.diskTableLayoutPanel2.Location = new System.Drawing.Point(2, 177);
            this.diskTableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.diskTableLayoutPanel2.Name = "diskTableLayoutPanel2";
            this.diskTableLayoutPanel2.RowCount = 2;
            this.diskTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.diskTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 71F));
            this.diskTableLayoutPanel2.Size = new System.Drawing.Size(329, 95);
            this.diskTableLayoutPanel2.TabIndex = 3;
            this.diskTableLayoutPanel2.TopColor = System.Drawing.SystemColors.Control;
            this.diskTableLayoutPanel2.TopLeftCircleRadius = 1;
            this.diskTableLayoutPanel2.TopLeftRound = true;
            this.diskTableLayoutPanel2.TopRightCircleRadius = 1;
            this.diskTableLayoutPanel2.TopRightRound = true;
            // 
            // roundedBorderPanel9
            // 
            this.roundedBorderPanel9.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderPanel9.BottomLeftCircleRadius = 10;
            this.roundedBorderPanel9.BottomLeftRound = true;
            this.roundedBorderPanel9.BottomRightCircleRadius = 10;
            this.roundedBorderPanel9.BottomRightRound = true;
            this.roundedBorderPanel9.Controls.Add(this.numDisk);
            this.roundedBorderPanel9.Controls.Add(this.label6);
            this.roundedBorderPanel9.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderPanel9.GradientModeEnabled = false;
            this.roundedBorderPanel9.Location = new System.Drawing.Point(24, 0);
            this.roundedBorderPanel9.Margin = new System.Windows.Forms.Padding(0);
            this.roundedBorderPanel9.Name = "roundedBorderPanel9";
            this.roundedBorderPanel9.Size = new System.Drawing.Size(299, 24);
            this.roundedBorderPanel9.TabIndex = 3;
            this.roundedBorderPanel9.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderPanel9.TopLeftCircleRadius = 10;
            this.roundedBorderPanel9.TopLeftRound = true;
            this.roundedBorderPanel9.TopRightCircleRadius = 10;
            this.roundedBorderPanel9.TopRightRound = true;
            // 
            // numDisk
            // 
            this.numDisk.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numDisk.AutoSize = true;
            this.numDisk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numDisk.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.numDisk.Location = new System.Drawing.Point(106, 3);
            this.numDisk.Name = "numDisk";
            this.numDisk.Size = new System.Drawing.Size(94, 13);
            this.numDisk.TabIndex = 1;
            this.numDisk.Text = "0 MB Free of 0 MB";
            this.numDisk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.label6.Location = new System.Drawing.Point(0, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Storage :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox2.Image = global::MSVMConfigTool.Properties.Resources.hd24px;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // roundedBorderTableLayoutPanel3
            // 
            this.roundedBorderTableLayoutPanel3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.roundedBorderTableLayoutPanel3.BackColor = System.Drawing.Color.White;
            this.roundedBorderTableLayoutPanel3.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderTableLayoutPanel3.BottomLeftCircleRadius = 10;
            this.roundedBorderTableLayoutPanel3.BottomLeftRound = true;
            this.roundedBorderTableLayoutPanel3.BottomRightCircleRadius = 1;
            this.roundedBorderTableLayoutPanel3.BottomRightRound = true;
            this.roundedBorderTableLayoutPanel3.ColumnCount = 3;
            this.roundedBorderTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.roundedBorderTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.roundedBorderTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.roundedBorderTableLayoutPanel3.Controls.Add(this.roundedBorderPanel2, 0, 0);
            this.roundedBorderTableLayoutPanel3.Controls.Add(this.horizontalSplitterControl2, 1, 0);
            this.roundedBorderTableLayoutPanel3.Controls.Add(this.roundedBorderPanel5, 2, 0);
            this.roundedBorderTableLayoutPanel3.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderTableLayoutPanel3.GradientModeEnabled = false;
            this.roundedBorderTableLayoutPanel3.Location = new System.Drawing.Point(27, 27);
            this.roundedBorderTableLayoutPanel3.Name = "roundedBorderTableLayoutPanel3";
            this.roundedBorderTableLayoutPanel3.RowCount = 1;
            this.roundedBorderTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.roundedBorderTableLayoutPanel3.Size = new System.Drawing.Size(299, 65);
            this.roundedBorderTableLayoutPanel3.TabIndex = 4;
            this.roundedBorderTableLayoutPanel3.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderTableLayoutPanel3.TopLeftCircleRadius = 1;
            this.roundedBorderTableLayoutPanel3.TopLeftRound = true;
            this.roundedBorderTableLayoutPanel3.TopRightCircleRadius = 1;
            this.roundedBorderTableLayoutPanel3.TopRightRound = true;
            this.roundedBorderTableLayoutPanel3.Paint += new System.Windows.Forms.PaintEventHandler(this.roundedBorderTableLayoutPanel3_Paint);
            // 
            // roundedBorderPanel2
            // 
            this.roundedBorderPanel2.BackColor = System.Drawing.Color.White;
            this.roundedBorderPanel2.BottomColor = System.Drawing.Color.Empty;
            this.roundedBorderPanel2.BottomLeftCircleRadius = 10;
            this.roundedBorderPanel2.BottomLeftRound = true;
            this.roundedBorderPanel2.BottomRightCircleRadius = 10;
            this.roundedBorderPanel2.BottomRightRound = true;
            this.roundedBorderPanel2.Controls.Add(this.freeStorage);
            this.roundedBorderPanel2.Controls.Add(this.roundedBorderLabel2);
            this.roundedBorderPanel2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderPanel2.GradientModeEnabled = false;
            this.roundedBorderPanel2.Location = new System.Drawing.Point(0, 0);
            this.roundedBorderPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.roundedBorderPanel2.Name = "roundedBorderPanel2";
            this.roundedBorderPanel2.Size = new System.Drawing.Size(119, 65);
            this.roundedBorderPanel2.TabIndex = 0;
            this.roundedBorderPanel2.TopColor = System.Drawing.Color.Empty;
            this.roundedBorderPanel2.TopLeftCircleRadius = 10;
            this.roundedBorderPanel2.TopLeftRound = true;
            this.roundedBorderPanel2.TopRightCircleRadius = 10;
            this.roundedBorderPanel2.TopRightRound = true;
            this.roundedBorderPanel2.Paint += new System.Windows.Forms.PaintEventHandler(this.roundedBorderPanel2_Paint);
            // 
            // freeStorage
            // 
            this.freeStorage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.freeStorage.BackColor = System.Drawing.Color.White;
            this.freeStorage.BottomLeftCircleRadius = 10;
            this.freeStorage.BottomLeftRound = true;
            this.freeStorage.BottomRightCircleRadius = 10;
            this.freeStorage.BottomRightRound = true;
            this.freeStorage.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.freeStorage.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.freeStorage.Location = new System.Drawing.Point(1, 34);
            this.freeStorage.Name = "freeStorage";
            this.freeStorage.Size = new System.Drawing.Size(117, 13);
            this.freeStorage.TabIndex = 1;
            this.freeStorage.Text = "0  KB/s";
            this.freeStorage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.freeStorage.TopLeftCircleRadius = 10;
            this.freeStorage.TopLeftRound = true;
            this.freeStorage.TopRightCircleRadius = 10;
            this.freeStorage.TopRightRound = true;
            // 
            // roundedBorderLabel2
            // 
            this.roundedBorderLabel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.roundedBorderLabel2.BackColor = System.Drawing.Color.White;
            this.roundedBorderLabel2.BottomLeftCircleRadius = 10;
            this.roundedBorderLabel2.BottomLeftRound = true;
            this.roundedBorderLabel2.BottomRightCircleRadius = 10;
            this.roundedBorderLabel2.BottomRightRound = true;
            this.roundedBorderLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.roundedBorderLabel2.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.roundedBorderLabel2.Location = new System.Drawing.Point(1, 14);
            this.roundedBorderLabel2.Name = "roundedBorderLabel2";
            this.roundedBorderLabel2.Size = new System.Drawing.Size(117, 13);
            this.roundedBorderLabel2.TabIndex = 0;
            this.roundedBorderLabel2.Text = "Read";
            this.roundedBorderLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.roundedBorderLabel2.TopLeftCircleRadius = 10;
            this.roundedBorderLabel2.TopLeftRound = true;
            this.roundedBorderLabel2.TopRightCircleRadius = 10;
            this.roundedBorderLabel2.TopRightRound = true;
            // 
            // horizontalSplitterControl2
            // 
            this.horizontalSplitterControl2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.horizontalSplitterControl2.BackColor = System.Drawing.Color.White;
            this.horizontalSplitterControl2.BorderWidth = 2;
            this.horizontalSplitterControl2.ForeColor = System.Drawing.Color.Black;
            this.horizontalSplitterControl2.IndentPixel = 5;
            this.horizontalSplitterControl2.InterPixelWidth = 5;
            this.horizontalSplitterControl2.Location = new System.Drawing.Point(145, 1);
            this.horizontalSplitterControl2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.horizontalSplitterControl2.Name = "horizontalSplitterControl2";
            this.horizontalSplitterControl2.PixelWidth = 2;
            this.horizontalSplitterControl2.Size = new System.Drawing.Size(7, 62);
            this.horizontalSplitterControl2.TabIndex = 8;
            // 
            // roundedBorderPanel5
            // 
            this.roundedBorderPanel5.BackColor = System.Drawing.Color.White;
            this.roundedBorderPanel5.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderPanel5.BottomLeftCircleRadius = 10;
            this.roundedBorderPanel5.BottomLeftRound = true;
            this.roundedBorderPanel5.BottomRightCircleRadius = 10;
            this.roundedBorderPanel5.BottomRightRound = true;
            this.roundedBorderPanel5.Controls.Add(this.totalStorage);
            this.roundedBorderPanel5.Controls.Add(this.roundedBorderLabel5);
            this.roundedBorderPanel5.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderPanel5.GradientModeEnabled = false;
            this.roundedBorderPanel5.Location = new System.Drawing.Point(163, 0);
            this.roundedBorderPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.roundedBorderPanel5.Name = "roundedBorderPanel5";
            this.roundedBorderPanel5.Size = new System.Drawing.Size(121, 65);
            this.roundedBorderPanel5.TabIndex = 10;
            this.roundedBorderPanel5.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderPanel5.TopLeftCircleRadius = 10;
            this.roundedBorderPanel5.TopLeftRound = true;
            this.roundedBorderPanel5.TopRightCircleRadius = 10;
            this.roundedBorderPanel5.TopRightRound = true;
            // 
            // totalStorage
            // 
            this.totalStorage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.totalStorage.BackColor = System.Drawing.Color.White;
            this.totalStorage.BottomLeftCircleRadius = 10;
            this.totalStorage.BottomLeftRound = true;
            this.totalStorage.BottomRightCircleRadius = 10;
            this.totalStorage.BottomRightRound = true;
            this.totalStorage.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.totalStorage.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.totalStorage.Location = new System.Drawing.Point(2, 34);
            this.totalStorage.Name = "totalStorage";
            this.totalStorage.Size = new System.Drawing.Size(117, 13);
            this.totalStorage.TabIndex = 3;
            this.totalStorage.Text = "0 KB/s";
            this.totalStorage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.totalStorage.TopLeftCircleRadius = 10;
            this.totalStorage.TopLeftRound = true;
            this.totalStorage.TopRightCircleRadius = 10;
            this.totalStorage.TopRightRound = true;
            // 
            // roundedBorderLabel5
            // 
            this.roundedBorderLabel5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.roundedBorderLabel5.BackColor = System.Drawing.Color.White;
            this.roundedBorderLabel5.BottomLeftCircleRadius = 10;
            this.roundedBorderLabel5.BottomLeftRound = true;
            this.roundedBorderLabel5.BottomRightCircleRadius = 10;
            this.roundedBorderLabel5.BottomRightRound = true;
            this.roundedBorderLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.roundedBorderLabel5.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.roundedBorderLabel5.Location = new System.Drawing.Point(2, 14);
            this.roundedBorderLabel5.Name = "roundedBorderLabel5";
            this.roundedBorderLabel5.Size = new System.Drawing.Size(117, 13);
            this.roundedBorderLabel5.TabIndex = 2;
            this.roundedBorderLabel5.Text = "Write";
            this.roundedBorderLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.roundedBorderLabel5.TopLeftCircleRadius = 10;
            this.roundedBorderLabel5.TopLeftRound = true;
            this.roundedBorderLabel5.TopRightCircleRadius = 10;
            this.roundedBorderLabel5.TopRightRound = true;
            // 
            // roundedBorderTableLayoutPanel2
            // 
            this.roundedBorderTableLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.roundedBorderTableLayoutPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.roundedBorderTableLayoutPanel2.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderTableLayoutPanel2.BottomLeftCircleRadius = 1;
            this.roundedBorderTableLayoutPanel2.BottomLeftRound = true;
            this.roundedBorderTableLayoutPanel2.BottomRightCircleRadius = 1;
            this.roundedBorderTableLayoutPanel2.BottomRightRound = true;
            this.roundedBorderTableLayoutPanel2.ColumnCount = 2;
            this.roundedBorderTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.roundedBorderTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 272F));
            this.roundedBorderTableLayoutPanel2.Controls.Add(this.pictureBox3, 0, 0);
            this.roundedBorderTableLayoutPanel2.Controls.Add(this.roundedBorderTableLayoutPanel4, 1, 1);
            this.roundedBorderTableLayoutPanel2.Controls.Add(this.roundedBorderPanel10, 1, 0);
            this.roundedBorderTableLayoutPanel2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderTableLayoutPanel2.GradientModeEnabled = false;
            this.roundedBorderTableLayoutPanel2.Location = new System.Drawing.Point(2, 277);
            this.roundedBorderTableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.roundedBorderTableLayoutPanel2.Name = "roundedBorderTableLayoutPanel2";
            this.roundedBorderTableLayoutPanel2.RowCount = 2;
            this.roundedBorderTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.roundedBorderTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 71F));
            this.roundedBorderTableLayoutPanel2.Size = new System.Drawing.Size(329, 95);
            this.roundedBorderTableLayoutPanel2.TabIndex = 4;
            this.roundedBorderTableLayoutPanel2.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderTableLayoutPanel2.TopLeftCircleRadius = 1;
            this.roundedBorderTableLayoutPanel2.TopLeftRound = true;
            this.roundedBorderTableLayoutPanel2.TopRightCircleRadius = 1;
            this.roundedBorderTableLayoutPanel2.TopRightRound = true;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox3.Image = global::MSVMConfigTool.Properties.Resources.ram24px;
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(24, 24);
            this.pictureBox3.TabIndex = 1;
            this.pictureBox3.TabStop = false;
            // 
            // roundedBorderTableLayoutPanel4
            // 
            this.roundedBorderTableLayoutPanel4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.roundedBorderTableLayoutPanel4.BackColor = System.Drawing.Color.White;
            this.roundedBorderTableLayoutPanel4.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderTableLayoutPanel4.BottomLeftCircleRadius = 10;
            this.roundedBorderTableLayoutPanel4.BottomLeftRound = true;
            this.roundedBorderTableLayoutPanel4.BottomRightCircleRadius = 1;
            this.roundedBorderTableLayoutPanel4.BottomRightRound = true;
            this.roundedBorderTableLayoutPanel4.ColumnCount = 3;
            this.roundedBorderTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.roundedBorderTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.roundedBorderTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.roundedBorderTableLayoutPanel4.Controls.Add(this.roundedBorderPanel1, 0, 0);
            this.roundedBorderTableLayoutPanel4.Controls.Add(this.horizontalSplitterControl1, 1, 0);
            this.roundedBorderTableLayoutPanel4.Controls.Add(this.roundedBorderPanel3, 2, 0);
            this.roundedBorderTableLayoutPanel4.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderTableLayoutPanel4.GradientModeEnabled = false;
            this.roundedBorderTableLayoutPanel4.Location = new System.Drawing.Point(27, 27);
            this.roundedBorderTableLayoutPanel4.Name = "roundedBorderTableLayoutPanel4";
            this.roundedBorderTableLayoutPanel4.RowCount = 1;
            this.roundedBorderTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.roundedBorderTableLayoutPanel4.Size = new System.Drawing.Size(299, 65);
            this.roundedBorderTableLayoutPanel4.TabIndex = 3;
            this.roundedBorderTableLayoutPanel4.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderTableLayoutPanel4.TopLeftCircleRadius = 1;
            this.roundedBorderTableLayoutPanel4.TopLeftRound = true;
            this.roundedBorderTableLayoutPanel4.TopRightCircleRadius = 1;
            this.roundedBorderTableLayoutPanel4.TopRightRound = true;
            // 
            // roundedBorderPanel1
            // 
            this.roundedBorderPanel1.BackColor = System.Drawing.Color.White;
            this.roundedBorderPanel1.BottomColor = System.Drawing.Color.Empty;
            this.roundedBorderPanel1.BottomLeftCircleRadius = 10;
            this.roundedBorderPanel1.BottomLeftRound = true;
            this.roundedBorderPanel1.BottomRightCircleRadius = 10;
            this.roundedBorderPanel1.BottomRightRound = true;
            this.roundedBorderPanel1.Controls.Add(this.freeMemory);
            this.roundedBorderPanel1.Controls.Add(this.roundedBorderLabel3);
            this.roundedBorderPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderPanel1.GradientModeEnabled = false;
            this.roundedBorderPanel1.Location = new System.Drawing.Point(0, 0);
            this.roundedBorderPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.roundedBorderPanel1.Name = "roundedBorderPanel1";
            this.roundedBorderPanel1.Size = new System.Drawing.Size(119, 65);
            this.roundedBorderPanel1.TabIndex = 0;
            this.roundedBorderPanel1.TopColor = System.Drawing.Color.Empty;
            this.roundedBorderPanel1.TopLeftCircleRadius = 10;
            this.roundedBorderPanel1.TopLeftRound = true;
            this.roundedBorderPanel1.TopRightCircleRadius = 10;
            this.roundedBorderPanel1.TopRightRound = true;
            // 
            // freeMemory
            // 
            this.freeMemory.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.freeMemory.BackColor = System.Drawing.Color.White;
            this.freeMemory.BottomLeftCircleRadius = 10;
            this.freeMemory.BottomLeftRound = true;
            this.freeMemory.BottomRightCircleRadius = 10;
            this.freeMemory.BottomRightRound = true;
            this.freeMemory.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.freeMemory.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.freeMemory.Location = new System.Drawing.Point(1, 34);
            this.freeMemory.Name = "freeMemory";
            this.freeMemory.Size = new System.Drawing.Size(117, 13);
            this.freeMemory.TabIndex = 1;
            this.freeMemory.Text = "0  MB";
            this.freeMemory.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.freeMemory.TopLeftCircleRadius = 10;
            this.freeMemory.TopLeftRound = true;
            this.freeMemory.TopRightCircleRadius = 10;
            this.freeMemory.TopRightRound = true;
            this.freeMemory.Click += new System.EventHandler(this.freeMemory_Click);
            // 
            // roundedBorderLabel3
            // 
            this.roundedBorderLabel3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.roundedBorderLabel3.BackColor = System.Drawing.Color.White;
            this.roundedBorderLabel3.BottomLeftCircleRadius = 10;
            this.roundedBorderLabel3.BottomLeftRound = true;
            this.roundedBorderLabel3.BottomRightCircleRadius = 10;
            this.roundedBorderLabel3.BottomRightRound = true;
            this.roundedBorderLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.roundedBorderLabel3.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.roundedBorderLabel3.Location = new System.Drawing.Point(1, 14);
            this.roundedBorderLabel3.Name = "roundedBorderLabel3";
            this.roundedBorderLabel3.Size = new System.Drawing.Size(117, 13);
            this.roundedBorderLabel3.TabIndex = 0;
            this.roundedBorderLabel3.Text = "Free";
            this.roundedBorderLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.roundedBorderLabel3.TopLeftCircleRadius = 10;
            this.roundedBorderLabel3.TopLeftRound = true;
            this.roundedBorderLabel3.TopRightCircleRadius = 10;
            this.roundedBorderLabel3.TopRightRound = true;
            // 
            // horizontalSplitterControl1
            // 
            this.horizontalSplitterControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.horizontalSplitterControl1.BackColor = System.Drawing.Color.White;
            this.horizontalSplitterControl1.BorderWidth = 2;
            this.horizontalSplitterControl1.ForeColor = System.Drawing.Color.Black;
            this.horizontalSplitterControl1.IndentPixel = 5;
            this.horizontalSplitterControl1.InterPixelWidth = 5;
            this.horizontalSplitterControl1.Location = new System.Drawing.Point(145, 1);
            this.horizontalSplitterControl1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.horizontalSplitterControl1.Name = "horizontalSplitterControl1";
            this.horizontalSplitterControl1.PixelWidth = 2;
            this.horizontalSplitterControl1.Size = new System.Drawing.Size(7, 62);
            this.horizontalSplitterControl1.TabIndex = 8;
            // 
            // roundedBorderPanel3
            // 
            this.roundedBorderPanel3.BackColor = System.Drawing.Color.White;
            this.roundedBorderPanel3.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderPanel3.BottomLeftCircleRadius = 10;
            this.roundedBorderPanel3.BottomLeftRound = true;
            this.roundedBorderPanel3.BottomRightCircleRadius = 10;
            this.roundedBorderPanel3.BottomRightRound = true;
            this.roundedBorderPanel3.Controls.Add(this.memUtilization);
            this.roundedBorderPanel3.Controls.Add(this.roundedBorderLabel6);
            this.roundedBorderPanel3.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderPanel3.GradientModeEnabled = false;
            this.roundedBorderPanel3.Location = new System.Drawing.Point(163, 0);
            this.roundedBorderPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.roundedBorderPanel3.Name = "roundedBorderPanel3";
            this.roundedBorderPanel3.Size = new System.Drawing.Size(121, 65);
            this.roundedBorderPanel3.TabIndex = 10;
            this.roundedBorderPanel3.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderPanel3.TopLeftCircleRadius = 10;
            this.roundedBorderPanel3.TopLeftRound = true;
            this.roundedBorderPanel3.TopRightCircleRadius = 10;
            this.roundedBorderPanel3.TopRightRound = true;
            // 
            // memUtilization
            // 
            this.memUtilization.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.memUtilization.BackColor = System.Drawing.Color.White;
            this.memUtilization.BottomLeftCircleRadius = 10;
            this.memUtilization.BottomLeftRound = true;
            this.memUtilization.BottomRightCircleRadius = 10;
            this.memUtilization.BottomRightRound = true;
            this.memUtilization.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.memUtilization.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.memUtilization.Location = new System.Drawing.Point(2, 34);
            this.memUtilization.Name = "memUtilization";
            this.memUtilization.Size = new System.Drawing.Size(117, 13);
            this.memUtilization.TabIndex = 3;
            this.memUtilization.Text = "0 %";
            this.memUtilization.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.memUtilization.TopLeftCircleRadius = 10;
            this.memUtilization.TopLeftRound = true;
            this.memUtilization.TopRightCircleRadius = 10;
            this.memUtilization.TopRightRound = true;
            // 
            // roundedBorderLabel6
            // 
            this.roundedBorderLabel6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.roundedBorderLabel6.BackColor = System.Drawing.Color.White;
            this.roundedBorderLabel6.BottomLeftCircleRadius = 10;
            this.roundedBorderLabel6.BottomLeftRound = true;
            this.roundedBorderLabel6.BottomRightCircleRadius = 10;
            this.roundedBorderLabel6.BottomRightRound = true;
            this.roundedBorderLabel6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.roundedBorderLabel6.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.roundedBorderLabel6.Location = new System.Drawing.Point(2, 14);
            this.roundedBorderLabel6.Name = "roundedBorderLabel6";
            this.roundedBorderLabel6.Size = new System.Drawing.Size(117, 13);
            this.roundedBorderLabel6.TabIndex = 2;
            this.roundedBorderLabel6.Text = "Utilization";
            this.roundedBorderLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.roundedBorderLabel6.TopLeftCircleRadius = 10;
            this.roundedBorderLabel6.TopLeftRound = true;
            this.roundedBorderLabel6.TopRightCircleRadius = 10;
            this.roundedBorderLabel6.TopRightRound = true;
            // 
            // roundedBorderPanel10
            // 
            this.roundedBorderPanel10.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderPanel10.BottomLeftCircleRadius = 10;
            this.roundedBorderPanel10.BottomLeftRound = true;
            this.roundedBorderPanel10.BottomRightCircleRadius = 10;
            this.roundedBorderPanel10.BottomRightRound = true;
            this.roundedBorderPanel10.Controls.Add(this.totalMemory);
            this.roundedBorderPanel10.Controls.Add(this.label7);
            this.roundedBorderPanel10.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderPanel10.GradientModeEnabled = false;
            this.roundedBorderPanel10.Location = new System.Drawing.Point(24, 0);
            this.roundedBorderPanel10.Margin = new System.Windows.Forms.Padding(0);
            this.roundedBorderPanel10.Name = "roundedBorderPanel10";
            this.roundedBorderPanel10.Size = new System.Drawing.Size(299, 24);
            this.roundedBorderPanel10.TabIndex = 4;
            this.roundedBorderPanel10.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderPanel10.TopLeftCircleRadius = 10;
            this.roundedBorderPanel10.TopLeftRound = true;
            this.roundedBorderPanel10.TopRightCircleRadius = 10;
            this.roundedBorderPanel10.TopRightRound = true;
            // 
            // totalMemory
            // 
            this.totalMemory.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.totalMemory.AutoSize = true;
            this.totalMemory.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.totalMemory.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.totalMemory.Location = new System.Drawing.Point(106, 3);
            this.totalMemory.Name = "totalMemory";
            this.totalMemory.Size = new System.Drawing.Size(68, 13);
            this.totalMemory.TabIndex = 1;
            this.totalMemory.Text = "0 MB in Total";
            this.totalMemory.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.label7.Location = new System.Drawing.Point(0, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Memory :";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableLayoutPanel1.BottomColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.BottomLeftCircleRadius = 1;
            this.tableLayoutPanel1.BottomLeftRound = true;
            this.tableLayoutPanel1.BottomRightCircleRadius = 1;
            this.tableLayoutPanel1.BottomRightRound = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.44828F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 76.55173F));
            this.tableLayoutPanel1.Controls.Add(this.osLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.bootLabel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.numVMLabel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.osName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.bootUpTime, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.vmNumber, 1, 2);
            this.tableLayoutPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tableLayoutPanel1.GradientModeEnabled = false;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(329, 71);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.TopColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.TopLeftCircleRadius = 1;
            this.tableLayoutPanel1.TopLeftRound = true;
            this.tableLayoutPanel1.TopRightCircleRadius = 1;
            this.tableLayoutPanel1.TopRightRound = true;
            this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            // 
            // osLabel
            // 
            this.osLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.osLabel.AutoSize = true;
            this.osLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.osLabel.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.osLabel.Location = new System.Drawing.Point(16, 5);
            this.osLabel.Name = "osLabel";
            this.osLabel.Size = new System.Drawing.Size(58, 13);
            this.osLabel.TabIndex = 1;
            this.osLabel.Text = "OS Name :";
            this.osLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bootLabel
            // 
            this.bootLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bootLabel.AutoSize = true;
            this.bootLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.bootLabel.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.bootLabel.Location = new System.Drawing.Point(22, 28);
            this.bootLabel.Name = "bootLabel";
            this.bootLabel.Size = new System.Drawing.Size(52, 13);
            this.bootLabel.TabIndex = 2;
            this.bootLabel.Text = "Up Time :";
            // 
            // numVMLabel
            // 
            this.numVMLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.numVMLabel.AutoSize = true;
            this.numVMLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numVMLabel.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.numVMLabel.Location = new System.Drawing.Point(14, 52);
            this.numVMLabel.Name = "numVMLabel";
            this.numVMLabel.Size = new System.Drawing.Size(60, 13);
            this.numVMLabel.TabIndex = 3;
            this.numVMLabel.Text = "VM Count :";
            this.numVMLabel.Click += new System.EventHandler(this.numVMLabel_Click);
            // 
            // osName
            // 
            this.osName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.osName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.osName.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.osName.Location = new System.Drawing.Point(80, 5);
            this.osName.Name = "osName";
            this.osName.Size = new System.Drawing.Size(216, 13);
            this.osName.TabIndex = 7;
            this.osName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bootUpTime
            // 
            this.bootUpTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.bootUpTime.AutoSize = true;
            this.bootUpTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bootUpTime.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.bootUpTime.Location = new System.Drawing.Point(80, 28);
            this.bootUpTime.Name = "bootUpTime";
            this.bootUpTime.Size = new System.Drawing.Size(0, 13);
            this.bootUpTime.TabIndex = 8;
            this.bootUpTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vmNumber
            // 
            this.vmNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.vmNumber.AutoSize = true;
            this.vmNumber.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vmNumber.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.vmNumber.Location = new System.Drawing.Point(80, 52);
            this.vmNumber.Name = "vmNumber";
            this.vmNumber.Size = new System.Drawing.Size(0, 13);
            this.vmNumber.TabIndex = 9;
            this.vmNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // HostGUIComponent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.Controls.Add(this.roundedBorderTableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "HostGUIComponent";
            this.Size = new System.Drawing.Size(333, 475);
            this.roundedBorderTableLayoutPanel1.ResumeLayout(false);
            this.roundedBorderTableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.roundedBorderTableLayoutPanel6.ResumeLayout(false);
            this.roundedBorderPanel4.ResumeLayout(false);
            this.roundedBorderPanel6.ResumeLayout(false);
            this.roundedBorderPanel11.ResumeLayout(false);
            this.roundedBorderPanel11.PerformLayout();
            this.cpuBorderTableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.roundedBorderPanel8.ResumeLayout(false);
            this.roundedBorderPanel8.PerformLayout();
            this.diskTableLayoutPanel2.ResumeLayout(false);
            this.roundedBorderPanel9.ResumeLayout(false);
            this.roundedBorderPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.roundedBorderTableLayoutPanel3.ResumeLayout(false);
            this.roundedBorderPanel2.ResumeLayout(false);
            this.roundedBorderPanel5.ResumeLayout(false);
            this.roundedBorderTableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.roundedBorderTableLayoutPanel4.ResumeLayout(false);
            this.roundedBorderPanel1.ResumeLayout(false);
            this.roundedBorderPanel3.ResumeLayout(false);
            this.roundedBorderPanel10.ResumeLayout(false);
            this.roundedBorderPanel10.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel1;
        private RoundedBorderTableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label osLabel;
        private System.Windows.Forms.Label bootLabel;
        private System.Windows.Forms.Label numVMLabel;
        private RoundedBorderTableLayoutPanel cpuBorderTableLayoutPanel2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private CpuUsageControl cpuUsageControl1;
        private RoundedBorderTableLayoutPanel diskTableLayoutPanel2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel4;
        private HorizontalSplitterControl horizontalSplitterControl1;
        private RoundedBorderPanel roundedBorderPanel1;
        private RoundedBorderLabel freeMemory;
        private RoundedBorderLabel roundedBorderLabel3;
        private RoundedBorderPanel roundedBorderPanel3;
        private RoundedBorderLabel memUtilization;
        private RoundedBorderLabel roundedBorderLabel6;
        private RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel6;
        private RoundedBorderPanel roundedBorderPanel4;
        private RoundedBorderLabel txBytes;
        private RoundedBorderLabel roundedBorderLabel8;
        private HorizontalSplitterControl horizontalSplitterControl4;
        private RoundedBorderPanel roundedBorderPanel8;
        private System.Windows.Forms.Label cpuLabel;
        private System.Windows.Forms.Label cpuUtilization;
        private RoundedBorderPanel roundedBorderPanel9;
        private System.Windows.Forms.Label numDisk;
        private System.Windows.Forms.Label label6;
        private RoundedBorderPanel roundedBorderPanel10;
        private System.Windows.Forms.Label totalMemory;
        private System.Windows.Forms.Label label7;
        private RoundedBorderPanel roundedBorderPanel11;
        private System.Windows.Forms.Label numNetwork;
        private System.Windows.Forms.Label label8;
        private RoundedBorderPanel roundedBorderPanel6;
        private RoundedBorderLabel rxBytes;
        private RoundedBorderLabel roundedBorderLabel12;
        private System.Windows.Forms.Label osName;
        private System.Windows.Forms.Label bootUpTime;
        private System.Windows.Forms.Label vmNumber;
        private RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel3;
        private RoundedBorderPanel roundedBorderPanel2;
        private RoundedBorderLabel freeStorage;
        private RoundedBorderLabel roundedBorderLabel2;
        private HorizontalSplitterControl horizontalSplitterControl2;
        private RoundedBorderPanel roundedBorderPanel5;
        private RoundedBorderLabel totalStorage;
        private RoundedBorderLabel roundedBorderLabel5;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
