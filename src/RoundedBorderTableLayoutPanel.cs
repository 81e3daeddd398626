/*
 * Lays out child controls in a table like TableLayoutPanel, and on every paint hands its corner,
 * colour and gradient settings to RoundedBorderPanel.paintRoundedBorder.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MSVMConfigTool
{
    /// <summary>
    /// TableLayoutPanel with RoundedBorderPanel's rounded corners and optional gradient; the
    /// painting is RoundedBorderPanel's own.
    /// </summary>
    class RoundedBorderTableLayoutPanel : TableLayoutPanel
    {
        public RoundedBorderTableLayoutPanel()
        {
            // Both gradient colours start as the back colour, as in RoundedBorderPanel.
            TopColor = this.BackColor;
            BottomColor = this.BackColor;
            // Every radius starts at 10. The four Round flags and GradientModeEnabled start false,
            // so paintRoundedBorder is asked for no rounded corner and no gradient until a caller
            // sets them.
            TopLeftCircleRadius = 10;
            TopRightCircleRadius = 10;
            BottomLeftCircleRadius = 10;
            BottomRightCircleRadius = 10;
            GradientMode = LinearGradientMode.Vertical;
        }

        public bool GradientModeEnabled { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public Color TopColor { get; set; }
        public Color BottomColor { get; set; }
        public short TopLeftCircleRadius { get; set; }
        public short TopRightCircleRadius { get; set; }
        public short BottomLeftCircleRadius { get; set; }
        public short BottomRightCircleRadius { get; set; }
        public bool TopLeftRound { get; set; }
        public bool TopRightRound { get; set; }
        public bool BottomLeftRound { get; set; }
        public bool BottomRightRound { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The table's own painting runs first, so whatever paintRoundedBorder draws afterwards
            // lands on top of it.
            base.OnPaint(e);

            RoundedBorderPanel.paintRoundedBorder(this, e.Graphics, TopColor, BottomColor, TopLeftRound, TopRightRound, BottomLeftRound, BottomRightRound,
                TopLeftCircleRadius, TopRightCircleRadius, BottomLeftCircleRadius, BottomRightCircleRadius, GradientModeEnabled, GradientMode);
        }
    }
}
