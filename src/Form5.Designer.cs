using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MapaEditor
{
	public partial class Form5 : Form
	{
		private struct TMap
		{
			public string desc;

			public string map;

			public byte type;

			public bool hide;
		}

		private IContainer components;

		private PictureBox pictureBox1;

		private CheckBox checkBox1;

		private OpenFileDialog openFileDialog1;

		private GroupBox groupBox1;

		private ComboBox comboBox1;

		private Label label2;

		private TextBox textBox1;

		private Label label5;

		private CheckBox checkBox2;

		private Label label4;

		private Label label3;

		private TextBox textBox2;

		private OpenFileDialog openFileDialog2;

		private SaveFileDialog saveFileDialog1;

		private Button button2;

		private MenuStrip menuStrip1;

		private ToolStripMenuItem менюToolStripMenuItem;

		private ToolStripMenuItem картаToolStripMenuItem;

		private ToolStripMenuItem загрузитьToolStripMenuItem;

		private ToolStripMenuItem сохранитьToolStripMenuItem;

		private ToolStripMenuItem картинкаКартыToolStripMenuItem;

		private ComboBox comboBox2;

		private Label label1;

		private bool rect;

		private bool change;

		private TSelec sel;

		private TSelec rectan;

		private byte mapX;

		private byte mapY;

		private TMap[,] map = new TMap[256, 256];

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.pictureBox1 = new PictureBox();
			this.checkBox1 = new CheckBox();
			this.openFileDialog1 = new OpenFileDialog();
			this.groupBox1 = new GroupBox();
			this.button2 = new Button();
			this.textBox2 = new TextBox();
			this.textBox1 = new TextBox();
			this.label5 = new Label();
			this.checkBox2 = new CheckBox();
			this.label4 = new Label();
			this.label3 = new Label();
			this.comboBox1 = new ComboBox();
			this.label2 = new Label();
			this.openFileDialog2 = new OpenFileDialog();
			this.saveFileDialog1 = new SaveFileDialog();
			this.menuStrip1 = new MenuStrip();
			this.менюToolStripMenuItem = new ToolStripMenuItem();
			this.картаToolStripMenuItem = new ToolStripMenuItem();
			this.загрузитьToolStripMenuItem = new ToolStripMenuItem();
			this.сохранитьToolStripMenuItem = new ToolStripMenuItem();
			this.картинкаКартыToolStripMenuItem = new ToolStripMenuItem();
			this.comboBox2 = new ComboBox();
			this.label1 = new Label();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			this.groupBox1.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			base.SuspendLayout();
			this.pictureBox1.Location = new Point(0, 27);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(843, 467);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Paint += this.pictureBox1_Paint;
			this.pictureBox1.MouseDown += this.pictureBox1_MouseDown;
			this.checkBox1.AutoSize = true;
			this.checkBox1.Location = new Point(442, 513);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new Size(120, 17);
			this.checkBox1.TabIndex = 4;
			this.checkBox1.Text = "Показывать сетку";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.CheckedChanged += this.checkBox1_CheckedChanged;
			this.openFileDialog1.FileName = "openFileDialog1";
			this.openFileDialog1.Filter = "BMP Files|*.bmp|Все файлы|*.*";
			this.openFileDialog1.RestoreDirectory = true;
			this.openFileDialog1.Title = "Открыть картинку карты";
			this.groupBox1.Controls.Add(this.button2);
			this.groupBox1.Controls.Add(this.textBox2);
			this.groupBox1.Controls.Add(this.textBox1);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.checkBox2);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.comboBox1);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Location = new Point(12, 501);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(413, 152);
			this.groupBox1.TabIndex = 7;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Регион";
			this.button2.Location = new Point(239, 103);
			this.button2.Name = "button2";
			this.button2.Size = new Size(75, 23);
			this.button2.TabIndex = 10;
			this.button2.Text = "Применить";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += this.button2_Click;
			this.textBox2.Location = new Point(239, 40);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new Size(105, 20);
			this.textBox2.TabIndex = 9;
			this.textBox1.Location = new Point(9, 94);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new Size(100, 20);
			this.textBox1.TabIndex = 7;
			this.label5.AutoSize = true;
			this.label5.Location = new Point(6, 78);
			this.label5.Name = "label5";
			this.label5.Size = new Size(152, 13);
			this.label5.TabIndex = 6;
			this.label5.Text = "Название(подпись на карте)";
			this.checkBox2.AutoSize = true;
			this.checkBox2.Location = new Point(9, 129);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new Size(160, 17);
			this.checkBox2.TabIndex = 5;
			this.checkBox2.Text = "Название региона скрыто";
			this.checkBox2.UseVisualStyleBackColor = true;
			this.label4.AutoSize = true;
			this.label4.Location = new Point(236, 16);
			this.label4.Name = "label4";
			this.label4.Size = new Size(168, 13);
			this.label4.TabIndex = 3;
			this.label4.Text = "Картa, применяемая к региону:";
			this.label3.AutoSize = true;
			this.label3.Location = new Point(6, 16);
			this.label3.Name = "label3";
			this.label3.Size = new Size(95, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "Координаты(X,Y):";
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Items.AddRange(new object[]
			{
				"Холмы",
				"Горы",
				"Леса",
				"Тайга",
				"Поля",
				"Cтепи",
				"Болото",
				"Берег",
				"Местность",
				"Село",
				"Город",
				"Непроходимое"
			});
			this.comboBox1.Location = new Point(85, 40);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new Size(121, 21);
			this.comboBox1.TabIndex = 1;
			this.label2.AutoSize = true;
			this.label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.label2.Location = new Point(6, 43);
			this.label2.Name = "label2";
			this.label2.Size = new Size(73, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Тип региона:";
			this.openFileDialog2.FileName = "openFileDialog2";
			this.openFileDialog2.Filter = "World map|*.wmap|Все файлы|*.*";
			this.openFileDialog2.RestoreDirectory = true;
			this.openFileDialog2.Title = "Открыть глобальную карту";
			this.saveFileDialog1.Filter = "World map|*.wmap|Все файлы|*.*";
			this.saveFileDialog1.RestoreDirectory = true;
			this.saveFileDialog1.Title = "Сохранить глобальную карту";
			this.menuStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.менюToolStripMenuItem
			});
			this.menuStrip1.Location = new Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new Size(843, 24);
			this.menuStrip1.TabIndex = 11;
			this.menuStrip1.Text = "menuStrip1";
			this.menuStrip1.ItemClicked += this.menuStrip1_ItemClicked;
			this.менюToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.картаToolStripMenuItem,
				this.картинкаКартыToolStripMenuItem
			});
			this.менюToolStripMenuItem.Name = "менюToolStripMenuItem";
			this.менюToolStripMenuItem.Size = new Size(53, 20);
			this.менюToolStripMenuItem.Text = "Меню";
			this.картаToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.загрузитьToolStripMenuItem,
				this.сохранитьToolStripMenuItem
			});
			this.картаToolStripMenuItem.Name = "картаToolStripMenuItem";
			this.картаToolStripMenuItem.Size = new Size(172, 22);
			this.картаToolStripMenuItem.Text = "Глобальная карта";
			this.загрузитьToolStripMenuItem.Name = "загрузитьToolStripMenuItem";
			this.загрузитьToolStripMenuItem.Size = new Size(132, 22);
			this.загрузитьToolStripMenuItem.Text = "Загрузить";
			this.загрузитьToolStripMenuItem.Click += this.загрузитьToolStripMenuItem_Click;
			this.сохранитьToolStripMenuItem.Name = "сохранитьToolStripMenuItem";
			this.сохранитьToolStripMenuItem.Size = new Size(132, 22);
			this.сохранитьToolStripMenuItem.Text = "Сохранить";
			this.сохранитьToolStripMenuItem.Click += this.сохранитьToolStripMenuItem_Click;
			this.картинкаКартыToolStripMenuItem.Name = "картинкаКартыToolStripMenuItem";
			this.картинкаКартыToolStripMenuItem.Size = new Size(172, 22);
			this.картинкаКартыToolStripMenuItem.Text = "Картинка карты";
			this.картинкаКартыToolStripMenuItem.Click += this.картинкаКартыToolStripMenuItem_Click;
			this.comboBox2.FormattingEnabled = true;
			this.comboBox2.Items.AddRange(new object[]
			{
				"Ничего",
				"Холмы",
				"Горы",
				"Леса",
				"Тайга",
				"Поля",
				"Cтепи",
				"Болото",
				"Берег",
				"Местность",
				"Село",
				"Город",
				"Непроходимое"
			});
			this.comboBox2.Location = new Point(442, 564);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new Size(121, 21);
			this.comboBox2.TabIndex = 12;
			this.comboBox2.SelectedIndexChanged += this.comboBox2_SelectedIndexChanged;
			this.label1.AutoSize = true;
			this.label1.Location = new Point(439, 548);
			this.label1.Name = "label1";
			this.label1.Size = new Size(98, 13);
			this.label1.TabIndex = 13;
			this.label1.Text = "Выделить клетки:";
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(843, 665);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.comboBox2);
			base.Controls.Add(this.checkBox1);
			base.Controls.Add(this.pictureBox1);
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.menuStrip1);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MainMenuStrip = this.menuStrip1;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Form5";
			this.Text = "Глобальная карта";
			base.FormClosing += this.Form5_FormClosing;
			base.Load += this.Form5_Load;
			((ISupportInitialize)this.pictureBox1).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
