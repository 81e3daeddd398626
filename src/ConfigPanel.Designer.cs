using System;

namespace MSVMConfigTool
{
    public class ConfigPanel : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private CPUPanel cpuPanel1 = null;
        private PowerPanel powerPanel1 = null;
        private BootOrderPanel bootOrderPanel1 = null;
        private RAMPanel ramPanel1 = null;
        private HardDiskPanel hardDiskPanel1 = null;

        private RoundedBorderTableLayoutPanel roundedBorderTableLayoutPanel1;
        private System.Windows.Forms.Label pic_RAM;
        private System.Windows.Forms.Label pic_CPU;
        private System.Windows.Forms.Label pic_BootOrder;
        private System.Windows.Forms.Label pic_Power;
        private System.Windows.Forms.Label pic_HardDisk;
        private RoundedBorderPanel configContainerPanel;

        private bool topLeftRound = true;
        private bool topRightRound = true;
        private bool bottomLeftRound = true;
        private bool bottomRightRound = true;

        private short topLeftCircleRadius = 10;
        private short topRightCircleRadius = 10;
        private short bottomLeftCircleRadius = 10;
        private short bottomRightCircleRadius = 10;

        public short TopLeftCircleRadius
        {
            get
            {
                return topLeftCircleRadius;
            }
            set
            {
                topLeftCircleRadius = value;
            }
        }
        public short TopRightCircleRadius
        {
            get
            {
                return topRightCircleRadius;
            }
            set
            {
                topRightCircleRadius = value;
            }
        }
        public short BottomLeftCircleRadius
        {
            get
            {
                return bottomLeftCircleRadius;
            }
            set
            {
                bottomLeftCircleRadius = value;
            }
        }
        public short BottomRightCircleRadius
        {
            get
            {
                return bottomRightCircleRadius;
            }
            set
            {
                bottomRightCircleRadius = value;
            }
        }
        public bool TopLeftRound
        {
            get
            {
                return topLeftRound;
            }
            set
            {
                topLeftRound = value;
            }
        }
        public bool TopRightRound
        {
            get
            {
                return topRightRound;
            }
            set
            {
                topRightRound = value;
            }
        }
        public bool BottomLeftRound
        {
            get
            {
                return bottomLeftRound;
            }
            set
            {
                bottomLeftRound = value;
            }
        }
        public void changeButtonColors(int r, int g, int b)
        {
            powerPanel1.changeButtonColors(r,g,b);
            bootOrderPanel1.changeButtonColors(r,g,b);
            cpuPanel1.changeButtonColors(r,g,b);
            ramPanel1.changeButtonColors(r,g,b);
            hardDiskPanel1.changeButtonColors(r,g,b);
        }
        public bool BottomRightRound
        {
            get
            {
                return bottomRightRound;
            }
            set
            {
                bottomRightRound = value;
            }
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);

            System.Drawing.Graphics g;
            g = e.Graphics;

            System.Drawing.Pen graphicsPen = new System.Drawing.Pen(System.Drawing.Color.Black);
            int height = this.Height;
            int width = this.Width;

            int leftStartX = 0;
            int leftStartY = 0;
            int leftEndX = 0;
            int leftEndY = this.Height;

            int bottomStartX = 0;
            int bottomStartY = this.Height;
            int bottomEndX = this.Width;
            int bottomEndY = this.Height;

            int rightStartX = this.Width;
            int rightStartY = this.Height;
            int rightEndX = this.Width;
            int rightEndY = 0;

            int topStartX = this.Width;
            int topStartY = 0;
            int topEndX = 0;
            int topEndY = 0;

            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();

            if (topLeftRound)
            {
                leftStartY = topLeftCircleRadius / 2;
                topEndX = topLeftCircleRadius / 2;
            }
            if (bottomLeftRound)
            {
                leftEndY = height - (bottomLeftCircleRadius / 2);
                bottomStartX = bottomLeftCircleRadius / 2;
            }
            if (bottomRightRound)
            {
                bottomEndX = this.Width - (bottomRightCircleRadius / 2);
                rightStartY = this.Height - (bottomRightCircleRadius / 2);
            }
            if (topRightRound)
            {
                rightEndY = topRightCircleRadius / 2;
                topStartX = this.Width - (topRightCircleRadius / 2);
            }

