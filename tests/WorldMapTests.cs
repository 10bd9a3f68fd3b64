/*
 * Tests drive the world-map window (Form5), opened from Form1's menu, by clicking its 20-pixel
 * grid, filling its fields and pressing Применить. They read the fields back through Select and
 * check loading, saving and the close prompt. maps/world.wmap is what Open loads: one test writes
 * it by hand, and another deletes it and saves a new one there.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static MapaEditor.Tests.Editor;

namespace MapaEditor.Tests
{
	public class WorldMapTests
	{
		/// <summary>
		/// Takes the newest Form5, so a window left open by an earlier step is not picked instead.
		/// </summary>
		static Form5 Open(Form1 f)
		{
			Menu(f, "Дополнительно", "Глобальная карта");
			return Application.OpenForms.OfType<Form5>().Last();
		}

		/// <summary>A left click on cell (x, y) of the 20 x 20 grid; gives the fields it shows.</summary>
		static string Select(Form5 w, int x, int y)
		{
			// Clicks the centre of the cell: cell (1, 0) is clicked at (30, 10). The result joins
			// type index, description, checkbox and map name with "|".
			Mouse(Field<PictureBox>(w, "pictureBox1"), x * 20 + 10, y * 20 + 10);
			return string.Join("|", Get<ComboBox>(w, "comboBox1").SelectedIndex, Get<TextBox>(w, "textBox1").Text,
				Get<CheckBox>(w, "checkBox2").Checked, Get<TextBox>(w, "textBox2").Text);
		}

		static void Apply(Form5 w, int x, int y, int type, string desc, string map)
		{
			// Selects the cell first so the fields below apply to it; checkBox2 is always ticked.
			Select(w, x, y);
			Get<ComboBox>(w, "comboBox1").SelectedIndex = type;
			Get<TextBox>(w, "textBox1").Text = desc;
			Get<CheckBox>(w, "checkBox2").Checked = true;
			Get<TextBox>(w, "textBox2").Text = map;
			Click(w, "Применить");
		}

		[Fact]
		public void StartLoadsTheWorldMapOrSaysItIsMissing()
		{
			Folder();
			using (BinaryWriter file = new BinaryWriter(File.Create("maps/world.wmap")))
			{
				// Writes a 2, 1 header and six records of a 30-char description, two bytes and a
				// 30-char map name. Each char is one byte, so each record is 62 bytes.
				file.Write(new byte[] { 2, 1 });
				for (int n = 0; n < 6; n++)
				{
					file.Write((n == 1 ? "Town" : "").PadRight(30, '\0').ToCharArray());
					file.Write(new byte[] { (byte)(n == 1 ? 10 : 0), (byte)(n == 1 ? 1 : 0) });
					file.Write((n == 1 ? "town.map" : "").PadRight(30, '\0').ToCharArray());
				}
			}
			Form1 f = Start();
			Form5 w = Open(f);
			// The second record shows at cell (1, 0): byte 10 becomes the type index and byte 1
			// ticks checkBox2.
			Assert.Equal("10|Town|True|town.map", Select(w, 1, 0));
			Assert.Equal("Координаты(X,Y): 1,0", Get<Label>(w, "label3").Text);
			Assert.Equal("0||False|", Select(w, 0, 1));
			w.Close();

			File.Delete("maps/world.wmap");
			// Without the file, opening shows a message box; the text Dialog returns is checked.
			string text = Dialog(() => Open(f), m => Click(m, "OK"));
			Assert.Contains("Не найден файл глобальной карты", text);
			f.Close();
		}

		[Fact]
		public void PictureLiesUnderTheGrid()
		{
			Form1 f = NewMap();
			Form5 w = Open(f);
			string picture = Path.GetFullPath("world.bmp");
			using (Bitmap bmp = new Bitmap(200, 100))
			{
				Graphics.FromImage(bmp).Clear(Color.FromArgb(200, 0, 0));
				bmp.Save(picture, ImageFormat.Bmp);
			}
			Dialog(() => Menu(w, "Меню", "Картинка карты"), Pick(Field<OpenFileDialog>(w, "openFileDialog1"), picture));
			Assert.Equal(picture, data.filename);
			Get<CheckBox>(w, "checkBox1").Checked = true;
			Assert.True(data.ShowGrid);
			Bitmap view = View(Field<PictureBox>(w, "pictureBox1"));
			Assert.Equal(new Size(200, 100), Field<PictureBox>(w, "pictureBox1").Size);
			Assert.Equal(Color.FromArgb(200, 0, 0), view.GetPixel(10, 5));
			// Grid lines are drawn every 20 pixels, so x = 20 is gray while x = 10 shows the
			// picture.
			Assert.Equal(Color.Gray.ToArgb(), view.GetPixel(20, 5).ToArgb());

			data.filename = Path.GetFullPath("big.png");
			new Bitmap(1920, 1080).Save(data.filename, ImageFormat.Png);
			View(Field<PictureBox>(w, "pictureBox1"));
			// The picture box takes the image's size even at 1920 x 1080.
			Assert.Equal(new Size(1920, 1080), Field<PictureBox>(w, "pictureBox1").Size);
			w.Close();
			f.Close();
		}

		[Fact]
		public void AppliedCellIsCopiedIntoTheRectangleAndHighlighted()
		{
			Form1 f = NewMap();
			Form5 w = Open(f);
			// Pressing Применить before any cell is picked must not throw.
			Click(w, "Применить");
			Apply(w, 2, 3, 9, "Village", "village.map");
			PictureBox p = Field<PictureBox>(w, "pictureBox1");
			Mouse(p, 50, 70, MouseButtons.Right);
			// Right clicks at (50, 70) and (90, 110) mark cells (2, 3) and (4, 5). The applied
			// cell is copied over the rectangle between them, while (5, 5) and (2, 6) stay blank.
			Mouse(p, 90, 110, MouseButtons.Right);
			Assert.Equal("9|Village|True|village.map", Select(w, 4, 5));
			Assert.Equal("9|Village|True|village.map", Select(w, 3, 4));
			Assert.Equal("0||False|", Select(w, 5, 5));
			Assert.Equal("0||False|", Select(w, 2, 6));

			Get<ComboBox>(w, "comboBox2").SelectedIndex = 10;
			Bitmap view = View(Field<PictureBox>(w, "pictureBox1"));
			Assert.Equal(Color.Red.ToArgb(), view.GetPixel(90, 100).ToArgb());
			// With comboBox2 at 10, a pixel in column 4 of the rectangle is red and one in column
			// 5 is not.
			Assert.NotEqual(Color.Red.ToArgb(), view.GetPixel(110, 100).ToArgb());
			// Changes are unsaved, so closing asks first; No discards them.
			Dialog(() => w.Close(), m => Click(m, "No"));
			f.Close();
		}

		[Fact]
		public void SavedWorldMapLoadsAgainTheSame()
		{
			Form1 f = NewMap();
			Form5 w = Open(f);
			Apply(w, 1, 2, 10, "City", "city.map");
			Apply(w, 0, 2, 9, new string('v', 40), new string('m', 40));
			string a = Path.GetFullPath("a.wmap"), b = Path.GetFullPath("b.wmap");
			Dialog(() => Menu(w, "Меню", "Глобальная карта", "Сохранить"), Pick(Field<SaveFileDialog>(w, "saveFileDialog1"), a));
			// Changes cell (1, 2) after saving, so the load must restore it.
			Apply(w, 1, 2, 3, "Forest", "");
			Dialog(() => Menu(w, "Меню", "Глобальная карта", "Загрузить"), Pick(Field<OpenFileDialog>(w, "openFileDialog2"), a));
			Assert.Equal("10|City|True|city.map", Select(w, 1, 2));
			// The 40-char strings come back cut to 30.
			Assert.Equal("9|" + new string('v', 30) + "|True|" + new string('m', 30), Select(w, 0, 2));
			Dialog(() => Menu(w, "Меню", "Глобальная карта", "Сохранить"), Pick(Field<SaveFileDialog>(w, "saveFileDialog1"), b));
			Assert.Equal(File.ReadAllBytes(a), File.ReadAllBytes(b));
			Assert.Equal(new byte[] { 42, 23 }, File.ReadAllBytes(a).Take(2));
			// The header is 42, 23, and the file holds 43 x 24 records of 62 bytes: 2 + 63984 =
			// 63986 bytes.
			Assert.Equal(2 + 43 * 24 * 62, File.ReadAllBytes(a).Length);
			Dialog(() => w.Close(), m => Click(m, "No"));
			f.Close();
		}

		[Fact]
		public void ClosingAfterAChangeAsksToSave()
		{
			Form1 f = NewMap();
			Form5 w = Open(f);
			Apply(w, 0, 0, 8, "Field", "field.map");
			Apply(w, 1, 0, 9, new string('v', 40), "");
			string file = Path.GetFullPath("maps/world.wmap");
			File.Delete(file);
			SaveFileDialog save = Field<SaveFileDialog>(w, "saveFileDialog1");
			Dialog(() => Menu(w, "Меню", "Глобальная карта", "Сохранить"), Pick(save, file, "Cancel"));
			// Cancelling the save started by Yes keeps the window open.
			string question = Dialog(() => w.Close(), m => Click(m, "Yes"), Pick(save, file, "Cancel"));
			Assert.Contains("Глобальная карта была изменена, хотите сохранить изменения?", question);
			Assert.False(w.IsDisposed);
			// Saving into maps/world.wmap lets the reopened window below load these cells.
			question = Dialog(() => w.Close(), m => Click(m, "Yes"), Pick(save, file));
			Assert.Contains("Глобальная карта была изменена, хотите сохранить изменения?", question);
			Assert.True(w.IsDisposed);

			w = Open(f);
			Assert.Equal("8|Field|True|field.map", Select(w, 0, 0));
			Assert.Equal("9|" + new string('v', 30) + "|True|", Select(w, 1, 0));
			w.Close();
			f.Close();
		}
	}
}
