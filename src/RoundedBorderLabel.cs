/*
 * Paints a label whose background is a closed path with each of its four corners either square or
 * rounded by an arc. The per-corner flags and sizes are public fields, also exposed through
 * matching properties. Every background paint rebuilds the path from those fields and the
 * control's current Width and Height, passes it to RoundedBorderPanel.replaceRegion and fills it
 * with BackColor. Setting backColor repaints at once, so a new colour shows immediately.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MSVMConfigTool
{
    public class RoundedBorderLabel : System.Windows.Forms.Label
    {
        Color defaultFillColor = Color.Transparent;

        /// <summary>
        /// Each flag chooses whether its corner is cut by an arc (true) or left square, and all
        /// four default to rounded.
        /// </summary>
        public bool topLeftRound = true;

        public bool topRightRound = true;

        public bool bottomLeftRound = true;

        public bool bottomRightRound = true;

        /// <summary>
        /// Each size is the side of the square that bounds that corner's arc, so the drawn curve
        /// has half this radius, while the straight edges are shortened by the full value.
        /// </summary>
        public short topLeftCircleRadius = 10;

        public short topRightCircleRadius = 10;

        public short bottomLeftCircleRadius = 10;

        public short bottomRightCircleRadius = 10;
        public RoundedBorderLabel()
        {
            this.DoubleBuffered = true;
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

        public new  Color backColor
        {
            get { return this.BackColor; }
            set
            {
                this.BackColor = value;
                // Refresh repaints straight away, so OnPaintBackground rebuilds and fills the
                // shape in the new colour.
                this.Refresh();
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Graphics g = e.Graphics;

            Pen borderPen = new Pen(System.Drawing.Color.Black);



            int height = this.Height;
            int width = this.Width;

            // The eight points are the ends of the four straight edges, walked anticlockwise: p1
            // to p2 down the left, p3 to p4 along the bottom, p5 to p6 up the right, p7 to p8
            // along the top; with every corner square they sit on the control's corners.
            int p1X = 0;
            int p1Y = 0;

            int p2X = 0;
            int p2Y = this.Height;

            int p3X = 0;
            int p3Y = this.Height;

            int p4X = this.Width;
            int p4Y = this.Height;

            int p5X = this.Width;
            int p5Y = this.Height;

            int p6X = this.Width;
            int p6Y = 0;

            int p7X = this.Width;
            int p7Y = 0;

            int p8X = 0;
            int p8Y = 0;

            GraphicsPath gpLabel = new GraphicsPath();

            // A rounded corner pulls the two edge ends meeting there inward by its size, e.g.
            // width 100, height 40 and all sizes 10 give p1 (0,10), p2 (0,30), p3 (10,40), p4
            // (90,40), p5 (100,30), p6 (100,10), p7 (90,0), p8 (10,0).
            if (topLeftRound == true)
            {

                p1Y = topLeftCircleRadius;           
                p8X = topLeftCircleRadius;
            }

            if (bottomLeftRound == true)
            {
                p2Y = height - bottomLeftCircleRadius;
                p3X = bottomLeftCircleRadius;
            }

            if (bottomRightRound == true)
            {
                p4X = this.Width - bottomRightCircleRadius;
                p5Y = this.Height - bottomRightCircleRadius;
            }

            if (topRightRound == true)
            {
                p6Y = topRightCircleRadius;
                p7X = this.Width - topRightCircleRadius;
            }

            //Start curve (top to bottom, leftside)
            if (topLeftRound == true)
            {
                // Angles run clockwise from the x axis, so start -90 with sweep -90 goes from the
                // top of the corner square to its left side, and the path joins that end to p1
                // with a straight segment because both lie in one open figure.
                gpLabel.AddArc(
                    new Rectangle(0, 0, topLeftCircleRadius, topLeftCircleRadius),
                    -90, -90);
            }
            
            //Line #1 (top to bottom, leftside)
            gpLabel.AddLine(new Point(p1X, p1Y), new Point(p2X, p2Y));

            // Start 180 with sweep -90 runs from the left of the bottom-left square to its bottom,
            // keeping the anticlockwise walk.
            if (bottomLeftRound == true)
            {
                //End curve 1
                gpLabel.AddArc(
                    new Rectangle(0, height - bottomLeftCircleRadius, bottomLeftCircleRadius, bottomLeftCircleRadius),
                     180, -90);
            }

            gpLabel.AddLine(new Point(p3X, p3Y), new Point(p4X, p4Y));

            //Start curve 2
            if (bottomRightRound == true)
            {
                // -270 points the same way as 90, so this arc goes from the bottom of the
                // bottom-right square to its right side.
                gpLabel.AddArc(
                new Rectangle(width - bottomRightCircleRadius, height - bottomRightCircleRadius, bottomRightCircleRadius, bottomRightCircleRadius),
                -270,
                -90);
            }

            gpLabel.AddLine(new Point(p5X, p5Y), new Point(p6X, p6Y));

            //End curve2
            if (topRightRound == true)
            {
                // Runs from the right side of the top-right square up to its top, ready for the
                // top edge.
                gpLabel.AddArc(
                width - topRightCircleRadius,
                0,
                topRightCircleRadius,
                topRightCircleRadius,
                0,
                -90
                );
            }

            gpLabel.AddLine(new Point(p7X, p7Y), new Point(p8X, p8Y));

            // Closing joins p8 back to the first point, the start of the top-left arc, or p1 when
            // that corner is square.
            gpLabel.CloseFigure();

            // The path is handed on before the fill and is disposed only after both uses.
            RoundedBorderPanel.replaceRegion(this, gpLabel);
            using (SolidBrush backBrush = new SolidBrush(this.BackColor))
                g.FillPath(
                    backBrush,
                    gpLabel);
            gpLabel.Dispose();



        }
    }
}