            if (topLeftRound)
            {
                path.AddArc(new System.Drawing.Rectangle(0, 0, topLeftCircleRadius, topLeftCircleRadius), 180, 90);
            }
            path.AddLine(new System.Drawing.Point(leftStartX, leftStartY), new System.Drawing.Point(leftEndX, leftEndY));
            if (bottomLeftRound)
            {
                path.AddArc(new System.Drawing.Rectangle(0, height - bottomLeftCircleRadius, bottomLeftCircleRadius, bottomLeftCircleRadius), 90, 90);
            }
            path.AddLine(new System.Drawing.Point(bottomStartX, bottomStartY), new System.Drawing.Point(bottomEndX, bottomEndY));
            if (bottomRightRound)
            {
                path.AddArc(new System.Drawing.Rectangle(width - bottomRightCircleRadius, height - bottomRightCircleRadius, bottomRightCircleRadius, bottomRightCircleRadius), 0, 90);
            }
            path.AddLine(new System.Drawing.Point(rightStartX, rightStartY), new System.Drawing.Point(rightEndX, rightEndY));
            if (topRightRound)
            {
                path.AddArc(width - topRightCircleRadius, 0, topRightCircleRadius, topRightCircleRadius, 270, 90);
            }
            path.AddLine(new System.Drawing.Point(topStartX, topStartY), new System.Drawing.Point(topEndX, topEndY));
            path.CloseFigure();

