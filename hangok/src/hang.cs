/*
 * Turns a code made of a direction prefix and a distance into a sequence of embedded sound clips
 * and plays them in turn on a background thread. Play parses the code into clip keys in the shared
 * list and starts ThreadProc, which looks each key up in the table filled by the static
 * constructor and plays it on the shared player. Nothing plays while Enabled is false.
 */
using System;
using System.Collections;
using System.IO;
using System.Media;
using System.Threading;
using System.Collections.Generic;
using hangok.Properties;

namespace hangok
{
	public class Hang
	{
		static SoundPlayer sp;
		/// <summary>
		/// Maps each clip key to one resource stream fetched once, so the same stream object is
		/// reused on every play.
		/// </summary>
		static Hashtable hanglista;
		static Thread hangszal;
		/// <summary>
		/// Written by Play before the thread starts and read only by ThreadProc.
		/// </summary>
		static List<string> lista;

		static bool enabled;
		public static bool Enabled
		{
			set { enabled = value; }
			get { return enabled; }
		}

		static Hang()
		{
			sp = new SoundPlayer();

			hangszal = null;

			hanglista = new Hashtable();
			hanglista.Add("b", Resources.balra);
			hanglista.Add("j", Resources.jobbra);
			hanglista.Add("l", Resources.le);
			hanglista.Add("f", Resources.fel);
			hanglista.Add("bf", Resources.balrafel);
			hanglista.Add("bl", Resources.balrale);
			hanglista.Add("jf", Resources.jobbrafel);
			hanglista.Add("jl", Resources.jobbrale);

			hanglista.Add("1", Resources._1);
			hanglista.Add("2", Resources._2);
			hanglista.Add("3", Resources._3);
			hanglista.Add("4", Resources._4);
			hanglista.Add("5", Resources._5);
			hanglista.Add("6", Resources._6);
			hanglista.Add("7", Resources._7);
			hanglista.Add("8", Resources._8);
			hanglista.Add("9", Resources._9);
			hanglista.Add("10", Resources._10);
			hanglista.Add("11", Resources._11);
			hanglista.Add("20", Resources._20);
			hanglista.Add("21", Resources._21);
			hanglista.Add("30", Resources._30);
			hanglista.Add("31", Resources._31);
			hanglista.Add("sok", Resources.sok);
		}

        public static void Play(string kod)
        {
            if (!enabled)
                return;
            // The old cue's thread is waited for, so it never reads the new list or player.
            if (hangszal != null && hangszal.IsAlive)
            {
                hangszal.Abort();
                hangszal.Join();
            }

            lista = new List<string>();
            int tavolsag = 0;
            // The code needs at least two characters and a numeric tail: "b15" gives prefix "b"
            // and distance 15, while "jf23" gives prefix "jf" and distance 23.
            if (Char.IsDigit(kod, 1))
            {
                lista.Add(kod.Substring(0, 1));
                tavolsag = int.Parse(kod.Substring(1));
            }
            else
            {
                lista.Add(kod.Substring(0, 2));
                tavolsag = int.Parse(kod.Substring(2));
            }
            if (tavolsag <= 10)
            {
                // A distance of zero has no clip: only the direction is spoken.
                if (tavolsag > 0)
                    lista.Add(tavolsag.ToString());
            }
            else if (tavolsag < 20)
            {
                // Distances 11 to 19 play clip "11" and then the units digit, so 15 becomes "11"
                // then "5".
                lista.Add("11");
                lista.Add((tavolsag % 10).ToString());
            }
            else if (tavolsag == 20)
            {
                lista.Add("20");
            }
            else if (tavolsag < 30)
            {
                lista.Add("21");
                lista.Add((tavolsag % 10).ToString());
            }
            else if (tavolsag == 30)
            {
                lista.Add("30");
            }
            else if (tavolsag < 40)
            {
                lista.Add("31");
                lista.Add((tavolsag % 10).ToString());
            }
            else
            {
                // Every distance of 40 or more becomes the single "sok" clip.
                lista.Add("sok");
            }

            hangszal = new Thread(new ThreadStart(ThreadProc));
            hangszal.Start();
        }

        private static void ThreadProc()
        {
            for (int i = 0; i < lista.Count; i++)
            {
                sp.Stream = (System.IO.Stream)hanglista[lista[i]];
                // Rewinds the reused stream so that a clip heard earlier starts again from its
                // beginning.
                sp.Stream.Seek(0, System.IO.SeekOrigin.Begin);
                // Blocks until the clip ends, so clips follow one another instead of overlapping.
                sp.PlaySync();
            }
        }
    }
}
