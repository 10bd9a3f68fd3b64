using System;
using System.Windows.Forms;

namespace MapaEditor
{
	public partial class Form4 : Form
	{
		public Form4()
		{
			InitializeComponent();
		}

		private void Form4_Load(object sender, EventArgs e)
		{
			comboBox1.SelectedIndex = 0;
		}

		private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			Form1 f = (Form1)Owner;
			int i;
			listBox1.Items.Clear();
			if (comboBox1.SelectedIndex == 0)
				for (i = 0; i < f.kolitems; i++)
					listBox1.Items.Add(f.Item[i].desc);
			else
				for (i = 0; i < f.kolstuff; i++)
					listBox1.Items.Add(f.Stuff[i].desc);
		}

		/// <summary>
		/// Form1's paint marks every cell whose ground object is findi or whose item is finds.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			if (listBox1.SelectedIndex < 0)
				return;
			Form1 f = (Form1)Owner;
			if (comboBox1.SelectedIndex == 0)
			{
				f.findi = Convert.ToInt16(listBox1.SelectedIndex);
				f.finds = -1;
			}
			else
			{
				f.finds = Convert.ToInt16(listBox1.SelectedIndex);
				f.findi = -1;
			}
			f.pictureBox1.Refresh();
			Close();
		}
	}
}
