/*
 * Checks what surrounds a game: starting the program without set-up, the intro animation, the
 * login dialog, the about and help dialogs, and registration. Modal forms are answered by Dialogs
 * chains built before the call that opens them. The Registry helper snapshots the Mono registry
 * files so the tests can show that a refused registration stores nothing.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using NUnit.Framework;
using vv;

namespace vvTests
{
	/// <summary>
	/// The start, the intro, the login and the small dialogs.
	/// </summary>
	[TestFixture]
	public class StartTests
	{
		static string ProgramDir
		{
			// The folder of the program assembly, where the animation and the help page ship.
			get { return Path.GetDirectoryName(typeof(Form_Main).Assembly.Location); }
		}

		[Test]
		public void Start_WithoutInstallation_ShowsReghibaAndEnds()
		{
			string szoveg = null;
			bool megse = true;
			// No Ui.Behind precedes this, so the real entry point runs without the set-up the
			// other tests make. The null argument array fits only a Main that takes no parameters.
			using (new Dialogs().Then<Form_Message>(f =>
				{
					szoveg = Ui.Get<Label>(f, "lblText").Text;
					megse = f.imbMegse.Visible;
					Ui.Click(f, "imbOk");
				}))
				typeof(Form_Main).Assembly.EntryPoint.Invoke(null, null);

			Assert.AreEqual(vv.Properties.Resources.reghiba, szoveg);
			Assert.IsFalse(megse, "one button only");
			foreach (Form f in Application.OpenForms)
				Assert.IsNotInstanceOf<Form_Main>(f);
		}

		[Test]
		public void Intro_ShowsEveryFrameAndCloses_ClickEndsIt_MissingFileReturns()
		{
			string anim = Path.Combine(ProgramDir, "anim.dat");
			int kepek;
			// The number of frames along the time dimension, read from a copy of the file held in
			// memory.
			using (Image kep = Image.FromStream(new MemoryStream(File.ReadAllBytes(anim))))
				kepek = kep.GetFrameCount(FrameDimension.Time);
			Assert.Greater(kepek, 1);

			Size meret = Size.Empty;
			int utolso = -1;
			Stopwatch sw = Stopwatch.StartNew();
			using (new Dialogs().Then<vvAnim.vvAnim>(f =>
				{
					meret = f.ClientSize;
					// kocka is read as the form closes, and it must be the index of the final
					// frame.
					f.FormClosed += delegate { utolso = Ui.Get<int>(f, "kocka"); };
				}))
				vvAnim.vvAnim.Play(anim, 320, 240, false);
			Assert.AreEqual(new Size(320, 240), meret);
			Assert.AreEqual(kepek - 1, utolso, "the last frame was shown");
			Assert.Greater(sw.ElapsedMilliseconds, 800);

			sw = Stopwatch.StartNew();
			// With true as the last argument, a click on the form ends the intro early.
			using (new Dialogs().Then<vvAnim.vvAnim>(f => Ui.Click(f)))
				vvAnim.vvAnim.Play(anim, 320, 240, true);
			Assert.Less(sw.ElapsedMilliseconds, 700, "a click ends it early");

			sw = Stopwatch.StartNew();
			// A missing file returns at once without opening any form.
			vvAnim.vvAnim.Play(anim + ".nincs", 320, 240, true);
			Assert.Less(sw.ElapsedMilliseconds, 100);
			Assert.AreEqual(0, Application.OpenForms.Count);
		}

		[Test]
		public void Login_CapitalisesName_EnterAndOkGiveOk_MegseGivesCancel()
		{
			// The same form is shown three times. ShowDialog does not dispose a form when it
			// closes, so it is disposed at the end.
			Form_Login login = new Form_Login();
			using (new Dialogs().Then<Form_Login>(f =>
				{
					Ui.Get<TextBox>(f, "txtNev").Text = "kis pál";
					Ui.Call(f, "OnKeyDown", new KeyEventArgs(Keys.Return));
				}))
				Assert.AreEqual(DialogResult.OK, login.ShowDialog());
			// Each word gets a capital first letter: kis pál becomes Kis Pál.
			Assert.AreEqual("Kis Pál", login.Nev);

			using (new Dialogs().Then<Form_Login>(f => Ui.Click(f, "imbOk")))
				Assert.AreEqual(DialogResult.OK, login.ShowDialog());
			using (new Dialogs().Then<Form_Login>(f => Ui.Click(f, "imbMegse")))
				Assert.AreEqual(DialogResult.Cancel, login.ShowDialog());
			login.Dispose();
		}

		[Test]
		public void About_OpensFromLabel_ClosesOnClickOrKey()
		{
			Ui.Behind("", false);
			Form_Main m = Ui.Main();
			// The about form closes on a click, and also on a key such as Space.
			using (new Dialogs().Then<Form_Nevjegy>(f => Ui.Click(f)))
				Ui.Click(m, "lblNevjegy");
			using (new Dialogs().Then<Form_Nevjegy>(f => Ui.Call(f, "OnKeyDown", new KeyEventArgs(Keys.Space))))
				Ui.Click(m, "lblNevjegy");
			Ui.Close(m);
		}

		[Test]
		public void Help_OpensShippedPageFromLabel_OkCloses()
		{
			Assert.IsTrue(File.Exists(Path.Combine(ProgramDir, "help/vvHelp.htm")), "the page ships beside vv.exe");
			Ui.Behind("", false);
			Form_Main m = Ui.Main();
			bool nyitva = false;
			using (new Dialogs().Then<Form_Help>(f => { nyitva = f.Visible; Ui.Click(f, "imbOk"); }))
				Ui.Click(m, "lblSugo");
			Assert.IsTrue(nyitva);
			Ui.Close(m);
		}

		/// <summary>
		/// Everything the Mono registry holds for this user, to see that nothing was stored.
		/// </summary>
		static string Registry()
		{
			// The paths and contents of every file are joined, so any added, removed or changed
			// entry changes the string.
			StringBuilder sb = new StringBuilder();
			string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".mono/registry");
			if (Directory.Exists(dir))
				foreach (string f in Directory.GetFiles(dir, "*", SearchOption.AllDirectories))
					sb.Append(f).Append(File.ReadAllText(f));
			return sb.ToString();
		}

		[Test]
		public void Register_ShowsId_RefusesEmptyOrWrongCode_LabelHiddenWhenRegistered()
		{
			// True gives the restricted state, in which lblReg shows.
			Ui.Behind("", true);
			Form_Main m = Ui.Main();
			Assert.IsTrue(Ui.Get<Label>(m, "lblReg").Visible);
			string elotte = Registry();
			string azon = null;
			// An empty code and a wrong code are both refused. The form shows the same id each
			// time, the program stays restricted and the registry files are unchanged.
			foreach (string kod in new string[] { "", "WXYZ9876" })
			{
				using (new Dialogs().Then<Form_Regisztracio>(f =>
					{
						azon = Ui.Get<TextBox>(f, "txtTelAzon").Text;
						Ui.Get<MaskedTextBox>(f, "txtRegKod").Text = kod;
						Ui.Click(f, "imbOk");
					}))
					Ui.Click(m, "lblReg");
				Assert.AreEqual("ABCD-1234", azon);
				Assert.IsTrue(Common.korlatozott);
				Assert.IsTrue(Ui.Get<Label>(m, "lblReg").Visible);
				Assert.AreEqual(elotte, Registry(), "nothing is stored");
			}
			Ui.Close(m);

			// Without the restricted flag the program starts as registered and hides lblReg.
			Ui.Behind("", false);
			m = Ui.Main();
			Assert.IsFalse(Ui.Get<Label>(m, "lblReg").Visible);
			Ui.Close(m);
		}
	}
}
