/*
 * A PictureBox that acts as a button by swapping its Image among four bitmaps as its enabled state
 * and the mouse change. Callers set the bitmaps through the write-only properties, and
 * InitializeComponent wires the four mouse handlers. The constructor assigns no Image, so the
 * first bitmap appears only after an enabled change or a mouse event. While disabled, every mouse
 * handler does nothing, so the disabled bitmap stays in place.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace vv
{
	public class ImageButton : System.Windows.Forms.PictureBox
	{
		private System.ComponentModel.IContainer components;

		public Bitmap DisabledImage
		{
			set	{ disabledImage = value; }
		}

		public Bitmap DefaultImage
		{
			set	{ defaultImage = value; }
		}

		public Bitmap HoverImage
		{
			set	{ hoverImage = value; }
		}

		public Bitmap PushedImage
		{
			set	{ pushedImage = value; }
		}

        protected override void  OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
        
		private Bitmap disabledImage;
		private Bitmap defaultImage;
		private Bitmap hoverImage;
		private Bitmap pushedImage;

		#region Windows Form Designer generated code
		public ImageButton()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// A transparent background lets the parent show through around or behind the bitmaps.
			BackColor = Color.Transparent;
		}
		#endregion

		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged (e);

			// Re-enabling always shows the default bitmap, even if the pointer is over the control
			// at that moment.
			if (this.Enabled)
			{
				Image = this.defaultImage;
			}
			else
			{
				Image = this.disabledImage;
			}
		}

		private void ImageButton_MouseEnter(object sender, EventArgs e)
		{
			if (this.Enabled)
			{
				Image = this.hoverImage;
			}
		}

		private void ImageButton_MouseLeave(object sender, EventArgs e)
		{
			if (this.Enabled)
			{
				Image = this.defaultImage;
			}
		}

		private void ImageButton_MouseDown(object sender, MouseEventArgs e)
		{
			if (this.Enabled)
			{
				Image = this.pushedImage;
			}
		}

		private void ImageButton_MouseUp(object sender, MouseEventArgs e)
		{
			if (this.Enabled)
			{
				// Releasing the button returns to the hover bitmap rather than the default one.
				Image = this.hoverImage;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) 
			{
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
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ImageButton
            // 
            this.MouseLeave += new System.EventHandler(this.ImageButton_MouseLeave);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImageButton_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImageButton_MouseUp);
            this.MouseEnter += new System.EventHandler(this.ImageButton_MouseEnter);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
		}
		#endregion
	}
}
