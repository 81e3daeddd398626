using System.Drawing;
using System.Windows.Forms;

namespace MSVMConfigTool
{
    /// <summary>
    /// Thin dotted vertical line that separates two figures standing side by side. The dots are
    /// PixelWidth long with InterPixelWidth gaps, BorderWidth wide, in ForeColor, and the line keeps
    /// IndentPixel clear at the top and bottom.
    /// </summary>
    public class HorizontalSplitterControl : UserControl
    {
        private int borderWidth = 2;
        private int indentPixel = 5;
        private int interPixelWidth = 5;
        private int pixelWidth = 2;

        public HorizontalSplitterControl()
        {
            InitializeComponent();
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        public int BorderWidth
        {
            get { return borderWidth; }
            set { borderWidth = value; Invalidate(); }
        }

        public int IndentPixel
        {
            get { return indentPixel; }
            set { indentPixel = value; Invalidate(); }
        }

        public int InterPixelWidth
        {
            get { return interPixelWidth; }
            set { interPixelWidth = value; Invalidate(); }
        }

        public int PixelWidth
        {
            get { return pixelWidth; }
            set { pixelWidth = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Brush brush = new SolidBrush(this.ForeColor);
            int x = (this.Width - borderWidth) / 2;
            // A zero step would never advance, so each dot and gap take at least one pixel.
            int step = System.Math.Max(1, pixelWidth + interPixelWidth);
            for (int y = indentPixel; y < this.Height - indentPixel; y += step)
            {
                e.Graphics.FillRectangle(brush, x, y, borderWidth, System.Math.Min(pixelWidth, this.Height - indentPixel - y));
            }
            brush.Dispose();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // HorizontalSplitterControl
            //
            this.Name = "HorizontalSplitterControl";
            this.Size = new System.Drawing.Size(10, 64);
            this.ResumeLayout(false);
        }
    }
}
