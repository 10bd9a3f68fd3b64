using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static MapaEditor.Tests.Editor;

namespace MapaEditor.Tests
{
	public class DialogTests
	{
		[Fact]
		public void AboutShowsTheVersionAndOkClosesIt()
		{
			Form1 f = NewMap();
			Form about = null;
			string text = Dialog(() => Menu(f, "About"), d => { about = d; Click(d, "OK"); });
			Assert.Contains("MapEditor", text);
			Assert.Contains("Версия 1.0.0.0", text);
			Assert.True(about.IsDisposed || !about.Visible);
			f.Close();
		}

		[Fact]
		public void OptionsReachSettingsPenAndNextStart()
		{
			Form1 f = NewMap();
			string cfg = File.ReadAllText("Edit.cfg");
			Dialog(() => Menu(f, "Настройки", "Опции"), d =>
			{
				Get<ComboBox>(d, "comboBox1").SelectedIndex = 1;
				Get<CheckBox>(d, "checkBox2").Checked = true;
				Click(d, "Отмена");
			});
			Assert.False(data.HStuff);
			Assert.Equal(cfg, File.ReadAllText("Edit.cfg"));

			Dialog(() => Menu(f, "Настройки", "Опции"), d =>
			{
				Assert.Equal(30, Get<NumericUpDown>(d, "numericUpDown1").Value);
				Get<NumericUpDown>(d, "numericUpDown1").Value = 40;
				Get<ComboBox>(d, "comboBox1").SelectedIndex = 1;
				Get<CheckBox>(d, "checkBox2").Checked = true;
				Get<NumericUpDown>(d, "numericUpDown3").Value = 10;
				Click(d, "OK");
			});
			Assert.Equal(new short[] { 40, 1 }, new[] { data.otstup, data.SelType });
			Assert.True(data.HStuff);
			Pen pen = Field<Pen>(f, "pen");
			Assert.Equal(Color.Red.ToArgb(), pen.Color.ToArgb());
			Assert.Equal(2, pen.Width);
			Assert.Contains("SelType=1", File.ReadAllLines("Edit.cfg"));
			f.Close();

			f = Start();
			Assert.Equal(new short[] { 40, 300, 1 }, new[] { data.otstup, data.scrolsens, data.SelType });
			Assert.Equal(new[] { true, true, false, false }, new[] { data.OnClick, data.HStuff, data.HSprite, data.HAct });
			Assert.Equal(Color.FromArgb(0, 10, 0, 255), data.transp);
			f.Close();
		}

		static void Entry(Form d, int list, string desc, string file, string frames = null)
		{
			Get<ComboBox>(d, "comboBox1").SelectedIndex = list;
			Get<TextBox>(d, "textBox1").Text = desc;
			Get<TextBox>(d, "textBox2").Text = file;
			Get<CheckBox>(d, "checkBox1").Checked = true;
			if (frames != null)
				Get<TextBox>(d, "textBox3").Text = frames;
		}

		[Fact]
		public void ContentBaseAddsChangesAndRemovesEntries()
		{
			Form1 f = NewMap();
			Dialog(() => Menu(f, "Настройки", "База контента"), d =>
			{
				Entry(d, 0, "Sand", "bmp/rock.png");
				Click(d, "Добавить");
				Entry(d, 1, "Crate", "bmp/chest.png");
				Click(d, "Добавить");
				Entry(d, 2, "Torch", "bmp/fire.png", "2 3");
				Click(d, "Добавить");
				Click(d, "Сохранить");
				d.Close();
			});
			Assert.Equal(new[] { "Grass", "Rock", "Sand" }, Get<ListBox>(f, "listBox1").Items.Cast<string>());
			Assert.Equal(1, f.Item[2].transp);
			Assert.Equal("Crate", f.Stuff[2].desc);
			Assert.Equal(new byte[] { 2, 3 }, f.Sprite[2].kolkadr);
			Assert.Equal(2, f.Sprite[2].actions);

			Dialog(() => Menu(f, "Настройки", "База контента"), d =>
			{
				Get<ListBox>(d, "listBox1").SelectedIndex = 0;
				Get<TextBox>(d, "textBox1").Text = "Meadow";
				Get<CheckBox>(d, "checkBox1").Checked = false;
				Click(d, "Применить");
				Get<ListBox>(d, "listBox1").SelectedIndex = 1;
				Click(d, "Удалить");
				Click(d, "Сохранить");
				d.Close();
			});
			Assert.Equal(new[] { "Meadow", "Sand" }, Get<ListBox>(f, "listBox1").Items.Cast<string>());
			Assert.Equal(0, f.Item[0].transp);
			f.Close();
		}

