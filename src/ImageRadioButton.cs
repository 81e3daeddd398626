/*
 * A RadioButton that paints one of three optional icons over its standard drawing, chosen by
 * whether the pointer is over it and whether it is checked. Mouse enter and leave set the
 * mouseOver flag that OnPaint reads, and each icon is drawn only when it is non-null.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace MSVMConfigTool {
	internal class ImageRadioButton : RadioButton {

		private Image normalIcon;
		private Image highlightedIcon;
		private Image selectedIcon;
		private bool mouseOver = false;
		public ImageRadioButton()
		{
			CheckedChanged += new EventHandler(RadioButton_CheckedChangedHandler);
		}

		public Image NormalIcon {
			get {
				return normalIcon;
			}

			set {
				normalIcon = value;
			}
		}

		public Image HighlightedIcon {
			get {
				return highlightedIcon;
			}

			set {
				highlightedIcon = value;
			}
		}

		public Image SelectedIcon {
			get {
				return selectedIcon;
			}

			set {
				selectedIcon = value;
			}
		}

		private void RadioButton_CheckedChangedHandler(Object sender, EventArgs e) {
			
		}

		protected override void OnMouseEnter(EventArgs eventargs) {
			base.OnMouseEnter(eventargs);
			mouseOver = true;
		}

		protected override void OnMouseLeave(EventArgs eventargs) {
			base.OnMouseLeave(eventargs);
			mouseOver = false;
		}

		protected override void OnPaint(PaintEventArgs pevent) {
			base.OnPaint (pevent);

			Graphics graphics = pevent.Graphics;
			Point point;

			if (mouseOver) {
				if (Checked) {
					if (null != selectedIcon) {
						point = new Point(8 + selectedIcon.Width, 4);
						graphics.DrawImage (selectedIcon, point);
					}
				} 
				else {
					// The highlighted icon also needs selectedIcon, because its position comes
					// from selectedIcon's width. For example, a 16-pixel-wide selected icon puts
					// the checked and highlighted icons at (24, 4), while the normal icon goes at
					// (0, 0).
					if (null != highlightedIcon && null != selectedIcon) {
						point = new Point(8 + selectedIcon.Width, 4);
						graphics.DrawImage (highlightedIcon,point);
					}
				}
			}
			else {
				if (Checked) {
					if (null != selectedIcon) {
						point = new Point(8 + selectedIcon.Width, 4);
						graphics.DrawImage (selectedIcon, point);
					}
				}
				else {
					if (null != normalIcon) {
						point = new Point(0, 0);
						graphics.DrawImage (normalIcon, point);
					}
				}
			}
		}
	}
}
