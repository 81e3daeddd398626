/*
 * Draws a button as a rounded shape filled with a translucent solid brush, instead of the standard
 * button face. The brush field lgb is shared state: the constructor, Enabled, FillColor,
 * changeFillColor, changefullAlpha and computeGradientBrush each replace it, and OnPaint fills
 * with whatever it holds at paint time. OnPaint rebuilds the rounded outline from the four corner
 * radii on every paint. It also uses it as the control's clipping Region. The mouseOver flag, set
 * by the mouse enter and leave handlers, decides whether a border is drawn and whether the text is
 * bold.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MSVMConfigTool {
    internal class GradientButton : Button {
        /// <summary>
        /// Constructor
        /// </summary>
        public GradientButton()
            : base() {
            topColor = BackColor;
            bottomColor = BackColor;
            // This builds lgb before the first paint so OnPaint never fills with a null brush. It
            // only reads fillColor and alphaCount, whose field initializers have already run by
            // this point.
            computeGradientBrush();
            borderColor = Color.FromArgb(40, 40, 40);
            // This copies the control's Font as it is at construction, so a later Font change does
            // not reach the bold hover text.
            boldFont = new Font(Font, FontStyle.Bold);
            normalFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        }

        /// <summary>
        /// This hides, rather than overrides, Button.Enabled, so the brush swap below only happens
        /// when the property is set through a GradientButton reference.
        /// </summary>
        public new bool Enabled {
            get {
                return base.Enabled;
            }
            set {
                base.Enabled = value;
                if (value == true) {
                    // Reassigning FillColor to itself rebuilds the translucent brush from the
                    // stored colour and repaints, undoing the grey brush set when disabled.
                    FillColor = fillColor;
                    Refresh();
                } else {
                    // While disabled, the fill is a light grey at the same alpha of 60; fillColor
                    // is left untouched so re-enabling restores it.
                    lgb = new SolidBrush(Color.FromArgb(alphaCount, 180, 180, 180));
                    Refresh();
                }
            }
        }

        /// <summary>
        /// This is the alpha out of 255 applied to every derived fill brush; 60 gives roughly 24%
        /// opacity, so the parent's background shows through.
        /// </summary>
        private int alphaCount = 60;
        private Color fillColor = Color.FromArgb(60, 112, 172);
        public Color FillColor {
            get { return fillColor; }
            set {
                fillColor = value;
                // Only the RGB of the new colour is kept; its own alpha is replaced by alphaCount,
                // so assigning an opaque colour still paints translucent.
                lgb = new SolidBrush(Color.FromArgb(alphaCount, fillColor.R, fillColor.G, fillColor.B));
                Refresh();
            }
        }
        /// <summary>
        /// Unlike FillColor, this uses the colour's own alpha as given and leaves fillColor
        /// unchanged, so the next FillColor, changeFillColor or Enabled = true overwrites it.
        /// </summary>
        public void changefullAlpha(Color c) {
            lgb = new SolidBrush(c);
            Refresh();
        }
        /// <summary>
        /// This has the same effect as the FillColor setter.
        /// </summary>
        public void changeFillColor(Color c) {
            fillColor = c;
            lgb = new SolidBrush(Color.FromArgb(alphaCount, fillColor.R, fillColor.G, fillColor.B));
            Refresh();
        }

        private Color topColor;
        /// <summary>
        /// Color of the top gradient
        /// </summary>
        public Color TopColor {
            get { return topColor; }
            set {
                topColor = value;
                computeGradientBrush();
            }
        }

        private Color bottomColor;
        /// <summary>
        /// Color of the bottom gradient
        /// </summary>
        public Color BottomColor {
            get { return bottomColor; }
            set {
                bottomColor = value;
                computeGradientBrush();
            }
        }

        private LinearGradientMode lgbMode = LinearGradientMode.Horizontal;
        /// <summary>
        /// The linear gradient mode
        /// </summary>
        public LinearGradientMode GradientMode {
            get { return lgbMode; }
            set {
                lgbMode = value;
                computeGradientBrush();
            }
        }

        // Gradient
        private Brush lgb;

        private Brush rlgb;

        // Computation of the fill brush
        public void computeGradientBrush() {
            // Invalidate only queues a repaint, whereas the setters above call Refresh, which
            // redraws at once.
            lgb = new SolidBrush(Color.FromArgb(alphaCount, fillColor.R, fillColor.G, fillColor.B));
            Invalidate();
        }

        /// <summary>
        /// This is set and cleared by the mouse handlers and read only in OnPaint, where it selects
        /// the border and bold text.
        /// </summary>
        private bool mouseOver = false;

        /// <summary>
        /// The corner radius setters do not repaint, so a change shows on the next paint; a radius
        /// of 0 skips that corner's arc.
        /// </summary>
        private short topLeftCircleRadius = 1;

        public short TopLeftCircleRadius {
            get { return topLeftCircleRadius; }
            set { topLeftCircleRadius = value; }
        }

        private short topRightCircleRadius = 1;

        public short TopRightCircleRadius {
            get { return topRightCircleRadius; }
            set { topRightCircleRadius = value; }
        }

        private short bottomLeftCircleRadius = 1;

        public short BottomLeftCircleRadius {
            get { return bottomLeftCircleRadius; }
            set { bottomLeftCircleRadius = value; }
        }

        private short bottomRightCircleRadius = 1;

        public short BottomRightCircleRadius {
            get { return bottomRightCircleRadius; }
            set { bottomRightCircleRadius = value; }
        }

        private bool topLeftRound = true;

        public bool TopLeftRound {
            get { return topLeftRound; }
            set { topLeftRound = value; }
        }

        private bool topRightRound = true;

        public bool TopRightRound {
            get { return topRightRound; }
            set { topRightRound = value; }
        }

        private bool bottomLeftRound = true;

        public bool BottomLeftRound {
            get { return bottomLeftRound; }
            set { bottomLeftRound = value; }
        }

        private bool bottomRightRound = true;

        public bool BottomRightRound {
            get { return bottomRightRound; }
            set { bottomRightRound = value; }
        }


        protected override void OnMouseEnter(EventArgs e) {
            base.OnMouseEnter(e);
            // The flag is only recorded here; the hover look appears whenever the control next
            // paints.
            mouseOver = true;
        }
        protected override void OnMouseLeave(EventArgs e) {
            base.OnMouseLeave(e);
            mouseOver = false;
        }
        private Color borderColor;
        private Font boldFont;
        private Font normalFont;
        protected override void OnPaint(PaintEventArgs pevent) {
            base.OnPaint(pevent);
            Graphics g = pevent.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            Pen p = new Pen(borderColor, 1);
            // One pixel is subtracted so the right and bottom edges land on the last pixel inside
            // the control rather than just outside it.
            int height = Height - 1;
            int width = Width - 1;
            // Each corner arc's bounding box is a square of side 2r tucked into its corner; for
            // Width 100, Height 30 and radius 1, width is 99 and topRight is (97,0,2,2).
            Rectangle topLeft = new Rectangle(0, 0, topLeftCircleRadius * 2, topLeftCircleRadius * 2);
            Rectangle topRight = new Rectangle(width - (topRightCircleRadius * 2), 0, topRightCircleRadius * 2, topRightCircleRadius * 2);
            Rectangle bottomLeft = new Rectangle(0, height - (bottomLeftCircleRadius * 2), (bottomLeftCircleRadius * 2), (bottomLeftCircleRadius * 2));
            Rectangle bottomRight = new Rectangle(width - (bottomRightCircleRadius * 2), height - (bottomRightCircleRadius * 2), (bottomRightCircleRadius * 2), (bottomRightCircleRadius * 2));
            GraphicsPath gp = new GraphicsPath();
            Point pp1;
            Point pp2;
            Point pp3;
            Point pp4;
            Point pp5;
            Point pp6;
            Point pp7;
            Point pp8;
            // These eight points are where each straight edge meets a corner, listed anticlockwise
            // from the left edge's top end.
            pp1 = new Point(0, topLeftCircleRadius - 1);
            pp2 = new Point(0, height - bottomLeftCircleRadius);
            pp3 = new Point(bottomLeftCircleRadius, height);
            pp4 = new Point(width - bottomRightCircleRadius, height);
            pp5 = new Point(width, height - bottomRightCircleRadius);
            pp6 = new Point(width, topRightCircleRadius);
            pp7 = new Point(width - topRightCircleRadius, 0);
            pp8 = new Point(topLeftCircleRadius, 0);
            // The path runs clockwise: top-left arc (180 to 270), top edge, top-right arc, right
            // edge, bottom-right arc (360, equal to 0), bottom edge, bottom-left arc, then left
            // edge.
            if (topLeftCircleRadius > 0) {
                gp.AddArc(topLeft, 180, 90);
            }
            gp.AddLine(pp8, pp7);
            if (topRightCircleRadius > 0) {
                gp.AddArc(topRight, 270, 90);
            }
            gp.AddLine(pp6, pp5);
            if (bottomRightCircleRadius > 0) {
                gp.AddArc(bottomRight, 360, 90);
            }
            gp.AddLine(pp4, pp3);
            if (bottomLeftCircleRadius > 0) {

                gp.AddArc(bottomLeft, 90, 90);
            }
            gp.AddLine(pp2, pp1);
            gp.CloseFigure();
            // Assigning Region clips the whole control, including the base button drawing, to the
            // rounded outline on each paint.
            Region = new Region(gp);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.FillRegion(lgb, Region);
            if (mouseOver == true) {


                // On hover, the arcs use a 2-pixel inset pen while the straight edges use a
                // 1-pixel pen.
                p = new Pen(borderColor, 2);
                Pen p3 = new Pen(borderColor, 1);
                p.Alignment = PenAlignment.Inset;

                // Draw rounded corners

                if (topLeftCircleRadius > 0) {
                    g.DrawArc(p, topLeft, 180, 90);
                }
                // Right-side and bottom lines are shifted one pixel left or up so the 1-pixel pen
                // stays inside the clipping region.
                g.DrawLine(p3, pp8, new Point(pp7.X - 1, pp7.Y));
                if (topRightCircleRadius > 0) {
                    g.DrawArc(p, topRight, 270, 90);
                }
                g.DrawLine(p3, new Point(pp6.X - 1, pp6.Y), new Point(pp5.X - 1, pp5.Y - 1));
                if (bottomRightCircleRadius > 0) {
                    g.DrawArc(p, bottomRight, 360, 90);
                }
                g.DrawLine(p3, new Point(pp4.X, pp4.Y - 1), new Point(pp3.X, pp3.Y - 1));
                if (bottomLeftCircleRadius > 0) {
                    g.DrawArc(p, bottomLeft, 90, 90);
                }
                g.DrawLine(p3, pp2, pp1);
            }
            if (mouseOver == true) {
                // The text is centred on the half-size of the area; for width 99, x is 49 (integer
                // division) minus half the measured width.
                SizeF sf = g.MeasureString(Text, Font);

                g.DrawString(Text, boldFont, new SolidBrush(Color.FromArgb(40, 40, 40)), (width / 2) - (sf.Width / 2), (height / 2) - (sf.Height / 2));
            }
            else if (Enabled == true) {
                // This is reached only when not hovered, so a disabled button with no mouse over
                // it draws no text.
                SizeF sf = g.MeasureString(Text, Font);

                g.DrawString(Text, normalFont, new SolidBrush(Color.FromArgb(40, 40, 40)), (width / 2) - (sf.Width / 2), (height / 2) - (sf.Height / 2));
            }
        }
    }
}
