/*
 * Keeps each player's saved game state and a best-result table per pattern in one XML document
 * under the local application data folder, and holds the registration helpers. The document is
 * loaded on the first call that needs it, and all changes stay in memory until CloseConfig writes
 * them back. State entries are matched to the current player through the static Nev, and result
 * tables through the pattern name, both via KeresElem. KeresElem creates nothing, while GetAllapot
 * and GetEredmeny add missing nodes.
 */
using System;
using System.Text;
using System.Xml;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace vv
{
    class Common
    {
		/// <summary>
		/// The path is fixed when the type is initialized; OpenXml creates its folder when loading
		/// fails.
		/// </summary>
		private static String ConfigFile = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)
											+ "\\EvreRel\\Varazsvonal.config";

		public static string telazon = null;
		public static byte[] reghash = null;
		public static bool korlatozott = false;
        public static string Nev = null;
        public static XmlDocument xConfig;
        // Set when the config file exists but could not be read, so it is not saved over.
        private static bool olvashatatlan = false;

        /// <summary>
        /// Does its work only once per process: after the first call xConfig stays set, so later
        /// calls reuse the in-memory document even if the file changes on disk.
        /// </summary>
        private static void OpenXml()
        {
            if (xConfig != null)
                return;

            xConfig = new XmlDocument();
            try
            {
                xConfig.Load(ConfigFile);
            }
            catch (Exception e)
            {
                // Any load failure starts a fresh document. The folder is created so the later
                // Save can write; a file that is there but cannot be read now (locked, no
                // rights) is kept, while a malformed one is replaced.
                olvashatatlan = File.Exists(ConfigFile) && !(e is XmlException);
                if (!Directory.Exists(Path.GetDirectoryName(ConfigFile)))
                    Directory.CreateDirectory(Path.GetDirectoryName(ConfigFile));

                // The new document gets the root element that every XPath lookup in this class
                // starts from.
                xConfig.AppendChild(xConfig.CreateXmlDeclaration("1.0", "windows-1250", null));
                xConfig.AppendChild(xConfig.CreateElement("varazsvonal"));
            }
        }

        private static void SaveXml()
        {
            // Writes nothing when no document was ever opened, or when an existing file could not
            // be read, so that file is not overwritten by a fresh document.
            if (xConfig != null && !olvashatatlan)
                xConfig.Save(ConfigFile);
        }

        public static void CloseConfig()
        {
            SaveXml();
        }

        /// <summary>
        /// Állapot mentése
        /// </summary>
        public static void MentAllapot(string minta, int pont, int ido, int hiba)
        {
            // An empty player name stores nothing, but a null name goes on and KeresElem matches
            // it as an empty string. Each player has a single minta element, so a new save
            // overwrites the previous pattern, score, time and error count.
            if (Nev == "")
                return;
            OpenXml();
            XmlElement allapot = GetAllapot();
            XmlElement xelem = (XmlElement)allapot.SelectSingleNode("./minta");
            // The four attributes are created only on the first save; later saves just overwrite
            // their values.
            if (xelem == null)
            {
                xelem = (XmlElement)allapot.AppendChild(xConfig.CreateElement("minta"));
                xelem.Attributes.Append(xConfig.CreateAttribute("nev"));
                xelem.Attributes.Append(xConfig.CreateAttribute("pont"));
                xelem.Attributes.Append(xConfig.CreateAttribute("ido"));
                xelem.Attributes.Append(xConfig.CreateAttribute("hiba"));
            }

            xelem.Attributes["nev"].Value = minta;
            xelem.Attributes["pont"].Value = pont.ToString();
            xelem.Attributes["ido"].Value = ido.ToString();
            xelem.Attributes["hiba"].Value = hiba.ToString();
        }

        /// <summary>
        /// Állapot olvasása
        /// </summary>
        /// <returns></returns>
        public static XmlElement OlvasAllapot()
        {
            // Returns null when the player has no saved minta yet, but the call still adds an
            // empty allapot element for the player through GetAllapot.
            OpenXml();
            XmlElement allapot = GetAllapot();
            return (XmlElement)allapot.SelectSingleNode("./minta");           
        }

        /// <summary>
        /// Eredmény mentése
        /// </summary>
        public static void MentEredmeny(string minta, string nev, int ido, int hiba)
        {
            OpenXml();
            XmlElement newElem = xConfig.CreateElement("jatekos");
            newElem.Attributes.Append(xConfig.CreateAttribute("nev")).Value = nev;
            newElem.Attributes.Append(xConfig.CreateAttribute("ido")).Value = ido.ToString();
            newElem.Attributes.Append(xConfig.CreateAttribute("hiba")).Value = hiba.ToString();

            // Each table is kept sorted by ascending ido and capped at 10 entries.
            XmlElement erd = GetEredmeny(minta);
            bool felvive = false;
            // Inserts before the first entry with a larger time, so equal times go after existing
            // ones. Example: times 30, 45, 60 and a new 40 give 30, 40, 45, 60. If a full list of
            // 10 grows to 11, the slowest entry is dropped. The break stops the loop right after
            // the insertion.
            foreach(XmlElement elem in erd.ChildNodes)
            {
                // int.Parse throws if a stored ido value is not an integer.
                if (ido < int.Parse(elem.Attributes["ido"].Value))
                {
                    felvive = true;
                    erd.InsertBefore(newElem, elem);
                    if (erd.ChildNodes.Count > 10)
                        erd.RemoveChild(erd.LastChild);
                    break;
                }
            }
            // A time no better than any listed one is added only while there is room; with 10
            // entries it is discarded.
            if ((felvive == false) && (erd.ChildNodes.Count < 10))
                erd.AppendChild(newElem);


        }

        public static void ClearAllapot()
        {
			OpenXml();
			// GetAllapot creates allapot elements as direct children of the root, which is why
			// they are removed from DocumentElement.
			XmlElement elem = KeresElem("/varazsvonal/allapot", "nev", Nev);
			if (elem != null)
				xConfig.DocumentElement.RemoveChild(elem);
        }

        private static XmlElement GetAllapot()
        {
            OpenXml();
            XmlElement elem = KeresElem("/varazsvonal/allapot", "nev", Nev);
            if (elem == null)
            {
                elem = (XmlElement)xConfig.DocumentElement.AppendChild(xConfig.CreateElement("allapot"));
                elem.Attributes.Append(xConfig.CreateAttribute("nev")).Value = Nev;
            }
            // Ha nincs állapot node akkor létrehozza
            return elem;
        }

        public static XmlElement GetEredmeny(string minta)
        {
            OpenXml();
            XmlElement elem = KeresElem("/varazsvonal/eredmenyek/eredmeny", "minta", minta);
            if (elem == null)
            {
                XmlElement elemek = (XmlElement)xConfig.SelectSingleNode("/varazsvonal/eredmenyek");
                if (elemek == null)
                    elemek = (XmlElement)xConfig.DocumentElement.AppendChild(xConfig.CreateElement("eredmenyek"));
                elem = (XmlElement)elemek.AppendChild(xConfig.CreateElement("eredmeny"));
                elem.Attributes.Append(xConfig.CreateAttribute("minta")).Value = minta;
            }
            // Ha nincs eredmény node akkor létrehozza
            return elem;
        }

        /// <summary>
        /// Returns the first node at the path whose attribute equals the value, with a null value
        /// matching an empty attribute. Non-element nodes and nodes without the attribute are
        /// skipped, and null comes back when nothing matches.
        /// </summary>
        private static XmlElement KeresElem(string utvonal, string attr, string ertek)
        {
            foreach (XmlNode node in xConfig.SelectNodes(utvonal))
            {
                XmlElement elem = node as XmlElement;
                if (elem != null && elem.HasAttribute(attr) && elem.GetAttribute(attr) == (ertek ?? ""))
                    return elem;
            }
            return null;
        }

        public static string RegMagic(string kod)
        {
            // Each digit and capital letter is mirrored in the 36-symbol sequence 0-9A-Z, as the
            // table shows. Example: '0' (48) gives c = 35 and byte 90, 'Z'; 'A' (65) gives c = 25
            // and byte 80, 'P'. Any other byte leaves c at 0 and becomes '0'.
            Encoding ct = Encoding.Default;
            byte[] enc = ct.GetBytes(kod.ToCharArray());
            byte[] b = new byte[enc.Length];

            // 0 1 2 3 4 5 6 7 8 9 A B C D E F G H I J K L M N O P Q R S T U V W X Y Z
            // Z Y X W V U T S R Q P O N M L K J I H G F E D C B A 9 8 7 6 5 4 3 2 1 0
            for (int i = 0; i < enc.Length; i++)
            {
                byte c = 0;
                if ((enc[i] >= 48) && (enc[i] <= 57) /* 0-9*/)
                    c = (byte)(35 - (enc[i] - 48));
                else if ((enc[i] >= 65) && (enc[i] <= 90) /*A-Z*/)
                    c = (byte)(35 - (enc[i] - 55));
                Console.WriteLine(enc[i].ToString() + " " + c.ToString());

                // Values 0-9 become digits ('0' is 48), and 10-35 become letters, since 'A' is 65
                // = 10 + 55.
                if (c < 10)
                    b[i] = (byte)(c + 48);
                else
                    b[i] = (byte)(c + 55);
            }
            return ct.GetString(b);
        }

		public static string RegMagic2(string kod)
        {
			// Splits an eight-character code as 4-4. Shorter input makes Substring throw, and
			// characters after the eighth are dropped.
			return kod.Substring(0, 4) + "-" + kod.Substring(4, 4);
        }

		public static string RegMagic3(string kod)
		{
			//Décode from Base64
			Encoding ct = Encoding.Default;
			// Throws FormatException on input that is not valid Base64. The bytes are read in the
			// system ANSI code page.
			byte[] data = Convert.FromBase64String(kod);
			return ct.GetString(data);			
		}

		public static bool RegComp(string regkod)
		{
			// Only eight-character codes can match, so a code still in the dashed 4-4 form is
			// rejected.
			if (regkod.Length != 8)
				return false;

			MD5 hashstring = new MD5CryptoServiceProvider();
			byte[] hash = hashstring.ComputeHash(Encoding.Default.GetBytes(regkod));

			// reghash must be set to at least 16 bytes beforehand. It is compared byte by byte
			// with the 16-byte MD5 digest of the code's ANSI bytes.
			for (int i = 0; i < 16; i++)
				if (reghash[i] != hash[i])
					return false;
			return true;
		}
    }
}
