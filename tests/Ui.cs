using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using NUnit.Framework;
using vv;

namespace vvTests
{
	/// <summary>
	/// Starts the program's parts behind the installation check and reaches their private members.
	/// </summary>
	static class Ui
	{
		const BindingFlags Minden = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		public static string ConfigFile
		{
			get { return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "/EvreRel/Varazsvonal.config"; }
		}

		/// <summary>
		/// What Program.Main sets once its checks pass: the player's name, demo or full mode, an
		/// installation id, and a code hash that no code matches. The config starts empty.
		/// </summary>
		public static void Behind(string nev, bool demo)
		{
			Thread.CurrentThread.CurrentUICulture = new CultureInfo("de");
			Common.Nev = nev;
			Common.korlatozott = demo;
			Common.telazon = "ABCD1234EFGH5678";
			Common.reghash = new byte[16];
			Common.xConfig = null;
			if (File.Exists(ConfigFile))
				File.Delete(ConfigFile);
		}

		/// <summary>
		/// The main window as Program.Main opens it after the login.
		/// </summary>
		public static Form_Main Main()
		{
			Form_Main m = new Form_Main();
			m.Show();
			m.LoadAllapot();
			Application.DoEvents();
			return m;
		}

		/// <summary>
		/// Closes the main window, answering its exit question with OK.
		/// </summary>
		public static void Close(Form_Main m)
		{
			using (new Dialogs().Then<Form_Message>(f => Click(f, "imbOk")))
				m.Close();
			m.Dispose();
		}

		public static XmlElement MintaElem(string nev)
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(vv.Properties.Resources.mintak);
			return (XmlElement)doc.SelectSingleNode("/mintak/minta[@nev='" + nev + "']");
		}

		public static Minta Minta(string nev)
		{
			Minta m = new Minta();
			m.Betolt(MintaElem(nev));
			return m;
		}

		/// <summary>
		/// Loads a built-in pattern the way the load dialog's OK does.
		/// </summary>
		public static void Load(Form_Main m, string nev)
		{
			Call(m, "Betolt", MintaElem(nev));
		}

		/// <summary>
		/// Moves the pen onto grid point x, y of the drawing panel and clicks there.
		/// </summary>
		public static void ClickAt(Form_Main m, int x, int y)
		{
			RajzPanel p = Get<RajzPanel>(m, "rajzPanel1");
			MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, x * p.osztas, y * p.osztas, 0);
			Call(p, "OnMouseMove", e);
			Call(p, "OnMouseClick", e);
		}

		public static void Click(Control c)
		{
			Call(c, "OnClick", EventArgs.Empty);
		}

		public static void Click(object o, string control)
		{
			Click(Get<Control>(o, control));
		}

		public static object Call(object o, string nev, params object[] args)
		{
			Type t = o as Type ?? o.GetType();
			return t.GetMethod(nev, Minden).Invoke(o is Type ? null : o, args);
		}

		public static T Get<T>(object o, string nev)
		{
			Type t = o as Type ?? o.GetType();
			for (; t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(nev, Minden);
				if (f != null)
					return (T)f.GetValue(o is Type ? null : o);
			}
			throw new MissingFieldException(nev);
		}

		public static void Set(object o, string nev, object value)
		{
			Type t = o as Type ?? o.GetType();
			t.GetField(nev, Minden).SetValue(o is Type ? null : o, value);
		}

		/// <summary>
		/// The clips that hangok.Hang's last cue played, or null when none played.
		/// </summary>
		public static string[] Cue()
		{
			List<string> l = Get<List<string>>(typeof(hangok.Hang), "lista");
			return l == null ? null : l.ToArray();
		}

		/// <summary>
		/// Lets the message loop run for the given time, so timers tick.
		/// </summary>
		public static void Wait(int ms)
		{
			DateTime end = DateTime.Now.AddMilliseconds(ms);
			while (DateTime.Now < end)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}
	}

	/// <summary>
	/// Answers the dialogs that a step opens, in order: each answer runs once its form has been
	/// open for two ticks. Disposing checks that every dialog came.
	/// </summary>
	class Dialogs : IDisposable
	{
		readonly Queue<KeyValuePair<string, Action<Form>>> lepesek = new Queue<KeyValuePair<string, Action<Form>>>();
		readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
		readonly DateTime vege = DateTime.Now.AddSeconds(30);
		Form latott;

		public Dialogs()
		{
			timer.Interval = 50;
			timer.Tick += Tick;
			timer.Start();
		}

		public Dialogs Then<T>(Action<T> valasz) where T : Form
		{
			return Then(typeof(T).Name, f => valasz((T)f));
		}

		/// <summary>
		/// By type name, for the framework's own dialogs such as MessageBoxForm.
		/// </summary>
		public Dialogs Then(string tipus, Action<Form> valasz)
		{
			lepesek.Enqueue(new KeyValuePair<string, Action<Form>>(tipus, valasz));
			return this;
		}

		void Tick(object sender, EventArgs e)
		{
			if (DateTime.Now > vege)
			{
				// A dialog that nobody answers would hang the run: close them all.
				foreach (Form f in new List<Form>(OpenForms()))
					if (f.Modal) f.Close();
				return;
			}
			if (lepesek.Count == 0)
				return;
			foreach (Form f in OpenForms())
			{
				if (f.GetType().Name != lepesek.Peek().Key || !f.Visible)
					continue;
				if (f != latott)
				{
					latott = f;
					return;
				}
				latott = null;
				Action<Form> valasz = lepesek.Dequeue().Value;
				f.BeginInvoke((MethodInvoker)delegate { valasz(f); });
				return;
			}
		}

		static List<Form> OpenForms()
		{
			List<Form> l = new List<Form>();
			foreach (Form f in Application.OpenForms)
				l.Add(f);
			return l;
		}

		public void Dispose()
		{
			timer.Dispose();
			Assert.AreEqual(0, lepesek.Count, "a dialog did not open: " + (lepesek.Count > 0 ? lepesek.Peek().Key : ""));
		}
	}
}
