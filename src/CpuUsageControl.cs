/*
 * Shows a CPU load figure three ways: a percentage label, a bar meter drawn in a small black
 * panel, and an embedded CpuRunTimeControl chart that gets the same value plus Guest and HyperV
 * figures passed straight through. Setting Usage updates the label, forwards the value to the
 * chart and invalidates the panels. That makes panel1 repaint, and its handler both draws the bar
 * and rebuilds the outline of the whole control. Property setters other than Usage invalidate
 * nothing, so corner and color changes show only on the next panel1 paint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MSVMConfigTool
{
    public class CpuUsageControl : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private CpuRunTimeControl cpuRunTimeControl1;

        public CpuUsageControl()
        {
            // InitializeComponent must run first, because it sets BackColor to WhiteSmoke; the
            // next two lines copy that color, so an enabled gradient with untouched colors paints
            // flat.
            InitializeComponent();

            this.topColor = this.BackColor;
            this.bottomColor = this.BackColor;
        }

        /// <summary>
        /// The default of 25 matches the label text set in InitializeComponent, while the chart's
        /// Usage starts at 0 until this property is assigned.
        /// </summary>
        private int usage = 25;
        private bool topLeftRound = true;
        private bool topRightRound = true;
        private bool bottomLeftRound = true;
        private bool bottomRightRound = true;
        /// <summary>
        /// A corner's radius sets the width and height of that corner's arc rectangle and how far
        /// the two adjoining straight edges stop short of the corner; it is ignored when that
        /// corner's Round flag is false.
        /// </summary>
        private short topLeftCircleRadius = 10;
        private short topRightCircleRadius = 10;
        private short bottomLeftCircleRadius = 10;
        private short bottomRightCircleRadius = 10;
        private bool gradientModeEnabled = false;
        private System.Drawing.Drawing2D.LinearGradientMode gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;

        private Color topColor;
        private Color bottomColor;

        private Color normalColor = Color.Green;
        private Color warningColor = Color.Orange;
        private Color criticalColor = Color.Red;
        /// <summary>
        /// panel1_Paint compares usage against these with &gt;= and tests critical first: with 60
        /// and 80, usage 70 draws orange and 80 draws red.
        /// </summary>
        private short warningThreshold = 60;
        private short criticalThreshold = 80;

        public Color NormalColor
        {
            get { return normalColor; }
            set { normalColor = value; }
        }

        public Color WarningColor
        {
            get { return warningColor; }
            set { warningColor = value; }
        }

        public Color CriticalColor
        {
            get { return criticalColor; }
            set { criticalColor = value; }
        }
        public short WarningThreshold
        {
            get { return warningThreshold; }
            set { warningThreshold = value; }
        }

        public short CriticalThreshold
        {
            get { return criticalThreshold; }
            set { criticalThreshold = value; }
        }

        public bool GradientModeEnabled
        {
            get { return gradientModeEnabled; }
            set { gradientModeEnabled = value; }
        }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode
        {
            get { return gradientMode; }
            set { gradientMode = value; }
        }
        public Color TopColor
        {
            get { return topColor; }
            set { topColor = value; }
        }
        public Color BottomColor
        {
            get { return bottomColor; }
            set { bottomColor = value; }
        }

        public short TopLeftCircleRadius
        {
            get { return topLeftCircleRadius; }
            set { topLeftCircleRadius = value; }
        }


        public short TopRightCircleRadius
        {
            get { return topRightCircleRadius; }
            set { topRightCircleRadius = value; }
        }
        public short BottomLeftCircleRadius
        {
            get { return bottomLeftCircleRadius; }
            set { bottomLeftCircleRadius = value; }
        }

        public short BottomRightCircleRadius
        {
            get { return bottomRightCircleRadius; }
            set { bottomRightCircleRadius = value; }
        }

        public bool TopLeftRound
        {
            get { return topLeftRound; }
            set { topLeftRound = value; }
        }
        public bool TopRightRound
        {
            get { return topRightRound; }
            set { topRightRound = value; }
        }   
        public bool BottomLeftRound
        {
            get { return bottomLeftRound; }
            set { bottomLeftRound = value; }
        }

        public bool BottomRightRound
        {
            get { return bottomRightRound; }
            set { bottomRightRound = value; }
        }
        /// <summary>
        /// Returns the bar panel's height, 30 as laid out in InitializeComponent, not the height of
        /// the whole control.
        /// </summary>
        public int getHeight()
        {
            return this.panel1.Height;
        }



        public int Usage
        {
            get { return usage; }
            set 
            {
                usage = value;
                label1.Text = Convert.ToString(usage) + " %";

                // Convert.ToUInt64 throws OverflowException for a negative usage, after the label
                // has already been updated.
                cpuRunTimeControl1.Usage = Convert.ToUInt64(usage);


                // Invalidating the children triggers panel1_Paint, which redraws the bar and
                // recomputes the rounded region.
                this.Invalidate(true);
                this.panel1.Invalidate(true);
                this.panel2.Invalidate(true);
            }
        }

        public UInt64 Guest
        {
            get {

                return this.cpuRunTimeControl1.Guest;
            }
            set {

                this.cpuRunTimeControl1.Guest = value;
            }
        }

        public UInt64 HyperV
        {
            get {

                return this.cpuRunTimeControl1.HyperV;
            }

            set {

                this.cpuRunTimeControl1.HyperV = value;
            
            }
        }

        /// <summary>
        /// Wired to panel1.Paint in InitializeComponent; besides the bar it reshapes this whole
        /// control, using this.Width and this.Height rather than the panel's size.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            int y;

            Color lineColor = normalColor;
            if (this.usage >= criticalThreshold)
                lineColor = criticalColor;
            else if (this.usage >= warningThreshold)
                lineColor = warningColor;


            // Draw Usage bar ...
            y = panel1.Height;
            // Bars start two pixels above the panel's bottom and each step moves up two pixels,
            // leaving a gap between one-pixel strips.
            y-=2;

            // One bar per 6.67 percent; the loop below draws the ceiling of this value: usage 25
            // gives 3.75 and 4 bars, usage 100 gives 14.99 and 15 bars, taking y from 28 down to 0
            // on the 30-pixel panel. Usage 0 draws none.
            double bars = Convert.ToDouble(this.usage) / 6.67;
            if (this.usage > 0 && this.usage < 6.67)
                bars = 1;

            using (System.Drawing.SolidBrush lineBrush = new System.Drawing.SolidBrush(lineColor))
            for (int i = 0; i < bars; i++)
            {
                // Each bar is two strips, one per half of the panel width, each starting two
                // pixels in from its half's left edge.
                g.FillRectangle(lineBrush, 2, y, panel1.Width/2-2, 1);
                g.FillRectangle(lineBrush, 2+panel1.Width/2, y, panel1.Width/2-2, 1);
                y-=2;
            }


            // Circle rounded sets

            int top_up_point, top_down_point, left_left_point, left_right_point, bottom_left_point, bottom_top_point,
                bottom_right_point, bottom_bottom_point, right_left_point, right_right_point, right_up_point,
                right_down_point, top_right_point, top_top_point, left_up_point, left_top_point;

            // Top
            top_up_point = 0;
            // These defaults make square corners, with each edge running to the control's corner
            // points; the Round blocks below pull in the ends of the two edges meeting at a
            // rounded corner by that corner's radius.
            top_down_point = 0;
            left_left_point = 0;
            left_right_point = this.Height;
            bottom_left_point = 0;
            bottom_top_point = this.Height;
            bottom_right_point = this.Width;
            bottom_bottom_point = this.Height;
            right_left_point = this.Width;
            right_right_point = this.Height;
            right_up_point = this.Width;
            right_down_point = 0;
            top_right_point = this.Width;
            top_top_point = 0;
            left_up_point = 0;
            left_top_point = 0;

            System.Drawing.Drawing2D.GraphicsPath pathFlat = new System.Drawing.Drawing2D.GraphicsPath();



            if (topLeftRound == true)
            {
                top_down_point = this.topLeftCircleRadius;
                left_up_point = this.topLeftCircleRadius;
            }
            if (bottomLeftRound == true)
            {
                left_right_point = this.Height - bottomLeftCircleRadius; // Теперь левая линия в таком месте
                bottom_left_point = bottomLeftCircleRadius; // Теперь нижняя линия в таком месте
            }
            if (bottomRightRound == true)
            {
                bottom_right_point = this.Width - bottomRightCircleRadius; // Теперь нижняя линия в таком месте
                right_right_point = this.Height - bottomRightCircleRadius; // теперь правая линия в таком месте
            }
            if (topRightRound == true)
            {
                right_down_point = this.topRightCircleRadius;
                top_right_point = this.Width - topRightCircleRadius;
            }


            // The outline runs counter-clockwise: top-left arc, left edge down, bottom-left arc,
            // bottom edge, bottom-right arc, right edge up, top-right arc, top edge. The negative
            // sweeps give that direction, and GraphicsPath joins each new segment to the previous
            // point.
            if (topLeftRound == true)
                pathFlat.AddArc(new Rectangle(0, 0, topLeftCircleRadius, topLeftCircleRadius), -90, -90);
            pathFlat.AddLine(new Point(top_up_point, top_down_point), new Point(left_left_point, left_right_point));


            if (bottomLeftRound == true)
                pathFlat.AddArc(new Rectangle(0, this.Height - bottomLeftCircleRadius, bottomLeftCircleRadius, bottomLeftCircleRadius), 180, -90);
            pathFlat.AddLine(new Point(bottom_left_point, bottom_top_point),
                new Point(bottom_right_point, bottom_bottom_point));



            // Start angle -270 equals 90, so this arc runs from the bottom of its rectangle to its
            // right side.
            if (bottomRightRound == true)
                pathFlat.AddArc(new Rectangle(this.Width - bottomRightCircleRadius,
                    this.Height - bottomRightCircleRadius, bottomRightCircleRadius, bottomRightCircleRadius), -270, -90);
            pathFlat.AddLine(new Point(right_left_point, right_right_point)
                , new Point(right_up_point, right_down_point));



            if (topRightRound == true)
                pathFlat.AddArc(this.Width - topRightCircleRadius, 0, topRightCircleRadius, topRightCircleRadius, 0, -90);
            pathFlat.AddLine(new Point(top_right_point, top_top_point), new Point(left_up_point, left_top_point));



            pathFlat.CloseFigure();
            // A new path is built on every paint and disposed right after it is handed to
            // RoundedBorderPanel.replaceRegion.
            RoundedBorderPanel.replaceRegion(this, pathFlat);
            pathFlat.Dispose();
        }

        /// <summary>
        /// The gradient fills the control's own background, behind the bar panel and the chart.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // The base BackColor fill runs first; when the gradient is enabled, it covers the
            // whole client area on top of that fill.
            base.OnPaintBackground(e);

            if (gradientModeEnabled == true)
            {
                Rectangle gradientRect = new Rectangle(0, 0, this.Width, this.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush linearBrush =
                    new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(0, 0, this.Width,
                    this.Height), topColor, bottomColor, this.gradientMode))
                    e.Graphics.FillRectangle(linearBrush, gradientRect);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it exists; base.Dispose still runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panel2 is a black bordered frame holding panel1, the 27 by 30 bar area, above label1;
        /// the chart sits to its right, anchored on all sides so it stretches with the control.
        /// Hooking panel1.Paint here is what ties repaints to panel1_Paint.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cpuRunTimeControl1 = new CpuRunTimeControl();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(8, 8);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(35, 49);
            this.panel2.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(1, 3);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(27, 30);
            this.panel1.TabIndex = 1;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 6.25F);
            this.label1.ForeColor = System.Drawing.Color.LightGreen;
            this.label1.Location = new System.Drawing.Point(2, 33);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "25 %";
            // 
            // cpuRunTimeControl1
            // 
            this.cpuRunTimeControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cpuRunTimeControl1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.cpuRunTimeControl1.Guest = 0ul;
            this.cpuRunTimeControl1.HyperV = 0ul;
            this.cpuRunTimeControl1.Location = new System.Drawing.Point(53, 7);
            this.cpuRunTimeControl1.Name = "cpuRunTimeControl1";
            this.cpuRunTimeControl1.Size = new System.Drawing.Size(237, 47);
            this.cpuRunTimeControl1.TabIndex = 3;
            this.cpuRunTimeControl1.Usage = 0ul;
            // 
            // CpuUsageControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.cpuRunTimeControl1);
            this.Controls.Add(this.panel2);
            this.Name = "CpuUsageControl";
            this.Size = new System.Drawing.Size(296, 63);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
