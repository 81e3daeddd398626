using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MSVMConfigTool {
	/// <summary>
	/// List box drawn by its owner; each item gets only its background and focus rectangle, so no
	/// text or icon appears.
	/// </summary>
	public class IconListBox : ListBox {
		private ImageList images = null;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ImageList Images {
			get {
				return this.images;
			}

			set {
				this.images = value;
			}
		}

		public IconListBox() {
			InitializeComponent();
			// OwnerDrawFixed must be set for DrawItem to be raised at all.
			this.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.DrawItem += new System.Windows.Forms.DrawItemEventHandler(IconListBox_DrawItem);
		}

		public void IconListBox_DrawItem(Object sender, DrawItemEventArgs e) {
			e.DrawBackground();
			Graphics g = e.Graphics;
			Brush foreBrush = Brushes.Black; 
			e.DrawFocusRectangle();		
		}
	

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			//
			// IconListBox
			//
			this.Name = "IconListBox";
			this.Size = new System.Drawing.Size(143, 47);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
