/*
 * Runs a grid-drawing exercise in which the player clicks grid points on rajzPanel1 to follow a
 * loaded pattern's steps, and prints pattern worksheets. Betolt turns minta1 into list rows whose
 * Tags hold the expected Lepes with its absolute target point. imbKezd_Click then sets listIndex
 * to the first clickable row, and panel_MouseClick compares each click with that row, appending to
 * rajzPanel1.lepesek and advancing listIndex. imbTorol_Click walks the same state back. The fields
 * listIndex, helyes and running, together with the public fields of rajzPanel1, are shared by
 * every handler. On close, a named player's unfinished game is saved through Common, and
 * LoadAllapot replays it with Lep.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Media;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using vv.Properties;

namespace vv
{
	public class Form_Main : Form
	{
		/// <summary>
		/// Row in list whose step the next click must match. During play it is moved past new-start
		/// rows, and it is saved as the resume point when the form closes.
		/// </summary>
		int listIndex;
        /// <summary>
        /// True while no wrong click is pending. A wrong click sets it to false, and only
        /// imbTorol_Click sets it back once every trailing error entry has been removed.
        /// </summary>
        bool helyes = false;
		/// <summary>
		/// Set by Start and cleared only when a pattern is finished or a new one is chosen, so a
		/// paused game keeps it. Start reads it to decide between reset and resume, and closing
		/// reads it to decide between saving and clearing.
		/// </summary>
		bool running = false;
		/// <summary>
		/// One player is reused for every wrong click.
		/// </summary>
		System.Media.SoundPlayer simpleSound = new System.Media.SoundPlayer(Properties.Resources.hiba);
		/// <summary>
		/// Pattern being played. Eredmeny reads its name and step count, and closing saves its
		/// name.
		/// </summary>
		private Minta minta1;
		
        /// <summary>
        /// Print scale and grid offsets in millimetres, set by Draw before pd_PrintPage reads them.
        /// </summary>
        float osztas;
        float eltx;
        /// <summary>
        /// eltx is the page x of the grid's leftmost line and elty the y of its top line;
        /// pd_PrintPage adds multiples of osztas to both.
        /// </summary>
        float elty;

		/// <summary>
		/// The worksheet pattern is kept apart from minta1, so printing never replaces the pattern
		/// being played.
		/// </summary>
		private Minta minta;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// One row per step. Column 1 shows the step text, and ImageIndex marks the row green, red
		/// or unmarked (-1).
		/// </summary>
		private System.Windows.Forms.ListView list;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblKov;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblNevjegy;
		/// <summary>
		/// Interval is 1000 ms, so each tick adds one second of play time.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.ImageList imageList1;
		/// <summary>
		/// Holds the play time (Ido) and error count (Hibak) that are saved, restored and used for
		/// the reward.
		/// </summary>
		private vv.IdoPanel eredmPanel;
		private UvegPAnel customControl11;
		/// <summary>
		/// The form reads and writes this panel's public fields (jatek, atPoint, cursor, origin,
		/// last point, lepesek, osztas) as the game state.
		/// </summary>
		private RajzPanel rajzPanel1;
		private ImageButton imbBetolt;
		private ImageButton imbKezd;
		private ImageButton imbTorol;
		private ImageButton imbMegallit;
		private ImageButton imbKicsinyit;
		private ImageButton imbNagyit;
		private System.Windows.Forms.Panel pnlRajzterulet;
		private ImageSwitch imsHang;
		private ImageSwitch imsLepes;
		private ImageButton imbPrint;
		private vv.VezerloPanel vezerloPanel1;
		private Label lblSugo;
		private ImageButton imbHangism;
		private ToolTip tip;
		private Label lblReg;

		public Form_Main()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			// Must follow InitializeComponent, because the buttons it sets up are created there.
			InitControls();

			// Alpha 220 keeps the drawing area slightly see-through.
			rajzPanel1.BackColor = Color.FromArgb(220, 255, 255, 255);

			// Pixels per grid cell; the zoom buttons keep it between 10 and 30 in steps of 5.
			rajzPanel1.osztas = 20;
			// With zero size no grid is visible until a pattern is loaded.
			rajzPanel1.Size = new Size(0, 0);
			rajzPanel1.Location = new Point(0, 0);
			// An empty list rather than none lets click and undo handlers read Count before any
			// game.
			rajzPanel1.lepesek = new ArrayList();

			// Until a pattern is loaded, only loading can be started; Betolt enables Start.
			imbKezd.Enabled = false;
			imbMegallit.Enabled = false;
			imbTorol.Enabled = false;
			imbHangism.Enabled = false;
			imbBetolt.Enabled = true;
			lblKov.Text = "";
			// These overrides turn sound and step counting on, although the designer leaves both
			// switches off.
			imsHang.On = true;
			hangok.Hang.Enabled = true;
			imsLepes.On = true;
			rajzPanel1.LepesSzamlalo = true;

			// These calls replace the tooltips the designer assigned from resources.
			tip.SetToolTip(imbBetolt, "Muster öffnen");
			tip.SetToolTip(imbKezd, "Zeichnung starten");
			tip.SetToolTip(imbMegallit, "Zeichnung anhalten");
			tip.SetToolTip(imbTorol, "Letzter Schritt löschen");
			tip.SetToolTip(imbHangism, "Ton wiederholen");
			
			tip.SetToolTip(imsHang, "Ton ein-/ausschalten");
			tip.SetToolTip(imsLepes, "Schrittzähler ein-/ausschalten");
			tip.SetToolTip(imbKicsinyit, "Verkleinerung");
			tip.SetToolTip(imbNagyit, "Vergrösserung");
			tip.SetToolTip(imbPrint, "Drucken Arbeitsblatt");	
		}
		
		/// <summary>
		/// Gives each ImageButton its images for disabled, default, hover and pressed states, and
		/// each ImageSwitch its on and off images. The zoom buttons get no disabled image, as
		/// nothing shown here disables them.
		/// </summary>
		void InitControls()
		{
			imbBetolt.DisabledImage = Resources.betoltes_a0;
  			imbBetolt.DefaultImage = Resources.betoltes_a1;
  			imbBetolt.HoverImage = Resources.betoltes_a2;
  			imbBetolt.PushedImage = Resources.betoltes_a3;

  			imbKezd.DisabledImage = Resources.kezd_a0;
  			imbKezd.DefaultImage = Resources.kezd_a1;
  			imbKezd.HoverImage = Resources.kezd_a2;
  			imbKezd.PushedImage = Resources.kezd_a3;

  			imbMegallit.DisabledImage = Resources.megallit_a0;
  			imbMegallit.DefaultImage = Resources.megallit_a1;
  			imbMegallit.HoverImage = Resources.megallit_a2;
  			imbMegallit.PushedImage = Resources.megallit_a3;

  			imbTorol.DisabledImage = Resources.Utolso_lepes_torl_a0;
  			imbTorol.DefaultImage = Resources.Utolso_lepes_torl_a1;
  			imbTorol.HoverImage = Resources.Utolso_lepes_torl_a2;
  			imbTorol.PushedImage = Resources.Utolso_lepes_torl_a3;

  			imbHangism.DisabledImage = Resources.utolso_hang_ismetl_a0;
  			imbHangism.DefaultImage = Resources.utolso_hang_ismetl_a1;
  			imbHangism.HoverImage = Resources.utolso_hang_ismetl_a2;
  			imbHangism.PushedImage = Resources.utolso_hang_ismetl_a3;

  			imbKicsinyit.DefaultImage = Resources.nagyitas_minusz_a1;
  			imbKicsinyit.HoverImage = Resources.nagyitas_minusz_a2;
  			imbKicsinyit.PushedImage = Resources.nagyitas_minusz_a3;

  			imbNagyit.DefaultImage = Resources.nagyitas_plusz_a1;
  			imbNagyit.HoverImage = Resources.nagyitas_plusz_a2;
  			imbNagyit.PushedImage = Resources.nagyitas_plusz_a3;

  			imbPrint.DisabledImage = Resources.nyomtatas_a0;
  			imbPrint.DefaultImage = Resources.nyomtatas_a1;
  			imbPrint.HoverImage = Resources.nyomtatas_a2;
  			imbPrint.PushedImage = Resources.nyomtatas_a3;

  			imsHang.OnImage = Resources.hang_be_a2;
  			imsHang.OffImage = Resources.hang_ki_a1;

  			imsLepes.OnImage = Resources.lepes_szamolas_a2;
  			imsLepes.OffImage = Resources.lepes_szamolas_a1;		
		}
		
		protected override void OnPaint(PaintEventArgs e)
		{
			// The base paint runs first, so the tiled strip is drawn over the form's background
			// colour.
			base.OnPaint(e);
			
			// Each read of the resource decodes a new bitmap, so it is read once and disposed.
			Image hatter = vv.Properties.Resources.hatter_kek_elem2;
			// The source rectangle covers the whole image, so each tile is one full copy.
			TextureBrush tBrush = new TextureBrush(hatter, new Rectangle(0, 0,
			                                                                                          hatter.Width, hatter.Height));
			tBrush.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
			// The background tile fills a strip one tile wide down the full client height.
			e.Graphics.FillRectangle(tBrush, 0, 0, hatter.Width, this.ClientSize.Height);
			// Both are disposed on every paint, because a new bitmap and brush are made each time.
			tBrush.Dispose();
			hatter.Dispose();
		}
		
		void panel_MouseMove(object sender, MouseEventArgs e)
		{

		}

		/// <summary>
		/// Handles clicks on rajzPanel1. The last entry in lepesek may be a correct step or an
		/// error. For example, if listIndex 3 expects (5;4), a click at (5;4) marks row 3 green,
		/// appends it with index 3 and moves to row 4. A click at (6;4) marks row 3 red and appends
		/// an error entry.
		/// </summary>
		void panel_MouseClick(object sender, MouseEventArgs e)
		{
            // Clicks count only while a game runs and the cursor sits on a grid point.
            if (!rajzPanel1.jatek || !rajzPanel1.atPoint)
				return;

            // A repeated click on the point already recorded last is ignored, so it counts neither
            // as a step nor as an error.
            if (rajzPanel1.lepesek.Count > 0)
            {
                Lepes lepes = (Lepes)rajzPanel1.lepesek[rajzPanel1.lepesek.Count - 1];
                if (lepes.x == rajzPanel1.cursor_x && lepes.y == rajzPanel1.cursor_y)
                    return;
            }

            if (rajzPanel1.jatek)
			{
                // After one wrong click, every further click counts as another error until those
                // are undone. The expected step is not checked meanwhile.
                if (!helyes)
                {
                	// The current row stays or turns red, and the expected step is left in place
                	// for after the errors are undone.
                	list.Items[listIndex].ImageIndex = 1;
                    // Index -1 marks a wrong step; imbTorol_Click relies on this to tell errors
                    // from correct steps.
                    rajzPanel1.lepesek.Add(new Lepes("", "", rajzPanel1.cursor_x, rajzPanel1.cursor_y, -1));
                    simpleSound.Play();
                    // Each error is added to eredmPanel's count, which feeds the reward in
                    // Eredmeny and the saved state.
                    eredmPanel.LeptetHiba();
                }
                else
                {
                    // The row's Tag holds the expected step with its absolute target point, set up
                    // in Betolt.
                    Lepes lepes = (Lepes)list.Items[listIndex].Tag;
                    // The match is on the exact grid point; rajzPanel1's cursor is compared as
                    // given.
                    if (lepes.x == rajzPanel1.cursor_x && lepes.y == rajzPanel1.cursor_y)
                    {
                        list.Items[listIndex].ImageIndex = 0;
                        // Storing listIndex rather than -1 lets undo tell this correct entry from
                        // an error.
                        rajzPanel1.lepesek.Add(new Lepes(lepes.kod, lepes.text, lepes.x, lepes.y, listIndex));
                        // The next line the panel draws starts from this point.
                        rajzPanel1.utolso_x = rajzPanel1.cursor_x;
                        rajzPanel1.utolso_y = rajzPanel1.cursor_y;

                        // If rows remain, play advances; otherwise this was the last step and the
                        // game ends.
                        if (listIndex < list.Items.Count - 1)
                        {
                            listIndex++;
                            Lepes l = (Lepes)list.Items[listIndex].Tag;
                            // A new-start row is never clicked by the player. It is added at once,
                            // moves the origin, and listIndex skips past it. This relies on every
                            // new-start row being followed by at least one step.
                            if (l.ujpont)
                            {
                                Lepes l2 = new Lepes(l.kod, l.text, l.x, l.y, listIndex);
                                l2.ujpont = true;
                                rajzPanel1.lepesek.Add(l2);
                                listIndex++;
                                rajzPanel1.orig_x = l.x;
                                rajzPanel1.orig_y = l.y;
                                rajzPanel1.utolso_x = l.x;
                                rajzPanel1.utolso_y = l.y;
                            }
                            list.Items[listIndex].Selected = true;
                            list.EnsureVisible(listIndex);
                            lblKov.Text = list.Items[listIndex].SubItems[1].Text;
                            // The new step's code is passed to hangok.Hang.Play as the spoken
                            // instruction.
                            hangok.Hang.Play(((Lepes)list.Items[listIndex].Tag).kod);
                        }
                        else
                        {
                            // The timer stops before Eredmeny, so the saved time excludes the
                            // result dialog. running becomes false so closing the form clears the
                            // saved state instead of saving it.
                            timer1.Stop();
                            running = false;
							Eredmeny();

                            // After the result dialog the buttons return to the stopped layout.
                            // listIndex stays on the last row.
                            rajzPanel1.jatek = false;
                            imbKezd.Enabled = true;
                            imbMegallit.Enabled = false;
                            imbBetolt.Enabled = true;
                            imbTorol.Enabled = false;
                            imbHangism.Enabled = false;
                        }
                    }
                    else
                    {
						// Image index 1 is the red mark in imageList1; index 0 is the green one.
						list.Items[listIndex].ImageIndex = 1;
						
						// The first wrong point becomes the line start, while later errors in the
						// branch above leave utolso_x/y unchanged.
						rajzPanel1.lepesek.Add(new Lepes("", "", rajzPanel1.cursor_x, rajzPanel1.cursor_y, -1));
                        rajzPanel1.utolso_x = rajzPanel1.cursor_x;
                        rajzPanel1.utolso_y = rajzPanel1.cursor_y;

                        helyes = false;

                        simpleSound.Play();
                        eredmPanel.LeptetHiba();
                    }
                }
            }
		}
		
		/// <summary>
		/// Plays applause, saves the result for a named player, picks a reward image from the error
		/// count, and shows the result dialog modally.
		/// </summary>
		void Eredmeny()
		{
			// SoundPlayer.Play returns at once, so the applause keeps playing while the dialog
			// opens.
			SoundPlayer tapssound=new SoundPlayer(Properties.Resources.taps2);
			tapssound.Play();	
			
			// Results are saved only for a named player.
			if (Common.Nev.Trim()!="")
			{
				Common.MentEredmeny(minta1.nev, Common.Nev.Trim(), eredmPanel.Ido, eredmPanel.Hibak);
			}
			Form_Eredmeny f=new Form_Eredmeny();
			// The reward depends on the error count relative to minta1.Lepes(). If that returns
			// 30: 0 errors gives Jutalom_kivalo, 1–2 (below 3) Jutalom_nagyon_jo, 3–5 (below 6)
			// Jutalom_ugyes_vagy, and 6 or more Jutalom_gyalorolj_meg.
			if(eredmPanel.Hibak==0)
					f.panel.BackgroundImage=Properties.Resources.Jutalom_kivalo;
			else if(eredmPanel.Hibak<(minta1.Lepes() *0.1) )
					f.panel.BackgroundImage=Properties.Resources.Jutalom_nagyon_jo;
			else if (eredmPanel.Hibak< (minta1.Lepes() *0.2))
					f.panel.BackgroundImage=Properties.Resources.Jutalom_ugyes_vagy;
				else 
					f.panel.BackgroundImage=Properties.Resources.Jutalom_gyalorolj_meg;

			// The dialog gets the finished pattern before it is shown.
			f.Minta = minta1;
			f.ShowDialog();
			f.Dispose();
		}

		void Form_Main_Shown(object sender, EventArgs e)
		{
			// Processes pending window messages right after the form first appears.
			Application.DoEvents();
		}

		/// <summary>
		/// Applies the demo or registered layout, then rebuilds a saved unfinished game. It reloads
		/// the pattern, repeats Start's reset, replays the saved number of correct steps with Lep,
		/// and restores errors and time. jatek is not set, so the game stays paused until Start is
		/// clicked.
		/// </summary>
		public void LoadAllapot()
		{
            // Demo mode disables printing; registered copies hide the registration label.
            if (Common.korlatozott)
            {
                imbPrint.Enabled = false;
            }
            else
                lblReg.Visible = false;

			// Anonymous players have no saved state.
			if (Common.Nev == "")
				return;

			// A null element means there is nothing to restore.
			XmlElement allapotElem = Common.OlvasAllapot();
			if (allapotElem != null)
			{
				// The "nev" attribute names the pattern, which is looked up in the built-in
				// pattern XML held in Resources.mintak.
				string mintaNev = allapotElem.Attributes["nev"].Value;
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(Resources.mintak);
				XmlElement mintaElem = (XmlElement) doc.SelectSingleNode("/mintak/minta[@nev='" + mintaNev + "']");
				// If the saved pattern name is not among the built-in patterns, the saved state is
				// ignored.
				if (mintaElem != null)
				{
				    // Betolt rebuilds the list and resets listIndex, lepesek and eredmPanel before
				    // the replay begins.
				    Betolt(mintaElem);
                    // pont is the listIndex stored by MentAllapot when the form closed mid-game.
                    int pont = int.Parse(allapotElem.Attributes["pont"].Value);

                    // From here to the label update, the reset mirrors imbKezd_Click, but no sound
                    // is played.
                    rajzPanel1.lepesek = new ArrayList();
                    rajzPanel1.utolso_x = rajzPanel1.orig_x;
                    rajzPanel1.utolso_y = rajzPanel1.orig_y;
                    foreach (ListViewItem item in list.Items)
                        item.ImageIndex = -1;

                    rajzPanel1.Refresh();

                    listIndex = 0;
                    // For a one-start pattern saved with pont 5, the loop below runs Lep on rows 0
                    // to 4. If row 0 is a new start, it is recorded here and the loop starts at
                    // row 1.
                    Lepes lepes = (Lepes)list.Items[listIndex].Tag;
                    if (lepes.ujpont)
                    {
                        Lepes l = new Lepes(lepes.kod, lepes.text, lepes.x, lepes.y, listIndex);
                        l.ujpont = true;
                        rajzPanel1.lepesek.Add(l);
                        rajzPanel1.orig_x = lepes.x;
                        rajzPanel1.orig_y = lepes.y;
                        listIndex++;
                        rajzPanel1.Refresh();
                    }

                    list.Items[listIndex].Selected = true;
                    list.EnsureVisible(listIndex);
                    lblKov.Text = list.Items[listIndex].SubItems[1].Text;
                    
                    // helyes and running are set before the replay. Because running stays true,
                    // the next Start click resumes from the replayed position instead of
                    // resetting.
                    helyes = true;
                    running = true;
                    // Only correct steps are replayed; of the saved errors, only their count is
                    // restored below.
                    while (listIndex < pont)
                        Lep();
                    // The cursor is placed on the last reached point so drawing continues from
                    // there.
                    rajzPanel1.cursor_x = rajzPanel1.utolso_x;
                    rajzPanel1.cursor_y = rajzPanel1.utolso_y;
                    rajzPanel1.Refresh();
                    // Errors and time are restored only after the replay; Lep never touches
                    // eredmPanel, and only the count of the saved errors comes back.
                    eredmPanel.Hibak = int.Parse(allapotElem.Attributes["hiba"].Value);
                    eredmPanel.Ido = int.Parse(allapotElem.Attributes["ido"].Value);
				}
			}
		}

        /// <summary>
        /// Records the expected step as correct without sound or end-of-game handling. LoadAllapot
        /// uses it to replay saved progress.
        /// </summary>
        private void Lep()
        {
            Lepes lepes = (Lepes)list.Items[listIndex].Tag;
            // Does what a correct click does in panel_MouseClick, including skipping a following
            // new-start row, but plays no sound and never ends the game.
            list.Items[listIndex].ImageIndex = 0;
            rajzPanel1.lepesek.Add(new Lepes(lepes.kod, lepes.text, lepes.x, lepes.y, listIndex));
            rajzPanel1.utolso_x = lepes.x;
            rajzPanel1.utolso_y = lepes.y;

            // On the last row listIndex is left unchanged.
            if (listIndex < list.Items.Count - 1)
            {
                listIndex++;
                Lepes l = (Lepes)list.Items[listIndex].Tag;
                if (l.ujpont)
                {
                    Lepes l2 = new Lepes(l.kod, l.text, l.x, l.y, listIndex);
                    l2.ujpont = true;
                    rajzPanel1.lepesek.Add(l2);
                    rajzPanel1.orig_x = l.x;
                    rajzPanel1.orig_y = l.y;
                    rajzPanel1.utolso_x = l.x;
                    rajzPanel1.utolso_y = l.y;
                    listIndex++;
                }

                list.Items[listIndex].Selected = true;
                list.EnsureVisible(listIndex);
                lblKov.Text = list.Items[listIndex].SubItems[1].Text;
            }
        }

		void Form_Main_Resize(object sender, EventArgs e)
		{
			// The drawing panel is re-centred first, then the whole form repaints so the tiled
			// strip matches the new height.
			SetPanelLocation();
			this.Refresh();
		}

		void label_MouseEnter(object sender, EventArgs e)
		{
			((Label)sender).ForeColor = Color.FromArgb(254, 239, 169);
		}

		void label_MouseLeave(object sender, EventArgs e)
		{
			((Label)sender).ForeColor = Color.FromArgb(180, 182, 200);
		}

		void lblNevjegy_Click(object sender, EventArgs e)
		{
			// Each dialog is modal and disposed once closed.
			Form_Nevjegy f = new Form_Nevjegy();
			f.ShowDialog();
			f.Dispose();
		}

		void imbBetolt_Click(object sender, EventArgs e)
		{
			Form_Betolt f = new Form_Betolt(Form_Betolt.Tipus.BETOLT);
			if (f.ShowDialog() == DialogResult.OK)
			{
				// Clearing running makes the next Start reset instead of resuming the previous
				// pattern.
				running = false;
                Betolt(f.MintaKod);
				// The title joins the program name, a demo mark in limited mode, the player's name
				// when given, and the chosen pattern's name.
				this.Text = Resources.varazsvonal + (Common.korlatozott ? "(" + Resources.demo + ")" : "") + (Common.Nev.Trim() != "" ? " - " + Common.Nev : "") + " - " + f.Nev;
			}
			f.Dispose();
		}

		/// <summary>
		/// Builds minta1 from oMinta and fills the step list, then sizes and centres the drawing
		/// panel and returns the controls to the stopped state. LoadAllapot passes an XmlElement,
		/// and imbBetolt_Click passes Form_Betolt.MintaKod; both go straight to Minta.Betolt.
		/// </summary>
		void Betolt(object oMinta)
		{
			minta1 = new Minta();
			minta1.Betolt(oMinta);
			
			// width and height are grid sizes in cells; osztas turns them into pixels.
			rajzPanel1.width = minta1.width;
            rajzPanel1.height = minta1.height;

            int x = 0;
            int y = 0;

            list.Items.Clear();
            
			// New-start rows are listed only for patterns with several sub-patterns. The drawing
			// origin always comes from the first one.
			bool tobb_alpont = minta1.pontok.Count > 1;
            bool elso = true;
            
            foreach (Pontok pontok in minta1.pontok)
            {
                if (elso)
                {
                    rajzPanel1.orig_x = pontok.orig_x;
                    rajzPanel1.orig_y = pontok.orig_y;
                    rajzPanel1.utolso_x = pontok.orig_x;
                    rajzPanel1.utolso_y = pontok.orig_y;
                    elso = false;
                }
                // x and y restart at each sub-pattern's origin, so its step codes are read
                // relative to that origin.
                x = pontok.orig_x;
                y = pontok.orig_y;
                if (tobb_alpont)
                {
                    string ujText = "Új kezdő" + "(" + x + ";" + y + ")";
                    string ujKod = "uj(" + x + ";" + y + ")";
                    ListViewItem uj_item = new ListViewItem("");
                    uj_item.SubItems.Add(ujText);
                    uj_item.Tag = new Lepes(ujKod, ujText, x, y, 0);
                    // The grey background sets new-start rows apart from clickable steps.
                    uj_item.BackColor = Color.LightGray;
                    ((Lepes)uj_item.Tag).ujpont = true;
                    
                    list.Items.Add(uj_item);
                }
                // KodToLepes advances x and y by ref, so each row's Tag holds the absolute grid
                // point reached after that step.
                foreach (string kod in pontok.pont)
                {
                    string text = Minta.KodToLepes(kod,ref x,ref y);
                    
                    ListViewItem item = new ListViewItem("");
                    item.SubItems.Add(text);
                    // Index 0 is a placeholder; the real list index is set when the step is copied
                    // into lepesek.
                    item.Tag = new Lepes(kod, text, x, y, 0);
                    list.Items.Add(item);
                }
            }
            // The extra pixel makes room for the closing grid line at width*osztas. For example,
            // 20 cells at 20 px give 401 px.
            rajzPanel1.Size = new System.Drawing.Size(rajzPanel1.width * rajzPanel1.osztas + 1, rajzPanel1.height * rajzPanel1.osztas + 1);
            SetPanelLocation();
			rajzPanel1.lepesek = new ArrayList();
			// listIndex stays -1 until Start is clicked.
			listIndex = -1;
			lblKov.Text = "";
			rajzPanel1.Refresh();
			// The time and error display is cleared for the new pattern.
			eredmPanel.Reset();
			imbKezd.Enabled = true;
            imbMegallit.Enabled = false;
            imbTorol.Enabled = false;
            imbHangism.Enabled = false;
            imbBetolt.Enabled = true;
        }

        /// <summary>
        /// Centres rajzPanel1 inside pnlRajzterulet on each axis where it is smaller, and otherwise
        /// pins it at 0. For example, an 800 px area and a 401 px panel give X = 399 / 2 = 199 with
        /// integer division.
        /// </summary>
        private void SetPanelLocation()
        {
            Point hely = new Point();
            if (pnlRajzterulet.Width > rajzPanel1.Size.Width)
                hely.X = (pnlRajzterulet.Width - rajzPanel1.Size.Width) / 2;
            else
                hely.X = 0;

            if (pnlRajzterulet.Height > rajzPanel1.Size.Height)
                hely.Y = (pnlRajzterulet.Height - rajzPanel1.Size.Height) / 2;
            else
                hely.Y = 0;

            rajzPanel1.Location = hely;
        }

        /// <summary>
        /// Starts a new game, or resumes a paused or restored one. Only the reset depends on
        /// running; the button states, jatek and the timer are set on both paths.
        /// </summary>
        void imbKezd_Click(object sender, EventArgs e)
        {
            // A paused or resumed game keeps its progress; only a stopped game is reset.
            if (!running)
            {
                // A fresh lepesek drops every previous line, and the line start returns to the
                // origin.
                rajzPanel1.lepesek = new ArrayList();
                rajzPanel1.utolso_x = rajzPanel1.orig_x;
                rajzPanel1.utolso_y = rajzPanel1.orig_y;
                // ImageIndex -1 removes each green or red mark.
                foreach (ListViewItem item in list.Items)
                    item.ImageIndex = -1;

                rajzPanel1.Refresh();

                // As in play, a leading new-start row is recorded at once and skipped, and it sets
                // the origin.
                listIndex = 0;
                Lepes lepes = (Lepes)list.Items[listIndex].Tag;
                if (lepes.ujpont)
                {
                    Lepes l = new Lepes(lepes.kod, lepes.text, lepes.x, lepes.y, listIndex);
                    l.ujpont = true;
                    rajzPanel1.lepesek.Add(l);
                    rajzPanel1.orig_x = lepes.x;
                    rajzPanel1.orig_y = lepes.y;
                    listIndex++;
                    rajzPanel1.Refresh();
                }
                // The first clickable step is voiced before the player has to click it.
                hangok.Hang.Play(((Lepes)list.Items[listIndex].Tag).kod);
                list.Items[listIndex].Selected = true;
                list.EnsureVisible(listIndex);
                lblKov.Text = list.Items[listIndex].SubItems[1].Text;

                helyes = true;
                running = true;
            }
            // During play loading is locked, while pause, undo and sound repeat become available.
            imbKezd.Enabled = false;
            imbMegallit.Enabled = true;
            imbBetolt.Enabled = false;
            imbTorol.Enabled = true;
            imbHangism.Enabled = true;

            // Clicks are accepted only while jatek is true; the timer then counts the play time.
            rajzPanel1.jatek = true;
            timer1.Start();
        }

        /// <summary>
        /// Pauses play by stopping the timer and refusing clicks. lepesek, listIndex and running
        /// stay as they are, so Start resumes.
        /// </summary>
        void imbMegallit_Click(object sender, EventArgs e)
        {
            timer1.Stop();
            rajzPanel1.jatek = false;
            imbKezd.Enabled = true;
            imbMegallit.Enabled = false;
            imbBetolt.Enabled = true;
            imbTorol.Enabled = false;
            imbHangism.Enabled = false;
        }

        void timer1_Tick(object sender, EventArgs e)
        {
            // Each one-second tick advances eredmPanel's play time.
            eredmPanel.LeptetIdo();
        }

        void panel_MouseLeave(object sender, EventArgs e)
        {
        }

        void panel_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Undoes the last recorded entry. Outside a game (jatek false) nothing is removed; only
        /// the line start is recomputed from what remains.
        /// </summary>
        void imbTorol_Click(object sender, EventArgs e)
        {
            if (rajzPanel1.lepesek.Count == 0)
                return;

            Lepes lepes = (Lepes)rajzPanel1.lepesek[rajzPanel1.lepesek.Count - 1];
            if (rajzPanel1.jatek)
			{
                // Wrong steps carry index -1 and are only appended while helyes is false, so they
                // form a run at the end of lepesek. When the last of them is removed, the current
                // row loses its red mark and clicks are checked again.
                if (lepes.index == -1)
                {
                    // An error entry is removed without moving listIndex, because errors never
                    // advanced it.
                    rajzPanel1.lepesek.RemoveAt(rajzPanel1.lepesek.Count - 1);
                    if (rajzPanel1.lepesek.Count == 0 || ((Lepes)rajzPanel1.lepesek[rajzPanel1.lepesek.Count - 1]).index != -1)
                    {
                        list.Items[listIndex].ImageIndex = -1;
                        helyes = true;
                    }
                }
                else
                {
                    // The first automatically added new-start row cannot be undone: with listIndex
                    // 1 and item 0 a new-start, nothing is removed and only the current step's
                    // sound is repeated. This also keeps listIndex from dropping to 0.
                    if (listIndex != 1 || !((Lepes)list.Items[listIndex - 1].Tag).ujpont)
                    {
                        // The correct entry is removed and listIndex steps back onto the row it
                        // recorded, which loses its green mark.
                        rajzPanel1.lepesek.RemoveAt(rajzPanel1.lepesek.Count - 1);
                        listIndex--;
                        list.Items[listIndex].ImageIndex = -1;
                        // When undo lands on a new-start row past the first, that auto-added start
                        // and the previous sub-pattern's last step are removed together. For
                        // example, with A's last step at item k and the new start at k+1,
                        // listIndex goes from k+2 back to k.
                        if (((Lepes)list.Items[listIndex].Tag).ujpont && listIndex > 1)
                        {
                            rajzPanel1.lepesek.RemoveAt(rajzPanel1.lepesek.Count - 1);
                            listIndex--;
                            list.Items[listIndex].ImageIndex = -1;
                        }

                        list.Items[listIndex].Selected = true;
                        list.EnsureVisible(listIndex);
                        lblKov.Text = list.Items[listIndex].SubItems[1].Text;
                    }
                    // After any undo of a correct step, and when nothing can be undone, the
                    // now-current step is voiced again.
                    hangok.Hang.Play(((Lepes)list.Items[listIndex].Tag).kod);
                }
            }

            // The next line starts from the last recorded point, or from the origin when nothing
            // is left.
            if (rajzPanel1.lepesek.Count > 0)
            {
                Lepes l = (Lepes)rajzPanel1.lepesek[rajzPanel1.lepesek.Count - 1];
                rajzPanel1.utolso_x = l.x;
                rajzPanel1.utolso_y = l.y;
            }
            else
            {
                rajzPanel1.utolso_x = rajzPanel1.orig_x;
                rajzPanel1.utolso_y = rajzPanel1.orig_y;
            }

            // Both controls repaint so the marks and lines match the shortened lepesek.
            list.Refresh();
            rajzPanel1.Refresh();
        }

        /// <summary>
        /// Zooming out goes in 5 px steps down to 10. For example, a 20 × 15 grid at 25 px becomes
        /// 501 × 376 and is then re-centred.
        /// </summary>
        void imbKicsinyit_Click(object sender, EventArgs e)
        {
            if (rajzPanel1.osztas > 10)
            {
                rajzPanel1.osztas -= 5;
                rajzPanel1.Size = new System.Drawing.Size(rajzPanel1.width * rajzPanel1.osztas + 1, rajzPanel1.height * rajzPanel1.osztas + 1);
                SetPanelLocation();
                rajzPanel1.Refresh();
            }
        }
        /// <summary>
        /// Zooming in goes in 5 px steps up to 30, so the valid scales are 10, 15, 20, 25 and 30.
        /// </summary>
        void imbNagyit_Click(object sender, EventArgs e)
        {
            if (rajzPanel1.osztas < 30)
            {
                rajzPanel1.osztas += 5;
                rajzPanel1.Size = new System.Drawing.Size(rajzPanel1.width * rajzPanel1.osztas + 1, rajzPanel1.height * rajzPanel1.osztas + 1);
                SetPanelLocation();
                rajzPanel1.Refresh();
            }
        }

		void imsLepes_Resize(object sender, EventArgs e)
		{
		}

		void imsLepes_Click(object sender, EventArgs e)
		{
			// The step counter on rajzPanel1 follows the switch state.
			rajzPanel1.LepesSzamlalo = imsLepes.On;
		}

		void imbPrint_Click(object sender, EventArgs e)
		{
			// Opens the pattern chooser in print mode; its result is not read here.
			Form_Betolt f = new Form_Betolt(Form_Betolt.Tipus.NYOMTAT);
			f.ShowDialog();
			f.Dispose();
		}

        /// <summary>
        /// Loads a pattern into minta and prints it. The field must be set before Draw, because
        /// pd_PrintPage reads the field rather than Draw's parameter.
        /// </summary>
        void Nyomtat(object oMinta)
        {
            minta = new Minta();
            minta.Betolt(oMinta);

            Draw(minta);
        }


        void Draw(Minta minta)
        {
            // The wait cursor shows while the job is built and sent.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            PrintDocument pd = new PrintDocument();
            try
            {
                // StandardPrintController prints without the status dialog that PrintDocument
                // shows by default.
                pd.PrintController = new StandardPrintController();
                pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);

                // Scale is in millimetres per cell and fits the grid into the 190 mm between 10 mm
                // margins of a 210 × 297 mm page, capped at 10 mm. For example, 25 × 15 cells
                // gives min(7.6, 12.67) = 7.6.
                osztas = 190.0f / minta.width;
                if((190.0f / minta.height) < osztas)
                	{osztas =  190.0f /minta.height;}
                if (osztas > 10.0f)
                    osztas = 10;
                
            	// For a 20 × 25 grid, osztas is min(9.5, 7.6) = 7.6, so eltx = 10 + (190 − 152) /
            	// 2 = 29 mm.
            	eltx = 10+(190 - (minta.width*osztas))/2;
            	// The grid goes below a header block sized for the step codes: 30 mm plus 5 mm per
            	// code row, with up to 9 columns. For example, 40 steps give 5 rows and 55 mm. The
            	// grid is then centred between that and the 10 mm bottom margin.
            	float befoglalo=30+ (float)(Math.Ceiling((decimal)minta.Lepes()/9) *5);
            	// For 15 rows at 7.6 mm and 40 steps, elty = 55 + (287 − 55 − 114) / 2 = 114 mm.
            	elty=befoglalo+ (297-10 -befoglalo - (minta.height*osztas))/2;
            	
                // Print raises PrintPage for the page; since HasMorePages is never set, a single
                // page is printed.
                pd.Print();
            }
            catch
            {
                // Any exception while printing ends in this one message.
                MessageBox.Show(Resources.nyomtatashiba);
            }
            pd.Dispose();
            // The cursor is restored whether or not printing throws.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Draws one worksheet page for minta in millimetres: the header image, a dotted grid, a
        /// dot at each sub-pattern's origin, and every step code in columns. It relies on osztas,
        /// eltx and elty set by Draw.
        /// </summary>
        void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Pen width is read in the page unit when drawing, so after the switch below it is
            // 0.16 mm.
            Pen vonal = new Pen(System.Drawing.Color.Gray, 0.16f);
            vonal.DashStyle = DashStyle.Dot;
            SolidBrush kitolt = new SolidBrush(System.Drawing.Color.Black);

            // From here on, every coordinate and size is in millimetres.
            e.Graphics.PageUnit = GraphicsUnit.Millimeter;
            
            using (Image fejlec = Resources.nyomtatas_fejlec_5)
                e.Graphics.DrawImage(fejlec, 10, 10, 190, 11.5f);
			// The loops run to width and height inclusive because n cells need n+1 lines.
			for (int i = 0; i <= minta.width; i++)
            {
                e.Graphics.DrawLine(vonal, i * osztas + eltx, 0 + elty, i * osztas + eltx, minta.height * osztas + elty);
            }
            for (int j = 0; j <= minta.height; j++)
            {
                e.Graphics.DrawLine(vonal, 0 + eltx, j * osztas + elty, minta.width * osztas + eltx, j * osztas + elty);
            }
			// Font size stays in points regardless of PageUnit.
			Font f=new Font("Arial",16,FontStyle.Bold);
			// Rows per code column come from spreading all steps over 9 columns. For example, 40
			// steps give 5 rows, so the codes fill 8 columns.
			int sorHossz=(int)Math.Ceiling((decimal)minta.Lepes()/9);
			int sor=0;
			int oszlop=0;
			
			foreach (Pontok pontok in minta.pontok)
	            {
                    // The dot diameter is osztas/2.5 and the offset is osztas/5, so the dot is
                    // centred on the sub-pattern's origin. At 10 mm per cell this gives a 4 mm
                    // dot.
                    e.Graphics.FillEllipse(kitolt, eltx + pontok.orig_x * osztas - osztas / 5, elty + pontok.orig_y * osztas - osztas / 5, osztas / 2.5f, osztas / 2.5f);
                
                foreach (string kod in pontok.pont)
                {
	                	// Codes fill column by column: sorHossz rows at 5 mm spacing, then the
	                	// next column 20 mm to the right. The first row at 25 mm clears the header
	                	// image ending at 21.5 mm.
	                	e.Graphics.DrawString(kod.ToUpper(), f, kitolt, new System.Drawing.PointF(10+oszlop*20,25+sor*5));
	                
	                // sor and oszlop run on across sub-patterns, so all codes form one continuous
	                // table.
	                if(sor<sorHossz-1)
	                	sor++;
	                else
	                	{
	                		oszlop++;
	                		sor=0;
	                	}
	            }
				
				vonal.Dispose();
				kitolt.Dispose();
				f.Dispose();
	        }

        }
        void imsHang_Click(object sender, EventArgs e)
        {
            // hangok.Hang is switched on or off with the switch.
            hangok.Hang.Enabled = imsHang.On;
            // Sound repeat is available only while sound is on and a game is running.
            if (imsHang.On)
            {
                if (rajzPanel1.jatek)
            		imbHangism.Enabled = true;
            }
            else
            	imbHangism.Enabled = false;
        }

        void imbHangism_Click(object sender, EventArgs e)
        {
            // The button is enabled only during play, when listIndex points at a valid row.
            hangok.Hang.Play(((Lepes)list.Items[listIndex].Tag).kod);
        }

        void Form_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // kerdes stays null when nothing is in progress, and Form_Message then gets only the
            // exit question.
            string kerdes = null;
            // A paused game still has running set, so it is saved as well.
            if (running)
            {
                if (Common.Nev == "")
                {
                    kerdes = "Elkezdett munkád el fog veszni, mivel nem adtad meg a neved belépéskor!";
                }
                else
                {
                    kerdes = "Elkezdett munkád nem fog elveszni, a legközelebbi bejelentkezéskor folytathatod!";
                }
            }

            Form_Message f = new Form_Message(Resources.kilepmegerosit, kerdes);
            if (f.ShowDialog() == DialogResult.Cancel)
            {
                // Cancelling keeps the form open, and nothing is saved or closed.
                e.Cancel = true;
                return;
            }

            // State is kept only for named players: unfinished work is saved, and otherwise any
            // old save is cleared. The config is closed only after that.
            if (Common.Nev != "")
            {
                if (running)
                {
                    // Pattern name, listIndex, time and errors are what LoadAllapot reads back as
                    // nev, pont, ido and hiba.
                    Common.MentAllapot(minta1.nev, listIndex, eredmPanel.Ido, eredmPanel.Hibak);
                }
                else
                {
                    Common.ClearAllapot();
                }
            }

            // The config is closed on every confirmed exit, named player or not.
            Common.CloseConfig();
        }

        /// <summary>
        /// Shows the registration dialog with Common.telazon passed through Common.RegMagic2. If
        /// Common.RegComp accepts the entered code, the code is written to the current user's
        /// registry, and printing and the registration label are updated at once.
        /// </summary>
        void lblReg_Click(object sender, EventArgs e)
        {
            Form_Regisztracio reg=new Form_Regisztracio();
            reg.Telazon=Common.RegMagic2(Common.telazon);
            if(reg.ShowDialog()==DialogResult.Cancel) return;

	        // Only a code accepted by Common.RegComp is stored. It lifts the demo limits at once,
	        // and LoadAllapot reads Common.korlatozott on later starts.
	        if(Common.RegComp(reg.Regkod)){
				// The registry path and value name both come from Common.RegMagic3.
				string folder=Common.RegMagic3("U29mdHdhcmVcTG9nb1Byb2ZpbA==");
				string ValueName=Common.RegMagic3("cmVna29k");
				
	            // The key is opened for writing. Any old value is deleted before the new one is
	            // set; when the key is missing, a new subkey is created under Software instead.
	            Microsoft.Win32.RegistryKey regkey=Microsoft.Win32.Registry.CurrentUser.OpenSubKey(folder,true);
	            if(regkey != null) 
	                regkey.DeleteValue(ValueName, false);
	            else{
		            Microsoft.Win32.RegistryKey hkcu=Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software",true);
		            regkey=hkcu.CreateSubKey("Evrerel");
	            }
	            // The accepted code is stored as the value, and the key is closed.
	            regkey.SetValue(ValueName,reg.Regkod);
            regkey.Close();
            
            
        	Common.korlatozott=false;
            imbPrint.Enabled = true;
            lblReg.Visible = false;

	        }
        }

        void lblSugo_Click(object sender, EventArgs e)
        {
            // Opens the help dialog modally and disposes it afterwards.
            Form_Help f = new Form_Help();
            f.ShowDialog();
            f.Dispose();
        }

		#region Windows Forms Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns the timer, image list and tooltip, so disposing it releases them
			// with the form.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Main));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnlRajzterulet = new System.Windows.Forms.Panel();
            this.rajzPanel1 = new vv.RajzPanel();
            this.tip = new System.Windows.Forms.ToolTip(this.components);
            this.eredmPanel = new vv.IdoPanel();
            this.vezerloPanel1 = new vv.VezerloPanel();
            this.imbHangism = new vv.ImageButton();
            this.imbTorol = new vv.ImageButton();
            this.imbBetolt = new vv.ImageButton();
            this.list = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.imbKezd = new vv.ImageButton();
            this.imbMegallit = new vv.ImageButton();
            this.label1 = new System.Windows.Forms.Label();
            this.customControl11 = new vv.UvegPAnel();
            this.lblReg = new System.Windows.Forms.Label();
            this.lblSugo = new System.Windows.Forms.Label();
            this.imbPrint = new vv.ImageButton();
            this.imsLepes = new vv.ImageSwitch();
            this.imsHang = new vv.ImageSwitch();
            this.imbNagyit = new vv.ImageButton();
            this.imbKicsinyit = new vv.ImageButton();
            this.lblNevjegy = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblKov = new System.Windows.Forms.Label();
            this.pnlRajzterulet.SuspendLayout();
            this.vezerloPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imbHangism)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbTorol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbBetolt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbKezd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbMegallit)).BeginInit();
            this.customControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imbPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imsLepes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imsHang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbNagyit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbKicsinyit)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "jel_IGEN_16.png");
            this.imageList1.Images.SetKeyName(1, "jel_NEM_16.png");
            // 
            // pnlRajzterulet
            // 
            this.pnlRajzterulet.AccessibleDescription = null;
            this.pnlRajzterulet.AccessibleName = null;
            resources.ApplyResources(this.pnlRajzterulet, "pnlRajzterulet");
            this.pnlRajzterulet.BackColor = System.Drawing.Color.Transparent;
            this.pnlRajzterulet.BackgroundImage = null;
            this.pnlRajzterulet.Controls.Add(this.rajzPanel1);
            this.pnlRajzterulet.Font = null;
            this.pnlRajzterulet.Name = "pnlRajzterulet";
            this.tip.SetToolTip(this.pnlRajzterulet, resources.GetString("pnlRajzterulet.ToolTip"));
            // 
            // rajzPanel1
            // 
            this.rajzPanel1.AccessibleDescription = null;
            this.rajzPanel1.AccessibleName = null;
            resources.ApplyResources(this.rajzPanel1, "rajzPanel1");
            this.rajzPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.rajzPanel1.BackgroundImage = null;
            this.rajzPanel1.Font = null;
            this.rajzPanel1.Name = "rajzPanel1";
            this.tip.SetToolTip(this.rajzPanel1, resources.GetString("rajzPanel1.ToolTip"));
            this.rajzPanel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel_MouseClick);
            // 
            // eredmPanel
            // 
            this.eredmPanel.AccessibleDescription = null;
            this.eredmPanel.AccessibleName = null;
            resources.ApplyResources(this.eredmPanel, "eredmPanel");
            this.eredmPanel.BackColor = System.Drawing.Color.Transparent;
            this.eredmPanel.Font = null;
            this.eredmPanel.Hibak = 0;
            this.eredmPanel.Ido = 0;
            this.eredmPanel.Name = "eredmPanel";
            this.tip.SetToolTip(this.eredmPanel, resources.GetString("eredmPanel.ToolTip"));
            // 
            // vezerloPanel1
            // 
            this.vezerloPanel1.AccessibleDescription = null;
            this.vezerloPanel1.AccessibleName = null;
            resources.ApplyResources(this.vezerloPanel1, "vezerloPanel1");
            this.vezerloPanel1.BackColor = System.Drawing.Color.Transparent;
            this.vezerloPanel1.BackgroundImage = null;
            this.vezerloPanel1.Controls.Add(this.imbHangism);
            this.vezerloPanel1.Controls.Add(this.imbTorol);
            this.vezerloPanel1.Controls.Add(this.imbBetolt);
            this.vezerloPanel1.Controls.Add(this.list);
            this.vezerloPanel1.Controls.Add(this.imbKezd);
            this.vezerloPanel1.Controls.Add(this.imbMegallit);
            this.vezerloPanel1.Controls.Add(this.label1);
            this.vezerloPanel1.Font = null;
            this.vezerloPanel1.Name = "vezerloPanel1";
            this.tip.SetToolTip(this.vezerloPanel1, resources.GetString("vezerloPanel1.ToolTip"));
            // 
            // imbHangism
            // 
            this.imbHangism.AccessibleDescription = null;
            this.imbHangism.AccessibleName = null;
            resources.ApplyResources(this.imbHangism, "imbHangism");
            this.imbHangism.BackColor = System.Drawing.Color.Transparent;
            this.imbHangism.BackgroundImage = null;
            this.imbHangism.Font = null;
            this.imbHangism.Image = global::vv.Properties.Resources.utolso_hang_ismetl_a1;
            this.imbHangism.ImageLocation = null;
            this.imbHangism.Name = "imbHangism";
            this.imbHangism.TabStop = false;
            this.tip.SetToolTip(this.imbHangism, resources.GetString("imbHangism.ToolTip"));
            this.imbHangism.Click += new System.EventHandler(this.imbHangism_Click);
            // 
            // imbTorol
            // 
            this.imbTorol.AccessibleDescription = null;
            this.imbTorol.AccessibleName = null;
            resources.ApplyResources(this.imbTorol, "imbTorol");
            this.imbTorol.BackColor = System.Drawing.Color.Transparent;
            this.imbTorol.BackgroundImage = null;
            this.imbTorol.Font = null;
            this.imbTorol.Image = global::vv.Properties.Resources.Utolso_lepes_torl_a0;
            this.imbTorol.ImageLocation = null;
            this.imbTorol.Name = "imbTorol";
            this.imbTorol.TabStop = false;
            this.tip.SetToolTip(this.imbTorol, resources.GetString("imbTorol.ToolTip"));
            this.imbTorol.Click += new System.EventHandler(this.imbTorol_Click);
            // 
            // imbBetolt
            // 
            this.imbBetolt.AccessibleDescription = null;
            this.imbBetolt.AccessibleName = null;
            resources.ApplyResources(this.imbBetolt, "imbBetolt");
            this.imbBetolt.BackColor = System.Drawing.Color.Transparent;
            this.imbBetolt.BackgroundImage = null;
            this.imbBetolt.Font = null;
            this.imbBetolt.Image = global::vv.Properties.Resources.betoltes_a1;
            this.imbBetolt.ImageLocation = null;
            this.imbBetolt.Name = "imbBetolt";
            this.imbBetolt.TabStop = false;
            this.tip.SetToolTip(this.imbBetolt, resources.GetString("imbBetolt.ToolTip"));
            this.imbBetolt.Click += new System.EventHandler(this.imbBetolt_Click);
            // 
            // list
            // 
            this.list.AccessibleDescription = null;
            this.list.AccessibleName = null;
            resources.ApplyResources(this.list, "list");
            this.list.BackgroundImage = null;
            this.list.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.list.FullRowSelect = true;
            this.list.GridLines = true;
            this.list.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.list.HideSelection = false;
            this.list.MultiSelect = false;
            this.list.Name = "list";
            this.list.SmallImageList = this.imageList1;
            this.tip.SetToolTip(this.list, resources.GetString("list.ToolTip"));
            this.list.UseCompatibleStateImageBehavior = false;
            this.list.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // imbKezd
            // 
            this.imbKezd.AccessibleDescription = null;
            this.imbKezd.AccessibleName = null;
            resources.ApplyResources(this.imbKezd, "imbKezd");
            this.imbKezd.BackColor = System.Drawing.Color.Transparent;
            this.imbKezd.BackgroundImage = null;
            this.imbKezd.Font = null;
            this.imbKezd.Image = global::vv.Properties.Resources.kezd_a1;
            this.imbKezd.ImageLocation = null;
            this.imbKezd.Name = "imbKezd";
            this.imbKezd.TabStop = false;
            this.tip.SetToolTip(this.imbKezd, resources.GetString("imbKezd.ToolTip"));
            this.imbKezd.Click += new System.EventHandler(this.imbKezd_Click);
            // 
            // imbMegallit
            // 
            this.imbMegallit.AccessibleDescription = null;
            this.imbMegallit.AccessibleName = null;
            resources.ApplyResources(this.imbMegallit, "imbMegallit");
            this.imbMegallit.BackColor = System.Drawing.Color.Transparent;
            this.imbMegallit.BackgroundImage = null;
            this.imbMegallit.Font = null;
            this.imbMegallit.Image = global::vv.Properties.Resources.megallit_a1;
            this.imbMegallit.ImageLocation = null;
            this.imbMegallit.Name = "imbMegallit";
            this.imbMegallit.TabStop = false;
            this.tip.SetToolTip(this.imbMegallit, resources.GetString("imbMegallit.ToolTip"));
            this.imbMegallit.Click += new System.EventHandler(this.imbMegallit_Click);
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(182)))), ((int)(((byte)(200)))));
            this.label1.Name = "label1";
            this.tip.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // customControl11
            // 
            this.customControl11.AccessibleDescription = null;
            this.customControl11.AccessibleName = null;
            resources.ApplyResources(this.customControl11, "customControl11");
            this.customControl11.BackgroundImage = null;
            this.customControl11.Controls.Add(this.lblReg);
            this.customControl11.Controls.Add(this.lblSugo);
            this.customControl11.Controls.Add(this.imbPrint);
            this.customControl11.Controls.Add(this.imsLepes);
            this.customControl11.Controls.Add(this.imsHang);
            this.customControl11.Controls.Add(this.imbNagyit);
            this.customControl11.Controls.Add(this.imbKicsinyit);
            this.customControl11.Controls.Add(this.lblNevjegy);
            this.customControl11.Controls.Add(this.label2);
            this.customControl11.Controls.Add(this.lblKov);
            this.customControl11.Font = null;
            this.customControl11.Name = "customControl11";
            this.tip.SetToolTip(this.customControl11, resources.GetString("customControl11.ToolTip"));
            // 
            // lblReg
            // 
            this.lblReg.AccessibleDescription = null;
            this.lblReg.AccessibleName = null;
            resources.ApplyResources(this.lblReg, "lblReg");
            this.lblReg.BackColor = System.Drawing.Color.Transparent;
            this.lblReg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(182)))), ((int)(((byte)(200)))));
            this.lblReg.Name = "lblReg";
            this.tip.SetToolTip(this.lblReg, resources.GetString("lblReg.ToolTip"));
            this.lblReg.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            this.lblReg.Click += new System.EventHandler(this.lblReg_Click);
            this.lblReg.MouseEnter += new System.EventHandler(this.label_MouseEnter);
            // 
            // lblSugo
            // 
            this.lblSugo.AccessibleDescription = null;
            this.lblSugo.AccessibleName = null;
            resources.ApplyResources(this.lblSugo, "lblSugo");
            this.lblSugo.BackColor = System.Drawing.Color.Transparent;
            this.lblSugo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(182)))), ((int)(((byte)(200)))));
            this.lblSugo.Name = "lblSugo";
            this.tip.SetToolTip(this.lblSugo, resources.GetString("lblSugo.ToolTip"));
            this.lblSugo.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            this.lblSugo.Click += new System.EventHandler(this.lblSugo_Click);
            this.lblSugo.MouseEnter += new System.EventHandler(this.label_MouseEnter);
            // 
            // imbPrint
            // 
            this.imbPrint.AccessibleDescription = null;
            this.imbPrint.AccessibleName = null;
            resources.ApplyResources(this.imbPrint, "imbPrint");
            this.imbPrint.BackColor = System.Drawing.Color.Transparent;
            this.imbPrint.BackgroundImage = null;
            this.imbPrint.Font = null;
            this.imbPrint.Image = global::vv.Properties.Resources.nyomtatas_a1;
            this.imbPrint.ImageLocation = null;
            this.imbPrint.Name = "imbPrint";
            this.imbPrint.TabStop = false;
            this.tip.SetToolTip(this.imbPrint, resources.GetString("imbPrint.ToolTip"));
            this.imbPrint.Click += new System.EventHandler(this.imbPrint_Click);
            // 
            // imsLepes
            // 
            this.imsLepes.AccessibleDescription = null;
            this.imsLepes.AccessibleName = null;
            resources.ApplyResources(this.imsLepes, "imsLepes");
            this.imsLepes.BackColor = System.Drawing.Color.Transparent;
            this.imsLepes.BackgroundImage = null;
            this.imsLepes.Change = true;
            this.imsLepes.Font = null;
            this.imsLepes.Image = global::vv.Properties.Resources.lepes_szamolas_a1;
            this.imsLepes.ImageLocation = null;
            this.imsLepes.Name = "imsLepes";
            this.imsLepes.On = false;
            this.imsLepes.TabStop = false;
            this.tip.SetToolTip(this.imsLepes, resources.GetString("imsLepes.ToolTip"));
            this.imsLepes.Click += new System.EventHandler(this.imsLepes_Click);
            this.imsLepes.Resize += new System.EventHandler(this.imsLepes_Resize);
            // 
            // imsHang
            // 
            this.imsHang.AccessibleDescription = null;
            this.imsHang.AccessibleName = null;
            resources.ApplyResources(this.imsHang, "imsHang");
            this.imsHang.BackColor = System.Drawing.Color.Transparent;
            this.imsHang.BackgroundImage = null;
            this.imsHang.Change = true;
            this.imsHang.Font = null;
            this.imsHang.Image = global::vv.Properties.Resources.hang_ki_a1;
            this.imsHang.ImageLocation = null;
            this.imsHang.Name = "imsHang";
            this.imsHang.On = false;
            this.imsHang.TabStop = false;
            this.tip.SetToolTip(this.imsHang, resources.GetString("imsHang.ToolTip"));
            this.imsHang.Click += new System.EventHandler(this.imsHang_Click);
            // 
            // imbNagyit
            // 
            this.imbNagyit.AccessibleDescription = null;
            this.imbNagyit.AccessibleName = null;
            resources.ApplyResources(this.imbNagyit, "imbNagyit");
            this.imbNagyit.BackColor = System.Drawing.Color.Transparent;
            this.imbNagyit.BackgroundImage = null;
            this.imbNagyit.Font = null;
            this.imbNagyit.Image = global::vv.Properties.Resources.nagyitas_plusz_a1;
            this.imbNagyit.ImageLocation = null;
            this.imbNagyit.Name = "imbNagyit";
            this.imbNagyit.TabStop = false;
            this.tip.SetToolTip(this.imbNagyit, resources.GetString("imbNagyit.ToolTip"));
            this.imbNagyit.Click += new System.EventHandler(this.imbNagyit_Click);
            // 
            // imbKicsinyit
            // 
            this.imbKicsinyit.AccessibleDescription = null;
            this.imbKicsinyit.AccessibleName = null;
            resources.ApplyResources(this.imbKicsinyit, "imbKicsinyit");
            this.imbKicsinyit.BackColor = System.Drawing.Color.Transparent;
            this.imbKicsinyit.BackgroundImage = null;
            this.imbKicsinyit.Font = null;
            this.imbKicsinyit.Image = global::vv.Properties.Resources.nagyitas_minusz_a1;
            this.imbKicsinyit.ImageLocation = null;
            this.imbKicsinyit.Name = "imbKicsinyit";
            this.imbKicsinyit.TabStop = false;
            this.tip.SetToolTip(this.imbKicsinyit, resources.GetString("imbKicsinyit.ToolTip"));
            this.imbKicsinyit.Click += new System.EventHandler(this.imbKicsinyit_Click);
            // 
            // lblNevjegy
            // 
            this.lblNevjegy.AccessibleDescription = null;
            this.lblNevjegy.AccessibleName = null;
            resources.ApplyResources(this.lblNevjegy, "lblNevjegy");
            this.lblNevjegy.BackColor = System.Drawing.Color.Transparent;
            this.lblNevjegy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(182)))), ((int)(((byte)(200)))));
            this.lblNevjegy.Name = "lblNevjegy";
            this.tip.SetToolTip(this.lblNevjegy, resources.GetString("lblNevjegy.ToolTip"));
            this.lblNevjegy.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            this.lblNevjegy.Click += new System.EventHandler(this.lblNevjegy_Click);
            this.lblNevjegy.MouseEnter += new System.EventHandler(this.label_MouseEnter);
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(239)))), ((int)(((byte)(169)))));
            this.label2.Name = "label2";
            this.tip.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // lblKov
            // 
            this.lblKov.AccessibleDescription = null;
            this.lblKov.AccessibleName = null;
            resources.ApplyResources(this.lblKov, "lblKov");
            this.lblKov.BackColor = System.Drawing.Color.Transparent;
            this.lblKov.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(239)))), ((int)(((byte)(169)))));
            this.lblKov.Name = "lblKov";
            this.tip.SetToolTip(this.lblKov, resources.GetString("lblKov.ToolTip"));
            // 
            // Form_Main
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.BackgroundImage = null;
            this.Controls.Add(this.eredmPanel);
            this.Controls.Add(this.vezerloPanel1);
            this.Controls.Add(this.pnlRajzterulet);
            this.Controls.Add(this.customControl11);
            this.DoubleBuffered = true;
            this.Font = null;
            this.Name = "Form_Main";
            this.tip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Resize += new System.EventHandler(this.Form_Main_Resize);
            this.Shown += new System.EventHandler(this.Form_Main_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Main_FormClosing);
            this.pnlRajzterulet.ResumeLayout(false);
            this.vezerloPanel1.ResumeLayout(false);
            this.vezerloPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imbHangism)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbTorol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbBetolt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbKezd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbMegallit)).EndInit();
            this.customControl11.ResumeLayout(false);
            this.customControl11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imbPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imsLepes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imsHang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbNagyit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbKicsinyit)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
