using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace vv
{
	public class ImageSwitch : PictureBox
	{
		private System.ComponentModel.IContainer components;

		private Bitmap onImage;
		private Bitmap offImage;
		private bool on;
		private bool change;

		/// <summary>
		/// Write-only. When the image for the current state is null, SetImage leaves the shown
		/// image as it is.
		/// </summary>
		public Bitmap OnImage
		{
			set { onImage = value; }
		}

		public Bitmap OffImage
		{
			set { offImage = value; }
		}

		/// <summary>
		/// Setting On repaints at once but never raises Click.
		/// </summary>
		public bool On
		{
			get { return on; }
			set
			{
				on = value;
				SetImage();
			}
		}

		public bool Change
		{
			get { return change; }
			set { change = value; }
		}

		public ImageSwitch()
		{
			InitializeComponent();
			on = false;
			change = true;
			this.BackColor = Color.Transparent;
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint(pe);
		}

		/// <summary>
		/// With Change on, the state flips before Click handlers run, so they see the new value;
		/// the image updates after them. With Change off, only Click is raised and the owner must
		/// set On.
		/// </summary>
		protected override void OnClick(EventArgs e)
		{
			if (change == true)
			{
				on = !on;
				base.OnClick(e);
				SetImage();
			}
			else
			{
				// gomb nem vált semelyik állapotba, csak a gombkattintás esemény meghívódik
				base.OnClick(e);
			}
		}

		private void SetImage()
		{
			// gombállapot szerint képanépt állít be
			if (on == true)
			{
				if (onImage != null)
				{
					this.Image = onImage;
				}
			}
			else
			{
				if (offImage != null)
				{
					this.Image = offImage;
				}
			}
			this.Refresh();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
