/*
 * Draws a square grid, a path of moves across its points and a live preview of the next move under
 * the pointer. Grid coordinates are multiplied by osztas, the pixel size of one cell. Other code
 * sets the public fields: the size, the origin, the move list and utolso_x/utolso_y. OnMouseMove
 * snaps the pointer to a nearby grid point, works out the distance from utolso, then repaints.
 * OnPaint draws from those fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace vv
{
	class RajzPanel : System.Windows.Forms.Panel
	{
		public int width;
		public int height;

		public bool LepesSzamlalo;
		public bool jatek;

		public int osztas;

		public ArrayList lepesek;

		public int orig_x;
		public int orig_y;

		public int cursor_x;
		public int cursor_y;

		public int utolso_x;
		public int utolso_y;

		public bool atPoint; 

		public int tavolsag;

		SolidBrush sbBlack = new SolidBrush(Color.Black);
		SolidBrush sbGray = new SolidBrush(Color.LightGray);

		Pen penGrayThin = new Pen(Color.LightGray);
		Pen penBlack = new Pen(Color.Black, 2);
		Pen penRed = new Pen(Color.Red, 2);

		Cursor curCustom;

		public RajzPanel()
		{
			curCustom = new Cursor(new System.IO.MemoryStream(vv.Properties.Resources.pen));
			// Double buffering reduces flicker, since the panel repaints on every mouse move.
			SetStyle (ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);
	
			// This loop draws width+1 vertical lines. For example, width 3 with osztas 20 puts
			// lines at x = 0, 20, 40 and 60.
			for (int i = 0; i <= width; i++)
			{
				e.Graphics.DrawLine(penGrayThin, i * osztas, 0, i * osztas, height * osztas);

			}

			for (int j = 0; j <= height; j++)
			{
				e.Graphics.DrawLine(penGrayThin, 0, j * osztas, width * osztas, j * osztas);
			}

			// Each move is drawn from the previous point to its own point, so the path starts at
			// the origin.
			int prev_x = orig_x;
			int prev_y = orig_y;

			if (lepesek != null)
			{
				foreach (Lepes lep in lepesek)
				{
					// A step with ujpont set draws no line but still moves the starting point for
					// the next step. Steps with index -1 are drawn in red.
					if (!lep.ujpont)
					{
						if (lep.index == -1)
						{
							e.Graphics.DrawLine(penRed, prev_x * osztas, prev_y * osztas, lep.x * osztas, lep.y * osztas);
						}
						else
						{
							e.Graphics.DrawLine(penBlack, prev_x * osztas, prev_y * osztas, lep.x * osztas, lep.y * osztas);
						}

					}

					prev_x = lep.x;
					prev_y = lep.y;
				}
			}

            // After the loop, prev holds the last step's point, or the origin if there are no
            // steps. The dot has radius osztas/5 and is centred on that point.
            int x = prev_x;
			int y = prev_y;
            
			e.Graphics.FillEllipse(sbBlack, x * osztas - osztas / 5.0f, y * osztas - osztas / 5.0f, 
				                   osztas / 2.5f, osztas / 2.5f);
            
			if (atPoint && jatek)
			{
				e.Graphics.FillEllipse(sbBlack, cursor_x * osztas - osztas / 5.0f, cursor_y * osztas - osztas / 5.0f, 
					                   osztas / 2.5f, osztas / 2.5f);

				e.Graphics.DrawLine(penBlack, x * osztas, y * osztas, cursor_x * osztas, cursor_y * osztas);

				if (LepesSzamlalo && tavolsag != 0)
				{
					e.Graphics.FillEllipse(sbGray, cursor_x * osztas + 10, cursor_y * osztas - 12, 16, 16);
					// The text starts 10 px right for two-digit values and 13 px for one digit, so
					// it sits inside the 16 px gray circle.
					e.Graphics.DrawString(tavolsag.ToString(), this.Font, sbBlack, cursor_x * osztas
																				   + (tavolsag > 9 ? 10 : 13),
																				   cursor_y * osztas - 10);
				}
			}
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// RajzPanel
			// 
			this.ResumeLayout(false);

		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove (e);
            
			double Rx = 0;
			double Ry = 0;

			atPoint = false;
			tavolsag = 0;

			// Rx is the pointer's pixel distance to the nearest vertical grid line. With osztas
			// 20, x=43 gives Rx 3, which is under 5, so it snaps to column 2. x=47 gives Rx 7 and
			// does not snap.
			Rx = Math.Abs(e.X - Math.Round((double)e.X / osztas) * osztas);

			if (Rx < osztas / 4.0)
			{
				Ry = Math.Abs(e.Y - Math.Round((double)e.Y / osztas) * osztas);
				
				if (Ry < osztas / 4.0)
				{
					atPoint = true;

					cursor_x = (int)Math.Round((double)e.X / osztas);
					cursor_y = (int)Math.Round((double)e.Y / osztas);

					int dx = Math.Abs(cursor_x - utolso_x);
					int dy = Math.Abs(cursor_y - utolso_y);

					// A distance is counted only for straight or diagonal moves from utolso. Any
					// other move leaves tavolsag at 0, which hides the badge.
					if (dx == dy || dx == 0 || dy == 0)
					{
						// One of dx and dy is zero, or they are equal, so OR-ing them yields the
						// step count. For example, 0 and 4 give 4, and 3 and 3 give 3.
						tavolsag = dx | dy;
					}

				}
			}

			this.Refresh();
		}
        
		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter (e);
			this.Cursor = curCustom;
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave (e);

			// Clearing atPoint removes the preview dot, line and badge once the pointer leaves.
			atPoint = false;
			this.Refresh();
		}
	}
}
