using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MapaEditor
{
	public partial class Form2 : Form
	{
		// Объекты и предметы, в том порядке, в каком они лежат в Items.db
		private List<TItem>[] spisok = { new List<TItem>(), new List<TItem>() };
		private List<TSpr> spr = new List<TSpr>();
		private byte[] kadry;

		public Form2()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Starts from the tables that the owner Form1 loaded, so the .db files are parsed in
		/// loaddbs only.
		/// </summary>
		private void Form2_Load(object sender, EventArgs e)
		{
			Form1 f = (Form1)Owner;
			int i;
			for (i = 0; i < f.kolitems; i++)
				spisok[0].Add(f.Item[i]);
			for (i = 0; i < f.kolstuff; i++)
				spisok[1].Add(f.Stuff[i]);
			for (i = 0; i < f.kolspr; i++)
				spr.Add(f.Sprite[i]);
			comboBox1.SelectedIndex = 0;
		}

		private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			bool sprites = comboBox1.SelectedIndex == 2;
			numericUpDown1.Enabled = !sprites;
			checkBox1.Enabled = !sprites;
			numericUpDown2.Enabled = sprites;
			numericUpDown3.Enabled = sprites;
			textBox3.Enabled = sprites;
			pokaz();
		}

		private void pokaz()
		{
			listBox1.Items.Clear();
			if (comboBox1.SelectedIndex == 2)
				foreach (TSpr s in spr)
					listBox1.Items.Add(s.desc);
			else
				foreach (TItem it in spisok[comboBox1.SelectedIndex])
					listBox1.Items.Add(it.desc);
		}

		private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			int n = listBox1.SelectedIndex;
			if (n < 0)
				return;
			if (comboBox1.SelectedIndex == 2)
			{
				textBox1.Text = spr[n].desc;
				textBox2.Text = spr[n].file;
				numericUpDown2.Value = spr[n].w;
				numericUpDown3.Value = spr[n].h;
				textBox3.Text = string.Join(" ", spr[n].kolkadr);
			}
			else
			{
				TItem it = spisok[comboBox1.SelectedIndex][n];
				textBox1.Text = it.desc;
				textBox2.Text = it.file;
				numericUpDown1.Value = it.itemheight;
				checkBox1.Checked = it.transp != 0;
			}
		}

		/// <summary>
		/// Refuses, with a message, an entry that loaddbs could not load back: a missing image,
		/// a string over its 30-byte field, frame counts outside 1 to 20.
		/// </summary>
		private bool proverka()
		{
			if (!File.Exists(textBox2.Text))
			{
				MessageBox.Show("Файл картинки не найден: " + textBox2.Text);
				return false;
			}
			if ((Encoding.Default.GetByteCount(textBox1.Text) > 30) || (Encoding.Default.GetByteCount(textBox2.Text) > 30))
			{
				MessageBox.Show("Описание и имя файла - не длиннее 30 байт.");
				return false;
			}
			if (comboBox1.SelectedIndex == 2)
			{
				kadry = chisla(textBox3.Text, 1, 20);
				if (kadry == null)
				{
					MessageBox.Show("Кадров в действии - от 1 до 20, через пробел.");
					return false;
				}
			}
			return true;
		}

		private TItem item()
		{
			TItem it = new TItem();
			it.desc = textBox1.Text;
			it.file = textBox2.Text;
			it.itemheight = Convert.ToByte(numericUpDown1.Value);
			it.transp = Convert.ToByte(checkBox1.Checked);
			return it;
		}

		private TSpr sprite()
		{
			TSpr s = new TSpr();
			s.desc = textBox1.Text;
			s.file = textBox2.Text;
			s.w = Convert.ToByte(numericUpDown2.Value);
			s.h = Convert.ToByte(numericUpDown3.Value);
			s.kolkadr = kadry;
			s.actions = Convert.ToByte(kadry.Length);
			return s;
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// Счетчик в файле - один байт, а объект 255 - это фон
			if (listBox1.Items.Count >= 255)
			{
				MessageBox.Show("Список полон.");
				return;
			}
			if (!proverka())
				return;
			if (comboBox1.SelectedIndex == 2)
				spr.Add(sprite());
			else
				spisok[comboBox1.SelectedIndex].Add(item());
			pokaz();
			listBox1.SelectedIndex = listBox1.Items.Count - 1;
		}

		private void button2_Click(object sender, EventArgs e)
		{
			int n = listBox1.SelectedIndex;
			if ((n < 0) || !proverka())
				return;
			if (comboBox1.SelectedIndex == 2)
				spr[n] = sprite();
			else
				spisok[comboBox1.SelectedIndex][n] = item();
			pokaz();
			listBox1.SelectedIndex = n;
		}

		private void button3_Click(object sender, EventArgs e)
		{
			int n = listBox1.SelectedIndex;
			if (n < 0)
				return;
			if (comboBox1.SelectedIndex == 2)
				spr.RemoveAt(n);
			else
				spisok[comboBox1.SelectedIndex].RemoveAt(n);
			pokaz();
		}

		/// <summary>
		/// Writes Items.db and Sprites.db in the layout that loaddbs reads.
		/// </summary>
		private void button4_Click(object sender, EventArgs e)
		{
			using (BinaryWriter w = new BinaryWriter(File.Create(@"Items.db")))
			{
				foreach (List<TItem> l in spisok)
				{
					w.Write(Convert.ToByte(l.Count));
					foreach (TItem it in l)
					{
						writefield(w, it.file);
						w.Write(it.itemheight);
						writefield(w, it.desc);
						w.Write(it.transp);
					}
				}
			}
			using (BinaryWriter w = new BinaryWriter(File.Create(@"Sprites.db")))
			{
				w.Write(Convert.ToByte(spr.Count));
				foreach (TSpr s in spr)
				{
					writefield(w, s.desc);
					writefield(w, s.file);
					w.Write(s.actions);
					w.Write(s.w);
					w.Write(s.h);
					w.Write(s.kolkadr);
				}
			}
		}

		/// <summary>
		/// Writes a string as loaddbs reads it back: 30 bytes of Encoding.Default, padded with
		/// zero bytes.
		/// </summary>
		internal static void writefield(BinaryWriter w, string s)
		{
			byte[] tbyte = Encoding.Default.GetBytes(s);
			Array.Resize(ref tbyte, 30);
			w.Write(tbyte);
		}

		/// <summary>
		/// Reads numbers separated by spaces, each from min to max. Gives null when one is not a
		/// number in that range, or when there are none or more than a count byte holds.
		/// </summary>
		internal static byte[] chisla(string s, byte min, byte max)
		{
			string[] t = s.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			if ((t.Length == 0) || (t.Length > 255))
				return null;
			byte[] b = new byte[t.Length];
			for (int i = 0; i < t.Length; i++)
				if (!byte.TryParse(t[i], out b[i]) || (b[i] < min) || (b[i] > max))
					return null;
			return b;
		}
	}
}
