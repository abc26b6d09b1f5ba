using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace vv
{
	public class VezerloPanel : Panel
	{
		private System.ComponentModel.IContainer components;

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}



		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion

		public VezerloPanel()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// With all painting in OnPaint on an off-screen buffer, the background image is drawn
			// without flicker.
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |ControlStyles.OptimizedDoubleBuffer , true );
			this.BackColor = Color.Transparent;

		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			// Drawn at 0,0 without scaling, before base.OnPaint, so Paint handlers draw on top of
			// it.
			// Each read of the resource decodes a new bitmap, so it is disposed after drawing.
			using (Image hatter = Properties.Resources.hatter_vezerlopanel3)
				pe.Graphics.DrawImage(hatter, 0, 0);
			base.OnPaint (pe);
		}

	}
}
