/*
 * Tests drive the map editor's main form (Form1) through its controls, context-menu items and
 * menus via the shared Editor helpers, then check the layer arrays, the Log text and painted
 * pixels. Each test starts from NewMap or from Folder and Start, and closes its form at the end.
 * The four lists in comboBox1 are ground objects, items, sprites and actors, and each has its own
 * layer array. Each layer array is indexed [y, x], and 255 marks an empty cell or one outside the
 * map.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static MapaEditor.Tests.Editor;

namespace MapaEditor.Tests
{
	public class MapTests
	{
		/// <summary>
		/// Sets the list first, because listBox1 shows the entries of whichever list comboBox1
		/// selects. Then it picks the entry and the cell before the context item acts on that cell.
		/// </summary>
		static void Add(Form1 f, int list, int entry, int x, int y)
		{
			Get<ComboBox>(f, "comboBox1").SelectedIndex = list;
			Get<ListBox>(f, "listBox1").SelectedIndex = entry;
			Cell(f, x, y);
			Context(f, "Добавить");
		}

		/// <summary>
		/// Needs no entry index: the removal acts on the layer of the chosen list at the chosen
		/// cell.
		/// </summary>
		static void Remove(Form1 f, int list, int x, int y)
		{
			Get<ComboBox>(f, "comboBox1").SelectedIndex = list;
			Cell(f, x, y);
			Context(f, "Удалить");
		}

		static void Cfg(string key, string value)
		{
			// Rewrites only lines starting with key followed by "=". A key with no line in
			// Edit.cfg adds nothing, so this can only change settings the file already has.
			File.WriteAllLines("Edit.cfg", File.ReadAllLines("Edit.cfg").Select(l => l.StartsWith(key + "=") ? key + "=" + value : l));
		}

		[Fact]
		public void StartLoadsTheContentAndListsTheGroundObjects()
		{
			Folder();
			Form1 f = Start();
			Assert.Equal(new[] { "Grass", "Rock" }, Get<ListBox>(f, "listBox1").Items.Cast<string>());
			// Stuff and Sprite are compared only up to kolstuff and kolspr, so slots past the
			// loaded counts play no part.
			Assert.Equal(new[] { "Barrel", "Chest" }, f.Stuff.Take(f.kolstuff).Select(i => i.desc));
			Assert.Equal(new[] { "Fire", "Man" }, f.Sprite.Take(f.kolspr).Select(s => s.desc));
			// ItemID and amount are checked as parallel arrays for actor 0, while actor 1 has
			// none.
			Assert.Equal(new byte[] { 0, 1 }, f.Act[0].ItemID);
			Assert.Equal(new byte[] { 1, 3 }, f.Act[0].amount);
			Assert.Empty(f.Act[1].ItemID);
			// The expected colour has alpha 0, so both the zero alpha and the RGB values must
			// match.
			Assert.Equal(Color.FromArgb(0, 255, 0, 255), data.transp);
			f.Close();
		}

		[Fact]
		public void NewMapIsTwoByFourOfGroundObjectZero()
		{
			Form1 f = NewMap();
			// mapX and mapY hold last indices, so a 2 x 4 map gives 1 and 3 while the text boxes
			// show the counts 2 and 4.
			Assert.Equal(new short[] { 1, 3 }, new[] { f.mapX, f.mapY });
			for (int y = 0; y < 4; y++)
				Assert.Equal(new short[] { 0, 0, 255 }, new[] { f.mapanakui[y, 0], f.mapanakui[y, 1], f.mapanakui[y, 2] });
			Assert.Equal(255, f.mapanakui[4, 0]);
			Assert.Equal("2", Get<MaskedTextBox>(f, "maskedTextBox1").Text);
			Assert.Equal("4", Get<MaskedTextBox>(f, "maskedTextBox2").Text);
			f.Close();
		}

		[Fact]
		public void SavedMapOpensAgainTheSame()
		{
			Form1 f = NewMap();
			// Fills all four layers; the rotation then acts on (1, 3), the cell the last Add
			// selected, and ground removed at (1, 2) leaves the saved file with an empty cell.
			Add(f, 0, 1, 0, 0);
			Add(f, 1, 1, 1, 0);
			Add(f, 2, 0, 0, 1);
			Add(f, 3, 1, 1, 3);
			Context(f, "Повернуть");
			Remove(f, 0, 1, 2);
			string a = Path.GetFullPath("a.map"), b = Path.GetFullPath("b.map");
			Dialog(() => Menu(f, "Файл", "Сохранить..."), Pick(Field<SaveFileDialog>(f, "saveFileDialog1"), a));
			// The clones are taken right after saving, before Новая карта overwrites these fields.
			short[][,] saved = { (short[,])f.mapanakui.Clone(), (short[,])f.stuffnakui.Clone(), (short[,])f.sprnakui.Clone(), (short[,])f.actnakui.Clone() };

			Menu(f, "Файл", "Новая карта");
			Dialog(() => Menu(f, "Файл", "Открыть..."), Pick(Field<OpenFileDialog>(f, "openFileDialog1"), a));
			Assert.Equal("Загрузка карты  - new", Log(f).TrimEnd('\0'));
			Assert.Equal(saved, new[] { f.mapanakui, f.stuffnakui, f.sprnakui, f.actnakui });
			Cell(f, 1, 3);
			Context(f, "Инфо");
			// Rotation is not in the four compared arrays, so it is checked through the Info text
			// of (1, 3).
			Assert.EndsWith("Клетка повернута.", Log(f));
			Dialog(() => Menu(f, "Файл", "Сохранить..."), Pick(Field<SaveFileDialog>(f, "saveFileDialog1"), b));
			// Saving the reopened map to b and comparing bytes shows that loading and saving give
			// the same file.
			Assert.Equal(File.ReadAllBytes(a), File.ReadAllBytes(b));
			f.Close();
		}

		[Fact]
		public void ExitClosesTheEditor()
		{
			Form1 f = NewMap();
			Menu(f, "Файл", "Н прнес");
			Assert.True(f.IsDisposed);
		}

		[Fact]
		public void GroundAndItemsAreAddedWhereTheGroundAllows()
		{
			Form1 f = NewMap();
			Add(f, 0, 1, 0, 0);
			Assert.Equal("Добавлено: Rock", Log(f));
			// x = 2 is one past mapX = 1, so the Rock is refused and the cell stays 255.
			Add(f, 0, 1, 2, 0);
			Assert.Equal("Объект нельзя добавить за пределы карты.", Log(f));
			Assert.Equal(255, f.mapanakui[0, 2]);

			Add(f, 1, 0, 1, 0);
			Assert.Equal("Добавлено: Barrel", Log(f));
			// Ground 1 (Rock) at (0, 0) is impassable, while Grass at (1, 0) took the Barrel.
			Add(f, 1, 0, 0, 0);
			Assert.Equal("Элемент ландшафта не проходим. Добавление невозможно", Log(f));
			Remove(f, 0, 1, 1);
			Add(f, 1, 0, 1, 1);
			// (1, 1) lost its ground above and (0, 4) lies past mapY = 3; both give the same
			// message.
			Assert.Equal("Объект нельзя добавить за пределы карты или если под ним нет пола.", Log(f));
			Add(f, 1, 0, 0, 4);
			Assert.Equal("Объект нельзя добавить за пределы карты или если под ним нет пола.", Log(f));
			// Only the Barrel at x = 1, y = 0 holds an item.
			Assert.Equal(new short[] { 0, 255, 255, 255 }, new[] { f.stuffnakui[0, 1], f.stuffnakui[0, 0], f.stuffnakui[1, 1], f.stuffnakui[4, 0] });
			f.Close();
		}

		[Fact]
		public void SpritesAndActorsKeepToPassableGroundAndApart()
		{
			Form1 f = NewMap();
			Add(f, 2, 0, 0, 1);
			Assert.Equal("Добавлено: Fire", Log(f));
			Add(f, 3, 0, 0, 1);
			// An actor is refused on a sprite's cell, and the message wording depends on which
			// layer is being added.
			Assert.Equal("Актёр и спрайт не могут находиться в одной клетке", Log(f));
			Add(f, 3, 0, 1, 1);
			Assert.Equal("Добавлено: Guard", Log(f));
			Add(f, 2, 0, 1, 1);
			Assert.Equal("Спрайт и актёр не могут находиться в одной клетке", Log(f));
			Add(f, 0, 1, 0, 2);
			Add(f, 2, 0, 0, 2);
			// Rock at (0, 2) blocks sprites and actors alike.
			Assert.Equal("Элемент ландшафта не проходим. Добавление невозможно", Log(f));
			Add(f, 3, 0, 0, 2);
			Assert.Equal("Элемент ландшафта не проходим. Добавление невозможно", Log(f));
			Remove(f, 0, 1, 2);
			Add(f, 2, 0, 1, 2);
			Assert.Equal("Спрайт нельзя добавить за пределы карты или если под ним нет пола.", Log(f));
			Add(f, 3, 0, 1, 2);
			// The actor on a cell without ground gets the sprite message too.
			Assert.Equal("Спрайт нельзя добавить за пределы карты или если под ним нет пола.", Log(f));
			Assert.Equal(new short[] { 0, 255, 255, 255 }, new[] { f.sprnakui[1, 0], f.sprnakui[1, 1], f.sprnakui[2, 0], f.sprnakui[2, 1] });
			// Read with the sprite check above, the Fire sits only in the sprite layer and the
			// Guard only in the actor layer.
			Assert.Equal(new short[] { 255, 0, 255, 255 }, new[] { f.actnakui[1, 0], f.actnakui[1, 1], f.actnakui[2, 0], f.actnakui[2, 1] });
			f.Close();
		}

		[Fact]
		public void DeleteEmptiesTheCellOfTheChosenList()
		{
			Form1 f = NewMap();
			Add(f, 1, 1, 0, 0);
			Add(f, 2, 1, 1, 0);
			Add(f, 3, 1, 0, 1);
			Remove(f, 1, 0, 0);
			Assert.Equal("Удалено: Chest", Log(f));
			Remove(f, 1, 0, 0);
			// A second removal from an emptied cell reports that there is nothing to delete
			// instead of failing.
			Assert.Equal("Нечего удалять.", Log(f));
			Remove(f, 2, 1, 0);
			Assert.Equal("Удалено: Man", Log(f));
			Remove(f, 3, 0, 1);
			Assert.Equal("Удалено: Spirit", Log(f));
			Remove(f, 0, 1, 1);
			// List 0 removes ground; the cell held Grass because NewMap fills with ground object
			// zero.
			Assert.Equal("Удалено: Grass", Log(f));
			Assert.Equal(new short[] { 255, 255, 255, 255 }, new[] { f.stuffnakui[0, 0], f.sprnakui[0, 1], f.actnakui[1, 0], f.mapanakui[1, 1] });
			f.Close();
		}

		[Fact]
		public void RotateAndInfoDescribeTheSelectedCell()
		{
			Form1 f = NewMap();
			Add(f, 1, 0, 1, 2);
			Add(f, 2, 0, 1, 2);
			// The last Add left (1, 2) selected, so Rotate and Info act on it without another Cell
			// call.
			Context(f, "Повернуть");
			// The row comes first: cell x = 1, y = 2 prints "2, 1".
			Assert.Equal("Поворот клетки: 2, 1", Log(f));
			Context(f, "Инфо");
			Assert.Equal("X,Y: (1, 2) Объект - Grass и предмет Barrel, а также спрайт Fire. Клетка повернута.", Log(f));
			// A second rotation clears the flag, so the Info text drops its last sentence.
			Context(f, "Повернуть");
			Context(f, "Инфо");
			Assert.Equal("X,Y: (1, 2) Объект - Grass и предмет Barrel, а также спрайт Fire", Log(f));
			// y = 5 lies past mapY = 3.
			Cell(f, 0, 5);
			Context(f, "Повернуть");
			Assert.Equal("Невозможно повернуть клетку за пределами карты.", Log(f));
			Context(f, "Инфо");
			Assert.Equal("Неизвесная область.", Log(f));
			f.Close();
		}

		[Fact]
		public void SizeChangeFillsTheNewCellsWithGroundObjectZero()
		{
			Form1 f = NewMap();
			Get<MaskedTextBox>(f, "maskedTextBox1").Text = "3";
			Get<MaskedTextBox>(f, "maskedTextBox2").Text = "5";
			// The boxes take counts: 3 and 5 become mapX = 2 and mapY = 4.
			Click(f, "Изменить");
			Assert.Equal(new short[] { 2, 4 }, new[] { f.mapX, f.mapY });
			// The new cells at x = 2 and y = 4 hold 0, while x = 3 and y = 5, one past the new
			// edges, stay 255.
			Assert.Equal(new short[] { 0, 0, 0, 255, 255 }, new[] { f.mapanakui[0, 2], f.mapanakui[4, 0], f.mapanakui[4, 2], f.mapanakui[0, 3], f.mapanakui[5, 0] });
			Assert.Equal("Размер карты:3, 5", Log(f));
			f.Close();
		}

		[Fact]
		public void EditMenuClearsLayersAndLandscape()
		{
			Form1 f = NewMap();
			Add(f, 1, 0, 0, 0);
			Add(f, 2, 0, 1, 0);
			Add(f, 3, 0, 1, 3);
			Add(f, 0, 1, 0, 3);
			Menu(f, "Правка", "Удалить", "Предметы");
			Assert.Equal("Все предметы удалены.", Log(f));
			Menu(f, "Правка", "Удалить", "Спрайты");
			Menu(f, "Правка", "Удалить", "Актеров");
			Assert.Equal(new short[] { 255, 255, 255 }, new[] { f.stuffnakui[0, 0], f.sprnakui[0, 1], f.actnakui[3, 1] });
			Menu(f, "Правка", "Очистить ландшафт");
			// Clearing the landscape resets the Rock at (0, 3) to ground object zero, not to 255.
			Assert.Equal(0, f.mapanakui[3, 0]);
			Assert.Equal("Ландшафт очищен.", Log(f));
			f.Close();
		}

		[Fact]
		public void LocPicksTheCellThroughTheMaskColours()
		{
			Form1 f = NewMap();
			// With the camera at 0, 0, loc's coordinates fall on cells without any offset.
			f.camX = 0;
			f.camY = 0;
			// The 64 x 32 box around (64, 32) is cell (1, 2); its corners belong to odd rows.
			int[][] points = { new[] { 64, 32 }, new[] { 34, 18 }, new[] { 93, 18 }, new[] { 93, 45 }, new[] { 34, 45 } };
			string[] cells = { "(1, 2)", "(0, 1)", "(1, 1)", "(1, 3)", "(0, 3)" };
			for (int n = 0; n < points.Length; n++)
			{
				f.loc(points[n][0], points[n][1]);
				Context(f, "Инфо");
				Assert.StartsWith("X,Y: " + cells[n], Log(f));
			}
			f.Close();
		}

		[Fact]
		public void ListSwitchShowsEachListAndItsPicture()
		{
			Form1 f = NewMap();
			ListBox list = Get<ListBox>(f, "listBox1");
			Panel panel = Get<Panel>(f, "panel1");
			string[][] lists = { new[] { "Grass", "Rock" }, new[] { "Barrel", "Chest" }, new[] { "Fire", "Man" }, new[] { "Guard", "Spirit" } };
			// Ground and item pictures make the panel 67 wide, sprite and actor pictures 35.
			int[] widths = { 67, 67, 35, 35 };
			for (int n = 0; n < 4; n++)
			{
				Get<ComboBox>(f, "comboBox1").SelectedIndex = n;
				Assert.Equal(lists[n], list.Items.Cast<string>());
				Hover(list, 5, 5);
				Assert.True(panel.Visible);
				Assert.Equal(widths[n], panel.Width);
			}
			// Only the message of the last switch, to actors, is left in Log.
			Assert.Equal("Список переключен на работу с актерами.", Log(f));
			f.Close();

			Folder();
			// A one-byte Actors.db loads no actors, so the Add below has no entry and leaves
			// actnakui[0, 0] at 255.
			File.WriteAllBytes("Actors.db", new byte[] { 0 });
			f = Start();
			Menu(f, "Файл", "Новая карта");
			Get<ComboBox>(f, "comboBox1").SelectedIndex = 3;
			Assert.Empty(Get<ListBox>(f, "listBox1").Items);
			Context(f, "Добавить");
			Assert.Equal(255, f.actnakui[0, 0]);
			f.Close();
		}

		[Fact]
		public void EdgeBandScrollsOnClickOrOnHover()
		{
			Form1 f = NewMap();
			// NewMap leaves the camera at -1, -2.
			Assert.Equal(new short[] { -1, -2 }, new[] { f.camX, f.camY });
			Mouse(f.pictureBox1, f.pictureBox1.Width - 5, 200);
			Mouse(f.pictureBox1, 200, f.pictureBox1.Height - 5);
			// One click in the right band moves camX from -1 to 0, and one in the bottom band
			// moves camY from -2 to 0.
			Assert.Equal(new short[] { 0, 0 }, new[] { f.camX, f.camY });
			f.Close();

			Folder();
			Cfg("ScrollOnClick", "0");
			Cfg("ScrollSpeed", "0");
			f = Start();
			// With ScrollOnClick and ScrollSpeed set to 0, hovering in the top-left band leaves
			// the camera where it was.
			Hover(f.pictureBox1, 5, 5);
			Assert.Equal(new short[] { -1, -2 }, new[] { f.camX, f.camY });
			f.Close();
		}

		[Fact]
		public void ViewPaintsTheLayersThatEditCfgDoesNotHide()
		{
			Folder();
			Cfg("HideStuff", "1");
			Cfg("HideSprite", "1");
			Cfg("HideAct", "1");
			Form1 f = Start();
			Menu(f, "Файл", "Новая карта");
			// Clicks in the left and top bands move the camera before the cells are filled and
			// painted.
			Mouse(f.pictureBox1, 5, 200);
			Mouse(f.pictureBox1, 200, 5);
			Add(f, 0, 1, 0, 0);
			Add(f, 1, 0, 1, 0);
			Add(f, 2, 0, 0, 1);
			Add(f, 3, 0, 1, 1);
			Cell(f, 0, 0);
			Color rock = Color.FromArgb(120, 120, 120), grass = Color.FromArgb(60, 150, 60), barrel = Color.FromArgb(140, 80, 30), man = Color.FromArgb(40, 60, 200);
			Bitmap bmp = View(f.pictureBox1);
			Assert.Equal(rock, bmp.GetPixel(64, 36));
			// Expected colours: Rock at (64, 36), black at (32, 31), the background colour at
			// (400, 300), and Grass at (96, 56).
			Assert.Equal(Color.FromArgb(0, 0, 0), bmp.GetPixel(32, 31));
			Assert.Equal(Color.FromArgb(40, 40, 48), bmp.GetPixel(400, 300));
			// While the Hide settings are on, neither the Barrel nor the Man colour appears where
			// they show once the flags are cleared.
			Assert.NotEqual(barrel, bmp.GetPixel(128, 20));
			Assert.NotEqual(man, bmp.GetPixel(160, 40));
			Assert.Equal(grass, bmp.GetPixel(96, 56));

			// data is reached without an instance, so clearing its flags changes the next paint of
			// the open form.
			data.HStuff = data.HSprite = data.HAct = false;
			bmp = View(f.pictureBox1);
			Assert.Equal(barrel, bmp.GetPixel(128, 20));
			Assert.Equal(grass, bmp.GetPixel(128, 36));
			Assert.Equal(man, bmp.GetPixel(160, 40));
			// (96, 56), plain Grass while the layers were hidden, now has a full red channel.
			Assert.Equal(255, bmp.GetPixel(96, 56).R);

			// Indices at the loaded counts, as a map keeps them when its lists have shrunk, are
			// empty cells; a sprite may have more frames than the shipped ones.
			f.mapanakui[2, 0] = f.kolitems;
			f.stuffnakui[2, 1] = f.kolstuff;
			f.sprnakui[3, 0] = f.kolspr;
			f.actnakui[3, 1] = f.kolact;
			bmp = View(f.pictureBox1);
			Assert.Equal(Color.FromArgb(40, 40, 48), bmp.GetPixel(64, 64));
			Assert.Equal(grass, bmp.GetPixel(128, 68));
			Assert.Equal(grass, bmp.GetPixel(160, 80));
			// Here View only has to finish without an exception when frame count 25 exceeds the
			// shipped frames.
			f.Sprite[0].kolkadr[0] = 25;
			View(f.pictureBox1);
			f.Close();
		}
	}
}
