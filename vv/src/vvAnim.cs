using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace vvAnim
{
	/// <summary>
	/// Intro player: shows the frames of an animated GIF in a borderless window centred on the
	/// screen, and returns once the last frame has shown and the window has closed.
	/// </summary>
	public class vvAnim : Form
	{
		private Image kep;
		private int kepek;
		private int kocka;
		private int[] kesleltetes;
		private Timer timer1;
		private bool megszakithato;

		/// <summary>
		/// A missing file returns at once. With megszakithato true a click or a key ends it early.
		/// </summary>
		public static void Play(string file, int width, int height, bool megszakithato)
		{
			if (!File.Exists(file))
				return;
			// Read through a stream: libgdiplus does not map the backslashes in the path.
			using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read))
			using (vvAnim f = new vvAnim(Image.FromStream(fs), width, height, megszakithato))
			{
				f.ShowDialog();
			}
		}

		private vvAnim(Image kep, int width, int height, bool megszakithato)
		{
			this.kep = kep;
			this.megszakithato = megszakithato;
			kepek = kep.GetFrameCount(FrameDimension.Time);
			// The GIF frame delays (property 0x5100) are in hundredths of a second, four bytes a
			// frame; 100 ms is used where they are missing.
			kesleltetes = new int[kepek];
			byte[] delay = null;
			try { delay = kep.GetPropertyItem(0x5100).Value; } catch { }
			for (int i = 0; i < kepek; i++)
				kesleltetes[i] = (delay != null && delay.Length >= 4 * (i + 1) && BitConverter.ToInt32(delay, 4 * i) > 0) ? BitConverter.ToInt32(delay, 4 * i) * 10 : 100;

			FormBorderStyle = FormBorderStyle.None;
			StartPosition = FormStartPosition.CenterScreen;
			ClientSize = new Size(width, height);
			ShowInTaskbar = false;
			KeyPreview = true;
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

			timer1 = new Timer();
			timer1.Tick += new EventHandler(timer1_Tick);
			Shown += new EventHandler(vvAnim_Shown);
		}

		void vvAnim_Shown(object sender, EventArgs e)
		{
			timer1.Interval = kesleltetes[0];
			timer1.Start();
		}

		void timer1_Tick(object sender, EventArgs e)
		{
			if (kocka >= kepek - 1)
			{
				Close();
				return;
			}
			kocka++;
			kep.SelectActiveFrame(FrameDimension.Time, kocka);
			timer1.Interval = kesleltetes[kocka];
			Refresh();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.DrawImage(kep, ClientRectangle);
		}

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			if (megszakithato)
				Close();
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (megszakithato)
				Close();
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			timer1.Stop();
			timer1.Dispose();
			kep.Dispose();
			base.OnFormClosed(e);
		}
	}
}
