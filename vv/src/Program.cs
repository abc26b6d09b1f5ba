/*
 * Runs the startup checks before the main window opens. It requires a helper file in the system
 * folder whose last-write time matches that of a file in the Windows folder. It then reads an
 * installation ID and a hash from fixed offsets in the helper, and checks a code stored in the
 * registry through Common.RegComp. Unregistered copies run in limited mode until 15 days after a
 * date taken from the ID; after that a registration form must supply a valid code. Any exception
 * during these checks ends the program; otherwise an intro animation, the main form and a login
 * dialog follow.
 */
using System;
using System.Windows.Forms;
using vvAnim;
using System.Threading;
using Microsoft.Win32;
using System.IO;
using System.Text;
using System.Diagnostics;

namespace vv
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			// The UI culture is fixed to German, so resource strings are looked up for that
			// culture whatever the system setting is.
			Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("de");
			Application.SetCompatibleTextRenderingDefault(false);

			try
			{
				string windir = Environment.GetEnvironmentVariable(Common.RegMagic3("d2luZGly"));
				DateTime notemt = DateTime.MinValue;
				string notex = Common.RegMagic3("bm90ZXBhZC5leGU=");
				// If the Windows-folder file is missing, notemt stays DateTime.MinValue, and the
				// timestamp comparison below then rejects the installation.
				if(File.Exists(windir + "\\" + notex))
				{
					notemt = File.GetLastWriteTime(windir + "\\" + notex);
				}

				string syspath = Environment.GetFolderPath(Environment.SpecialFolder.System);
				string regdll = Common.RegMagic3("dnZoZWxwZXIuZGxs");
				if (!File.Exists(syspath + "\\" + regdll))
				{
					Form_Message fm = new Form_Message(Properties.Resources.reghiba, "Nem találtam érvényes telepítési információt. Próbáld újratelepíteni a szoftvert, ha továbbra sem sikerül, vedd fel a kapcsolatot a forgalmazóval!");
					fm.imbMegse.Visible = false;
					fm.ShowDialog();
					return;
				}
				DateTime regt = File.GetLastWriteTime(syspath + "\\" + regdll);

				// Exact equality is required, so any difference between the two write times counts
				// as an invalid installation.
				if(notemt.CompareTo(regt) != 0)
				{
					Form_Message fm = new Form_Message(Properties.Resources.reghiba, "A Találtam telepítési információ nem érvényes. Vedd fel a kapcsolatot a forgalmazóval!");
					fm.imbMegse.Visible = false;
					fm.ShowDialog();
					return;
				}

				// telepítési azonosító beolvasása
				FileStream fileStream = new FileStream(syspath + "\\" + regdll, FileMode.Open, FileAccess.Read);
				// The ID starts at byte 11*512+10 = 5642. Each of its 16 characters takes two
				// bytes, and only the first byte of each pair is kept.
				fileStream.Seek(11 * 512 + 10, SeekOrigin.Begin);
				byte[] rdatbuf = new byte[16];
				for (int i = 0; i < 16; i++)
				{
					rdatbuf[i] = (byte)fileStream.ReadByte(); fileStream.ReadByte();//unicode
				}
				// Encoding.Default turns the 16 kept bytes into text using the system's ANSI code
				// page.
				Common.telazon = Encoding.Default.GetString(rdatbuf);

				// regkod hash
				fileStream.Seek(8 * 512 + 80, SeekOrigin.Begin);
				// The hash starts at byte 8*512+80 = 4176 and is read as 16 consecutive raw bytes.
				Common.reghash = new byte[16];
				for (int i = 0; i < 16; i++)
				{
					Common.reghash[i] = (byte)fileStream.ReadByte();
				}

				fileStream.Close();

				// regkod beolvasása (registry)
				string regsub = Common.RegMagic3("U29mdHdhcmVcTG9nb1Byb2ZpbA==");
				string regnam = Common.RegMagic3("cmVna29k");
				RegistryKey regkey = Registry.CurrentUser.OpenSubKey(regsub);
				string soregkod = null;
				if (regkey != null)
				{
					soregkod = regkey.GetValue(regnam) as string;
					regkey.Close();
				}

				// demó vizsgálat
				bool regok = false;
				if (soregkod == null) // nincs regkód
				{
					regok = false;
				}
				else
				{
					regok = Common.RegComp(soregkod);
				}
				// A missing or non-matching code leaves the program in limited mode, which later
				// adds the demo marker to the window title.
				Common.korlatozott = !regok;

				if (!regok)
				{
					DateTime dummy1 = DateTime.Now;
					DateTime akkor = dummy1.Date;
					// The reference date is the later of today and the newest System event-log
					// entry, so a clock set earlier than logged activity does not move it back. If
					// the log cannot be read, today's date is used.
					try
					{
						EventLog syslog = new EventLog("System");
						DateTime lastentr = syslog.Entries[0].TimeWritten;
						foreach (EventLogEntry e in syslog.Entries)
						{
							if (lastentr.CompareTo(e.TimeWritten) < 0)
							{
								lastentr = e.TimeWritten;
							}
						}
						if (akkor.CompareTo(lastentr) < 0)
						{
							akkor = lastentr;
						}
					}
					catch
					{
						DateTime dummy2 = DateTime.Now;
						akkor = dummy2.Date;
					}

					string ki = Common.RegMagic(Common.telazon);
					// Characters 8–15 of the converted ID are read as a four-digit year, a
					// two-digit month and a two-digit day.
					DateTime tol = DateTime.Parse(ki.Substring(8, 4) + "-" + ki.Substring(12, 2) + "-" + ki.Substring(14, 2));
					tol = tol.AddDays(15);

					if (akkor.CompareTo(tol) > 0)
					{
						Form_Regisztracio fr = new Form_Regisztracio();
						fr.Telazon = Common.RegMagic2(Common.telazon);
						// Cancelling the form ends the program, and so does entering a code that
						// RegComp rejects.
						if (fr.ShowDialog() == DialogResult.Cancel)
						{
							return;
						}
						if (Common.RegComp(fr.Regkod))
						{
							regkey = Registry.CurrentUser.OpenSubKey(regsub, true);
							if (regkey != null)
							{
								regkey.DeleteValue(regnam, false);
							}
							else
							{
								RegistryKey regpkey = Registry.CurrentUser.OpenSubKey("Software", true);
								regkey = regpkey.CreateSubKey("Evrerel");
							}
							regkey.SetValue(regnam, fr.Regkod);
							regkey.Close();
							Common.korlatozott = false;
						}
						else
						{
							return;
						}
					}
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Nem várt kivétel történt! Próbáld meg újratelepíteni a programot, ha akkor sem jársz eredmánnyel, vedd fel a kapcsolatot a program készítőjével!");
				return;
			}

			// The intro animation plays at 640x480 before the main form is created.
			vvAnim.vvAnim.Play(Application.StartupPath + "\\anim.dat", 640, 480, true);
			Form_Main main = new Form_Main();
			main.Show();
			Application.DoEvents();

			Form_Login login = new Form_Login();
			// A login that doesn't end with OK exits before the message loop starts.
			if (login.ShowDialog(main) != DialogResult.OK)
			{
				return;
			}
			Common.Nev = login.Nev;

			// The title is built from the base title, a demo marker in limited mode, and the login
			// name when it is not blank.
			main.Text = Properties.Resources.varazsvonal + (Common.korlatozott ? "(" + Properties.Resources.demo + ")" : "") + (Common.Nev.Trim() != "" ? " - " + Common.Nev : "");
			main.LoadAllapot();
			Application.Run(main);
		}
	}
}
