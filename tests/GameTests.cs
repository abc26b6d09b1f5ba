/*
 * Plays whole games of the built-in patterns Baum and Haus in the main window and checks the step
 * list, drawing panel, clock, sound cues, top list and saved state after each click. Each test
 * prepares the environment with Ui.Behind, opens a main window with Ui.Main and keeps it in m.
 * TearDown closes m if it is still open, so a test that fails partway leaves no window behind.
 * Modal forms are answered by a Dialogs chain set up before the click that opens them, with
 * handlers listed in the order the forms are expected. The properties below reach controls and
 * private fields by their names through Ui.Get, so renaming those members breaks these tests.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using NUnit.Framework;
using hangok;
using vv;

namespace vvTests
{
	/// <summary>
	/// Choosing a pattern and playing it in the main window.
	/// </summary>
	[TestFixture]
	public class GameTests
	{
		/// <summary>
		/// The window under test. Every test that opens one must store it here so that Bezar can
		/// close it.
		/// </summary>
		Form_Main m;

		[TearDown]
		public void Bezar()
		{
			// Finish and ExitAndResume close their own windows, so only a window that is still
			// open is closed here. Clearing m keeps the next test from seeing it.
			if (m != null && !m.IsDisposed)
				Ui.Close(m);
			m = null;
		}

		/// <summary>
		/// Each property looks up its control or field again on every read, so it always reflects
		/// the current m. None of them may be read before m is set.
		/// </summary>
		ListView List { get { return Ui.Get<ListView>(m, "list"); } }
		RajzPanel Panel { get { return Ui.Get<RajzPanel>(m, "rajzPanel1"); } }
		IdoPanel Ora { get { return Ui.Get<IdoPanel>(m, "eredmPanel"); } }
		/// <summary>
		/// The step-list row the game asks for next. It is already 1 right after a Baum game
		/// starts.
		/// </summary>
		int ListIndex { get { return Ui.Get<int>(m, "listIndex"); } }

		/// <summary>
		/// The colour in the middle of the mark that the step list shows in a row.
		/// </summary>
		Color Mark(int row)
		{
			// Pass only rows that carry a mark. An unmarked row has ImageIndex -1, as the Undo
			// test shows.
			return ((Bitmap)List.SmallImageList.Images[List.Items[row].ImageIndex]).GetPixel(8, 8);
		}

		/// <summary>
		/// The named player's game of the given pattern, started with the Start button.
		/// </summary>
		void Start(string minta)
		{
			// The saved-game checks depend on a non-empty player name. The false gives the
			// unrestricted mode.
			Ui.Behind("Teszt", false);
			// Hang.Enabled is static and other tests switch it off, so it is set here to let the
			// cue checks see clips.
			Hang.Enabled = true;
			m = Ui.Main();
			Ui.Load(m, minta);
			// Starting Baum adds its leading new start by itself, so ListIndex is already past it.
			Ui.Click(m, "imbKezd");
		}

		/// <summary>
		/// Item texts in display order, so the assertions on the result also check the list's
		/// sorting.
		/// </summary>
		static string[] Nevek(ListView lv)
		{
			List<string> l = new List<string>();
			foreach (ListViewItem i in lv.Items)
				l.Add(i.Text);
			return l.ToArray();
		}

		[Test]
		public void ChoosePattern_ListsFiltersPreviewsAndLoads()
		{
			Ui.Behind("Teszt", false);
			// A user pattern folder under the personal folder, holding one valid pattern and one
			// cut-off file. The valid pattern must join the built-ins in the list.
			string mappa = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "/Varázsvonal";
			Directory.CreateDirectory(mappa);
			File.WriteAllText(mappa + "/kacsa.vvm", "<minta nev=\"Kacsa\" kategoria=\"ALLAT\" nehezseg=\"3\" lepes=\"2\"><meret meret_x=\"5\" meret_y=\"5\"/><pontok kezdo_x=\"1\" kezdo_y=\"1\"><pont>j2</pont><pont>l2</pont></pontok></minta>");
			// This file is cut off before its start tag is closed. No entry from it may appear in
			// the list.
			File.WriteAllText(mappa + "/hibas.vvm", "<minta nev=\"Hibas\"");
			m = Ui.Main();
			try
			{
				string[] mind = null, allat = null;
				ListViewItem haus = null;
				Bitmap elonezet = null;
				// A message box comes before each of the three listings and is closed first. The
				// listings happen when the form opens, after imsAllat and after imsMind. The last
				// step selects Haus, keeps its preview and confirms, which loads Haus into the
				// main window.
				using (new Dialogs()
					.Then("MessageBoxForm", f => f.Close())
					.Then<Form_Betolt>(b =>
						{
							ListView lv = Ui.Get<ListView>(b, "listView1");
							mind = Nevek(lv);
							haus = lv.FindItemWithText("Haus");
							Ui.Click(b, "imsAllat");
						})
					.Then("MessageBoxForm", f => f.Close())
					.Then<Form_Betolt>(b =>
						{
							allat = Nevek(Ui.Get<ListView>(b, "listView1"));
							Ui.Click(b, "imsMind");
						})
					.Then("MessageBoxForm", f => f.Close())
					.Then<Form_Betolt>(b =>
						{
							Ui.Get<ListView>(b, "listView1").FindItemWithText("Haus").Selected = true;
							elonezet = (Bitmap)Ui.Get<PictureBox>(b, "pcbPreview").Image;
							Ui.Click(b, "imbOk");
						}))
					Ui.Click(m, "imbBetolt");

				// The full list is sorted by name and holds Kacsa beside the built-ins, with
				// nothing from the cut-off file.
				Assert.AreEqual(new string[] { "Baum", "Blume", "Boot", "Fisch", "Haus", "Kacsa", "Katze" }, mind);
				// The imsAllat filter keeps Kacsa, whose kategoria is ALLAT, together with two
				// built-ins.
				Assert.AreEqual(new string[] { "Fisch", "Kacsa", "Katze" }, allat);
				Assert.AreEqual("leicht", haus.SubItems[1].Text);
				// The third column is the step count. Haus loads below as five step-list rows.
				Assert.AreEqual("5", haus.SubItems[2].Text);
				// Haus's first line goes up from its start point (2;9) at 16 px a cell.
				Assert.AreEqual(Color.Black.ToArgb(), elonezet.GetPixel(2 * 16, 7 * 16).ToArgb());

				Assert.AreEqual(5, List.Items.Count);
				Assert.AreEqual("nach oben 5", List.Items[0].SubItems[1].Text);
				// The panel is ten cells at the default 20 pixels a cell, plus one pixel for the
				// closing grid line: 10 × 20 + 1 = 201.
				Assert.AreEqual(new Size(201, 201), Panel.Size);
				StringAssert.EndsWith(" - Haus", m.Text);
			}
			finally
			{
				// Deletes the whole folder recursively, including anything it held before the
				// test.
				Directory.Delete(mappa, true);
			}
		}

		[Test]
		public void Play_RightClickMovesOn_WrongClickCountsError_NewStartAddedByItself_ClockRuns()
		{
			Start("Baum");
			// Row 0 is the first stroke's new start: it is added at once and row 1 is asked.
			Assert.IsTrue(((Lepes)Panel.lepesek[0]).ujpont);
			Assert.AreEqual(1, ListIndex);
			Assert.IsTrue(List.Items[1].Selected);
			Assert.AreEqual("nach oben 5", Ui.Get<Label>(m, "lblKov").Text);
			Assert.AreEqual(new string[] { "f", "5" }, Ui.Cue());

			// Baum's first stroke goes up 5 to (5;10), then to (7;10) and (7;15). These three
			// right clicks take ListIndex from 1 to 4.
			Ui.ClickAt(m, 5, 10);
			Ui.ClickAt(m, 7, 10);
			Ui.ClickAt(m, 7, 15);
			// ImageIndex 0 is the green mark of a right step, and 1 is the red mark of a wrong
			// one.
			Assert.AreEqual(0, List.Items[1].ImageIndex, "green");
			Color zold = Mark(1);
			Assert.IsTrue(zold.A == 255 && zold.G > zold.R, "the right row's mark shows " + zold);
			Assert.AreEqual(4, ListIndex);
			// The cue now names row 4, left 2, which leads back to (5;15).
			Assert.AreEqual(new string[] { "b", "2" }, Ui.Cue());

			Ui.ClickAt(m, 5, 15);
			// the second stroke's new start (row 5) is added, and its first step asked
			Assert.AreEqual(6, ListIndex);
			Assert.IsTrue(((Lepes)Panel.lepesek[5]).ujpont);
			Assert.AreEqual(new string[] { "jl", "5" }, Ui.Cue());

			// A wrong click marks the asked row red, draws a step with index -1 and adds an error.
			// ListIndex stays where it was.
			Ui.ClickAt(m, 0, 0);
			Assert.AreEqual(1, List.Items[6].ImageIndex, "red");
			Color piros = Mark(6);
			Assert.IsTrue(piros.A == 255 && piros.R > piros.G, "the wrong row's mark shows " + piros);
			Assert.AreEqual(-1, ((Lepes)Panel.lepesek[Panel.lepesek.Count - 1]).index, "red line");
			Assert.AreEqual(1, Ora.Hibak);
			Assert.AreEqual(6, ListIndex);

			// More than a second of waiting must show at least one second on the clock, so the
			// clock runs from Start.
			Ui.Wait(1300);
			Assert.GreaterOrEqual(Ora.Ido, 1);
		}

		[Test]
		public void Undo_RemovesWrongStepsFirst_ThenRightOnes_NeverTheFirstNewStart()
		{
			Start("Baum");
			// One right step brings ListIndex to 2, then two wrong clicks land on row 2.
			Ui.ClickAt(m, 5, 10);
			Ui.ClickAt(m, 0, 0);
			Ui.ClickAt(m, 1, 1);
			Assert.AreEqual(2, Ora.Hibak);

			// Wrong steps are taken back first, one per click. Row 2 stays red until the last of
			// them is gone.
			Ui.Click(m, "imbTorol");
			Assert.AreEqual(1, List.Items[2].ImageIndex, "one wrong step left: still red");
			Ui.Click(m, "imbTorol");
			Assert.AreEqual(-1, List.Items[2].ImageIndex);
			Assert.AreEqual(2, Panel.lepesek.Count);
			// With no wrong steps left, undo takes back the right step, and row 1 loses its green
			// mark.
			Ui.Click(m, "imbTorol");
			Assert.AreEqual(1, ListIndex);
			Assert.AreEqual(-1, List.Items[1].ImageIndex);
			// A fourth undo changes nothing.
			Ui.Click(m, "imbTorol");
			Assert.AreEqual(1, ListIndex);
			Assert.AreEqual(1, Panel.lepesek.Count, "the first new start stays");
			Assert.AreEqual(2, Ora.Hibak, "undo does not forgive errors");

			// A click is checked again after the wrong steps are gone.
			Ui.ClickAt(m, 5, 10);
			Assert.AreEqual(0, List.Items[1].ImageIndex);

			// Undo at a later new start takes it and the stroke's last step together.
			Ui.ClickAt(m, 7, 10);
			Ui.ClickAt(m, 7, 15);
			Ui.ClickAt(m, 5, 15);
			Assert.AreEqual(6, ListIndex);
			// Undoing from ListIndex 6 drops it by two, to 4. It removes the new start at row 5
			// and row 4's step to (5;15).
			Ui.Click(m, "imbTorol");
			Assert.AreEqual(4, ListIndex);
			Assert.AreEqual(4, Panel.lepesek.Count);
			Assert.AreEqual(new Point(7, 15), new Point(Panel.utolso_x, Panel.utolso_y));
		}

		[Test]
		public void Pause_StopsClockAndClicks_StartGoesOnFromSameStep()
		{
			Start("Haus");
			// Haus has no leading new-start row: its first row is asked at once. This right click
			// to (2;4) makes ListIndex 1 and the step count 1.
			Ui.ClickAt(m, 2, 4);
			Ui.Click(m, "imbMegallit");
			int ido = Ora.Ido;
			// A click while paused must leave ListIndex and the drawn steps unchanged.
			Ui.ClickAt(m, 5, 1);
			Ui.Wait(1300);
			Assert.AreEqual(ido, Ora.Ido, "the clock stopped");
			Assert.AreEqual(1, ListIndex, "the click did not count");
			Assert.AreEqual(1, Panel.lepesek.Count);

			// Start after a pause resumes at the same row and turns the clock's timer on again.
			Ui.Click(m, "imbKezd");
			Assert.AreEqual(1, ListIndex);
			Ui.ClickAt(m, 5, 1);
			Assert.AreEqual(2, ListIndex);
			Assert.IsTrue(Ui.Get<Timer>(m, "timer1").Enabled);
		}

		/// <summary>
		/// Whether the step counter's grey circle is drawn beside grid point x, y.
		/// </summary>
		bool Szamlalo(int x, int y)
		{
			RajzPanel p = Panel;
			// OnMouseMove is called directly, with the grid point turned into pixels by osztas.
			// This makes the check follow the zoom.
			Ui.Call(p, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, x * p.osztas, y * p.osztas, 0));
			using (Bitmap b = new Bitmap(p.Width, p.Height))
			{
				p.DrawToBitmap(b, new Rectangle(0, 0, p.Width, p.Height));
				// Grid lines are LightGray too, as the Zoom test shows. The sample point, 11
				// pixels right of and 4 above the grid point, lies inside a cell rather than on a
				// line.
				return b.GetPixel(x * p.osztas + 11, y * p.osztas - 4).ToArgb() == Color.LightGray.ToArgb();
			}
		}

		[Test]
		public void Switches_RepeatCue_SoundOff_StepCounter()
		{
			Start("Haus");
			// Clearing Hang's private lista before an action makes Ui.Cue report only the clips
			// played after it. A null result means nothing was played.
			Ui.Set(typeof(Hang), "lista", null);
			Ui.Click(m, "imbHangism");
			Assert.AreEqual(new string[] { "f", "5" }, Ui.Cue(), "repeat plays the current cue");

			Ui.Click(m, "imsHang");
			Assert.IsFalse(Hang.Enabled);
			Assert.IsFalse(Ui.Get<Control>(m, "imbHangism").Enabled);
			Ui.Set(typeof(Hang), "lista", null);
			Ui.ClickAt(m, 2, 4);
			Assert.IsNull(Ui.Cue(), "no cue while the sound is off");
			Ui.Click(m, "imsHang");
			Assert.IsTrue(Hang.Enabled);
			Assert.IsTrue(Ui.Get<Control>(m, "imbHangism").Enabled);

			// From (2;4) to (5;1) is dx 3, dy −3, a diagonal, so the counter shows and tavolsag is
			// 3. (4;1) is dx 2, dy −3 and gets no counter.
			Assert.IsTrue(Szamlalo(5, 1), "3 diagonal cells from (2;4)");
			Assert.AreEqual(3, Panel.tavolsag);
			Assert.IsFalse(Szamlalo(4, 1), "not a straight or diagonal step");
			Ui.Click(m, "imsLepes");
			Assert.IsFalse(Szamlalo(5, 1), "counter off");
		}

		[Test]
		public void Zoom_StepsByFiveBetweenTenAndThirty_PanelFollows()
		{
			// No game is started: zooming and drawing are checked on a loaded pattern only.
			Ui.Behind("", false);
			m = Ui.Main();
			Ui.Load(m, "Haus");
			using (Bitmap b = new Bitmap(201, 201))
			{
				Panel.DrawToBitmap(b, new Rectangle(0, 0, 201, 201));
				Assert.AreEqual(Color.LightGray.ToArgb(), b.GetPixel(200, 50).ToArgb(), "the closing grid line on the right");
				Assert.AreEqual(Color.LightGray.ToArgb(), b.GetPixel(50, 200).ToArgb(), "and at the bottom");
			}
			// Each zoom-in adds 5 pixels a cell, starting from 20 and stopping at 30. Each
			// zoom-out takes 5 away and stops at 10. The panel follows as 10 cells × osztas + 1:
			// 301 at 30 and 101 at 10.
			int[] fel = { 25, 30, 30 };
			foreach (int o in fel)
			{
				Ui.Click(m, "imbNagyit");
				Assert.AreEqual(o, Panel.osztas);
			}
			Assert.AreEqual(new Size(301, 301), Panel.Size);
			int[] le = { 25, 20, 15, 10, 10 };
			foreach (int o in le)
			{
				Ui.Click(m, "imbKicsinyit");
				Assert.AreEqual(o, Panel.osztas);
			}
			Assert.AreEqual(new Size(101, 101), Panel.Size);
		}

		/// <summary>
		/// Haus's corner points in play order, starting after the start point (2;9). The last point
		/// returns to the start and ends the game.
		/// </summary>
		static readonly Point[] HausPontok = { new Point(2, 4), new Point(5, 1), new Point(8, 4), new Point(8, 9), new Point(2, 9) };

		/// <summary>
		/// Plays Haus to its end and returns the colour of the reward picture.
		/// </summary>
		Color Finish(bool hibaval)
		{
			Start("Haus");
			if (hibaval)
			{
				// A wrong click that is undone at once. The step is gone, but its error stays
				// counted, which gives one error.
				Ui.ClickAt(m, 0, 0);
				Ui.Click(m, "imbTorol");
			}
			for (int i = 0; i < HausPontok.Length - 1; i++)
				Ui.ClickAt(m, HausPontok[i].X, HausPontok[i].Y);
			Color jutalom = Color.Empty;
			// The final click ends the game and opens the result form modally, so it runs inside
			// the chain that reads the reward and closes the form.
			using (new Dialogs().Then<Form_Eredmeny>(f =>
				{
					// The reward is identified by one pixel of its picture, compared with the same
					// pixel of each reward resource.
					jutalom = ((Bitmap)f.panel.BackgroundImage).GetPixel(1, 1);
					Ui.Click(f, "imbOk");
				}))
				Ui.ClickAt(m, 2, 9);
			Assert.IsFalse(Panel.jatek);
			Assert.IsTrue(Ui.Get<Control>(m, "imbKezd").Enabled);
			return jutalom;
		}

		[Test]
		public void Finish_ShowsRewardForErrors_NamedPlayerEntersTopList()
		{
			Assert.AreEqual(vv.Properties.Resources.Jutalom_kivalo.GetPixel(1, 1), Finish(false));
			// The first top-list entry is this game by Teszt.
			XmlElement e = (XmlElement)Common.GetEredmeny("Haus").FirstChild;
			Assert.AreEqual("Teszt", e.GetAttribute("nev"));
			Assert.AreEqual("0", e.GetAttribute("hiba"));
			Ui.Close(m);

			// one error in five steps is more than a fifth: the lowest reward
			Assert.AreEqual(vv.Properties.Resources.Jutalom_gyalorolj_meg.GetPixel(1, 1), Finish(true));
			Assert.AreEqual("1", ((XmlElement)Common.GetEredmeny("Haus").FirstChild).GetAttribute("hiba"));
		}

		[Test]
		public void TopList_ShowsTenRowsFastestFirst_TimeAsMinutesSeconds()
		{
			Ui.Behind("", false);
			// Twelve results with times of 1000 − 50·i, plus 7 when i = 3, each with i errors. For
			// i = 11 the time is 450, shown as 4:50, so times are held as minutes × 100 + seconds.
			// Only the ten fastest, i = 11 down to 2, are listed. The 857 of i = 3 sorts between
			// 800 and 900.
			for (int i = 0; i < 12; i++)
				Common.MentEredmeny("Haus", "Spieler" + i, 1000 - i * 50 + (i == 3 ? 7 : 0), i);
			Form_Eredmeny f = new Form_Eredmeny();
			f.Minta = Ui.Minta("Haus");
			List<string> sorok = new List<string>();
			using (new Dialogs()
				.Then<Form_Eredmeny>(e => Ui.Click(e, "imbPontlista"))
				.Then<Form_Eredmenylista>(l =>
					{
						// The list form holds four controls per row: place, name, errors and time,
						// in that order.
						for (int i = 0; i + 3 < l.Controls.Count; i += 4)
							sorok.Add(l.Controls[i].Text + " " + l.Controls[i + 1].Text + " " + l.Controls[i + 2].Text + " " + l.Controls[i + 3].Text);
						// Clicking closes the list, and the result form is then answered with Ok.
						Ui.Click(l);
					})
				.Then<Form_Eredmeny>(e => Ui.Click(e, "imbOk")))
				f.ShowDialog();
			f.Dispose();
			Assert.AreEqual(10, sorok.Count);
			Assert.AreEqual("1 Spieler11 11 4:50", sorok[0]);
			Assert.AreEqual("8 Spieler4 4 8:00", sorok[7]);
			Assert.AreEqual("9 Spieler3 3 8:57", sorok[8]);
			Assert.AreEqual("10 Spieler2 2 9:00", sorok[9]);
		}

		[Test]
		public void ExitAndResume_SavesNamedPlayersGame_ResumesAtNextLogin()
		{
			Start("Baum");
			// One right step, then a wrong step that is undone, then a right step to (7;10). This
			// leaves ListIndex 3 and one error.
			Ui.ClickAt(m, 5, 10);
			Ui.ClickAt(m, 0, 0);
			Ui.Click(m, "imbTorol");
			Ui.ClickAt(m, 7, 10);
			// A known clock value, so the resumed time can be compared.
			Ora.Ido = 123;
			// Closing a named player's unfinished game stores it. The next main window below
			// restores row, errors, time and position.
			Ui.Close(m);

			Common.xConfig = null;
			m = Ui.Main();
			Assert.AreEqual(3, ListIndex);
			Assert.AreEqual(1, Ora.Hibak);
			Assert.AreEqual(123, Ora.Ido);
			Assert.AreEqual(new Point(7, 10), new Point(Panel.utolso_x, Panel.utolso_y), "the last reached point");
			Assert.AreEqual(new Point(7, 10), new Point(Panel.cursor_x, Panel.cursor_y));
			Ui.Click(m, "imbKezd");
			Ui.ClickAt(m, 7, 15);
			Assert.AreEqual(4, ListIndex, "goes on from the same step");

			// A finished game leaves no saved state, and neither does an unnamed one.
			foreach (Point p in new Point[] { new Point(5, 15), new Point(11, 6), new Point(7, 10), new Point(5, 10), new Point(1, 6) })
				Ui.ClickAt(m, p.X, p.Y);
			// The last click of Baum ends the game inside the result dialog chain.
			using (new Dialogs().Then<Form_Eredmeny>(f => Ui.Click(f, "imbOk")))
				Ui.ClickAt(m, 6, 1);
			Ui.Close(m);
			// The check looks for any pont= attribute in the config file after a finished game.
			StringAssert.DoesNotContain("pont=", File.ReadAllText(Ui.ConfigFile));
			// An unnamed player's game that is started and then closed must not be stored either.
			Common.Nev = "";
			m = Ui.Main();
			Ui.Load(m, "Haus");
			Ui.Click(m, "imbKezd");
			Ui.Close(m);
			StringAssert.DoesNotContain("pont=", File.ReadAllText(Ui.ConfigFile));
		}

		[Test]
		public void Demo_OnlyDemoPatternsOpen_PrintButtonsDisabled()
		{
			// True gives the restricted mode: the print buttons are off and only demo patterns can
			// be confirmed.
			Ui.Behind("", true);
			m = Ui.Main();
			Assert.IsFalse(Ui.Get<Control>(m, "imbPrint").Enabled);
			bool boot = true, haus = false;
			using (new Dialogs().Then<Form_Betolt>(b =>
				{
					ListView lv = Ui.Get<ListView>(b, "listView1");
					// Boot is not a demo pattern and disables Ok. Haus, which RuleTests finds in
					// demomintak, enables it.
					lv.FindItemWithText("Boot").Selected = true;
					boot = Ui.Get<Control>(b, "imbOk").Enabled;
					lv.FindItemWithText("Haus").Selected = true;
					haus = Ui.Get<Control>(b, "imbOk").Enabled;
					Ui.Click(b, "imbMegse");
				}))
				Ui.Click(m, "imbBetolt");
			Assert.IsFalse(boot);
			Assert.IsTrue(haus);
			using (Form_Eredmeny f = new Form_Eredmeny())
				Assert.IsFalse(Ui.Get<Control>(f, "imbPrint").Enabled);
		}
	}
}
