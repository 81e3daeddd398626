/*
 * Paints a label's background as a faint two-colour linear gradient over the base background, with
 * the colour setters forcing a fixed low alpha and repainting at once.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;


namespace MSVMConfigTool
{
    class GradientLabel : Label
    {
        private System.Drawing.Color topColor;
        private System.Drawing.Color bottomColor;
        private System.Drawing.Drawing2D.LinearGradientMode mode;
        /// <summary>
        /// Alpha forced onto every colour assigned through TopColor or BottomColor.
        /// </summary>
        private int alphaCount = 15;

        public GradientLabel()
        {
            topColor = this.BackColor;
            bottomColor = this.BackColor;

            topColor = System.Drawing.Color.Transparent;
            bottomColor = System.Drawing.Color.Transparent;

            // Until a colour setter runs, both ends stay fully transparent.
            mode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        }

        public System.Drawing.Drawing2D.LinearGradientMode GradientMode
        {
            get { return mode; }
            // Changing the direction does not repaint; it shows at the next paint.
            set { mode = value; }
        }

        public Color TopColor
        {
            get { return topColor; }
            // Replaces the given alpha, e.g. opaque red (255,255,0,0) is stored as (15,255,0,0),
            // which the getter then returns.
            set { topColor = Color.FromArgb(alphaCount, value);
            this.Refresh();
            }
        }

        public Color BottomColor
        {
            get { return bottomColor; }
            set { bottomColor = Color.FromArgb(alphaCount, value);
            this.Refresh();}
        }


        protected override void OnPaintBackground(PaintEventArgs e)
        {

            // Base painting runs first so the translucent gradient blends over the normal
            // background.
            base.OnPaintBackground(e);
            Graphics g = e.Graphics;
            Rectangle rectangle = new Rectangle(0, 0, this.Width, this.Height);

            // A zero width or height gives an empty rectangle, which the brush constructor
            // rejects, so a collapsed label gets no gradient.
            if (rectangle.Width <= 0 || rectangle.Height <= 0)
                return;
            using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(0, 0, this.Width, this.Height), topColor, bottomColor, mode))
                g.FillRectangle(brush, rectangle);
        }
    }
}
