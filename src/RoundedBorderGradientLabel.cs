/*
 * Adds a linear gradient fill over a RoundedBorderLabel's background. Unlike GradientLabel,
 * colours keep whatever alpha they are given and the setters do not repaint, so new colours or a
 * new direction appear only at the next paint. Each background paint runs the base painting first,
 * then fills the whole control rectangle with a brush built from the stored colours and mode.
 */
namespace MSVMConfigTool
{
        public class RoundedBorderGradientLabel : RoundedBorderLabel
        {
            private System.Drawing.Color topColor;
            private System.Drawing.Color bottomColor;
            private System.Drawing.Drawing2D.LinearGradientMode mode;

            public RoundedBorderGradientLabel()
            {
                topColor = this.BackColor;
                bottomColor = this.BackColor;

                // Both ends start as the same semi-transparent colour (alpha 100 of 255), giving a
                // flat tint until the colours differ.
                topColor = System.Drawing.Color.FromArgb(100, 72, 114, 114);
                bottomColor = System.Drawing.Color.FromArgb(100, 72, 114, 114);
                mode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            }
         

            public System.Drawing.Drawing2D.LinearGradientMode GradientMode
            {
                get { return mode; }
                set { mode = value; }
            }

            public System.Drawing.Color TopColor
            {
                get { return topColor; }
                // Stored as given with no repaint; call Refresh or Invalidate to see the change at
                // once.
                set { topColor = value; }
            }

            public System.Drawing.Color BottomColor
            {
                get { return bottomColor; }
                set { bottomColor = value; }
            }

        protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs e)
            {

                base.OnPaintBackground(e);
                System.Drawing.Graphics g = e.Graphics;
                System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(0, 0, this.Width, this.Height);

                // A zero width or height gives an empty rectangle, which the brush constructor
                // rejects, so a collapsed label gets no gradient.
                if (rectangle.Width <= 0 || rectangle.Height <= 0)
                    return;
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Rectangle(0, 0, this.Width, this.Height), topColor, bottomColor, mode))
                    g.FillRectangle(brush, rectangle);
            }
        }
    
}
