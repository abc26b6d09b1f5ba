/*
 * Holds a pattern's name, grid size and stroke groups loaded from XML, and converts between step
 * codes such as "j3" or "jl3" and coordinate moves with display text. Betolt fills the fields,
 * after which Lepes counts steps and the static methods translate single codes.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace vv
{
	public class Minta
	{
	    public string nev;
	    public int width;
	    public int height;
	    public List<Pontok> pontok;

	    /// <summary>
	    /// A string is treated as a file path and its root element is loaded; anything else is cast
	    /// to XmlElement, which throws for other types.
	    /// </summary>
	    public void Betolt( object o )
	    {
	        if (o is System.String)
	        {
	            System.Xml.XmlDocument x = new System.Xml.XmlDocument();
	            x.Load( (string)o);
	            Betolt(x.DocumentElement);
	        }
	        else
	        {
	            Betolt( (XmlElement)o);
	        }
	    }

	    public void Betolt( System.Xml.XmlElement xMinta )
	    {
	        nev = xMinta.Attributes["nev"].Value;
	        width = int.Parse( xMinta.SelectSingleNode("./meret").Attributes["meret_x"].Value);
	        height = int.Parse( xMinta.SelectSingleNode("./meret").Attributes["meret_y"].Value);

	        pontok = new List<Pontok>();

	        XmlNodeList xPontok = xMinta.SelectNodes("./pontok");
	        foreach (XmlElement xn in xPontok)
	        {
	            pontok.Add(new Pontok( xn ) );
	        }
	    }

	    /// <summary>
	    /// Counts every code, plus one per group when there is more than one group. Example: groups
	    /// of 3 and 4 codes give 9, while a single group of 5 gives 5.
	    /// </summary>
	    public int Lepes()
	    {
	        int lepes = 0;
	        bool jegyek = pontok.Count > 1;
	        foreach (Pontok p in pontok)
	        {
	            if (jegyek) lepes++;
	            lepes += p.pont.Count;
	        }
	        return lepes;
	    }

		/// <summary>
		/// The first letter sets the direction: j adds to x, b subtracts from x, l adds to y and f
		/// subtracts from y. If the second character is not a digit, the number starts at index 2,
		/// and an l or f there also moves y by the same distance, giving a diagonal. Example: "jl3"
		/// adds 3 to both x and y, and "f12" subtracts 12 from y.
		/// </summary>
		public static string KodToLepes(string kod, ref int x, ref int y)
		{
			string text = null;
			int lepes = 0;
			if (Char.IsDigit(kod, 1))
			{
				lepes = int.Parse(kod.Substring(1));
			}
			else
			{
				lepes = int.Parse(kod.Substring(2));
			}
			if (kod[0]=='j')
			{
				x += lepes;
				text = Properties.Resources.jobbra;
			}
			else if (kod[0]=='b')
			{
				x -= lepes;
				text = Properties.Resources.balra;
			}
			else if (kod[0]=='l')
			{
				y += lepes;
				text = Properties.Resources.le;
			}
			else if (kod[0]=='f')
			{
				y -= lepes;
				text = Properties.Resources.fel;
			}
			if (!Char.IsDigit(kod,1))
			{
				if (kod[1] == 'l')
				{
					y += lepes;
					text += " " + Properties.Resources._le;
				}
				else if (kod[1]=='f')
				{
					y -= lepes;
					text += " " + Properties.Resources._fel;
				}
			}
			text += " " + lepes.ToString();
			return (text);
		}

		/// <summary>
		/// Reverses the signs of dx and dy: a negative dx gives "j" and a negative dy gives "l".
		/// Example: dx −2 and dy −2 give "jl2", with text made of the jobbra and le resources
		/// followed by " 2".
		/// </summary>
		public static string LepesToKod(ref string text, int dx, int dy)
		{
			string kod = null;
			// canvas fordítva 
			// lefele csökken a függőleges hely y-értéke. -1*y
			// jobbra nő a vízszintes hely x-értéke. x
			if (dx < 0)
			{
				kod = "j";
				text = Properties.Resources.jobbra; // "jobbra"
			}
			else if (dx > 0)
			{
				kod = "b";
				text = Properties.Resources.balra;// "balra";
			}
			if (dy < 0)
			{
				kod += "l";
                text += (text == null ? "" : " ") +   Properties.Resources.le; //"le";
			}
			else if (dy > 0)
			{
				kod += "f";
				text += (text == null ? "" : " ") + Properties.Resources.fel;
			}
			int l = Math.Abs(dx) | Math.Abs(dy);
			kod += l.ToString();
			text += " " + l.ToString();
			return kod;
		}
	}
}
