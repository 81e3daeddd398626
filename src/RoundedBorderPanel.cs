/*
 * A panel that clips itself to a rectangle whose corners can each be rounded, and can fill itself
 * with a linear gradient. Its properties only store settings; the setters do not repaint, so a
 * change shows on the next paint. OnPaint passes every setting to the static paintRoundedBorder,
 * which is shared with other panels. That method traces a GraphicsPath around the outline and
 * swaps it in as the control's Region through replaceRegion, which disposes the old region. It
 * then fills the gradient when enabled.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MSVMConfigTool
{
    class RoundedBorderPanel : Panel
    {
        /// <summary>
        /// Both colours start as the BackColor at construction time, so a gradient left unset is a
        /// flat fill.
        /// </summary>
        Color topColor;
        Color bottomColor;

        public RoundedBorderPanel()
        {
            topColor = this.BackColor;
            bottomColor = this.BackColor;
        }

        /// <summary>
        /// All corners start square; a radius has no effect until its matching flag is set.
        /// </summary>
        bool topLeftRound = false;
        bool topRightRound = false;
        bool bottomLeftRound = false;
        bool bottomRightRound = false;

        /// <summary>
        /// Each value is used as the width and height of the arc's bounding square, so 10 draws a
        /// quarter circle of radius 5.
        /// </summary>
        short topLeftCircleRadius = 10;
        short topRightCircleRadius = 10;
        short bottomLeftCircleRadius = 10;
        short bottomRightCircleRadius = 10;

        /// <summary>
        /// Vertical mode runs from TopColor at the top edge to BottomColor at the bottom edge.
        /// </summary>
        bool gradientModeEnabled = false;
        LinearGradientMode gradientMode = LinearGradientMode.Vertical;

        public bool GradientModeEnabled
        {
            get
            {
                return gradientModeEnabled;
            }
            set
            {
                gradientModeEnabled = value;
            }
        }

        public LinearGradientMode GradientMode
        {
            get
            {
                return gradientMode;
            }
            set
            {
                gradientMode = value;
            }
        }

        public Color TopColor
        {
            get
            {
                return topColor;
            }
            set
            {
                topColor = value;
            }
        }

        public Color BottomColor
        {
            get
            {
                return bottomColor;
            }
            set
            {
                bottomColor = value;
            }
        }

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

        protected override void OnPaint(PaintEventArgs e)
        {
            // The base background is painted first, so the optional gradient is drawn over it.
            base.OnPaint(e);

            paintRoundedBorder(this, e.Graphics, topColor, bottomColor, topLeftRound, topRightRound, bottomLeftRound, bottomRightRound,
                topLeftCircleRadius, topRightCircleRadius, bottomLeftCircleRadius, bottomRightCircleRadius, gradientModeEnabled, gradientMode);
        }

        /// <summary>
        /// Clips control to path and disposes the region this replaces, which the framework
        /// leaves to the caller under Mono. Used by every control that reshapes itself in paint.
        /// </summary>
        internal static void replaceRegion(Control control, GraphicsPath path)
        {
            // The old region is kept so it can be disposed only after the new one has been
            // assigned.
            Region oldRegion = control.Region;
            control.Region = new Region(path);
            if (oldRegion != null)
                oldRegion.Dispose();
        }

        /// <summary>
        /// Clips panel to the rounded outline and paints the optional gradient; shared with
        /// RoundedBorderTableLayoutPanel.
        /// </summary>
        internal static void paintRoundedBorder(Control panel, Graphics g, Color topColor, Color bottomColor,
            bool topLeftRound, bool topRightRound, bool bottomLeftRound, bool bottomRightRound,
            short topLeftCircleRadius, short topRightCircleRadius, short bottomLeftCircleRadius, short bottomRightCircleRadius,
            bool gradientModeEnabled, LinearGradientMode gradientMode)
        {
            Pen pen = new Pen(Color.Black);

            int initialElementHeight = panel.Height;
            int initialElementWidth = panel.Width;

            // The endpoints default to the panel's corners. The path runs counterclockwise: down
            // the left edge, along the bottom, up the right edge, then back along the top.
            int leftLineStartX = 0;
            int leftLineStartY = 0;
            int bottomLeftRoundRectOriginX = 0;
            int bottomLeftRoundRectOriginY = panel.Height;
            int bottomLineStartX = 0;
            int bottomLineStartY = panel.Height;
            int bottomLineEndX = panel.Width;
            int bottomLineEndY = panel.Height;
            int bottomRightRoundRectOriginX = panel.Width;
            int bottomRightRoundRectOriginY = panel.Height;
            int rightLineEndX = panel.Width;
            int rightLineEndY = 0;
            int topLineStartX = panel.Width;
            int topLineStartY = 0;
            int topLineEndX = 0;
            int topLineEndY = 0;

            GraphicsPath path = new GraphicsPath();


            // With a radius of 10, the left edge starts at (0,10) and the top edge ends at (10,0),
            // leaving room for the arc.
            if (topLeftRound == true)
            {
                leftLineStartY = topLeftCircleRadius;
                topLineEndX = topLeftCircleRadius;
            }

            if (bottomLeftRound == true)
            {
                // For a height of 100 and a radius of 10, the left edge stops at y=90 and the
                // bottom edge starts at x=10.
                bottomLeftRoundRectOriginY = initialElementHeight - bottomLeftCircleRadius;
                bottomLineStartX = bottomLeftCircleRadius;
            }

            if (bottomRightRound == true)
            {
                // For a width of 200 and a radius of 10, the bottom edge stops at x=190 and the
                // right edge starts at y=Height-10.
                bottomLineEndX = panel.Width - bottomRightCircleRadius;
                bottomRightRoundRectOriginY = panel.Height - bottomRightCircleRadius;
            }

            if (topRightRound == true)
            {
                // The right edge ends at y=radius and the top edge starts at Width-radius, meeting
                // the top-right arc.
                rightLineEndY = 0 + topRightCircleRadius;
                topLineStartX = panel.Width - topRightCircleRadius;
            }



            if (topLeftRound == true)
            {
                // GDI+ angles run clockwise from the x axis, so a start of -90 with a sweep of -90
                // goes from the top of the square to its left side. For radius 10 that arc ends at
                // (0,5), and GraphicsPath joins it to the line's start at (0,10).
                path.AddArc(new Rectangle(0, 0, topLeftCircleRadius, topLeftCircleRadius), -90, -90);
            }
            path.AddLine(new Point(leftLineStartX, leftLineStartY), new Point(bottomLeftRoundRectOriginX, bottomLeftRoundRectOriginY));

            if (bottomLeftRound == true)
            {
                // The arc starts at 180 (left side) and sweeps to the bottom of the bounding
                // square, continuing the counterclockwise trace.
                path.AddArc(new Rectangle(0, (panel.Height) - bottomLeftCircleRadius, bottomLeftCircleRadius, bottomLeftCircleRadius), 180, -90);
            }
            path.AddLine(new Point(bottomLineStartX, bottomLineStartY), new Point(bottomLineEndX, bottomLineEndY));

            if (bottomRightRound == true)
            {
                // A start of -270 equals 90 (bottom), and the -90 sweep ends at the right side,
                // turning the bottom edge into the right edge.
                path.AddArc(new Rectangle((panel.Width) - bottomRightCircleRadius, (panel.Height) - bottomRightCircleRadius, bottomRightCircleRadius, bottomRightCircleRadius), -270, -90);
            }
            path.AddLine(new Point(bottomRightRoundRectOriginX, bottomRightRoundRectOriginY), new Point(rightLineEndX, rightLineEndY));

            if (topRightRound == true)
            {
                // The arc goes from the right side (0) to the top (-90), joining the right edge to
                // the top edge.
                path.AddArc(new Rectangle((panel.Width) - topRightCircleRadius, 0, topRightCircleRadius, topRightCircleRadius), 0, -90);
            }

            path.AddLine(new Point(topLineStartX, topLineStartY), new Point(topLineEndX, topLineEndY));
            // Closing the figure joins the end of the top edge back to the start of the path.
            path.CloseFigure();
            replaceRegion(panel, path);
            path.Dispose();

            // The fill covers the whole client rectangle; the area outside the rounded outline is
            // cut off by the region set above.
            if (gradientModeEnabled == true)
            {

                Rectangle gradientRectangle = new Rectangle(0, 0, panel.Width, panel.Height);

                using (LinearGradientBrush grBrush = new LinearGradientBrush(new Rectangle(0, 0, panel.Width, panel.Height), topColor, bottomColor, gradientMode))
                    g.FillRectangle(grBrush, gradientRectangle);
            }
        }
    }
}
