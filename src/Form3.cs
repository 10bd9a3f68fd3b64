using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MapaEditor
{
	public partial class Form3 : Form
	{
		public Form3()
		{
			InitializeComponent();
		}

		private void Form3_Load(object sender, EventArgs e)
		{
			numericUpDown1.Value = data.otstup;
			numericUpDown2.Value = data.scrolsens;
			// Form1 draws the thick red outline for SelType 1 and the thin black one otherwise.
			comboBox1.SelectedIndex = (data.SelType == 1) ? 1 : 0;
			checkBox1.Checked = data.OnClick;
			checkBox2.Checked = data.HStuff;
			checkBox3.Checked = data.HSprite;
			checkBox4.Checked = data.HAct;
			numericUpDown3.Value = data.transp.R;
			numericUpDown4.Value = data.transp.G;
			numericUpDown5.Value = data.transp.B;
		}

		/// <summary>
		/// Puts the fields into data and rewrites Edit.cfg with every key that Form1_Load reads.
		/// ShowGrid and Filename belong to the world map and are written as they stand.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			data.otstup = Convert.ToInt16(numericUpDown1.Value);
			data.scrolsens = Convert.ToInt16(numericUpDown2.Value);
			data.SelType = Convert.ToInt16(comboBox1.SelectedIndex);
			data.OnClick = checkBox1.Checked;
			data.HStuff = checkBox2.Checked;
			data.HSprite = checkBox3.Checked;
			data.HAct = checkBox4.Checked;
			data.transp = Color.FromArgb(0, (int)numericUpDown3.Value, (int)numericUpDown4.Value, (int)numericUpDown5.Value);

			using (StreamWriter file = new StreamWriter(@"Edit.cfg"))
			{
				file.WriteLine("Tab=" + data.otstup);
				file.WriteLine("ScrollSpeed=" + data.scrolsens);
				file.WriteLine("SelType=" + data.SelType);
				file.WriteLine("ScrollOnClick=" + (data.OnClick ? "1" : "0"));
				file.WriteLine("HideStuff=" + (data.HStuff ? "1" : "0"));
				file.WriteLine("HideAct=" + (data.HAct ? "1" : "0"));
				file.WriteLine("HideSprite=" + (data.HSprite ? "1" : "0"));
				file.WriteLine("ShowGrid=" + (data.ShowGrid ? "1" : "0"));
				file.WriteLine("Red=" + data.transp.R);
				file.WriteLine("Green=" + data.transp.G);
				file.WriteLine("Blue=" + data.transp.B);
				file.WriteLine("Filename=" + data.filename);
			}
		}
	}
}
