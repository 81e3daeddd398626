using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace MSVMConfigTool
{
    /// <summary>
    /// Run-time chart on the right of CpuUsageControl: every Usage set adds one sample (a percentage)
    /// to a short history, drawn over a grid with the newest sample at the right edge. Guest and
    /// HyperV are only kept for CpuUsageControl to read back.
    /// </summary>
    public class CpuRunTimeControl : UserControl
    {
        private const int historyLength = 40;
        private const int gridStep = 10;

        private Queue history = new Queue();
        private ulong usage = 0;
        private ulong guest = 0;
        private ulong hyperV = 0;

        public CpuRunTimeControl()
        {
            InitializeComponent();
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        public ulong Usage
        {
            get { return usage; }
            set
            {
                usage = value;
                history.Enqueue(Math.Min(value, 100UL));
                if (history.Count > historyLength)
                {
                    history.Dequeue();
                }
                Invalidate();
            }
        }

        public ulong Guest
        {
            get { return guest; }
            set { guest = value; }
        }

        public ulong HyperV
        {
            get { return hyperV; }
            set { hyperV = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int w = this.Width - 1;
            int h = this.Height - 1;
            Pen gridPen = new Pen(Color.FromArgb(220, 220, 220));
            for (int x = w; x >= 0; x -= gridStep)
            {
                g.DrawLine(gridPen, x, 0, x, h);
            }
            for (int y = h; y >= 0; y -= gridStep)
            {
                g.DrawLine(gridPen, 0, y, w, y);
            }
            g.DrawRectangle(gridPen, 0, 0, w, h);
            gridPen.Dispose();

            if (history.Count < 2)
            {
                return;
            }
            // The newest sample sits at the right edge and older ones step left, so a short history
            // fills only the right part of the chart.
            PointF[] points = new PointF[history.Count];
            float dx = (float)w / (historyLength - 1);
            int i = 0;
            foreach (ulong sample in history)
            {
                points[i] = new PointF(w - (history.Count - 1 - i) * dx, h - (float)sample * h / 100f);
                i++;
            }
            Pen linePen = new Pen(Color.Green, 1.5f);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.DrawLines(linePen, points);
            linePen.Dispose();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // CpuRunTimeControl
            //
            this.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.Name = "CpuRunTimeControl";
            this.Size = new System.Drawing.Size(237, 47);
            this.ResumeLayout(false);
        }
    }
}
