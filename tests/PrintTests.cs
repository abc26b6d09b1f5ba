/*
 * Prints through the program's two print buttons and checks that exactly one new PDF then appears
 * in the printing user's PDF folder. The count is taken before printing and compared afterwards,
 * so files left by earlier runs do not matter.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;
using vv;

namespace vvTests
{
	/// <summary>
	/// Printing reaches the printer stand-in (stubs/printer.sh), whose PDF printer
	/// writes each document into PDF/ in the printing user's home folder.
	/// </summary>
	[TestFixture]
	public class PrintTests
	{
		static string PdfMappa()
		{
			// Each passwd line is colon-separated: field 0 is the user name and field 5 the home
			// folder. With no matching line null is returned, and Directory.Exists(null) is false,
			// so Pdfek counts 0.
			foreach (string sor in File.ReadAllLines("/etc/passwd"))
			{
				string[] r = sor.Split(':');
				if (r[0] == Environment.UserName)
					return Path.Combine(r[5], "PDF");
			}
			return null;
		}

		static int Pdfek()
		{
			string m = PdfMappa();
			return Directory.Exists(m) ? Directory.GetFiles(m, "*.pdf").Length : 0;
		}

		/// <summary>
		/// Waits until the printer has written one more PDF than before.
		/// </summary>
		static void EgyUjPdf(int elotte)
		{
			// Polls every 200 ms for up to 30 seconds, then waits 500 ms more before the final
			// count. An extra file written in that time makes the count too high.
			DateTime vege = DateTime.Now.AddSeconds(30);
			while (Pdfek() == elotte && DateTime.Now < vege)
				Ui.Wait(200);
			Ui.Wait(500);
			Assert.AreEqual(elotte + 1, Pdfek());
		}

		[Test]
		public void Worksheet_PrintsChosenPatternThenAsksForMore()
		{
			Ui.Behind("", false);
			Form_Main m = Ui.Main();
			int elotte = Pdfek();
			string kerdes = null;
			using (new Dialogs()
				.Then<Form_Betolt>(b =>
					{
						Ui.Get<ListView>(b, "listView1").FindItemWithText("Boot").Selected = true;
						Ui.Click(b, "imbOk");
					})
				.Then<Form_Message>(f =>
					{
						kerdes = Ui.Get<Label>(f, "lblText").Text;
						// Answering the follow-up question with imbMegse ends printing after one
						// worksheet.
						Ui.Click(f, "imbMegse");
					}))
				Ui.Click(m, "imbPrint");
			Assert.AreEqual(vv.Properties.Resources.akarszmegnyomtatni, kerdes);
			EgyUjPdf(elotte);
			Ui.Close(m);
		}

		[Test]
		public void Result_PrintButtonPrintsOnePage()
		{
			Ui.Behind("Teszt", false);
			int elotte = Pdfek();
			using (Form_Eredmeny f = new Form_Eredmeny())
			{
				f.Minta = Ui.Minta("Haus");
				using (new Dialogs().Then<Form_Eredmeny>(e =>
					{
						Ui.Click(e, "imbPrint");
						Ui.Click(e, "imbOk");
					}))
					f.ShowDialog();
			}
			EgyUjPdf(elotte);
		}
	}
}
