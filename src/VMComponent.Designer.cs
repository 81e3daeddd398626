namespace MSVMConfigTool {
	partial class VMComponent {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.roundedBorderTableLayoutPanel1 = new MSVMConfigTool.RoundedBorderTableLayoutPanel();
			this.roundedBorderTableLayoutPanel5 = new MSVMConfigTool.RoundedBorderTableLayoutPanel();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.roundedBorderTableLayoutPanel6 = new MSVMConfigTool.RoundedBorderTableLayoutPanel();
			this.roundedBorderPanel4 = new MSVMConfigTool.RoundedBorderPanel();
			this.lbl_TxValue = new MSVMConfigTool.RoundedBorderLabel();
			this.roundedBorderLabel8 = new MSVMConfigTool.RoundedBorderLabel();
			this.horizontalSplitterControl4 = new MSVMConfigTool.HorizontalSplitterControl();
			this.roundedBorderPanel6 = new MSVMConfigTool.RoundedBorderPanel();
			this.lbl_RxValue = new MSVMConfigTool.RoundedBorderLabel();
			this.roundedBorderLabel12 = new MSVMConfigTool.RoundedBorderLabel();
			this.roundedBorderPanel11 = new MSVMConfigTool.RoundedBorderPanel();
			this.lbl_NetworkUsage = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.tableLayoutPanel1 = new MSVMConfigTool.RoundedBorderTableLayoutPanel();
			this.osLabel = new System.Windows.Forms.Label();
			this.bootLabel = new System.Windows.Forms.Label();
			this.numVMLabel = new System.Windows.Forms.Label();
			this.osName = new System.Windows.Forms.Label();
			this.bootUpTime = new System.Windows.Forms.Label();
			this.vmNumber = new System.Windows.Forms.Label();
			this.cpuBorderTableLayoutPanel2 = new MSVMConfigTool.RoundedBorderTableLayoutPanel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.cpuUsageControl1 = new MSVMConfigTool.CpuUsageControl();
			this.roundedBorderPanel8 = new MSVMConfigTool.RoundedBorderPanel();
			this.cpuUtilization = new System.Windows.Forms.Label();
			this.cpuLabel = new System.Windows.Forms.Label();
			this.diskTableLayoutPanel2 = new MSVMConfigTool.RoundedBorderTableLayoutPanel();
			this.roundedBorderPanel9 = new MSVMConfigTool.RoundedBorderPanel();
			this.numDisk = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.roundedBorderTableLayoutPanel3 = new MSVMConfigTool.RoundedBorderTableLayoutPanel();
			this.roundedBorderPanel2 = new MSVMConfigTool.RoundedBorderPanel();
			this.freeStorage = new MSVMConfigTool.RoundedBorderLabel();
			this.roundedBorderLabel2 = new MSVMConfigTool.RoundedBorderLabel();
			this.horizontalSplitterControl2 = new MSVMConfigTool.HorizontalSplitterControl();
			this.roundedBorderPanel5 = new MSVMConfigTool.RoundedBorderPanel();
			this.totalStorage = new MSVMConfigTool.RoundedBorderLabel();
			this.roundedBorderLabel5 = new MSVMConfigTool.RoundedBorderLabel();
			this.roundedBorderTableLayoutPanel2 = new MSVMConfigTool.RoundedBorderTableLayoutPanel();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.roundedBorderTableLayoutPanel4 = new MSVMConfigTool.RoundedBorderTableLayoutPanel();
			this.roundedBorderPanel1 = new MSVMConfigTool.RoundedBorderPanel();
			this.rbl_PhysicalValue = new MSVMConfigTool.RoundedBorderLabel();
			this.rbl_Physical = new MSVMConfigTool.RoundedBorderLabel();
			this.horizontalSplitterControl1 = new MSVMConfigTool.HorizontalSplitterControl();
			this.roundedBorderPanel3 = new MSVMConfigTool.RoundedBorderPanel();
			this.rbl_DepositedValue = new MSVMConfigTool.RoundedBorderLabel();
			this.rbl_Deposited = new MSVMConfigTool.RoundedBorderLabel();
			this.roundedBorderPanel10 = new MSVMConfigTool.RoundedBorderPanel();
			this.totalMemory = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.roundedBorderTableLayoutPanel1.SuspendLayout();
			this.roundedBorderTableLayoutPanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			this.roundedBorderTableLayoutPanel6.SuspendLayout();
			this.roundedBorderPanel4.SuspendLayout();
			this.roundedBorderPanel6.SuspendLayout();
			this.roundedBorderPanel11.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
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
			this.SuspendLayout();
			// 
			// roundedBorderTableLayoutPanel1
			// 
			this.roundedBorderTableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.roundedBorderTableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(60, 120, 180);
			this.roundedBorderTableLayoutPanel1.BottomColor = System.Drawing.SystemColors.Control;
			this.roundedBorderTableLayoutPanel1.BottomLeftCircleRadius = 10;
			this.roundedBorderTableLayoutPanel1.BottomLeftRound = false;
			this.roundedBorderTableLayoutPanel1.BottomRightCircleRadius = 10;
			this.roundedBorderTableLayoutPanel1.BottomRightRound = false;
			this.roundedBorderTableLayoutPanel1.ColumnCount = 1;
			this.roundedBorderTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.roundedBorderTableLayoutPanel1.Controls.Add(this.roundedBorderTableLayoutPanel5, 0, 4);
			this.roundedBorderTableLayoutPanel1.Controls.Add(this.tableLayoutPanel1, 0, 0);
			this.roundedBorderTableLayoutPanel1.Controls.Add(this.cpuBorderTableLayoutPanel2, 0, 1);
			this.roundedBorderTableLayoutPanel1.Controls.Add(this.diskTableLayoutPanel2, 0, 2);
			this.roundedBorderTableLayoutPanel1.Controls.Add(this.roundedBorderTableLayoutPanel2, 0, 3);
			this.roundedBorderTableLayoutPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.roundedBorderTableLayoutPanel1.GradientModeEnabled = false;
			this.roundedBorderTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.roundedBorderTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.roundedBorderTableLayoutPanel1.Name = "roundedBorderTableLayoutPanel1";
			this.roundedBorderTableLayoutPanel1.RowCount = 5;
			this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
			this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.roundedBorderTableLayoutPanel1.Size = new System.Drawing.Size(300, 475);
			this.roundedBorderTableLayoutPanel1.TabIndex = 1;
			this.roundedBorderTableLayoutPanel1.TopColor = System.Drawing.SystemColors.Control;
			this.roundedBorderTableLayoutPanel1.TopLeftCircleRadius = 10;
			this.roundedBorderTableLayoutPanel1.TopLeftRound = false;
			this.roundedBorderTableLayoutPanel1.TopRightCircleRadius = 10;
			this.roundedBorderTableLayoutPanel1.TopRightRound = false;
			// 
			// roundedBorderTableLayoutPanel5
			// 
			this.roundedBorderTableLayoutPanel5.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.roundedBorderTableLayoutPanel5.BackColor = System.Drawing.Color.FromArgb(30, 110, 159);
			this.roundedBorderTableLayoutPanel5.BottomColor = System.Drawing.SystemColors.Control;
			this.roundedBorderTableLayoutPanel5.BottomLeftCircleRadius = 10;
			this.roundedBorderTableLayoutPanel5.BottomLeftRound = true;
			this.roundedBorderTableLayoutPanel5.BottomRightCircleRadius = 10;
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
			this.roundedBorderTableLayoutPanel5.Size = new System.Drawing.Size(296, 96);
			this.roundedBorderTableLayoutPanel5.TabIndex = 5;
			this.roundedBorderTableLayoutPanel5.TopColor = System.Drawing.SystemColors.Control;
			this.roundedBorderTableLayoutPanel5.TopLeftCircleRadius = 10;
			this.roundedBorderTableLayoutPanel5.TopLeftRound = true;
			this.roundedBorderTableLayoutPanel5.TopRightCircleRadius = 10;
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
			this.roundedBorderTableLayoutPanel6.BackColor = System.Drawing.Color.FromArgb(0, 88, 122);
			this.roundedBorderTableLayoutPanel6.BottomColor = System.Drawing.SystemColors.Control;
			this.roundedBorderTableLayoutPanel6.BottomLeftCircleRadius = 10;
			this.roundedBorderTableLayoutPanel6.BottomLeftRound = true;
			this.roundedBorderTableLayoutPanel6.BottomRightCircleRadius = 10;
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
			this.roundedBorderTableLayoutPanel6.Size = new System.Drawing.Size(266, 66);
			this.roundedBorderTableLayoutPanel6.TabIndex = 3;
			this.roundedBorderTableLayoutPanel6.TopColor = System.Drawing.SystemColors.Control;
			this.roundedBorderTableLayoutPanel6.TopLeftCircleRadius = 10;
			this.roundedBorderTableLayoutPanel6.TopLeftRound = true;
			this.roundedBorderTableLayoutPanel6.TopRightCircleRadius = 10;
			this.roundedBorderTableLayoutPanel6.TopRightRound = true;
			// 
			// roundedBorderPanel4
			// 
			this.roundedBorderPanel4.BackColor = System.Drawing.Color.FromArgb(0, 88, 122);
			this.roundedBorderPanel4.BottomColor = System.Drawing.Color.Empty;
			this.roundedBorderPanel4.BottomLeftCircleRadius = 10;
			this.roundedBorderPanel4.BottomLeftRound = true;
			this.roundedBorderPanel4.BottomRightCircleRadius = 10;
			this.roundedBorderPanel4.BottomRightRound = true;
			this.roundedBorderPanel4.Controls.Add(this.lbl_TxValue);
			this.roundedBorderPanel4.Controls.Add(this.roundedBorderLabel8);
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
			// lbl_TxValue
			// 
			this.lbl_TxValue.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lbl_TxValue.BottomLeftCircleRadius = 10;
			this.lbl_TxValue.BottomLeftRound = true;
			this.lbl_TxValue.BottomRightCircleRadius = 10;
			this.lbl_TxValue.BottomRightRound = true;
			this.lbl_TxValue.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lbl_TxValue.ForeColor = System.Drawing.Color.FromArgb(82, 189, 235);
			this.lbl_TxValue.Location = new System.Drawing.Point(1, 34);
			this.lbl_TxValue.Name = "lbl_TxValue";
			this.lbl_TxValue.Size = new System.Drawing.Size(117, 13);
			this.lbl_TxValue.TabIndex = 1;
			this.lbl_TxValue.Text = "0 Kb/s";
			this.lbl_TxValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbl_TxValue.TopLeftCircleRadius = 10;
			this.lbl_TxValue.TopLeftRound = true;
			this.lbl_TxValue.TopRightCircleRadius = 10;
			this.lbl_TxValue.TopRightRound = true;
			// 
			// roundedBorderLabel8
			// 
			this.roundedBorderLabel8.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.roundedBorderLabel8.BackColor = System.Drawing.Color.FromArgb(0, 88, 122);
			this.roundedBorderLabel8.BottomLeftCircleRadius = 10;
			this.roundedBorderLabel8.BottomLeftRound = true;
			this.roundedBorderLabel8.BottomRightCircleRadius = 10;
			this.roundedBorderLabel8.BottomRightRound = true;
			this.roundedBorderLabel8.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.roundedBorderLabel8.ForeColor = System.Drawing.Color.LightGray;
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
			this.horizontalSplitterControl4.BackColor = System.Drawing.Color.FromArgb(0, 88, 122);
			this.horizontalSplitterControl4.BorderWidth = 2;
			this.horizontalSplitterControl4.ForeColor = System.Drawing.Color.FromArgb(6, 170, 241);
			this.horizontalSplitterControl4.IndentPixel = 5;
			this.horizontalSplitterControl4.InterPixelWidth = 5;
			this.horizontalSplitterControl4.Location = new System.Drawing.Point(127, 1);
			this.horizontalSplitterControl4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.horizontalSplitterControl4.Name = "horizontalSplitterControl4";
			this.horizontalSplitterControl4.PixelWidth = 2;
			this.horizontalSplitterControl4.Size = new System.Drawing.Size(10, 64);
			this.horizontalSplitterControl4.TabIndex = 8;
			// 
			// roundedBorderPanel6
			// 
			this.roundedBorderPanel6.BottomColor = System.Drawing.SystemColors.Control;
			this.roundedBorderPanel6.BottomLeftCircleRadius = 10;
			this.roundedBorderPanel6.BottomLeftRound = true;
			this.roundedBorderPanel6.BottomRightCircleRadius = 10;
			this.roundedBorderPanel6.BottomRightRound = true;
			this.roundedBorderPanel6.Controls.Add(this.lbl_RxValue);
			this.roundedBorderPanel6.Controls.Add(this.roundedBorderLabel12);
			this.roundedBorderPanel6.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.roundedBorderPanel6.GradientModeEnabled = false;
			this.roundedBorderPanel6.Location = new System.Drawing.Point(145, 0);
			this.roundedBorderPanel6.Margin = new System.Windows.Forms.Padding(0);
			this.roundedBorderPanel6.Name = "roundedBorderPanel6";
			this.roundedBorderPanel6.Size = new System.Drawing.Size(117, 66);
			this.roundedBorderPanel6.TabIndex = 10;
			this.roundedBorderPanel6.TopColor = System.Drawing.SystemColors.Control;
			this.roundedBorderPanel6.TopLeftCircleRadius = 10;
			this.roundedBorderPanel6.TopLeftRound = true;
			this.roundedBorderPanel6.TopRightCircleRadius = 10;
			this.roundedBorderPanel6.TopRightRound = true;
			// 
			// lbl_RxValue
			// 
			this.lbl_RxValue.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lbl_RxValue.BottomLeftCircleRadius = 10;
			this.lbl_RxValue.BottomLeftRound = true;
			this.lbl_RxValue.BottomRightCircleRadius = 10;
			this.lbl_RxValue.BottomRightRound = true;
			this.lbl_RxValue.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lbl_RxValue.ForeColor = System.Drawing.Color.FromArgb(82, 189, 235);
			this.lbl_RxValue.Location = new System.Drawing.Point(0, 34);
			this.lbl_RxValue.Name = "lbl_RxValue";
			this.lbl_RxValue.Size = new System.Drawing.Size(123, 13);
			this.lbl_RxValue.TabIndex = 3;
			this.lbl_RxValue.Text = "0 Kb/s";
			this.lbl_RxValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbl_RxValue.TopLeftCircleRadius = 10;
			this.lbl_RxValue.TopLeftRound = true;
			this.lbl_RxValue.TopRightCircleRadius = 10;
			this.lbl_RxValue.TopRightRound = true;
			// 
			// roundedBorderLabel12
			// 
			this.roundedBorderLabel12.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.roundedBorderLabel12.BottomLeftCircleRadius = 10;
			this.roundedBorderLabel12.BottomLeftRound = true;
			this.roundedBorderLabel12.BottomRightCircleRadius = 10;
			this.roundedBorderLabel12.BottomRightRound = true;
			this.roundedBorderLabel12.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.roundedBorderLabel12.ForeColor = System.Drawing.Color.LightGray;
			this.roundedBorderLabel12.Location = new System.Drawing.Point(0, 14);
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
			this.roundedBorderPanel11.Controls.Add(this.lbl_NetworkUsage);
			this.roundedBorderPanel11.Controls.Add(this.label8);
			this.roundedBorderPanel11.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.roundedBorderPanel11.GradientModeEnabled = false;
			this.roundedBorderPanel11.Location = new System.Drawing.Point(24, 0);
			this.roundedBorderPanel11.Margin = new System.Windows.Forms.Padding(0);
			this.roundedBorderPanel11.Name = "roundedBorderPanel11";
			this.roundedBorderPanel11.Size = new System.Drawing.Size(266, 24);
			this.roundedBorderPanel11.TabIndex = 4;
			this.roundedBorderPanel11.TopColor = System.Drawing.SystemColors.Control;
			this.roundedBorderPanel11.TopLeftCircleRadius = 10;
			this.roundedBorderPanel11.TopLeftRound = true;
			this.roundedBorderPanel11.TopRightCircleRadius = 10;
			this.roundedBorderPanel11.TopRightRound = true;
			// 
			// lbl_NetworkUsage
			// 
			this.lbl_NetworkUsage.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lbl_NetworkUsage.AutoSize = true;
			this.lbl_NetworkUsage.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lbl_NetworkUsage.ForeColor = System.Drawing.Color.FromArgb(82, 189, 235);
			this.lbl_NetworkUsage.Location = new System.Drawing.Point(90, 3);
			this.lbl_NetworkUsage.Name = "lbl_NetworkUsage";
			this.lbl_NetworkUsage.Size = new System.Drawing.Size(66, 13);
			this.lbl_NetworkUsage.TabIndex = 1;
			this.lbl_NetworkUsage.Text = "4 Interfaces";
			this.lbl_NetworkUsage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label8
			// 
			this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label8.ForeColor = System.Drawing.Color.LightGray;
			this.label8.Location = new System.Drawing.Point(0, 3);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(60, 13);
			this.label8.TabIndex = 0;
			this.label8.Text = "Network :";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(30, 110, 159);
			this.tableLayoutPanel1.BottomColor = System.Drawing.SystemColors.Control;
			this.tableLayoutPanel1.BottomLeftCircleRadius = 10;
			this.tableLayoutPanel1.BottomLeftRound = true;
			this.tableLayoutPanel1.BottomRightCircleRadius = 10;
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
			this.tableLayoutPanel1.Size = new System.Drawing.Size(296, 71);
			this.tableLayoutPanel1.TabIndex = 0;
			this.tableLayoutPanel1.TopColor = System.Drawing.SystemColors.Control;
			this.tableLayoutPanel1.TopLeftCircleRadius = 10;
			this.tableLayoutPanel1.TopLeftRound = true;
			this.tableLayoutPanel1.TopRightCircleRadius = 10;
			this.tableLayoutPanel1.TopRightRound = true;
			// 
			// osLabel
			// 
			this.osLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.osLabel.AutoSize = true;
			this.osLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.osLabel.ForeColor = System.Drawing.Color.LightGray;
			this.osLabel.Location = new System.Drawing.Point(8, 5);
			this.osLabel.Name = "osLabel";
			this.osLabel.Size = new System.Drawing.Size(58, 13);
			this.osLabel.TabIndex = 1;
			this.osLabel.Text = "VM Name :";
			this.osLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// bootLabel
			// 
			this.bootLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.bootLabel.AutoSize = true;
			this.bootLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.bootLabel.ForeColor = System.Drawing.Color.LightGray;
			this.bootLabel.Location = new System.Drawing.Point(14, 28);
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
			this.numVMLabel.ForeColor = System.Drawing.Color.LightGray;
			this.numVMLabel.Location = new System.Drawing.Point(4, 52);
			this.numVMLabel.Name = "numVMLabel";
			this.numVMLabel.Size = new System.Drawing.Size(62, 13);
			this.numVMLabel.TabIndex = 3;
			this.numVMLabel.Text = "VM Status :";
			// 
			// osName
			// 
			this.osName.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.osName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.osName.ForeColor = System.Drawing.Color.LightGray;
			this.osName.Location = new System.Drawing.Point(72, 5);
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
			this.bootUpTime.ForeColor = System.Drawing.Color.LightGray;
			this.bootUpTime.Location = new System.Drawing.Point(72, 28);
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
			this.vmNumber.ForeColor = System.Drawing.Color.LightGray;
			this.vmNumber.Location = new System.Drawing.Point(72, 52);
			this.vmNumber.Name = "vmNumber";
			this.vmNumber.Size = new System.Drawing.Size(66, 13);
			this.vmNumber.TabIndex = 9;
			this.vmNumber.Text = "Powered On";
			this.vmNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cpuBorderTableLayoutPanel2
			// 
			this.cpuBorderTableLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cpuBorderTableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(30, 110, 159);
			this.cpuBorderTableLayoutPanel2.BottomColor = System.Drawing.SystemColors.Control;
			this.cpuBorderTableLayoutPanel2.BottomLeftCircleRadius = 10;
			this.cpuBorderTableLayoutPanel2.BottomLeftRound = true;
			this.cpuBorderTableLayoutPanel2.BottomRightCircleRadius = 10;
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
			this.cpuBorderTableLayoutPanel2.Size = new System.Drawing.Size(296, 95);
			this.cpuBorderTableLayoutPanel2.TabIndex = 2;
			this.cpuBorderTableLayoutPanel2.TopColor = System.Drawing.SystemColors.Control;
			this.cpuBorderTableLayoutPanel2.TopLeftCircleRadius = 10;
			this.cpuBorderTableLayoutPanel2.TopLeftRound = true;
			this.cpuBorderTableLayoutPanel2.TopRightCircleRadius = 10;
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
			this.cpuUsageControl1.BackColor = System.Drawing.Color.FromArgb(7, 90, 122);
			this.cpuUsageControl1.BottomColor = System.Drawing.Color.FromArgb(7, 90, 122);
			this.cpuUsageControl1.BottomLeftCircleRadius = 10;
			this.cpuUsageControl1.BottomLeftRound = true;
			this.cpuUsageControl1.BottomRightCircleRadius = 10;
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
			this.cpuUsageControl1.Size = new System.Drawing.Size(266, 65);
			this.cpuUsageControl1.TabIndex = 1;
			this.cpuUsageControl1.TopColor = System.Drawing.Color.FromArgb(7, 90, 122);
			this.cpuUsageControl1.TopLeftCircleRadius = 10;
			this.cpuUsageControl1.TopLeftRound = true;
			this.cpuUsageControl1.TopRightCircleRadius = 10;
			this.cpuUsageControl1.TopRightRound = true;
			this.cpuUsageControl1.Usage = 0;
			this.cpuUsageControl1.WarningColor = System.Drawing.Color.Orange;
			this.cpuUsageControl1.WarningThreshold = 60;
			// 
			// roundedBorderPanel8
			// 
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
			this.roundedBorderPanel8.Size = new System.Drawing.Size(266, 24);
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
			this.cpuUtilization.ForeColor = System.Drawing.Color.FromArgb(82, 189, 235);
			this.cpuUtilization.Location = new System.Drawing.Point(90, 3);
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
			this.cpuLabel.ForeColor = System.Drawing.Color.LightGray;
			this.cpuLabel.Location = new System.Drawing.Point(0, 3);
			this.cpuLabel.Name = "cpuLabel";
			this.cpuLabel.Size = new System.Drawing.Size(35, 13);
			this.cpuLabel.TabIndex = 0;
			this.cpuLabel.Text = "CPU :";
			this.cpuLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// diskTableLayoutPanel2
			// 
			this.diskTableLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.diskTableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(30, 110, 159);
			this.diskTableLayoutPanel2.BottomColor = System.Drawing.SystemColors.Control;
			this.diskTableLayoutPanel2.BottomLeftCircleRadius = 10;
			this.diskTableLayoutPanel2.BottomLeftRound = true;
			this.diskTableLayoutPanel2.BottomRightCircleRadius = 10;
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
			this.diskTableLayoutPanel2.Size = new System.Drawing.Size(296, 95);
			this.diskTableLayoutPanel2.TabIndex = 3;
			this.diskTableLayoutPanel2.TopColor = System.Drawing.SystemColors.Control;
			this.diskTableLayoutPanel2.TopLeftCircleRadius = 10;
			this.diskTableLayoutPanel2.TopLeftRound = true;
			this.diskTableLayoutPanel2.TopRightCircleRadius = 10;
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
			this.roundedBorderPanel9.Size = new System.Drawing.Size(266, 24);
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
			this.numDisk.ForeColor = System.Drawing.Color.FromArgb(82, 189, 235);
			this.numDisk.Location = new System.Drawing.Point(90, 3);
			this.numDisk.Name = "numDisk";
			this.numDisk.Size = new System.Drawing.Size(48, 13);
			this.numDisk.TabIndex = 1;
			this.numDisk.Text = "0 Disk(s)";
			this.numDisk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label6
			// 
			this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.ForeColor = System.Drawing.Color.LightGray;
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
			this.roundedBorderTableLayoutPanel3.BackColor = System.Drawing.Color.FromArgb(0, 88, 122);
			this.roundedBorderTableLayoutPanel3.BottomColor = System.Drawing.SystemColors.Control;
			this.roundedBorderTableLayoutPanel3.BottomLeftCircleRadius = 10;
			this.roundedBorderTableLayoutPanel3.BottomLeftRound = true;
			this.roundedBorderTableLayoutPanel3.BottomRightCircleRadius = 10;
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
			this.roundedBorderTableLayoutPanel3.Size = new System.Drawing.Size(266, 65);
			this.roundedBorderTableLayoutPanel3.TabIndex = 4;
			this.roundedBorderTableLayoutPanel3.TopColor = System.Drawing.SystemColors.Control;
			this.roundedBorderTableLayoutPanel3.TopLeftCircleRadius = 10;
			this.roundedBorderTableLayoutPanel3.TopLeftRound = true;
			this.roundedBorderTableLayoutPanel3.TopRightCircleRadius = 10;
			this.roundedBorderTableLayoutPanel3.TopRightRound = true;
			// 
			// roundedBorderPanel2
			// 
			this.roundedBorderPanel2.BackColor = System.Drawing.Color.FromArgb(0, 88, 122);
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
			// 
			// freeStorage
			// 
			this.freeStorage.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.freeStorage.BackColor = System.Drawing.Color.FromArgb(0, 88, 122);
			this.freeStorage.BottomLeftCircleRadius = 10;
			this.freeStorage.BottomLeftRound = true;
			this.freeStorage.BottomRightCircleRadius = 10;
			this.freeStorage.BottomRightRound = true;
			this.freeStorage.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.freeStorage.ForeColor = System.Drawing.Color.FromArgb(82, 189, 235);
			this.freeStorage.Location = new System.Drawing.Point(1, 34);
			this.freeStorage.Name = "freeStorage";
			this.freeStorage.Size = new System.Drawing.Size(117, 13);
			this.freeStorage.TabIndex = 1;
			this.freeStorage.Text = "0  B/s";
			this.freeStorage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.freeStorage.TopLeftCircleRadius = 10;
			this.freeStorage.TopLeftRound = true;
			this.freeStorage.TopRightCircleRadius = 10;
			this.freeStorage.TopRightRound = true;
			// 
			// roundedBorderLabel2
			// 
			this.roundedBorderLabel2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.roundedBorderLabel2.BottomLeftCircleRadius = 10;
			this.roundedBorderLabel2.BottomLeftRound = true;
			this.roundedBorderLabel2.BottomRightCircleRadius = 10;
			this.roundedBorderLabel2.BottomRightRound = true;
			this.roundedBorderLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.roundedBorderLabel2.ForeColor = System.Drawing.Color.LightGray;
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
			this.horizontalSplitterControl2.BackColor = System.Drawing.Color.FromArgb(0, 88, 122);
			this.horizontalSplitterControl2.BorderWidth = 2;
			this.horizontalSplitterControl2.ForeColor = System.Drawing.Color.FromArgb(6, 170, 241);
			this.horizontalSplitterControl2.IndentPixel = 5;
			this.horizontalSplitterControl2.InterPixelWidth = 5;
			this.horizontalSplitterControl2.Location = new System.Drawing.Point(128, 1);
			this.horizontalSplitterControl2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.horizontalSplitterControl2.Name = "horizontalSplitterControl2";
			this.horizontalSplitterControl2.PixelWidth = 2;
			this.horizontalSplitterControl2.Size = new System.Drawing.Size(7, 62);
			this.horizontalSplitterControl2.TabIndex = 8;
			// 
			// roundedBorderPanel5
			// 
			this.roundedBorderPanel5.BackColor = System.Drawing.Color.FromArgb(0, 88, 122);
			this.roundedBorderPanel5.BottomColor = System.Drawing.SystemColors.Control;
			this.roundedBorderPanel5.BottomLeftCircleRadius = 10;
			this.roundedBorderPanel5.BottomLeftRound = true;
			this.roundedBorderPanel5.BottomRightCircleRadius = 10;
			this.roundedBorderPanel5.BottomRightRound = true;
			this.roundedBorderPanel5.Controls.Add(this.totalStorage);
			this.roundedBorderPanel5.Controls.Add(this.roundedBorderLabel5);
			this.roundedBorderPanel5.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.roundedBorderPanel5.GradientModeEnabled = false;
			this.roundedBorderPanel5.Location = new System.Drawing.Point(145, 0);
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
			this.totalStorage.BottomLeftCircleRadius = 10;
			this.totalStorage.BottomLeftRound = true;
			this.totalStorage.BottomRightCircleRadius = 10;
			this.totalStorage.BottomRightRound = true;
			this.totalStorage.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.totalStorage.ForeColor = System.Drawing.Color.FromArgb(82, 189, 235);
			this.totalStorage.Location = new System.Drawing.Point(2, 34);
			this.totalStorage.Name = "totalStorage";
			this.totalStorage.Size = new System.Drawing.Size(117, 13);
			this.totalStorage.TabIndex = 3;
			this.totalStorage.Text = "0 B/s";
			this.totalStorage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.totalStorage.TopLeftCircleRadius = 10;
			this.totalStorage.TopLeftRound = true;
			this.totalStorage.TopRightCircleRadius = 10;
			this.totalStorage.TopRightRound = true;
			// 
			// roundedBorderLabel5
			// 
			this.roundedBorderLabel5.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.roundedBorderLabel5.BackColor = System.Drawing.Color.FromArgb(0, 88, 122);
			this.roundedBorderLabel5.BottomLeftCircleRadius = 10;
			this.roundedBorderLabel5.BottomLeftRound = true;
			this.roundedBorderLabel5.BottomRightCircleRadius = 10;
			this.roundedBorderLabel5.BottomRightRound = true;
			this.roundedBorderLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.roundedBorderLabel5.ForeColor = System.Drawing.Color.LightGray;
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
			this.roundedBorderTableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(30, 110, 159);
			this.roundedBorderTableLayoutPanel2.BottomColor = System.Drawing.SystemColors.Control;
			this.roundedBorderTableLayoutPanel2.BottomLeftCircleRadius = 10;
			this.roundedBorderTableLayoutPanel2.BottomLeftRound = true;
			this.roundedBorderTableLayoutPanel2.BottomRightCircleRadius = 10;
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
			this.roundedBorderTableLayoutPanel2.Size = new System.Drawing.Size(296, 95);
			this.roundedBorderTableLayoutPanel2.TabIndex = 4;
			this.roundedBorderTableLayoutPanel2.TopColor = System.Drawing.SystemColors.Control;
			this.roundedBorderTableLayoutPanel2.TopLeftCircleRadius = 10;
			this.roundedBorderTableLayoutPanel2.TopLeftRound = true;
			this.roundedBorderTableLayoutPanel2.TopRightCircleRadius = 10;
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
			this.roundedBorderTableLayoutPanel4.BackColor = System.Drawing.Color.FromArgb(0, 88, 122);
			this.roundedBorderTableLayoutPanel4.BottomColor = System.Drawing.SystemColors.Control;
			this.roundedBorderTableLayoutPanel4.BottomLeftCircleRadius = 10;
			this.roundedBorderTableLayoutPanel4.BottomLeftRound = true;
			this.roundedBorderTableLayoutPanel4.BottomRightCircleRadius = 10;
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
			this.roundedBorderTableLayoutPanel4.Size = new System.Drawing.Size(266, 65);
			this.roundedBorderTableLayoutPanel4.TabIndex = 3;
			this.roundedBorderTableLayoutPanel4.TopColor = System.Drawing.SystemColors.Control;
			this.roundedBorderTableLayoutPanel4.TopLeftCircleRadius = 10;
			this.roundedBorderTableLayoutPanel4.TopLeftRound = true;
			this.roundedBorderTableLayoutPanel4.TopRightCircleRadius = 10;
			this.roundedBorderTableLayoutPanel4.TopRightRound = true;
			// 
			// roundedBorderPanel1
			// 
			this.roundedBorderPanel1.BackColor = System.Drawing.Color.FromArgb(0, 88, 122);
			this.roundedBorderPanel1.BottomColor = System.Drawing.Color.Empty;
			this.roundedBorderPanel1.BottomLeftCircleRadius = 10;
			this.roundedBorderPanel1.BottomLeftRound = true;
			this.roundedBorderPanel1.BottomRightCircleRadius = 10;
			this.roundedBorderPanel1.BottomRightRound = true;
			this.roundedBorderPanel1.Controls.Add(this.rbl_PhysicalValue);
			this.roundedBorderPanel1.Controls.Add(this.rbl_Physical);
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
			// rbl_PhysicalValue
			// 
			this.rbl_PhysicalValue.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbl_PhysicalValue.BottomLeftCircleRadius = 10;
			this.rbl_PhysicalValue.BottomLeftRound = true;
			this.rbl_PhysicalValue.BottomRightCircleRadius = 10;
			this.rbl_PhysicalValue.BottomRightRound = true;
			this.rbl_PhysicalValue.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.rbl_PhysicalValue.ForeColor = System.Drawing.Color.FromArgb(82, 189, 235);
			this.rbl_PhysicalValue.Location = new System.Drawing.Point(1, 34);
			this.rbl_PhysicalValue.Name = "rbl_PhysicalValue";
			this.rbl_PhysicalValue.Size = new System.Drawing.Size(117, 13);
			this.rbl_PhysicalValue.TabIndex = 1;
			this.rbl_PhysicalValue.Text = "0";
			this.rbl_PhysicalValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbl_PhysicalValue.TopLeftCircleRadius = 10;
			this.rbl_PhysicalValue.TopLeftRound = true;
			this.rbl_PhysicalValue.TopRightCircleRadius = 10;
			this.rbl_PhysicalValue.TopRightRound = true;
			// 
			// rbl_Physical
			// 
			this.rbl_Physical.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbl_Physical.BottomLeftCircleRadius = 10;
			this.rbl_Physical.BottomLeftRound = true;
			this.rbl_Physical.BottomRightCircleRadius = 10;
			this.rbl_Physical.BottomRightRound = true;
			this.rbl_Physical.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.rbl_Physical.ForeColor = System.Drawing.Color.LightGray;
			this.rbl_Physical.Location = new System.Drawing.Point(1, 14);
			this.rbl_Physical.Name = "rbl_Physical";
			this.rbl_Physical.Size = new System.Drawing.Size(117, 13);
			this.rbl_Physical.TabIndex = 0;
			this.rbl_Physical.Text = "Free";
			this.rbl_Physical.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbl_Physical.TopLeftCircleRadius = 10;
			this.rbl_Physical.TopLeftRound = true;
			this.rbl_Physical.TopRightCircleRadius = 10;
			this.rbl_Physical.TopRightRound = true;
			// 
			// horizontalSplitterControl1
			// 
			this.horizontalSplitterControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.horizontalSplitterControl1.BackColor = System.Drawing.Color.FromArgb(0, 88, 122);
			this.horizontalSplitterControl1.BorderWidth = 2;
			this.horizontalSplitterControl1.ForeColor = System.Drawing.Color.FromArgb(6, 170, 241);
			this.horizontalSplitterControl1.IndentPixel = 5;
			this.horizontalSplitterControl1.InterPixelWidth = 5;
			this.horizontalSplitterControl1.Location = new System.Drawing.Point(128, 1);
			this.horizontalSplitterControl1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.horizontalSplitterControl1.Name = "horizontalSplitterControl1";
			this.horizontalSplitterControl1.PixelWidth = 2;
			this.horizontalSplitterControl1.Size = new System.Drawing.Size(7, 62);
			this.horizontalSplitterControl1.TabIndex = 8;
			// 
			// roundedBorderPanel3
			// 
			this.roundedBorderPanel3.BackColor = System.Drawing.Color.FromArgb(0, 88, 122);
			this.roundedBorderPanel3.BottomColor = System.Drawing.SystemColors.Control;
			this.roundedBorderPanel3.BottomLeftCircleRadius = 10;
			this.roundedBorderPanel3.BottomLeftRound = true;
			this.roundedBorderPanel3.BottomRightCircleRadius = 10;
			this.roundedBorderPanel3.BottomRightRound = true;
			this.roundedBorderPanel3.Controls.Add(this.rbl_DepositedValue);
			this.roundedBorderPanel3.Controls.Add(this.rbl_Deposited);
			this.roundedBorderPanel3.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.roundedBorderPanel3.GradientModeEnabled = false;
			this.roundedBorderPanel3.Location = new System.Drawing.Point(145, 0);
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
			// rbl_DepositedValue
			// 
			this.rbl_DepositedValue.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbl_DepositedValue.BottomLeftCircleRadius = 10;
			this.rbl_DepositedValue.BottomLeftRound = true;
			this.rbl_DepositedValue.BottomRightCircleRadius = 10;
			this.rbl_DepositedValue.BottomRightRound = true;
			this.rbl_DepositedValue.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.rbl_DepositedValue.ForeColor = System.Drawing.Color.FromArgb(82, 189, 235);
			this.rbl_DepositedValue.Location = new System.Drawing.Point(2, 34);
			this.rbl_DepositedValue.Name = "rbl_DepositedValue";
			this.rbl_DepositedValue.Size = new System.Drawing.Size(117, 13);
			this.rbl_DepositedValue.TabIndex = 3;
			this.rbl_DepositedValue.Text = "0 ";
			this.rbl_DepositedValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbl_DepositedValue.TopLeftCircleRadius = 10;
			this.rbl_DepositedValue.TopLeftRound = true;
			this.rbl_DepositedValue.TopRightCircleRadius = 10;
			this.rbl_DepositedValue.TopRightRound = true;
			// 
			// rbl_Deposited
			// 
			this.rbl_Deposited.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbl_Deposited.BottomLeftCircleRadius = 10;
			this.rbl_Deposited.BottomLeftRound = true;
			this.rbl_Deposited.BottomRightCircleRadius = 10;
			this.rbl_Deposited.BottomRightRound = true;
			this.rbl_Deposited.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.rbl_Deposited.ForeColor = System.Drawing.Color.LightGray;
			this.rbl_Deposited.Location = new System.Drawing.Point(2, 14);
			this.rbl_Deposited.Name = "rbl_Deposited";
			this.rbl_Deposited.Size = new System.Drawing.Size(117, 13);
			this.rbl_Deposited.TabIndex = 2;
			this.rbl_Deposited.Text = "Utilization";
			this.rbl_Deposited.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbl_Deposited.TopLeftCircleRadius = 10;
			this.rbl_Deposited.TopLeftRound = true;
			this.rbl_Deposited.TopRightCircleRadius = 10;
			this.rbl_Deposited.TopRightRound = true;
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
			this.roundedBorderPanel10.Size = new System.Drawing.Size(266, 24);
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
			this.totalMemory.ForeColor = System.Drawing.Color.FromArgb(82, 189, 235);
			this.totalMemory.Location = new System.Drawing.Point(90, 3);
			this.totalMemory.Name = "totalMemory";
			this.totalMemory.Size = new System.Drawing.Size(69, 13);
			this.totalMemory.TabIndex = 1;
			this.totalMemory.Text = "512 MB Total";
			this.totalMemory.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label7
			// 
			this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label7.ForeColor = System.Drawing.Color.LightGray;
			this.label7.Location = new System.Drawing.Point(0, 3);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(60, 13);
			this.label7.TabIndex = 0;
			this.label7.Text = "Memory :";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// VMComponent
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.roundedBorderTableLayoutPanel1);
			this.Margin = new System.Windows.Forms.Padding(2);
			this.Name = "VMComponent";
			this.Size = new System.Drawing.Size(300, 475);
			this.roundedBorderTableLayoutPanel1.ResumeLayout(false);
			this.roundedBorderTableLayoutPanel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			this.roundedBorderTableLayoutPanel6.ResumeLayout(false);
			this.roundedBorderPanel4.ResumeLayout(false);
			this.roundedBorderPanel6.ResumeLayout(false);
			this.roundedBorderPanel11.ResumeLayout(false);
			this.roundedBorderPanel11.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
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
			this.ResumeLayout(false);
		}

		private MSVMConfigTool.RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel1;
		private MSVMConfigTool.RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel5;
		private System.Windows.Forms.PictureBox pictureBox4;
		private MSVMConfigTool.RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel6;
		private MSVMConfigTool.RoundedBorderPanel roundedBorderPanel4;
		private MSVMConfigTool.RoundedBorderLabel lbl_TxValue;
		private MSVMConfigTool.RoundedBorderLabel roundedBorderLabel8;
		private MSVMConfigTool.HorizontalSplitterControl horizontalSplitterControl4;
		private MSVMConfigTool.RoundedBorderPanel roundedBorderPanel6;
		private MSVMConfigTool.RoundedBorderLabel lbl_RxValue;
		private MSVMConfigTool.RoundedBorderLabel roundedBorderLabel12;
		private MSVMConfigTool.RoundedBorderPanel roundedBorderPanel11;
		private System.Windows.Forms.Label lbl_NetworkUsage;
		private System.Windows.Forms.Label label8;
		private MSVMConfigTool.RoundedBorderTableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label osLabel;
		private System.Windows.Forms.Label bootLabel;
		private System.Windows.Forms.Label numVMLabel;
		private System.Windows.Forms.Label osName;
		private System.Windows.Forms.Label bootUpTime;
		private System.Windows.Forms.Label vmNumber;
		private MSVMConfigTool.RoundedBorderTableLayoutPanel cpuBorderTableLayoutPanel2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private MSVMConfigTool.CpuUsageControl cpuUsageControl1;
		private MSVMConfigTool.RoundedBorderPanel roundedBorderPanel8;
		private System.Windows.Forms.Label cpuUtilization;
		private System.Windows.Forms.Label cpuLabel;
		private MSVMConfigTool.RoundedBorderTableLayoutPanel diskTableLayoutPanel2;
		private MSVMConfigTool.RoundedBorderPanel roundedBorderPanel9;
		private System.Windows.Forms.Label numDisk;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.PictureBox pictureBox2;
		private MSVMConfigTool.RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel3;
		private MSVMConfigTool.RoundedBorderPanel roundedBorderPanel2;
		private MSVMConfigTool.RoundedBorderLabel freeStorage;
		private MSVMConfigTool.RoundedBorderLabel roundedBorderLabel2;
		private MSVMConfigTool.HorizontalSplitterControl horizontalSplitterControl2;
		private MSVMConfigTool.RoundedBorderPanel roundedBorderPanel5;
		private MSVMConfigTool.RoundedBorderLabel totalStorage;
		private MSVMConfigTool.RoundedBorderLabel roundedBorderLabel5;
		private MSVMConfigTool.RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel2;
		private System.Windows.Forms.PictureBox pictureBox3;
		private MSVMConfigTool.RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel4;
		private MSVMConfigTool.RoundedBorderPanel roundedBorderPanel1;
		private MSVMConfigTool.RoundedBorderLabel rbl_PhysicalValue;
		private MSVMConfigTool.RoundedBorderLabel rbl_Physical;
		private MSVMConfigTool.HorizontalSplitterControl horizontalSplitterControl1;
		private MSVMConfigTool.RoundedBorderPanel roundedBorderPanel3;
		private MSVMConfigTool.RoundedBorderLabel rbl_DepositedValue;
		private MSVMConfigTool.RoundedBorderLabel rbl_Deposited;
		private MSVMConfigTool.RoundedBorderPanel roundedBorderPanel10;
		private System.Windows.Forms.Label totalMemory;
		private System.Windows.Forms.Label label7;
	}
}
