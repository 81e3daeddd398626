using System;
using System.Windows.Forms;
using System.Drawing;

namespace MSVMConfigTool {
	/// <summary>
	/// Picture box that behaves as a radio button: clicking one unchecks every other PictureRadio
	/// with the same parent and shows its normal icon.
	/// </summary>
	internal class PictureRadio : PictureBox {
		
		/*Attributes*/
		private bool chked = false;
		private bool mouseOver = false;
		private int paintCount = 0;
		
		private Image normalIcon;
		private Image highlightedIcon;
		private Image selectedIcon;
		/*Attribute for Checked property*/
		public bool Checked {
			get {
				return chked;
			}

			set {
				chked = value;
			}
		}

		
		public PictureRadio() {		  
			/*register event handlers*/
			this.Click += new EventHandler(clickHandler);
			this.MouseEnter += new EventHandler(ImageRadio_MouseEnter);
			this.MouseLeave += new EventHandler(ImageRadio_MouseLeave);
		}

		/* clickHandler locates the parent of the radiobox first, and then
		   sets all the buttons except this one as unchecked, that being using normalIcon to draw.*/
		private void clickHandler(Object sender, EventArgs e) {
			Checked = true;
			
			if (null != this.Parent) {
				// Siblings are cleared only under these container types; under any other parent
				// this control checks itself and the others keep their state.
				if(this.Parent is Panel || this.Parent is GroupBox
					|| this.Parent is Form || this.Parent is UserControl || this.Parent is TableLayoutPanel) {
					foreach(Control ctrl in Parent.Controls) {
						if(ctrl is PictureRadio) {
							if(ctrl != this) {
								PictureRadio rd = (PictureRadio)ctrl;
								rd.Checked = false;
								
								// The cleared sibling gets its normal icon even if NormalIcon is
								// null, which leaves it with no image.
								rd.Image = rd.NormalIcon;
								rd.Invalidate();
							}
						}
					}
				}
			}

			this.Invalidate();
		}


		/*Here, we modify the image to be painted according to the state of radiobox*/
		private void ImageRadio_MouseEnter(Object sender, EventArgs e) {
			mouseOver = true;			
			
			// A checked button keeps its selected icon while hovered; only unchecked ones switch
			// to the highlighted icon. A null icon leaves the current image unchanged.
			if (Checked) {
				if (null != selectedIcon) {
					this.Image = selectedIcon;
				}
			}
			else {
				if (null != highlightedIcon) {
					this.Image = highlightedIcon;
				}
			}

			this.Invalidate();
		}
		
		/*Here, we modify the image to be painted according to the state of radiobox*/
		private void ImageRadio_MouseLeave(Object sender, EventArgs e) {

			mouseOver = false;

			// On leave the image returns to the one matching the checked state, so hover never
			// leaves the highlighted icon behind.
			if (Checked) {
				if (null != selectedIcon) {
					this.Image = selectedIcon;
					paintCount = 1;
				}
			}
			else {
				if (null != normalIcon) {
					this.Image = normalIcon;
					paintCount = 1;
				}
			}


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
	}
}
