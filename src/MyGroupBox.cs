/*
 * Paints a group box with a solid border in a settable color, black by default, and draws the
 * caption over the border's top edge instead of using the standard look.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MSVMConfigTool
{
    class MyGroupBox :GroupBox
    {
        private Color borderColor;
        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; }
        }

        public MyGroupBox()
        {
            BorderColor = Color.Black;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Size tSize = TextRenderer.MeasureText(this.Text, this.Font);

            Rectangle borderRect = this.ClientRectangle;
            // Shifts the border down by half the caption height so its top line runs through the
            // caption's middle; a 14-pixel text moves it down 7 and shortens it by 7.
            borderRect.Y = borderRect.Y + (tSize.Height / 2);
            borderRect.Height = borderRect.Height - (tSize.Height / 2);
            ControlPaint.DrawBorder(e.Graphics, borderRect, borderColor, ButtonBorderStyle.Solid);

            Rectangle textRect = this.ClientRectangle;
            textRect.X = textRect.X + 6;
            textRect.Width = tSize.Width + 10;
            textRect.Height = tSize.Height;
            // Fills the caption area with the back color first, hiding the border segment behind
            // the text.
            using (SolidBrush backBrush = new SolidBrush(this.BackColor))
                e.Graphics.FillRectangle(backBrush, textRect);
            using (SolidBrush textBrush = new SolidBrush(this.ForeColor))
                e.Graphics.DrawString(this.Text, this.Font, textBrush, textRect);
        }

    }
}
