using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MapaEditor;
using Xunit;

// The editor reads its data from the current folder, which is one for the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MapaEditor.Tests
{
	/// <summary>
	/// Drives the editor as a user would: from Form1 in a fresh copy of the data folder, through
	/// its menus, buttons and mouse events, with modal windows answered by a timer.
	/// </summary>
	static class Editor
	{
		static readonly string data = AppDomain.CurrentDomain.BaseDirectory;
		static readonly string folders = Path.Combine(Path.GetTempPath(), "MapaEditor.Tests");

		static Editor()
		{
			Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
			if (Directory.Exists(folders))
				Directory.Delete(folders, true);
		}

		/// <summary>Copies the shipped data into a new folder and makes it current.</summary>
		public static string Folder()
		{
			string dir = Path.Combine(folders, Guid.NewGuid().ToString("N"));
			foreach (string sub in new[] { "bmp", "maps" })
			{
				Directory.CreateDirectory(Path.Combine(dir, sub));
				foreach (string f in Directory.GetFiles(Path.Combine(data, sub)))
					File.Copy(f, Path.Combine(dir, sub, Path.GetFileName(f)));
			}
			foreach (string f in new[] { "Edit.cfg", "Items.db", "Sprites.db", "Actors.db" })
				File.Copy(Path.Combine(data, f), Path.Combine(dir, f));
			Environment.CurrentDirectory = dir;
			return dir;
		}

		/// <summary>Starts the editor in the current folder, as Program.Main does.</summary>
		public static Form1 Start()
		{
			Form1 f = new Form1();
			f.Show();
			return f;
		}

		/// <summary>A new folder, the editor, a new map, scrolled so that cell (0,0) is clear of the edge band.</summary>
		public static Form1 NewMap()
		{
			Folder();
			Form1 f = Start();
			Menu(f, "Файл", "Новая карта");
			Mouse(f.pictureBox1, 5, 200);
			Mouse(f.pictureBox1, 200, 5);
			return f;
		}

		public static void Menu(Form f, params string[] path)
		{
			ToolStripItemCollection items = f.MainMenuStrip.Items;
			ToolStripMenuItem item = null;
			foreach (string text in path)
			{
				item = items.OfType<ToolStripMenuItem>().First(i => i.Text == text);
				items = item.DropDownItems;
			}
			item.PerformClick();
		}

		public static void Context(Form1 f, string text)
		{
			f.pictureBox1.ContextMenuStrip.Items.OfType<ToolStripMenuItem>().First(i => i.Text == text).PerformClick();
		}

		public static T Get<T>(Control c, string name) where T : Control
		{
			return (T)c.Controls.Find(name, true)[0];
		}

		public static T Field<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
		}

		public static void Click(Control c, string text)
		{
			All(c).OfType<Button>().First(b => b.Text == text).PerformClick();
		}

		static IEnumerable<Control> All(Control c)
		{
			foreach (Control x in c.Controls)
			{
				yield return x;
				foreach (Control y in All(x))
					yield return y;
			}
		}

		public static void Mouse(Control c, int x, int y, MouseButtons b = MouseButtons.Left)
		{
			typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(c, new object[] { new MouseEventArgs(b, 1, x, y, 0) });
		}

		public static void Hover(Control c, int x, int y)
		{
			typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(c, new object[] { new MouseEventArgs(MouseButtons.None, 0, x, y, 0) });
		}

		/// <summary>What the control paints.</summary>
		public static Bitmap View(Control c)
		{
			Bitmap bmp = new Bitmap(c.Width, c.Height);
			c.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
			return bmp;
		}

		/// <summary>
		/// A click on the centre of map cell (x, y): even rows lie on the screen rows, odd rows half
		/// a tile right and down.
		/// </summary>
		public static void Cell(Form1 f, int x, int y)
		{
			int px = 64 * (x - f.camX) + 32 * (y & 1);
			int py = 16 * (y - f.camY);
			Mouse(f.pictureBox1, px, py);
		}

		/// <summary>
		/// Runs open, which shows modal windows one after another, and hands each new window to
		/// the next of answers, which must close it. Returns the windows' texts.
		/// </summary>
		public static string Dialog(Action open, params Action<Form>[] answers)
		{
			HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
			string text = "";
			int n = 0;
			Timer t = new Timer { Interval = 50 };
			t.Tick += (s, e) =>
			{
				Form d = Application.OpenForms.Cast<Form>().ToList().LastOrDefault(x => !seen.Contains(x) && x.Visible);
				if (d == null)
					return;
				seen.Add(d);
				// Mono draws a message box's text itself and keeps it in msgbox_text.
				FieldInfo message = d.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
				text += string.Join("\n", All(d).Select(x => x.Text).Concat(new[] { d.Text, (string)message?.GetValue(d) }));
				if (++n == answers.Length)
					t.Stop();
				answers[n - 1](d);
			};
			t.Start();
			open();
			t.Stop();
			return text;
		}

		/// <summary>The answer to dialog: file, then Open or Save, or the button given.</summary>
		public static Action<Form> Pick(FileDialog dialog, string file, string button = null)
		{
			dialog.FileName = file;
			return d =>
			{
				// Mono's file dialog makes thumbnails of the images it lists and deadlocks when it
				// closes while it is still making them.
				Timer t = new Timer { Interval = 1000 };
				t.Tick += (s, e) =>
				{
					t.Stop();
					Click(d, button ?? (dialog is SaveFileDialog ? "Save" : "Open"));
				};
				t.Start();
			};
		}

		public static string Log(Form1 f)
		{
			return f.richTextBox1.Lines.Last();
		}
	}
}
