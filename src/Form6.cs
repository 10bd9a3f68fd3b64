using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MapaEditor
{
	public partial class Form6 : Form
	{
		private List<TAct> act = new List<TAct>();
		// Инвентарь актёра в полях: пары (предмет, количество)
		private List<byte> invitem = new List<byte>();
		private List<byte> invamount = new List<byte>();
		private byte[] stats;

		public Form6()
		{
			InitializeComponent();
		}

		private void Form6_Load(object sender, EventArgs e)
		{
			Form1 f = (Form1)Owner;
			int i;
			for (i = 0; i < f.kolspr; i++)
				comboBox1.Items.Add(f.Sprite[i].desc);
			for (i = 0; i < f.kolstuff; i++)
				comboBox2.Items.Add(f.Stuff[i].desc);
			for (i = 0; i < f.kolact; i++)
				act.Add(f.Act[i]);
			pokaz();
		}

		private void pokaz()
		{
			listBox1.Items.Clear();
			foreach (TAct a in act)
				listBox1.Items.Add(a.name);
		}

		private void pokazinv()
		{
			listBox2.Items.Clear();
			for (int i = 0; i < invitem.Count; i++)
				listBox2.Items.Add(((invitem[i] < comboBox2.Items.Count) ? comboBox2.Items[invitem[i]] : invitem[i]) + " x " + invamount[i]);
		}

		private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			int n = listBox1.SelectedIndex;
			if (n < 0)
				return;
			TAct a = act[n];
			textBox1.Text = a.name;
			comboBox1.SelectedIndex = (a.sprID < comboBox1.Items.Count) ? a.sprID : -1;
			numericUpDown1.Value = a.flags;
			numericUpDown2.Value = a.grupa;
			numericUpDown3.Value = a.react;
			textBox2.Text = string.Join(" ", a.Stats);
			invitem = new List<byte>(a.ItemID);
			invamount = new List<byte>(a.amount);
			pokazinv();
		}

		private void button5_Click(object sender, EventArgs e)
		{
			if ((comboBox2.SelectedIndex < 0) || (invitem.Count >= 255))
				return;
			invitem.Add(Convert.ToByte(comboBox2.SelectedIndex));
			invamount.Add(Convert.ToByte(numericUpDown4.Value));
			pokazinv();
		}

		private void button6_Click(object sender, EventArgs e)
		{
			int n = listBox2.SelectedIndex;
			if (n < 0)
				return;
			invitem.RemoveAt(n);
			invamount.RemoveAt(n);
			pokazinv();
		}

		private bool proverka()
		{
			if ((textBox1.Text.Trim() == "") || (comboBox1.SelectedIndex < 0))
			{
				MessageBox.Show("Актёру нужны имя и спрайт.");
				return false;
			}
			if (Encoding.Default.GetByteCount(textBox1.Text) > 30)
			{
				MessageBox.Show("Имя - не длиннее 30 байт.");
				return false;
			}
			stats = Form2.chisla(textBox2.Text, 0, 255);
			if ((stats == null) || (stats.Length != 10))
			{
				MessageBox.Show("Характеристик - десять, от 0 до 255, через пробел.");
				return false;
			}
			return true;
		}

		private TAct aktor()
		{
			TAct a = new TAct();
			a.name = textBox1.Text;
			a.sprID = Convert.ToByte(comboBox1.SelectedIndex);
			a.flags = Convert.ToByte(numericUpDown1.Value);
			a.grupa = Convert.ToByte(numericUpDown2.Value);
			a.react = Convert.ToByte(numericUpDown3.Value);
			a.Stats = stats;
			a.inventory = Convert.ToByte(invitem.Count);
			a.ItemID = invitem.ToArray();
			a.amount = invamount.ToArray();
			return a;
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// 255 в карте означает пустую клетку
			if (act.Count >= 255)
			{
				MessageBox.Show("Список полон.");
				return;
			}
			if (!proverka())
				return;
			act.Add(aktor());
			pokaz();
			listBox1.SelectedIndex = act.Count - 1;
		}

		private void button2_Click(object sender, EventArgs e)
		{
			int n = listBox1.SelectedIndex;
			if ((n < 0) || !proverka())
				return;
			act[n] = aktor();
			pokaz();
			listBox1.SelectedIndex = n;
		}

		private void button3_Click(object sender, EventArgs e)
		{
			int n = listBox1.SelectedIndex;
			if (n < 0)
				return;
			act.RemoveAt(n);
			pokaz();
		}

		/// <summary>
		/// Writes Actors.db in the layout that loaddbs reads and hands the table to the owner, so
		/// its actor list and map use it at once.
		/// </summary>
		private void button4_Click(object sender, EventArgs e)
		{
			Form1 f = (Form1)Owner;
			using (BinaryWriter w = new BinaryWriter(File.Create(@"Actors.db")))
			{
				w.Write(Convert.ToByte(act.Count));
				for (int i = 0; i < act.Count; i++)
				{
					TAct a = act[i];
					Form2.writefield(w, a.name);
					w.Write(a.sprID);
					w.Write(a.flags);
					w.Write(a.grupa);
					w.Write(a.react);
					w.Write(a.Stats);
					w.Write(a.inventory);
					for (int n = 0; n < a.inventory; n++)
					{
						w.Write(a.ItemID[n]);
						w.Write(a.amount[n]);
					}
					f.Act[i] = a;
				}
			}
			f.kolact = Convert.ToByte(act.Count);
		}
	}
}