            RoundedBorderPanel.replaceRegion(this, path);
            path.Dispose();
        }
        public ConfigPanel()
        {
            InitializeComponent();
        }
        public void EnableAllControls(bool en)
        {
            pic_Power.Enabled = en;
            pic_BootOrder.Enabled = en;
            pic_RAM.Enabled = en;
            pic_CPU.Enabled = en;
            pic_HardDisk.Enabled = en;
        }
        public void setPanels(System.Collections.Hashtable ht)
        {
            if (ht.Contains("RAMPANEL"))
            {
                ramPanel1 = (RAMPanel)ht["RAMPANEL"];
            }
            if (ht.Contains("POWERPANEL"))
            {
                powerPanel1 = (PowerPanel)ht["POWERPANEL"];
            }
            if (ht.Contains("CPUPANEL"))
            {
                cpuPanel1 = (CPUPanel)ht["CPUPANEL"];
            }
            if (ht.Contains("BOOTORDERPANEL"))
            {
                bootOrderPanel1 = (BootOrderPanel)ht["BOOTORDERPANEL"];
            }
            if (ht.Contains("HARDDISKPANEL"))
            {
                hardDiskPanel1 = (HardDiskPanel)ht["HARDDISKPANEL"];
            }
            configContainerPanel.Controls.Clear();
            ramPanel1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            ramPanel1.Location = new System.Drawing.Point(0, 0);
            ramPanel1.Size = new System.Drawing.Size(300, 430);
            ramPanel1.TabIndex = 2;
            ramPanel1.Dock = System.Windows.Forms.DockStyle.Fill;

            cpuPanel1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            cpuPanel1.ForeColor = System.Drawing.Color.FromArgb(82, 189, 235);
            cpuPanel1.Location = new System.Drawing.Point(0, 0);
            cpuPanel1.Size = new System.Drawing.Size(300, 430);
            cpuPanel1.TabIndex = 3;
            cpuPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
                
            bootOrderPanel1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            bootOrderPanel1.ForeColor = System.Drawing.Color.FromArgb(82, 189, 235);
            bootOrderPanel1.Location = new System.Drawing.Point(0, 0);
            bootOrderPanel1.Size = new System.Drawing.Size(300, 430);
            bootOrderPanel1.TabIndex = 4;
            bootOrderPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
           
            powerPanel1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            powerPanel1.ForeColor = System.Drawing.Color.FromArgb(82, 189, 235);
            powerPanel1.Location = new System.Drawing.Point(0, 0);
            powerPanel1.Margin = new System.Windows.Forms.Padding(0);
            powerPanel1.Size = new System.Drawing.Size(300, 430);
            powerPanel1.TabIndex = 1;
            powerPanel1.Dock = System.Windows.Forms.DockStyle.Fill;

            hardDiskPanel1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            hardDiskPanel1.ForeColor = System.Drawing.Color.FromArgb(82, 189, 235);
            hardDiskPanel1.Location = new System.Drawing.Point(0, 0);
            hardDiskPanel1.Margin = new System.Windows.Forms.Padding(0);
            hardDiskPanel1.Size = new System.Drawing.Size(300, 430);
            hardDiskPanel1.TabIndex = 5;
            hardDiskPanel1.Dock = System.Windows.Forms.DockStyle.Fill;

            configContainerPanel.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);

            configContainerPanel.Location = new System.Drawing.Point(0, 1);
            configContainerPanel.Name = "configPanel";
            configContainerPanel.Size = new System.Drawing.Size(300, 430);
            configContainerPanel.TabIndex = 1;
            configContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;

            configContainerPanel.Controls.Add(powerPanel1);
            configContainerPanel.Controls.Add(ramPanel1);
            configContainerPanel.Controls.Add(cpuPanel1);
            configContainerPanel.Controls.Add(bootOrderPanel1);
            configContainerPanel.Controls.Add(hardDiskPanel1);

            setPowerPanelOnTop();
        }
        public void setPowerPanelOnTop()
        {
            configContainerPanel.Controls.SetChildIndex(powerPanel1, 0);
        }
        public void switchPanels(object sender, EventArgs e)
        {
            System.Windows.Forms.Label lbl = (System.Windows.Forms.Label)sender;
            if (lbl.Name.Equals("pic_CPU"))
            {
                configContainerPanel.Controls.SetChildIndex(cpuPanel1, 0);
                pic_CPU.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
                pic_BootOrder.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
                pic_Power.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
                pic_RAM.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
                pic_HardDisk.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);

            }
            else if (lbl.Name.Equals("pic_Power"))
            {
                configContainerPanel.Controls.SetChildIndex(powerPanel1, 0);
                pic_CPU.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
                pic_BootOrder.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
                pic_Power.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
                pic_RAM.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
                pic_HardDisk.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            }
            else if (lbl.Name.Equals("pic_BootOrder"))
            {
                configContainerPanel.Controls.SetChildIndex(bootOrderPanel1, 0);
                bootOrderPanel1.setInitialFocus();
                pic_CPU.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
                pic_BootOrder.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
                pic_Power.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
                pic_RAM.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
                pic_HardDisk.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);

            }
            else if (lbl.Name.Equals("pic_RAM"))
            {
                configContainerPanel.Controls.SetChildIndex(ramPanel1, 0);
                pic_CPU.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
                pic_BootOrder.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
                pic_Power.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
                pic_RAM.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
                pic_HardDisk.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            }
            else if (lbl.Name.Equals("pic_HardDisk"))
            {
                configContainerPanel.Controls.SetChildIndex(hardDiskPanel1, 0);
                pic_CPU.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
                pic_BootOrder.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
                pic_Power.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
                pic_RAM.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
                pic_HardDisk.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            }
            this.Invalidate();
        }
        private void pic_Power_MouseEnter(object sender, EventArgs e)
        {
            
        }
        private void pic_Power_MouseLeave(object sender, EventArgs e)
        {
           
        }

        private void pic_Power_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            
        }
        private void pic_BootOrder_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            
        }
        private void pic_BootOrder_MouseEnter(object sender, EventArgs e)
        {
        }
        private void pic_BootOrder_MouseLeave(object sender, EventArgs e)
        {
        }
        private void pic_CPU_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
           
        }
        private void pic_CPU_MouseEnter(object sender, EventArgs e)
        {
        }
        private void pic_CPU_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pic_RAM_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            
        }
        private void pic_RAM_MouseEnter(object sender, EventArgs e)
        {
        }
        private void pic_RAM_MouseLeave(object sender, EventArgs e)
        {
        }
        private void pic_Power_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            
        }
        private void pic_BootOrder_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            
        }
        private void pic_CPU_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            
        }
        private void pic_RAM_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            
        }

        private void roundedBorderTableLayoutPanel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        private void pic_HardDisk_Click(object sender, EventArgs e)
        {

        }

        private void configContainerPanel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }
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
            this.roundedBorderTableLayoutPanel1 = new RoundedBorderTableLayoutPanel();
            this.pic_HardDisk = new System.Windows.Forms.Label();
            this.configContainerPanel = new RoundedBorderPanel();
            this.pic_RAM = new System.Windows.Forms.Label();
            this.pic_CPU = new System.Windows.Forms.Label();
            this.pic_BootOrder = new System.Windows.Forms.Label();
            this.pic_Power = new System.Windows.Forms.Label();
            this.roundedBorderTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // roundedBorderTableLayoutPanel1
            // 
            this.roundedBorderTableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.roundedBorderTableLayoutPanel1.BottomColor = System.Drawing.SystemColors.Control;
            this.roundedBorderTableLayoutPanel1.BottomLeftCircleRadius = 10;
            this.roundedBorderTableLayoutPanel1.BottomLeftRound = false;
            this.roundedBorderTableLayoutPanel1.BottomRightCircleRadius = 10;
            this.roundedBorderTableLayoutPanel1.BottomRightRound = false;
            this.roundedBorderTableLayoutPanel1.ColumnCount = 5;
            this.roundedBorderTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.72065F));
            this.roundedBorderTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.50607F));
            this.roundedBorderTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.26721F));
            this.roundedBorderTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.50607F));
            this.roundedBorderTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.pic_HardDisk, 4, 0);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.configContainerPanel, 0, 1);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.pic_RAM, 3, 0);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.pic_CPU, 2, 0);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.pic_BootOrder, 1, 0);
            this.roundedBorderTableLayoutPanel1.Controls.Add(this.pic_Power, 0, 0);
            this.roundedBorderTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roundedBorderTableLayoutPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundedBorderTableLayoutPanel1.GradientModeEnabled = false;
            this.roundedBorderTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.roundedBorderTableLayoutPanel1.Name = "roundedBorderTableLayoutPanel1";
            this.roundedBorderTableLayoutPanel1.RowCount = 2;
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.roundedBorderTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.roundedBorderTableLayoutPanel1.Size = new System.Drawing.Size(333, 478);
            this.roundedBorderTableLayoutPanel1.TabIndex = 0;
            this.roundedBorderTableLayoutPanel1.TopColor = System.Drawing.SystemColors.Control;
            this.roundedBorderTableLayoutPanel1.TopLeftCircleRadius = 10;
            this.roundedBorderTableLayoutPanel1.TopLeftRound = false;
            this.roundedBorderTableLayoutPanel1.TopRightCircleRadius = 10;
            this.roundedBorderTableLayoutPanel1.TopRightRound = false;
            this.roundedBorderTableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.roundedBorderTableLayoutPanel1_Paint);
            // 
            // pic_HardDisk
            // 
            this.pic_HardDisk.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pic_HardDisk.Image = global::MSVMConfigTool.Properties.Resources.HARDDISK;
            this.pic_HardDisk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pic_HardDisk.Location = new System.Drawing.Point(250, 0);
            this.pic_HardDisk.Name = "pic_HardDisk";
            this.pic_HardDisk.Size = new System.Drawing.Size(77, 25);
            this.pic_HardDisk.TabIndex = 0;
            this.pic_HardDisk.Text = "     Hard Disk";
            this.pic_HardDisk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pic_HardDisk.Click += new System.EventHandler(this.switchPanels);
            // 
            // configContainerPanel
            // 
            this.configContainerPanel.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.configContainerPanel.BottomColor = System.Drawing.SystemColors.Control;
            this.configContainerPanel.BottomLeftCircleRadius = 10;
            this.configContainerPanel.BottomLeftRound = true;
            this.configContainerPanel.BottomRightCircleRadius = 10;
            this.configContainerPanel.BottomRightRound = true;
            this.roundedBorderTableLayoutPanel1.SetColumnSpan(this.configContainerPanel, 5);
            this.configContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.configContainerPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.configContainerPanel.GradientModeEnabled = false;
            this.configContainerPanel.Location = new System.Drawing.Point(0, 25);
            this.configContainerPanel.Margin = new System.Windows.Forms.Padding(0);
            this.configContainerPanel.Name = "configContainerPanel";
            this.configContainerPanel.Size = new System.Drawing.Size(333, 453);
            this.configContainerPanel.TabIndex = 0;
            this.configContainerPanel.TopColor = System.Drawing.SystemColors.Control;
            this.configContainerPanel.TopLeftCircleRadius = 10;
            this.configContainerPanel.TopLeftRound = false;
            this.configContainerPanel.TopRightCircleRadius = 10;
            this.configContainerPanel.TopRightRound = false;
            this.configContainerPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.configContainerPanel_Paint);
            // 
            // pic_RAM
            // 
            this.pic_RAM.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.pic_RAM.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pic_RAM.ForeColor = System.Drawing.Color.Black;
            this.pic_RAM.Image = global::MSVMConfigTool.Properties.Resources.RAM1;
            this.pic_RAM.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pic_RAM.Location = new System.Drawing.Point(187, 0);
            this.pic_RAM.Name = "pic_RAM";
            this.pic_RAM.Size = new System.Drawing.Size(57, 25);
            this.pic_RAM.TabIndex = 4;
            this.pic_RAM.Text = "       RAM";
            this.pic_RAM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pic_RAM.Click += new System.EventHandler(this.switchPanels);
            this.pic_RAM.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_RAM_MouseDown);
            this.pic_RAM.MouseEnter += new System.EventHandler(this.pic_RAM_MouseEnter);
            this.pic_RAM.MouseLeave += new System.EventHandler(this.pic_RAM_MouseLeave);
            this.pic_RAM.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic_RAM_MouseUp);
            // 
            // pic_CPU
            // 
            this.pic_CPU.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pic_CPU.Image = global::MSVMConfigTool.Properties.Resources.CPU1;
            this.pic_CPU.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pic_CPU.Location = new System.Drawing.Point(132, 0);
            this.pic_CPU.Name = "pic_CPU";
            this.pic_CPU.Size = new System.Drawing.Size(49, 25);
            this.pic_CPU.TabIndex = 5;
            this.pic_CPU.Text = "     CPU";
            this.pic_CPU.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pic_CPU.Click += new System.EventHandler(this.switchPanels);
            this.pic_CPU.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_CPU_MouseDown);
            this.pic_CPU.MouseEnter += new System.EventHandler(this.pic_CPU_MouseEnter);
            this.pic_CPU.MouseLeave += new System.EventHandler(this.pic_CPU_MouseLeave);
            this.pic_CPU.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic_CPU_MouseUp);
            // 
            // pic_BootOrder
            // 
            this.pic_BootOrder.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pic_BootOrder.Image = global::MSVMConfigTool.Properties.Resources.BOOT;
            this.pic_BootOrder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pic_BootOrder.Location = new System.Drawing.Point(69, 0);
            this.pic_BootOrder.Name = "pic_BootOrder";
            this.pic_BootOrder.Size = new System.Drawing.Size(57, 25);
            this.pic_BootOrder.TabIndex = 6;
            this.pic_BootOrder.Text = "       Boot";
            this.pic_BootOrder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pic_BootOrder.Click += new System.EventHandler(this.switchPanels);
            this.pic_BootOrder.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_BootOrder_MouseDown);
            this.pic_BootOrder.MouseEnter += new System.EventHandler(this.pic_BootOrder_MouseEnter);
            this.pic_BootOrder.MouseLeave += new System.EventHandler(this.pic_BootOrder_MouseLeave);
            this.pic_BootOrder.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic_BootOrder_MouseUp);
            // 
            // pic_Power
            // 
            this.pic_Power.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.pic_Power.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pic_Power.Image = global::MSVMConfigTool.Properties.Resources.POWER;
            this.pic_Power.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pic_Power.Location = new System.Drawing.Point(3, 0);
            this.pic_Power.Name = "pic_Power";
            this.pic_Power.Size = new System.Drawing.Size(60, 25);
            this.pic_Power.TabIndex = 7;
            this.pic_Power.Text = "      Power";
            this.pic_Power.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pic_Power.Click += new System.EventHandler(this.switchPanels);
            this.pic_Power.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_Power_MouseDown);
            this.pic_Power.MouseEnter += new System.EventHandler(this.pic_Power_MouseEnter);
            this.pic_Power.MouseLeave += new System.EventHandler(this.pic_Power_MouseLeave);
            this.pic_Power.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic_Power_MouseUp);
            // 
            // ConfigPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.Controls.Add(this.roundedBorderTableLayoutPanel1);
            this.Name = "ConfigPanel";
            this.Size = new System.Drawing.Size(333, 478);
            this.roundedBorderTableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
