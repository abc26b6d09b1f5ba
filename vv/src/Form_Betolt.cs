/*
 * Lists drawing patterns from an embedded XML resource and from .vvm files in the user's
 * Varázsvonal documents folder, filtered by a category chosen with four image switches, and closes
 * with OK once one is picked. Selecting a row loads it into a Minta and draws a 160-pixel grid
 * preview. In NYOMTAT mode the OK button first prints the pattern with its step codes. The preview
 * drawing and the print page share the osztas, eltx and elty fields, so each path sets them just
 * before it draws. The caller reads MintaKod and Nev after an OK result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO;
using System.Xml;

namespace vv
{
	public class Form_Betolt : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.Label lblTipus;
		private vv.UvegPAnel uvegPAnel1;
		private vv.ImageButton imbMegse;
		private vv.ImageButton imbOk;
		private vv.ImageSwitch imsTargy;
		private vv.ImageSwitch imsNoveny;
		private vv.ImageSwitch imsAllat;
		private System.Windows.Forms.PictureBox pcbPreview;
		private vv.ImageSwitch imsMind;
		// saját
		private Pen penGrayThin = new Pen(Color.LightGray);
		private Pen penBlack = new Pen(Color.Black, 2f);
		public enum Tipus { BETOLT, NYOMTAT }
		private Tipus tipus;
		private Form_Message frmMsg;
		/// <summary>
		/// Category filter used by LoadMintak; "*" means no filter, and any other value must equal
		/// a pattern's kategoria attribute.
		/// </summary>
		private string kategoria= "*";
		private Minta minta;
		/// <summary>
		/// Grid cell size plus the left and top offsets that centre the grid: in pixels for the
		/// preview and in millimetres for printing.
		/// </summary>
		private float osztas;
		private float eltx;
		private float elty;

		/// <summary>
		/// Either the XmlElement of a built-in pattern or the file path of a user pattern, as
		/// stored by LoadMintak. It throws if nothing is selected, so read it only after an OK
		/// result; both OK paths require a selected row.
		/// </summary>
		public object MintaKod
		{
			get
			{
				return listView1.SelectedItems[0].Tag;
			}
		}

		public string Nev
		{
			get
			{
				return listView1.SelectedItems[0].Text;
			}
		}

		public Form_Betolt(Tipus tipus)
		{
			InitializeComponent();
            InitControls();
			imsMind.On = true;
			this.tipus = tipus;

			if (tipus == Tipus.BETOLT)
			{
				lblTipus.Text = Properties.Resources.betoltes;
			}
			else
			{
				lblTipus.Text = Properties.Resources.nyomtatas;
			}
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

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Betolt));
			this.panel1 = new System.Windows.Forms.Panel();
			this.pcbPreview = new System.Windows.Forms.PictureBox();
			this.uvegPAnel1 = new vv.UvegPAnel();
			this.imsMind = new vv.ImageSwitch();
			this.imsTargy = new vv.ImageSwitch();
			this.imsNoveny = new vv.ImageSwitch();
			this.imsAllat = new vv.ImageSwitch();
			this.imbOk = new vv.ImageButton();
			this.imbMegse = new vv.ImageButton();
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.lblTipus = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pcbPreview)).BeginInit();
			this.uvegPAnel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imsMind)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imsTargy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imsNoveny)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imsAllat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imbOk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imbMegse)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.AccessibleDescription = null;
			this.panel1.AccessibleName = null;
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.BackgroundImage = Properties.Resources.betoltes_hatter;
			this.panel1.Controls.Add(this.pcbPreview);
			this.panel1.Controls.Add(this.uvegPAnel1);
			this.panel1.Controls.Add(this.listView1);
			this.panel1.Controls.Add(this.lblTipus);
			this.panel1.Font = null;
			this.panel1.Name = "panel1";
			// 
			// pcbPreview
			// 
			this.pcbPreview.AccessibleDescription = null;
			this.pcbPreview.AccessibleName = null;
			resources.ApplyResources(this.pcbPreview, "pcbPreview");
			this.pcbPreview.BackgroundImage = null;
			this.pcbPreview.Font = null;
			this.pcbPreview.ImageLocation = null;
			this.pcbPreview.Name = "pcbPreview";
			this.pcbPreview.TabStop = false;
			// 
			// uvegPAnel1
			// 
			this.uvegPAnel1.AccessibleDescription = null;
			this.uvegPAnel1.AccessibleName = null;
			resources.ApplyResources(this.uvegPAnel1, "uvegPAnel1");
			this.uvegPAnel1.BackColor = System.Drawing.Color.Transparent;
			this.uvegPAnel1.BackgroundImage = null;
			this.uvegPAnel1.Controls.Add(this.imsMind);
			this.uvegPAnel1.Controls.Add(this.imsTargy);
			this.uvegPAnel1.Controls.Add(this.imsNoveny);
			this.uvegPAnel1.Controls.Add(this.imsAllat);
			this.uvegPAnel1.Controls.Add(this.imbOk);
			this.uvegPAnel1.Controls.Add(this.imbMegse);
			this.uvegPAnel1.Font = null;
			this.uvegPAnel1.Name = "uvegPAnel1";
			// 
			// imsMind
			// 
			this.imsMind.AccessibleDescription = null;
			this.imsMind.AccessibleName = null;
			resources.ApplyResources(this.imsMind, "imsMind");
			this.imsMind.BackColor = System.Drawing.Color.Transparent;
			this.imsMind.BackgroundImage = null;
			this.imsMind.Change = true;
			this.imsMind.Font = null;
			this.imsMind.Image = Properties.Resources.Mind_a1;
			this.imsMind.ImageLocation = null;
			this.imsMind.Name = "imsMind";
			this.imsMind.On = false;
			this.imsMind.TabStop = false;
			this.imsMind.Click += new System.EventHandler(this.imsMind_Click);
			// 
			// imsTargy
			// 
			this.imsTargy.AccessibleDescription = null;
			this.imsTargy.AccessibleName = null;
			resources.ApplyResources(this.imsTargy, "imsTargy");
			this.imsTargy.BackColor = System.Drawing.Color.Transparent;
			this.imsTargy.BackgroundImage = null;
			this.imsTargy.Change = true;
			this.imsTargy.Font = null;
			this.imsTargy.Image = Properties.Resources.targy_a1;
			this.imsTargy.ImageLocation = null;
			this.imsTargy.Name = "imsTargy";
			this.imsTargy.On = false;
			this.imsTargy.TabStop = false;
			this.imsTargy.Click += new System.EventHandler(this.imsTargy_Click);
			// 
			// imsNoveny
			// 
			this.imsNoveny.AccessibleDescription = null;
			this.imsNoveny.AccessibleName = null;
			resources.ApplyResources(this.imsNoveny, "imsNoveny");
			this.imsNoveny.BackColor = System.Drawing.Color.Transparent;
			this.imsNoveny.BackgroundImage = null;
			this.imsNoveny.Change = true;
			this.imsNoveny.Font = null;
			this.imsNoveny.Image = Properties.Resources.noveny_a1;
			this.imsNoveny.ImageLocation = null;
			this.imsNoveny.Name = "imsNoveny";
			this.imsNoveny.On = false;
			this.imsNoveny.TabStop = false;
			this.imsNoveny.Click += new System.EventHandler(this.imsNoveny_Click);
			// 
			// imsAllat
			// 
			this.imsAllat.AccessibleDescription = null;
			this.imsAllat.AccessibleName = null;
			resources.ApplyResources(this.imsAllat, "imsAllat");
			this.imsAllat.BackColor = System.Drawing.Color.Transparent;
			this.imsAllat.BackgroundImage = null;
			this.imsAllat.Change = true;
			this.imsAllat.Font = null;
			this.imsAllat.Image = Properties.Resources.allat_a1;
			this.imsAllat.ImageLocation = null;
			this.imsAllat.Name = "imsAllat";
			this.imsAllat.On = false;
			this.imsAllat.TabStop = false;
			this.imsAllat.Click += new System.EventHandler(this.imsAllat_Click);
			// 
			// imbOk
			// 
			this.imbOk.AccessibleDescription = null;
			this.imbOk.AccessibleName = null;
			resources.ApplyResources(this.imbOk, "imbOk");
			this.imbOk.BackColor = System.Drawing.Color.Transparent;
			this.imbOk.BackgroundImage = null;
			this.imbOk.Font = null;
			this.imbOk.Image = Properties.Resources.Jo_a1;
			this.imbOk.ImageLocation = null;
			this.imbOk.Name = "imbOk";
			this.imbOk.TabStop = false;
			this.imbOk.Click += new System.EventHandler(this.imbOk_Click);
			// 
			// imbMegse
			// 
			this.imbMegse.AccessibleDescription = null;
			this.imbMegse.AccessibleName = null;
			resources.ApplyResources(this.imbMegse, "imbMegse");
			this.imbMegse.BackColor = System.Drawing.Color.Transparent;
			this.imbMegse.BackgroundImage = null;
			this.imbMegse.Font = null;
			this.imbMegse.Image = Properties.Resources.MEGSE_a1;
			this.imbMegse.ImageLocation = null;
			this.imbMegse.Name = "imbMegse";
			this.imbMegse.TabStop = false;
			this.imbMegse.Click += new System.EventHandler(this.imbMegse_Click);
			// 
			// listView1
			// 
			this.listView1.AccessibleDescription = null;
			this.listView1.AccessibleName = null;
			resources.ApplyResources(this.listView1, "listView1");
			this.listView1.BackgroundImage = null;
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader1,
				this.columnHeader2,
				this.columnHeader3});
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.HideSelection = false;
			this.listView1.MultiSelect = false;
			this.listView1.Name = "listView1";
			this.listView1.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
			this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			resources.ApplyResources(this.columnHeader1, "columnHeader1");
			// 
			// columnHeader2
			// 
			resources.ApplyResources(this.columnHeader2, "columnHeader2");
			// 
			// columnHeader3
			// 
			resources.ApplyResources(this.columnHeader3, "columnHeader3");
			// 
			// lblTipus
			// 
			this.lblTipus.AccessibleDescription = null;
			this.lblTipus.AccessibleName = null;
			resources.ApplyResources(this.lblTipus, "lblTipus");
			this.lblTipus.BackColor = System.Drawing.Color.Transparent;
			this.lblTipus.ForeColor = System.Drawing.Color.White;
			this.lblTipus.Name = "lblTipus";
			// 
			// Form_Betolt
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.BackgroundImage = null;
			this.ControlBox = false;
			this.Controls.Add(this.panel1);
			this.Font = null;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = null;
			this.Name = "Form_Betolt";
			this.ShowInTaskbar = false;
			this.Shown += new System.EventHandler(this.Form_Betolt_Shown);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pcbPreview)).EndInit();
			this.uvegPAnel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.imsMind)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imsTargy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imsNoveny)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imsAllat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imbOk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imbMegse)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private void InitControls()
		{
			imbOk.DisabledImage = Properties.Resources.Jo_a0;
			imbOk.DefaultImage = Properties.Resources.Jo_a1;
			imbOk.HoverImage = Properties.Resources.Jo_a2;
			imbOk.PushedImage = Properties.Resources.Jo_a3;

			imbMegse.DisabledImage = Properties.Resources.MEGSE_a0;
			imbMegse.DefaultImage = Properties.Resources.MEGSE_a1;
			imbMegse.HoverImage = Properties.Resources.MEGSE_a2;
			imbMegse.PushedImage = Properties.Resources.MEGSE_a3;

			imsAllat.Change = false;
			imsAllat.OffImage = Properties.Resources.allat_a1;
			imsAllat.OnImage = Properties.Resources.allat_a2;
			imsNoveny.Change = false;
			imsNoveny.OffImage = Properties.Resources.noveny_a1;
			imsNoveny.OnImage = Properties.Resources.noveny_a2;
			imsTargy.Change = false;
			imsTargy.OffImage = Properties.Resources.targy_a1;
			imsTargy.OnImage = Properties.Resources.targy_a2;
			imsMind.Change = false;
			imsMind.OffImage = Properties.Resources.Mind_a1;
			imsMind.OnImage = Properties.Resources.Mind_a2;

		}
		private void Form_Betolt_Shown(object sender, System.EventArgs e)
		{
			// Processes pending window messages so the form is drawn before the wait cursor
			// appears and loading starts.
			Application.DoEvents();
			kategoria = "*";
			LoadMintak();
		}
		private void LoadMintak()
		{
			Cursor.Current = Cursors.WaitCursor;

			listView1.Items.Clear();
			if (pcbPreview.Image != null) pcbPreview.Image.Dispose();
			pcbPreview.Image = null;
			// mintak betöltés
			XmlDocument xml = new XmlDocument();
			// For each built-in minta element, the row shows the name, a difficulty text and the
			// lepes attribute. A nehezseg of "1" or "2" maps to its own resource, and any other
			// value maps to the third.
			xml.LoadXml(Properties.Resources.mintak);
			XmlNodeList nodes = null;
			if (kategoria != "*")
			{
				// kategoria only takes the fixed values set by the switch handlers, and that value
				// is spliced into the XPath attribute filter.
				nodes = xml.SelectNodes("/mintak/minta[@kategoria='"+kategoria+"']");
			}
			else
			{
				nodes = xml.SelectNodes("/mintak/minta");
			}
			foreach (System.Xml.XmlElement xMinta in nodes)
			{
				ListViewItem li = new ListViewItem(xMinta.Attributes["nev"].Value);
				string nehezseg = xMinta.Attributes["nehezseg"].Value;
				if ( nehezseg == "1" )
				{
					li.SubItems.Add( Properties.Resources.konnyu );
				}
				else if (nehezseg == "2")
				{
					li.SubItems.Add( Properties.Resources.kozepes );
				}
				else
				{
					li.SubItems.Add( Properties.Resources.nehez );
				}
				string lepes = xMinta.Attributes["lepes"].Value;
				li.SubItems.Add(lepes);
				// The element itself is the tag, which Minta.Betolt accepts directly.
				li.Tag = xMinta;
				listView1.Items.Add(li);
			}

			// mintak betöltés több fájlból 
			// Documents and settings\Felhasználó\Dokumentumok\Varázsvonal 
			string mappa = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Varázsvonal";
			if (Directory.Exists(mappa))
			{
				// One document is reused across files; each Load replaces its previous content.
				XmlDocument xdomin = new XmlDocument();
				string[] files = Directory.GetFiles(mappa, "*.vvm" );
				foreach (string fn in files)
				{
		
					try
					{
						xdomin.Load(fn);
                        System.Xml.XmlElement xMinta = (System.Xml.XmlElement)xdomin.SelectSingleNode("/minta");
						// A file whose root is not minta, or that lacks an attribute, throws here
						// or below. The catch reports it by name and the remaining files still
						// load.
						if (kategoria != "*" && xMinta.Attributes["kategoria"].Value != kategoria)
						{
							continue;
						}
						ListViewItem li = new ListViewItem(xMinta.Attributes["nev"].Value);
						string nehezseg = xMinta.Attributes["nehezseg"].Value;
						if ( nehezseg == "1" )
						{
							li.SubItems.Add( Properties.Resources.konnyu );
						}
						else if (nehezseg == "2")
						{
							li.SubItems.Add( Properties.Resources.kozepes );
						}
						else
						{
							li.SubItems.Add(Properties.Resources.nehez  );
						}
						string lepes = xMinta.Attributes["lepes"].Value;
						li.SubItems.Add(lepes);
						// User patterns keep their path as the tag, so Minta.Betolt reads the file
						// again whenever the row is selected.
						li.Tag = fn;
						listView1.Items.Add(li);
					}
					catch
					{
						MessageBox.Show("A " + fn + " nevü mintát nem sikerült betölteni!");
					}
				}
			}
			if (listView1.Items.Count > 0)
			{
				// Selecting the first row of the name-sorted list raises SelectedIndexChanged,
				// which draws its preview.
				listView1.Items[0].Selected = true;
			}

			Cursor.Current = Cursors.Default;
		}
		#region Control events
		private void listView1_DoubleClick(object sender, System.EventArgs e)
		{
			if (listView1.SelectedItems.Count == 0)
			{
				return;
			}
			// In restricted mode the OK button is disabled for non-demo patterns, and double-click
			// obeys the same rule.
			if (imbOk.Enabled == false)
			{
				return;
			}
			DialogResult = DialogResult.OK;
			Close();
		}
		private void imbMegse_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
		private void imbOk_Click(object sender, System.EventArgs e)
		{
			if (listView1.SelectedItems.Count == 0)
			{
				return;
			}
			if (tipus == Tipus.NYOMTAT)
			{
				Nyomtat(minta);
				if (frmMsg == null) frmMsg = new Form_Message(Properties.Resources.akarszmegnyomtatni, null);
				// An OK from the message form returns and leaves this dialog open with the pattern
				// still selected; any other result falls through and closes with OK. The message
				// form is created once and reused on later clicks.
				if (frmMsg.ShowDialog() == DialogResult.OK) return;
			}
			if (frmMsg != null) frmMsg.Dispose();
			DialogResult = DialogResult.OK;
			Close();
		}
		private void listView1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// MultiSelect is off, so the count is one or zero. Zero occurs while the selection
			// moves or after the list is emptied.
			if (listView1.SelectedItems.Count == 1)
			{
				minta = new Minta();
				// Tag is either an XmlElement or a file path, and Betolt dispatches on its type.
				minta.Betolt(listView1.SelectedItems[0].Tag);
				Draw(minta);
				// korlatozás
				if (Common.korlatozott)
				{
				    string str = listView1.SelectedItems[0].Text;
				    string s = Properties.Resources.demomintak;
				    if (!s.Contains(str))
				    {
				        imbOk.Enabled = false;
				    }
				    else
				    {
				        imbOk.Enabled = true;
				    }
				}

			}
			else
			{
				if (pcbPreview.Image != null) pcbPreview.Image.Dispose();
				pcbPreview.Image = null;
			}
		}

		void Draw(Minta minta)
		{
			// The cell size is the smaller of 160/width and 160/height, so the whole grid fits the
			// 160×160 bitmap, and the leftover space is split evenly on both sides. Example: width
			// 20 and height 10 give osztas 8, eltx 0 and elty 40.
			osztas = 160.0f / minta.width;
			if ((160.0f / minta.height) < osztas) osztas = 160.0f / minta.height;
			eltx = (160 - minta.width * osztas) / 2.0f;
			elty = (160 - minta.height * osztas) / 2.0f;
			Bitmap bmp = new Bitmap(160, 160);
			// The previous preview is released before it is replaced.
			if (pcbPreview.Image != null) pcbPreview.Image.Dispose();
			pcbPreview.Image = bmp;
			Graphics g = Graphics.FromImage(bmp);
			DrawGrid(g, minta);
			DrawImage(g, minta);
			g.Dispose();
			pcbPreview.Refresh();
		}

		void DrawGrid(Graphics g, Minta minta)
		{
		    // Draws width+1 vertical and height+1 horizontal lines so every cell is closed on all
		    // sides.
		    for (int i = 0; i <= minta.width; i++)
		    {
		        g.DrawLine(penGrayThin, i * osztas + eltx, 0 + elty, i * osztas + eltx, minta.height * osztas + elty);
		    }
		    for (int i = 0; i <= minta.height; i++)
		    {
		        g.DrawLine(penGrayThin, 0 + eltx, i * osztas + elty, minta.width * osztas + eltx, i * osztas + elty);
		    }

		}
		void DrawImage(Graphics g, Minta minta)
		{
			int x, y, kx, ky;
			// Each group starts at its own origin. Every code moves the pen from the current point
			// to the point KodToLepes computes, and that end point becomes the next start.
			foreach (Pontok pont in minta.pontok)
			{
				x = pont.orig_x;
				y = pont.orig_y;
				kx = x;
				ky = y;
				foreach (string kod in pont.pont)
				{
					Minta.KodToLepes(kod, ref kx, ref ky);
					g.DrawLine(penBlack, x * osztas + eltx, y * osztas + elty, kx * osztas + eltx, ky * osztas + elty);
					x = kx;
					y = ky;
				}
			}
		}

		#endregion
		#region Image Switch Events
		private void imsAllat_Click(object sender, System.EventArgs e)
		{
			// The switches have Change off, so a click does not toggle the switch itself. Each
			// handler sets all four states, making the switches act as one exclusive group. It
			// returns early when its category is already active, which avoids a reload.
			if (imsAllat.On) return;
			kategoria = "ALLAT";
			LoadMintak();
			imsAllat.On = true;
			imsNoveny.On = false;
			imsTargy.On = false;
			imsMind.On = false;
		}

		private void imsNoveny_Click(object sender, System.EventArgs e)
		{
			if (imsNoveny.On) return;
			kategoria = "NOVENY";
			LoadMintak();
			
			imsAllat.On = false;
			imsNoveny.On = true;
			imsTargy.On = false;
			imsMind.On = false;
		}

		private void imsTargy_Click(object sender, System.EventArgs e)
		{
			if (imsTargy.On) return;
			kategoria = "TARGY";
			LoadMintak();

			imsAllat.On = false;
			imsNoveny.On = false;
			imsTargy.On = true;
			imsMind.On = false;
		}

		private void imsMind_Click(object sender, System.EventArgs e)
		{
			if (imsMind.On) return;
			kategoria = "*";
			LoadMintak();

			imsAllat.On = false;
			imsNoveny.On = false;
			imsTargy.On = false;
			imsMind.On = true;
		}

		#endregion
		#region Nyomtatás
		private void Nyomtat(Minta minta)
		{
			Cursor.Current = Cursors.WaitCursor;
			PrintDocument pd = new PrintDocument();
			try
			{
				pd.PrintController = new StandardPrintController();
				pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
				// The cell size is the smaller of 190/width and 190/height, capped at 10 mm. The
				// grid is centred horizontally within 190 mm starting 10 mm from the left.
				// Vertically it is centred between fejlec and 10 mm above 297. fejlec reserves 30
				// mm plus 5 mm per row of the code listing. Example: width 20, height 10 and 40
				// steps give osztas 9.5, eltx 10, fejlec 55 and elty 55 + (232 − 95)/2 = 123.5.
				osztas = 190.0f / minta.width;
				if ((190.0f / minta.height) < osztas) osztas = 190.0f / minta.height;
				if ( osztas > 10.0f ) osztas = 10.0f;
				eltx = 10 + (190 - minta.width * osztas) / 2.0f;
				float fejlec = 30 + (float)Math.Ceiling(minta.Lepes() / (decimal) 9) * 5;
				elty = fejlec + ((297.0f - fejlec - 10.0f) - minta.height * osztas) / 2.0f;
				// Print raises PrintPage, which reads the fields set above. Any exception while
				// printing shows the nyomtatashiba message instead.
				pd.Print();
			}
			catch
			{
				MessageBox.Show(Properties.Resources.nyomtatashiba);
			}
			pd.Dispose();

			Cursor.Current = Cursors.Default;
		}

		void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			Pen penGray = new Pen( Color.Gray, 0.16f);
			penGray.DashStyle = DashStyle.Dot;
			Brush brush = new SolidBrush(Color.Black);
			// Every coordinate drawn on the page from here on is in millimetres.
			e.Graphics.PageUnit = GraphicsUnit.Millimeter;
			using (Image fejlec = Properties.Resources.nyomtatas_fejlec_5)
				e.Graphics.DrawImage(fejlec, 10, 10, 190, 11.5f);
			// 2. háló
			for (int i = 0; i <= minta.width; i++)
			{
				e.Graphics.DrawLine(penGray, i * osztas + eltx, 0 + elty, i * osztas + eltx, minta.height * osztas + elty);
			}
			for (int i = 0; i <= minta.height; i++)
			{
				e.Graphics.DrawLine(penGray, 0 + eltx, i * osztas + elty, minta.width * osztas + eltx, i * osztas + elty);
			}
			Font font = new Font("Arial", 16, FontStyle.Bold);
			// Codes are listed in columns 20 mm wide, each with maxsorhossz rows of 5 mm, starting
			// at (10, 25). With 40 steps there are 5 rows per column, so the sixth code starts the
			// second column at x = 30.
			int maxsorhossz = (int) Math.Ceiling(minta.Lepes() / (decimal) 9);
			int sor = 0;
			int oszlop = 0;
			// összes pontok, kezdőpont
			foreach (Pontok pont in minta.pontok)
			{
				// 3. kezdőpont
				// Draw Pont
				e.Graphics.FillEllipse(brush, eltx + pont.orig_x * osztas - osztas / 5.0f, elty + pont.orig_y * osztas - osztas / 5.0f, osztas / 2.5f, osztas / 2.5f);
				// 4. programszöveg vezérlőkódok 
				foreach (string kod in pont.pont)
				{
					e.Graphics.DrawString(kod.ToUpper(), font, brush, new PointF(10 + oszlop * 20, 25 + sor * 5) ); //font
					if (sor < maxsorhossz - 1) sor++;
					else
					{
						oszlop++;
						sor = 0;
					}
				}
			}
			penGray.Dispose();
			brush.Dispose();
			font.Dispose();
		}

		#endregion
	}

	/// <summary>
	/// Holds one step: its code and display text, a grid position and an index; ujpont starts
	/// false.
	/// </summary>
	class Lepes
	{
		public string kod;
		public string text;
		public int x;
		public int y;
		public int index;
		public bool ujpont;
		public Lepes(string _kod, string _text, int _x, int _y, int _index)
		{
			kod = _kod;
			text = _text;
			x = _x;
			y = _y;
			index = _index;
			ujpont = false;
		}
	}
}
