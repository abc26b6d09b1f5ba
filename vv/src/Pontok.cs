/*
 * Reads one stroke group: its start point from kezdo_x and kezdo_y, and the text of each pont
 * child as a step code, in document order.
 */
using System.Xml;
using System.Collections.Generic;

namespace vv
{
	public class Pontok
	{
		public int orig_x;
		public int orig_y;
		public List<string> pont;
		public Pontok( System.Xml.XmlElement xPontok )
		{
			pont = new List<string>();
			orig_x = int.Parse(xPontok.Attributes["kezdo_x"].Value);
			orig_y = int.Parse(xPontok.Attributes["kezdo_y"].Value);
			XmlNodeList xpontok = xPontok.SelectNodes("./pont");
			foreach( XmlElement pontxml in xpontok)
			{
				pont.Add(pontxml.InnerText);
			}
		}
	}
}
