/*
 * Checks the game's rules through its static helpers, without a main window. It covers how the top
 * list orders and trims results, and whether each built-in pattern's declared step count matches
 * Minta's own count. It also covers how step codes move a point, how the clock carries seconds and
 * which sound clips a step code plays.
 */
using System.Collections.Generic;
using System.Threading;
using System.Xml;
using NUnit.Framework;
using hangok;
using vv;

namespace vvTests
{
	/// <summary>
	/// The rules the game rests on: the top list, the built-in patterns, the step codes, the clock,
	/// and the spoken cue.
	/// </summary>
	[TestFixture]
	public class RuleTests
	{
		[Test]
		public void TopList_KeepsTenFastestFirst_TieGoesAfter()
		{
			Ui.Behind("", false);
			// Eleven times compete for ten places. Sorted they run 45, 45, 59, … 500, 1000, so
			// J7's 1000 is dropped. J1 stays ahead of J3 at 45 because it was saved first.
			int[] idok = { 130, 45, 200, 45, 100, 300, 59, 1000, 150, 400, 500 };
			for (int i = 0; i < idok.Length; i++)
				Common.MentEredmeny("Haus", "J" + i, idok[i], 0);
			// slower than all ten: not taken
			Common.MentEredmeny("Haus", "Lassu", 2000, 0);

			List<string> sor = new List<string>();
			foreach (XmlElement e in Common.GetEredmeny("Haus").ChildNodes)
				sor.Add(e.GetAttribute("nev") + ":" + e.GetAttribute("ido"));
			Assert.AreEqual(new string[] { "J1:45", "J3:45", "J6:59", "J4:100", "J0:130", "J8:150", "J2:200", "J5:300", "J9:400", "J10:500" }, sor.ToArray());
		}

		[Test]
		public void BuiltInPatterns_LoadWithTheirStepCount()
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(vv.Properties.Resources.mintak);
			XmlNodeList mintak = doc.SelectNodes("/mintak/minta");
			Assert.GreaterOrEqual(mintak.Count, 5);
			foreach (XmlElement e in mintak)
			{
				Minta m = new Minta();
				m.Betolt(e);
				// The pattern name is the failure message, so a mismatch names its pattern.
				Assert.AreEqual(int.Parse(e.GetAttribute("lepes")), m.Lepes(), m.nev);
			}
			Assert.Contains("Haus", new List<string>(vv.Properties.Resources.demomintak.Split(';')));
		}

		[Test]
		public void StepCode_MovesOnTheGridAndNamesTheStep()
		{
			int x = 5, y = 5;
			// j adds to x and l adds to y, while b subtracts from x and f from y. From (5;5), jl2
			// gives (7;7), b12 gives (−5;7) and f3 gives (−5;4). Points are not kept on the grid
			// and may go negative.
			Assert.AreEqual("rechts unten 2", Minta.KodToLepes("jl2", ref x, ref y));
			Assert.AreEqual(new int[] { 7, 7 }, new int[] { x, y });
			Assert.AreEqual("links 12", Minta.KodToLepes("b12", ref x, ref y));
			Assert.AreEqual("nach oben 3", Minta.KodToLepes("f3", ref x, ref y));
			Assert.AreEqual(new int[] { -5, 4 }, new int[] { x, y });
		}

		[Test]
		public void Clock_CarriesSecondsIntoMinutes()
		{
			IdoPanel p = new IdoPanel();
			p.Ido = 59;
			p.LeptetIdo();
			// Ido holds minutes × 100 + seconds. One second after 59 is 1:00, read as 100, and one
			// second after 959 is 10:00, read as 1000.
			Assert.AreEqual(100, p.Ido);
			p.Ido = 959;
			p.LeptetIdo();
			Assert.AreEqual(1000, p.Ido);
			p.Dispose();
		}

		static string[] Cue(string kod)
		{
			Ui.Set(typeof(Hang), "lista", null);
			Hang.Play(kod);
			// Joining hangszal waits until its clips are done before they are read. When no thread
			// was started it is null, and nothing is waited for.
			Thread hangszal = Ui.Get<Thread>(typeof(Hang), "hangszal");
			if (hangszal != null)
				Assert.IsTrue(hangszal.Join(5000), "the clips finish playing");
			return Ui.Cue();
		}

		[Test]
		public void Cue_PlaysDirectionThenDistanceClips_NothingWhileDisabled()
		{
			Hang.Enabled = true;
			Assert.AreEqual(new string[] { "j", "5" }, Cue("j5"));
			// A distance that is not a whole ten plays two clips, such as 11 then 5 for 15. Whole
			// tens up to 30 play one clip, and 40 plays sok.
			Assert.AreEqual(new string[] { "bf", "11", "5" }, Cue("bf15"));
			Assert.AreEqual(new string[] { "l", "10" }, Cue("l10"));
			Assert.AreEqual(new string[] { "jl", "20" }, Cue("jl20"));
			Assert.AreEqual(new string[] { "f", "21", "5" }, Cue("f25"));
			Assert.AreEqual(new string[] { "b", "30" }, Cue("b30"));
			Assert.AreEqual(new string[] { "jf", "31", "5" }, Cue("jf35"));
			Assert.AreEqual(new string[] { "bl", "sok" }, Cue("bl40"));
			// no clip for a distance of zero: the direction alone
			Assert.AreEqual(new string[] { "j" }, Cue("j0"));

			Hang.Enabled = false;
			Assert.IsNull(Cue("j5"));
			Hang.Enabled = true;
		}
	}
}
