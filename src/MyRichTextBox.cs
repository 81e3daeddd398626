/*
 * A RichTextBox whose BackColor getter returns the DisabledColor property instead of the real
 * background, while any assigned BackColor is discarded and the underlying control is set to
 * white.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MSVMConfigTool {
    class MyRichTextBox : RichTextBox {

        public MyRichTextBox()
            : base() {
            disabledColor = BackColor;
        }

        private Color disabledColor;
        public Color DisabledColor {
            get { return disabledColor; }
            set { disabledColor = value; }
        }
        public override Color BackColor {
            get { return disabledColor; }
            set { base.BackColor = Color.White; }
        }
    }
}