		[Fact]
		public void ContentBaseRefusesWhatCouldNotBeLoaded()
		{
			Form1 f = NewMap();
			byte[] items = File.ReadAllBytes("Items.db"), sprites = File.ReadAllBytes("Sprites.db");
			string missing = null, frames = null;
			Dialog(() => Menu(f, "Настройки", "База контента"), d =>
			{
				Entry(d, 0, "Lava", "bmp/lava.png");
				missing = Dialog(() => Click(d, "Добавить"), m => Click(m, "OK"));
				Entry(d, 2, "Smoke", "bmp/fire.png", "4 21");
				frames = Dialog(() => Click(d, "Добавить"), m => Click(m, "OK"));
				Assert.Equal(2, Get<ListBox>(d, "listBox1").Items.Count);
				Entry(d, 0, "Mud", "bmp/grass.png");
				Click(d, "Добавить");
				d.Close();
			});
			Assert.Contains("Файл картинки не найден: bmp/lava.png", missing);
			Assert.Contains("Кадров в действии - от 1 до 20", frames);
			Assert.Equal(items, File.ReadAllBytes("Items.db"));
			Assert.Equal(sprites, File.ReadAllBytes("Sprites.db"));
			Assert.Equal(2, f.kolitems);
			f.Close();
		}

		[Fact]
		public void FindMarksGroundObjectThenItemAndAClickClearsIt()
		{
			Form1 f = NewMap();
			Dialog(() => Menu(f, "Правка", "Найти"), d =>
			{
				Get<ListBox>(d, "listBox1").SelectedIndex = 1;
				Click(d, "Найти");
			});
			Assert.Equal(new short[] { 1, -1 }, new[] { f.findi, f.finds });
			Dialog(() => Menu(f, "Правка", "Найти"), d =>
			{
				Get<ComboBox>(d, "comboBox1").SelectedIndex = 1;
				Assert.Equal(new[] { "Barrel", "Chest" }, Get<ListBox>(d, "listBox1").Items.Cast<string>());
				Get<ListBox>(d, "listBox1").SelectedIndex = 0;
				Click(d, "Найти");
			});
			Assert.Equal(new short[] { -1, 0 }, new[] { f.findi, f.finds });
			Cell(f, 0, 0);
			Assert.Equal(new short[] { -1, -1 }, new[] { f.findi, f.finds });
			f.Close();
		}

		[Fact]
		public void ActorEditorSavesActorsThatTheNextStartReads()
		{
			Form1 f = NewMap();
			string refused = null;
			Dialog(() => Menu(f, "Дополнительно", "Кметоэдитор"), d =>
			{
				refused = Dialog(() => Click(d, "Добавить"), m => Click(m, "OK"));
				Get<TextBox>(d, "textBox1").Text = "Orc";
				Get<ComboBox>(d, "comboBox1").SelectedIndex = 0;
				Get<NumericUpDown>(d, "numericUpDown1").Value = 3;
				Get<NumericUpDown>(d, "numericUpDown2").Value = 4;
				Get<NumericUpDown>(d, "numericUpDown3").Value = 5;
				Get<TextBox>(d, "textBox2").Text = "1 2 3 4 5 6 7 8 9 10";
				Get<ComboBox>(d, "comboBox2").SelectedIndex = 1;
				Get<NumericUpDown>(d, "numericUpDown4").Value = 7;
				Click(d, "+");
				Click(d, "Добавить");
				Click(d, "Сохранить");
				d.Close();
			});
			Assert.Contains("Актёру нужны имя и спрайт.", refused);
			Assert.Equal(3, f.kolact);
			f.Close();

			f = Start();
			TAct orc = f.Act[2];
			Assert.Equal(3, f.kolact);
			Assert.Equal("Orc", orc.name);
			Assert.Equal(new byte[] { 0, 3, 4, 5 }, new[] { orc.sprID, orc.flags, orc.grupa, orc.react });
			Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 }, orc.Stats);
			Assert.Equal(new byte[] { 1 }, orc.ItemID);
			Assert.Equal(new byte[] { 7 }, orc.amount);
			Assert.Equal(new byte[] { 0, 1 }, f.Act[0].ItemID);

			Dialog(() => Menu(f, "Дополнительно", "Кметоэдитор"), d =>
			{
				Get<ListBox>(d, "listBox1").SelectedIndex = 0;
				Click(d, "Удалить");
				Click(d, "Сохранить");
				d.Close();
			});
			Assert.Equal(new[] { "Spirit", "Orc" }, f.Act.Take(f.kolact).Select(a => a.name));
			f.Close();
			f = Start();
			Assert.Equal(new[] { "Spirit", "Orc" }, f.Act.Take(f.kolact).Select(a => a.name));
			f.Close();
		}
	}
}
