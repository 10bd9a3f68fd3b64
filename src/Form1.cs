/*
 * Edits a tile map held as grids of 1025 by 1025: a terrain layer with a per-cell mirror flag,
 * plus stuff, sprite and actor layers. Each grid holds indices into tables that loaddbs reads from
 * Items.db, Sprites.db and Actors.db, with 255 meaning empty. Menu and context-menu handlers
 * change the grids at the cell in sel, then call pictureBox1.Refresh; loc sets sel from the
 * pointer on every mouse move and on clicks outside the scroll band. pictureBox1_Paint draws the
 * visible part from camX and camY as staggered 64 by 32 tiles, two map rows per 32-pixel screen
 * row, and outlines the selected cell. Form1_Load reads Edit.cfg into data, builds the
 * transparency colour before loaddbs, and starts timer1 for 40 ms repaints and aTimer for 200 ms
 * animation ticks.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Timers;

namespace MapaEditor
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Fires OnTimedEvent every 200 ms once Form1_Load starts it; the 10000 passed to the
		/// constructor is replaced by that Interval before Enabled is set.
		/// </summary>
		private static System.Timers.Timer aTimer;
		/// <summary>
		/// Selected map cell: x is the column and y the row in the layer grids, and only loc sets
		/// it. The add, delete, info and rotate handlers act on it and paint outlines it, so the
		/// context menu works on the cell last under the pointer.
		/// </summary>
		private TSelec sel;
		/// <summary>
		/// Tick count of the last hover scroll; pictureBox1_MouseMove scrolls again only after
		/// data.scrolsens milliseconds have passed since it.
		/// </summary>
		private int t1;

		/// <summary>
		/// Map cell shown at the picture box's top-left: camX is a column, camY a row. The scroll
		/// handlers move camY by 2 so it keeps its parity, because paint draws row camY unshifted
		/// and camY + 1 half a tile to the right and down.
		/// </summary>
		public short camY;
		public short camX;
		/// <summary>
		/// Highest valid column and row index, so the map holds (mapX + 1) by (mapY + 1) cells.
		/// Form1_Load sets both to -1 until a map is created or opened, which makes every cell fail
		/// the bounds tests.
		/// </summary>
		public short mapX;
		public short mapY;

		/// <summary>
		/// Entry counts read by loaddbs. A layer value counts as present in paint only when it is
		/// below the matching count; since a byte count is at most 255, the empty value 255 always
		/// fails that test.
		/// </summary>
		public byte kolitems;
		public byte kolstuff;
		public byte kolspr;
		public byte kolact;

       /// <summary>
       /// Set by loc when the mask pixel picks one of the four odd-row neighbours rather than the
       /// even-row cell.
       /// </summary>
       private bool corner = false;
		/// <summary>
		/// Index i in a layer grid refers to entry i here. Item[255] holds the background tile
		/// drawn outside the map and for empty terrain; the end of the items part of loaddbs sets
		/// it up.
		/// </summary>
		public TItem[] Item = new TItem[256];
		public TItem[] Stuff = new TItem[256];
		public TSpr[] Sprite = new TSpr[256];
		public TAct[] Act = new TAct[256];

		/// <summary>
		/// Search targets for the terrain and stuff layers: paint puts a red marker on each cell
		/// whose value equals them. Each click on the picture box resets both to -1.
		/// </summary>
		public short findi = -1;
		public short finds = -1;

		/// <summary>
		/// Layer grids indexed [row, column], holding indices into Item, Stuff, Sprite and Act with
		/// 255 for empty; clearmap resets rows and columns 0 to 1023.
		/// </summary>
		public short[,] mapanakui = new short[1025, 1025];
		/// <summary>
		/// Per-cell flag, 0 or 1. A 1 makes paint mirror the terrain and stuff images horizontally,
		/// and map files store the flag in bit 0 of each terrain value.
		/// </summary>
		private byte[,] rotatenakui = new byte[1025, 1025];
		public short[,] stuffnakui = new short[1025, 1025];
		public short[,] sprnakui = new short[1025, 1025];
		public short[,] actnakui = new short[1025, 1025];
		/// <summary>
		/// Scratch bitmap: paint replaces it with a mirrored copy for each flipped tile and
		/// disposes that copy after drawing it.
		/// </summary>
		private Bitmap flipBitmap = new Bitmap(@"bmp/bkg.png");
		/// <summary>
		/// Colour-coded mask that loc samples at the pointer's offset inside a 64 by 32 block to
		/// tell which of five cells the point lies in.
		/// </summary>
		private Bitmap maskBitmap = new Bitmap(@"bmp/mask.png");

		/// <summary>
		/// Outline pen for the selected cell; Form1_Load and опцииToolStripMenuItem_Click pick red,
		/// 2 pixels wide, when data.SelType is 1.
		/// </summary>
		Pen pen = new Pen(Color.Black, 1);
		SolidBrush brush = new SolidBrush(Color.Red);
		/// <summary>
		/// Animation frame counters indexed by a sprite's frame count n, so every sprite with n
		/// frames shows tick[n] at the same moment; OnTimedEvent advances them and paint reads
		/// them.
		/// </summary>
		byte[] tick = new byte[256];

		public Form1()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Resets rows and columns 0 to 1023 of every layer to empty (255) and the mirror flags to
		/// 0. Empty terrain is drawn as the background tile because 255 is never below kolitems.
		/// New-map and open call it so cells left from a previous map do not show beyond the new
		/// bounds.
		/// </summary>
		public void clearmap()
		{
			int a, b;

			//база карты
			for (a = 0; a < 1024; a++)
				for (b = 0; b < 1024; b++)
					mapanakui[a, b] = 255;

			//удаление предметов
			for (a = 0; a < 1024; a++)
				for (b = 0; b < 1024; b++)
					stuffnakui[a, b] = 255;

			//клетки не повернуты
			for (a = 0; a < 1024; a++)
				for (b = 0; b < 1024; b++)
					rotatenakui[a, b] = 0;

			//удаление спрайтов
			for (a = 0; a < 1024; a++)
				for (b = 0; b < 1024; b++)
					sprnakui[a, b] = 255;

			//удаление актёров
			for (a = 0; a < 1024; a++)
				for (b = 0; b < 1024; b++)
					actnakui[a, b] = 255;
		}

		/// <summary>
		/// Fractional part taken with Floor, so it stays in [0, 1) for negative input too:
		/// frac(2.75) is 0.75 and frac(-0.25) is 0.75.
		/// </summary>
		private double frac(double x)
		{
			return x - Math.Floor(x);
		}

		/// <summary>
		/// Converts a picture box pixel to the map cell under it and stores it in sel. Adding half
		/// a tile (32, 16) makes TexX, TexY the 64 by 32 block centred on the even-row tile that
		/// paint draws at column TexX, screen row TexY. fracX and fracY are the offset inside that
		/// block, 32 and 16 at its centre.
		/// </summary>
		public void loc(int X, int Y)
		{
			corner = false;
			int MapX = 64, MapY = 32, TX, TY, TexX = 0, TexY = 0;

			// Example with the camera at 0, 0 and X = 100, Y = 40: TX = 132, TY = 56, TexX = 2,
			// TexY = 1, fracX = 4 and fracY = 24. If that mask pixel matches none of the four
			// colours, sel becomes column 2, row 2.
			TX = X + MapX / 2;
			TY = Y + MapY / 2;
			TexX = TX / MapX;
			TexY = TY / MapY;

			double fracX, fracY;
			fracX = MapX * frac(TX * 1.0 / MapX);
			fracY = MapY * frac(TY * 1.0 / MapY);
			Color c = maskBitmap.GetPixel(Convert.ToInt32(fracX), Convert.ToInt32(fracY));

			// Each colour picks one odd-row neighbour of the even tile, matching paint's half-tile
			// shift of odd rows. Red picks the one up and left (row 2 * TexY - 1, column TexX -
			// 1), blue up and right, green down and right (row 2 * TexY + 1, column TexX), yellow
			// down and left. Comparisons are on exact ARGB values with alpha 255, so any other
			// colour falls through to the even-row cell.
			if (c == Color.FromArgb(255, 255, 0, 0))
			{
			   corner = true; 
				TexY = TexY - 1;
				TexX = TexX - 1;
				sel.y = TexY * 2 + 1 + camY;
				sel.x = TexX + camX;
			}
			if (c == Color.FromArgb(255, 0, 0, 255))
			{
				 corner = true; 
				TexY = TexY - 1;
				sel.y = TexY * 2 + 1 + camY;
				sel.x = TexX + camX;
			}
			if (c == Color.FromArgb(255, 0, 255, 0) )
			{
					 corner = true; 
				sel.y = TexY * 2 + 1 + camY;
				sel.x = TexX + camX;
			}
			if (c == Color.FromArgb(255, 255, 255, 0))
			{
					 corner = true; 
				TexX = TexX - 1;
				sel.y = TexY * 2 + 1 + camY;
				sel.x = TexX + camX;
			}

	// No corner colour matched: the even-row cell, row TexY * 2 counted from camY.
	if (!corner)			{
			sel.y = TexY * 2 + camY;
			sel.x = TexX + camX;
			}

		}

		/// <summary>
		/// Reads the three content databases into Item, Stuff, Sprite and Act and loads each image
		/// with data.transp made transparent, so data.transp must be set before the first call.
		/// Item descriptions are appended to listBox1, so callers clear it beforehand. Bitmaps from
		/// an earlier call are disposed before being replaced, since the content and options
		/// dialogs call this again.
		/// </summary>
		public void loaddbs()
		{
			short i;
			byte[] tbyte = new byte[30];
			byte[] tbyte2 = new byte[30];
			Encoding unic = Encoding.Unicode;

			#region ITEMS
			FileInfo f = new FileInfo(@"Items.db");
			using (BinaryReader r = new BinaryReader(f.OpenRead()))
			{
				// Items.db layout: a count byte, then per entry a 30-byte file path, a height
				// byte, a 30-byte description and a transp byte (62 bytes). A second count and the
				// same record for Stuff follow.
				kolitems = r.ReadByte();
				for (i = 0; i < kolitems; i++)
				{
					tbyte = r.ReadBytes(30);
					// Text fields are in the system default code page; they are converted to
					// UTF-16 bytes and decoded, and Trim('\0') strips the zero bytes that pad a
					// field to 30.
					tbyte = Encoding.Convert(Encoding.Default, Encoding.Unicode, tbyte);
					char[] tchar = unic.GetChars(tbyte);
					Item[i].file = new string(tchar);
					Item[i].file = Item[i].file.Trim('\0');
					Item[i].itemheight = r.ReadByte();
					tbyte2 = r.ReadBytes(30);
					tbyte2 = Encoding.Convert(Encoding.Default, Encoding.Unicode, tbyte2);
					char[] tchar2 = unic.GetChars(tbyte2);
					Item[i].desc = new string(tchar2);
					Item[i].desc = Item[i].desc.Trim('\0');
					// transp is read per entry, and the add handler refuses to put stuff, sprites
					// or actors on terrain whose transp is 0. The bitmap itself uses the global
					// data.transp colour.
					Item[i].transp = r.ReadByte();
					if (Item[i].bmp != null) Item[i].bmp.Dispose();
					Item[i].bmp = new Bitmap(Item[i].file);
					Item[i].bmp.MakeTransparent(data.transp);
					// Only items feed the list here; comboBox1_SelectedIndexChanged refills it for
					// the other layers.
					listBox1.Items.Add(Item[i].desc);
				}
				kolstuff = r.ReadByte();
				for (i = 0; i < kolstuff; i++)
				{
					tbyte = r.ReadBytes(30);
					tbyte = Encoding.Convert(Encoding.Default, Encoding.Unicode, tbyte);
					char[] tchar = unic.GetChars(tbyte);
					Stuff[i].file = new string(tchar);
					Stuff[i].file = Stuff[i].file.Trim('\0');
					Stuff[i].itemheight = r.ReadByte();
					tbyte2 = r.ReadBytes(30);
					tbyte2 = Encoding.Convert(Encoding.Default, Encoding.Unicode, tbyte2);
					char[] tchar2 = unic.GetChars(tbyte2);
					Stuff[i].desc = new string(tchar2);
					Stuff[i].desc = Stuff[i].desc.Trim('\0');
					Stuff[i].transp = r.ReadByte();
					if (Stuff[i].bmp != null) Stuff[i].bmp.Dispose();
					Stuff[i].bmp = new Bitmap(Stuff[i].file);
					Stuff[i].bmp.MakeTransparent(data.transp);
				}
				r.Close();

				// The file never fills slot 255: the count is a byte, so the loop stops at index
				// 254 at most, and the slot is free for the background tile.
				Item[255].file = @"bmp/bkg.png";
				if (Item[255].bmp != null) Item[255].bmp.Dispose();
				Item[255].bmp = new Bitmap(@"bmp/bkg.png");
				Item[255].bmp.MakeTransparent(data.transp);
			}
			#endregion

			#region SPRITES
			// Sprites.db layout: a count byte, then per entry a 30-byte description before the
			// 30-byte file path (the reverse of the items order), then the action count, frame
			// width w and frame height h. One frame-count byte per action ends the record.
			f = new FileInfo(@"Sprites.db");
			using (BinaryReader r = new BinaryReader(f.OpenRead()))
			{
				try
				{
					kolspr = r.ReadByte();
					for (i = 0; i < kolspr; i++)
					{
						tbyte2 = r.ReadBytes(30);
						tbyte2 = Encoding.Convert(Encoding.Default, Encoding.Unicode, tbyte2);
						char[] tchar2 = unic.GetChars(tbyte2);
						Sprite[i].desc = new string(tchar2);
						Sprite[i].desc = Sprite[i].desc.Trim('\0');
						tbyte = r.ReadBytes(30);
						tbyte = Encoding.Convert(Encoding.Default, Encoding.Unicode, tbyte);
						char[] tchar = unic.GetChars(tbyte);
						Sprite[i].file = new string(tchar);
						Sprite[i].file = Sprite[i].file.Trim('\0');
						Sprite[i].actions = r.ReadByte();
						Sprite[i].w = r.ReadByte();
						Sprite[i].h = r.ReadByte();
						int n;
						// kolkadr has one entry per action; paint uses kolkadr[0] to pick the tick
						// counter for the first action.
						Sprite[i].kolkadr = new byte[Sprite[i].actions];
						for (n = 0; n < Sprite[i].actions; n++)
						{
							Sprite[i].kolkadr[n] = r.ReadByte();
						}
						if (Sprite[i].bmp != null) Sprite[i].bmp.Dispose();
						Sprite[i].bmp = new Bitmap(Sprite[i].file);
						Sprite[i].bmp.MakeTransparent(data.transp);
					}
					r.Close();
				}
				finally
				{
					if (r != null)
					{
						r.Dispose();
					}
				}
			}
			#endregion

			#region ACTORS
			// Actors.db layout: a count byte, then per entry a 30-byte name, the sprID, flags,
			// grupa and react bytes, 10 Stats bytes, and an inventory count. That many ItemID,
			// amount byte pairs follow, so an actor with 3 inventory lines takes 45 + 6 = 51
			// bytes.
			f = new FileInfo(@"Actors.db");
			using (BinaryReader r = new BinaryReader(f.OpenRead()))
			{
				try
				{
					kolact = r.ReadByte();
					for (i = 0; i < kolact; i++)
					{
						tbyte = r.ReadBytes(30);
						tbyte = Encoding.Convert(Encoding.Default, Encoding.Unicode, tbyte);
						char[] tchar = unic.GetChars(tbyte);
						Act[i].name = new string(tchar);
						Act[i].name = Act[i].name.Trim('\0');
						// sprID indexes Sprite; paint and the list preview draw an actor with that
						// sprite's image and frame size.
						Act[i].sprID = r.ReadByte();
						Act[i].flags = r.ReadByte();
						Act[i].grupa = r.ReadByte();
						Act[i].react = r.ReadByte();
						Act[i].Stats = r.ReadBytes(10);
						Act[i].inventory = r.ReadByte();
						Act[i].ItemID = new byte[Act[i].inventory];
						Act[i].amount = new byte[Act[i].inventory];
						if (Act[i].inventory > 0)
						{
							int n;
							for (n = 0; n < Act[i].inventory; n++)
							{
								Act[i].ItemID[n] = r.ReadByte();
								Act[i].amount[n] = r.ReadByte();
							}
						}
					}
					r.Close();
				}
				finally
				{
					if (r != null)
					{
						r.Dispose();
					}
				}
			}
			#endregion
		}

		private void эбаутToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AboutBox1 f = new AboutBox1();
			f.ShowDialog();
		}

		/// <summary>
		/// Closing the main form ends the editor; Form1_FormClosing runs first.
		/// </summary>
		private void нПрнесToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Close();
			return;
		}

		/// <summary>
		/// Runs every 200 ms on a thread-pool thread. tick[n] counts 0..n-1 and wraps, so a sprite
		/// with n frames per action steps through its frames at 5 frames per second. For n = 1,
		/// tick[1] stays 0. Each counter is written once a step, so paint never reads n.
		/// </summary>
		private void OnTimedEvent(Object source, ElapsedEventArgs e)
		{
			// i is Int16 because a byte counter would wrap from 255 to 0 and never end the loop.
			// Starting at 2 leaves tick[0] at 0 as well; tick[4], for example, runs 0, 1, 2, 3, 0.
			Int16 i;
			for (i = 2; i <= 255; i++)
			{
				if (tick[i] + 1 == i)
				{
					tick[i] = 0;
				}
				else tick[i] = (Byte)(tick[i] + 1);
			}
		}

		/// <summary>
		/// Sets defaults, overrides them from Edit.cfg, then loads the databases and starts both
		/// timers. The order matters: data.transp is built before loaddbs makes image backgrounds
		/// transparent, and listBox1 is cleared before loaddbs appends item names.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
		{
			// Default colour components, 4 each, used unless Edit.cfg gives Red, Green or Blue.
			short mr = 4;
			short mg = 4;
			short mb = 4;	//значения прозрачности

			//базовые значения:
			data.otstup = 30;
			data.scrolsens = 300;
			data.SelType = 0;
			data.namaeva = "";
			data.filename = "";
			data.OnClick = true;
			data.HStuff = false;
			data.HSprite = false;
			data.HAct = false;
			data.ShowGrid = false;

			// Each line is key=value; lines without '=' or starting with it are skipped, unknown
			// keys are ignored, and a repeated key keeps its last value. Numbers go through
			// Convert.ToInt16. A switch is on only when the first character after '=' is 1, so
			// HideAct=10 is on and HideAct=yes is off.
			using (System.IO.StreamReader file = System.IO.File.OpenText(@"Edit.cfg"))
			{
				string line = null;
				while (file.Peek() >= 0)
				{
					line = file.ReadLine();
					int cmpIndex = line.IndexOf('=');
					if (cmpIndex > 0)
					{
						string tmp = line.Substring(0, cmpIndex);
						if (tmp == "Tab")
						{
							data.otstup = Convert.ToInt16(line.Substring(cmpIndex + 1));
						}
						if (tmp == "ScrollSpeed")
						{
							data.scrolsens = Convert.ToInt16(line.Substring(cmpIndex + 1));
						}
						if (tmp == "SelType")
						{
							data.SelType = Convert.ToInt16(line.Substring(cmpIndex + 1));
						}
						if (tmp == "ScrollOnClick")
						{
							if (line.Substring(cmpIndex + 1, 1) == "1")
							{
								data.OnClick = true;
							}
							else
							{
								data.OnClick = false;
							}
						}
						if (tmp == "HideStuff")
						{
							if (line.Substring(cmpIndex + 1, 1) == "1")
							{
								data.HStuff = true;
							}
							else
							{
								data.HStuff = false;
							}
						}
						if (tmp == "HideAct")
						{
							if (line.Substring(cmpIndex + 1, 1) == "1")
							{
								data.HAct = true;
							}
							else
							{
								data.HAct = false;
							}
						}
						if (tmp == "HideSprite")
						{
							if (line.Substring(cmpIndex + 1, 1) == "1")
							{
								data.HSprite = true;
							}
							else
							{
								data.HSprite = false;
							}
						}
						if (tmp == "ShowGrid")
						{
							if (line.Substring(cmpIndex + 1, 1) == "1")
							{
								data.ShowGrid = true;
							}
							else
							{
								data.ShowGrid = false;
							}
						}
						if (tmp == "Red")
						{
							mr = Convert.ToInt16(line.Substring(cmpIndex + 1));
						}
						if (tmp == "Green")
						{
							mg = Convert.ToInt16(line.Substring(cmpIndex + 1));
						}
						if (tmp == "Blue")
						{
							mb = Convert.ToInt16(line.Substring(cmpIndex + 1));
						}
						if (tmp == "Filename")
						{
							data.filename = line.Substring(cmpIndex + 1);
						}
					}
				}
			}

			// Only 1 changes the outline pen; other SelType values keep the black one-pixel pen.
			if (data.SelType == 1)
				pen = new Pen(Color.Red, 2);

			// No map yet, so paint draws only background tiles.
			mapX = -1; mapY = -1;
			// Alpha 0 is part of the colour key that MakeTransparent receives here for flipBitmap
			// and in loaddbs for every database image.
			data.transp = Color.FromArgb(0, mr, mg, mb);
			flipBitmap.MakeTransparent(data.transp);
			// Starts the hover-scroll throttle from now.
			t1 = Environment.TickCount;
			pictureBox1.Refresh();
			listBox1.Items.Clear();
			loaddbs();
			// Needs at least one item in Items.db, since selecting index 0 of an empty list
			// throws. Setting comboBox1 to 0, when that changes its index, refills the list
			// through its SelectedIndexChanged handler.
			listBox1.SelectedIndex = 0;
			comboBox1.SelectedIndex = 0;
			// timer1 repaints every 40 ms; aTimer only advances the frame counters, so the
			// animation shows through these repaints.
			timer1.Enabled = true;
			aTimer = new System.Timers.Timer(10000);
			//Привязка события к созданному таймеру
			aTimer.Elapsed += new ElapsedEventHandler(OnTimedEvent);
			//Интервал таймера
			aTimer.Interval = 200;
			//enabled operation
			aTimer.Enabled = true;
		}

		/// <summary>
		/// Creates a 2-column, 4-row map: mapX = 1 and mapY = 3 are the highest indices while the
		/// text boxes show counts. All eight cells get terrain 0, the first Items.db entry, after
		/// clearmap empties everything else. Enabling pictureBox1 lets it receive mouse input,
		/// which a disabled control does not.
		/// </summary>
		private void новаяМапаToolStripMenuItem_Click(object sender, EventArgs e)
		{
			data.namaeva = "new";
			mapX = 1;
			mapY = 3;
			maskedTextBox1.Text = "2";
			maskedTextBox2.Text = "4";
			clearmap();
			mapanakui[0, 1] = 0;
			mapanakui[1, 0] = 0;
			mapanakui[1, 1] = 0;
			mapanakui[0, 0] = 0;
			mapanakui[2, 0] = 0;
			mapanakui[2, 1] = 0;
			mapanakui[3, 0] = 0;
			mapanakui[3, 1] = 0;
			pictureBox1.Enabled = true;
			this.сохранитьToolStripMenuItem.Enabled = true;
			this.правкаToolStripMenuItem.Enabled = true;
			this.camY = 0;
			this.camX = 0;
			pictureBox1.Refresh();
			button1.Enabled = true;
			richTextBox1.AppendText("\nНовая карта.");
		}

		/// <summary>
		/// Fills every in-bounds cell's terrain with index 0, the first item, rather than the empty
		/// 255; mirror flags and the other layers are left as they are.
		/// </summary>
		private void очиститьЛандшафтToolStripMenuItem_Click(object sender, EventArgs e)
		{
			short i, j;
			for (i = 0; i <= mapY; i++)
				for (j = 0; j <= mapX; j++)
					mapanakui[i, j] = 0;
			pictureBox1.Refresh();
			richTextBox1.AppendText("\nЛандшафт очищен.");
			return;
		}

		/// <summary>
		/// Empties the stuff layer within the map bounds only.
		/// </summary>
		private void удалитьВсеПредметыToolStripMenuItem_Click(object sender, EventArgs e)
		{
			short i, j;
			for (i = 0; i <= mapY; i++)
				for (j = 0; j <= mapX; j++)
					stuffnakui[i, j] = 255;
			richTextBox1.AppendText("\nВсе предметы удалены.");
			pictureBox1.Refresh();
			return;
		}

		/// <summary>
		/// Refills listBox1 with the chosen layer's names in array order, so a list index is the
		/// table index that добавитьToolStripMenuItem_Click writes into the grid. An empty table
		/// leaves nothing selected.
		/// </summary>
		private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			listBox1.Items.Clear();
			int i;

			if (comboBox1.SelectedIndex == 0)
			{
				for (i = 0; i < kolitems; i++)
					listBox1.Items.Add(Item[i].desc);
				richTextBox1.AppendText("\nСписок переключен на работу с объектами.");
			}
			if (comboBox1.SelectedIndex == 1)
			{
				for (i = 0; i < kolstuff; i++)
					listBox1.Items.Add(Stuff[i].desc);
				richTextBox1.AppendText("\nСписок переключен на работу с предметами.");
			}
			if (comboBox1.SelectedIndex == 2)
			{
				for (i = 0; i < kolspr; i++)
					listBox1.Items.Add(Sprite[i].desc);
				richTextBox1.AppendText("\nСписок переключен на работу со спрайтами.");
			}
			if (comboBox1.SelectedIndex == 3)
			{
				for (i = 0; i < kolact; i++)
					listBox1.Items.Add(Act[i].name);
				richTextBox1.AppendText("\nСписок переключен на работу с актерами.");
			}

			if (listBox1.Items.Count > 0)
				listBox1.SelectedIndex = 0;
		}

		/// <summary>
		/// Applies the counts typed into the text boxes (columns, rows). Growing fills the new
		/// terrain cells with index 0; shrinking only lowers mapX and mapY, so cells beyond the new
		/// bounds keep their values in the grids.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			int i, j;

			// Example, from 2 by 4 (mapX 1, mapY 3) to 4 by 6: columns 2 and 3 of rows 0 to 5 get
			// terrain 0, then rows 4 and 5 of columns 0 to 3, and mapX and mapY become 3 and 5.
			if (Convert.ToInt32(maskedTextBox1.Text) > mapX)
				for (i = 0; i < Convert.ToInt32(maskedTextBox2.Text); i++)
					for (j = mapX + 1; j < Convert.ToInt32(maskedTextBox1.Text); j++)
						mapanakui[i, j] = 0;
			if (Convert.ToInt32(maskedTextBox2.Text) > mapY)
				for (i = mapY + 1; i < Convert.ToInt32(maskedTextBox2.Text); i++)
					for (j = 0; j < Convert.ToInt32(maskedTextBox1.Text); j++)
						mapanakui[i, j] = 0;
			// Converts each count back to the highest index, so a 0 gives -1 and an empty map.
			mapX = Convert.ToInt16(maskedTextBox1.Text);
			mapX--;
			mapY = Convert.ToInt16(maskedTextBox2.Text);
			mapY--;
			pictureBox1.Refresh();
			richTextBox1.AppendText("\nРазмер карты:" + maskedTextBox1.Text + ", " + maskedTextBox2.Text);
		}

		/// <summary>
		/// Draws the visible map in two passes per 32-pixel screen row: row zy with tiles centred
		/// on multiples of 64, and row zy + 1 shifted 32 right and 16 down, giving staggered 64 by
		/// 32 tiles. Each cell draws terrain, then stuff, sprite and actor on top, then a search
		/// marker, and later cells overdraw earlier ones. The selection outline is drawn last so no
		/// tile covers it.
		/// </summary>
		private void pictureBox1_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			bool stuff = false, found = false, sprata = false, actor = false;
			int newoffsetstuff, newoffsetsprata, j = 0, i = 0;
			short curx, cury;
			// zx and zy walk the map from the camera; zy steps by 2 per screen row.
			short zx = camX, zy = camY;
			Rectangle r;
			

			System.Drawing.Point[] pnts;
			System.Drawing.Point[] pnts2;
			// Screen rows step 32 pixels until the box height and columns 64 pixels until its
			// width: 431 by 915 pixels gives 14 screen rows (28 map rows) of 15 columns.
			for (cury = 0; cury < pictureBox1.Height; cury = (short)(cury + 32))
			{
				for (curx = 0; curx < pictureBox1.Width; curx = (short)(curx + 64))
				{
					// A cell outside the map, or with an index that is not below kolitems, is
					// drawn with the background tile Item[255], which loaddbs sets up.
					if ((zx > mapX) || (zy > mapY) || (zx < 0) || (zy < 0) || (mapanakui[zy, zx] >= kolitems))
						g.DrawImage(Item[255].bmp, curx - 32, cury - 16 - (Item[255].bmp.Height - 32));
					else
					{
						// Mirrored terrain is drawn from a flipped copy so the shared bitmap in
						// Item stays unflipped; the copy is disposed right after drawing.
						if (this.rotatenakui[zy, zx] == 1)
						{
							flipBitmap =new Bitmap(Item[mapanakui[zy, zx]].bmp);
							flipBitmap.RotateFlip(RotateFlipType.RotateNoneFlipX);
							// Images taller than 32 are lifted by Height - 32 so their bottom
							// stays on the tile's base: a 96-pixel tile at screen (64, 32) is
							// drawn from (32, -48).
							g.DrawImage(flipBitmap, curx - 32, cury - 16 - (flipBitmap.Height - 32));
							flipBitmap.Dispose();
						}
						else
							g.DrawImage(Item[mapanakui[zy, zx]].bmp, curx - 32, cury - 16 - (Item[mapanakui[zy, zx]].bmp.Height - 32));
						// A layer is shown only when its index is below the loaded count, so the
						// empty value 255 fails this test too.
						if (stuffnakui[zy, zx] < kolstuff) stuff=true;
						//если у текущей клетки есть спрайт, то создаем соответствующую переменную и выводим графику
						if (sprnakui[zy, zx] < kolspr)	sprata = true;
						//если у текущей клетки есть актер, то создаем соответствующую переменную и выводим графику
						if (actnakui[zy, zx] < kolact)	actor = true;
						//если текущая клетка равна той, что необходимо найти - то создаем соответствующую переменную
						if (findi == mapanakui[zy, zx]) found = true;
					}
					// Stuff wider than 64 is shifted left by half its extra width to stay centred:
					// width 128 gives an offset of 32, so it starts at curx - 64. Narrower stuff
					// keeps the tile's left edge.
					if ((stuff) && (data.HStuff==false))  //выводим предмет
					{
						if (rotatenakui[zy, zx] == 1)
						{
							flipBitmap = new Bitmap(Stuff[stuffnakui[zy, zx]].bmp);
							flipBitmap.RotateFlip(RotateFlipType.RotateNoneFlipX);
							if (flipBitmap.Width > 64)
								newoffsetstuff =((flipBitmap.Width / 2) - 32);
							else newoffsetstuff = 0;
							g.DrawImage(flipBitmap, curx - 32 - newoffsetstuff, cury - 16 - (flipBitmap.Height - 32));
							flipBitmap.Dispose();
						}
						else
						{
							if (Stuff[stuffnakui[zy, zx]].bmp.Width > 64)
								newoffsetstuff = ((Stuff[stuffnakui[zy, zx]].bmp.Width / 2) - 32);
							else newoffsetstuff = 0;
							g.DrawImage(Stuff[stuffnakui[zy, zx]].bmp, curx - 32 - newoffsetstuff, cury - 16 - (Stuff[stuffnakui[zy, zx]].bmp.Height - 32));
						}
						//если необходимо найти предмет, то после вывода предмета , выводим выделение
						if (finds == stuffnakui[zy, zx]) found = true;
						// Cleared once drawn so the flag does not carry over to the next cell.
						stuff = false;
					}
					//если у текущей клетки есть спрайт, то создаем соответствующую переменную и выводим графику
					if ((sprata) && (data.HSprite==false))
					{
						// The source rectangle picks one frame from a horizontal strip: frame
						// tick[kolkadr[0]] of width w from the top row, so with w = 48 and tick 2
						// it starts at x = 96.
						r = new Rectangle((tick[Sprite[sprnakui[zy, zx]].kolkadr[0]] * Sprite[sprnakui[zy, zx]].w),
																			0, 
																			Sprite[sprnakui[zy, zx]].w,
																			Sprite[sprnakui[zy, zx]].h);
						// Sprites are centred on the tile whether wider or narrower than 64: w =
						// 96 gives -16 and w = 32 gives +16.
						if (Sprite[sprnakui[zy, zx]].w > 64)
							newoffsetsprata = -1 * ((Sprite[sprnakui[zy, zx]].w / 2) - 32);
						else if (Sprite[sprnakui[zy, zx]].w < 64)
							newoffsetsprata = 32 - (Sprite[sprnakui[zy, zx]].w / 2);
						else newoffsetsprata = 0;
						g.DrawImage(Sprite[sprnakui[zy, zx]].bmp, (curx - 32) + 
												newoffsetsprata,
												cury - 16 - (Sprite[sprnakui[zy, zx]].h - 32),
												r,
												GraphicsUnit.Pixel);
						sprata = false;
					}
					//если у текущей клетки есть актёр, то создаем дополнительную переменную, берем графику от активного спрайта у актёра и выводим для неё тики
					if ((actor) && (data.HAct==false))
					{
						// Actors have no image of their own; they draw the current frame of sprite
						// sprID the same way.
						byte spr = Act[actnakui[zy, zx]].sprID;
						r = new Rectangle((tick[Sprite[spr].kolkadr[0]] * Sprite[spr].w),
																			0,
																			Sprite[spr].w,
																			Sprite[spr].h);
						if (Sprite[spr].w > 64)
							newoffsetsprata = -1 * ((Sprite[spr].w / 2) - 32);
						else if (Sprite[spr].w < 64)
							newoffsetsprata = 32 - (Sprite[spr].w / 2);
						else newoffsetsprata = 0;
						//выводим графику (картинка, позиция  x (x текущей клетки), позиция y (y текущей клетки), r - квадрат с размерами > тех что у картинки спрайта )
						g.DrawImage(Sprite[spr].bmp, (curx - 32) +
												newoffsetsprata,
												cury - 16 - (Sprite[spr].h - 32),
												r,
												GraphicsUnit.Pixel);
						actor = false;

					}
					//если координаты текущей клетки являются координатами выбранной клетки
					if ((zy == sel.y) && (zx == sel.x))
					{
						//далее с новыми курсорами, потому как необходимо будет обратиться к ним после цикла 
						i = (cury - 16);
						j = (curx - 32);
					}
					// The marker is a red triangle above the tile centre with its point at (curx,
					// cury - 4).
					if (found)
					{
						pnts = new System.Drawing.Point[] {
							new System.Drawing.Point(curx -  8, cury -20),
							new System.Drawing.Point(curx + 8, cury- 20),
							new System.Drawing.Point(curx , cury - 4),
							new System.Drawing.Point(curx - 8, cury-20),}; 
						g.FillPolygon(brush, pnts);
						found = false;
					}
					zx = (short)(zx + 1);
				}

				// Second pass over the same screen row, now for map row zy + 1 drawn half a tile
				// right and down, with the same checks and offsets.
				zx = camX;	//вторая строка		

				for (curx = 0; curx < pictureBox1.Width; curx = (short)(curx + 64))
				{
					if ((zx > mapX) || ((zy + 1) > mapY) || (zx < 0) || (zy < 0) || (mapanakui[zy + 1, zx] >= kolitems))
					{ g.DrawImage(Item[255].bmp, curx , cury - (Item[255].bmp.Height - 32)); }
					else
					{
						if (this.rotatenakui[zy + 1, zx] == 1)
						{
							flipBitmap = new Bitmap(Item[mapanakui[zy + 1, zx]].bmp);
							flipBitmap.RotateFlip(RotateFlipType.RotateNoneFlipX);
							g.DrawImage(flipBitmap, curx, cury - (flipBitmap.Height - 32));
							flipBitmap.Dispose();
						}
						else
							g.DrawImage(Item[mapanakui[zy + 1, zx]].bmp, curx , cury - (Item[mapanakui[zy + 1, zx]].bmp.Height - 32));
						//если у текущей клетки есть сгусток, то создаем соответствующую переменную
						if (stuffnakui[zy + 1, zx] < kolstuff) stuff = true;
						//если у текущей клетки есть спрайт, то создаем соответствующую переменную и выводим графику
						if (sprnakui[zy + 1, zx] < kolspr) sprata = true;
						//если у текущей клетки есть актер, то создаем соответствующую переменную и выводим графику
						if (actnakui[zy + 1, zx] < kolact) actor = true;
						//если текущая клетка равна той, что необходимо найти - то создаем соответствующую переменную
						if (findi == mapanakui[zy + 1, zx]) found = true;
					}
					if ((stuff) && (data.HStuff == false))  //выводим предмет
					{
						if (rotatenakui[zy + 1, zx] == 1)
						{
							flipBitmap = new Bitmap(Stuff[stuffnakui[zy + 1, zx]].bmp);
							flipBitmap.RotateFlip(RotateFlipType.RotateNoneFlipX);
							if (flipBitmap.Width > 64)
								newoffsetstuff = ((flipBitmap.Width / 2) - 32);
							else newoffsetstuff = 0;
							g.DrawImage(flipBitmap, curx - newoffsetstuff, cury - (flipBitmap.Height - 32));
							flipBitmap.Dispose();
						}
						else
						{
							if (Stuff[stuffnakui[zy + 1, zx]].bmp.Width > 64)
								newoffsetstuff = ((Stuff[stuffnakui[zy + 1, zx]].bmp.Width / 2) - 32);
							else newoffsetstuff = 0;
							g.DrawImage(Stuff[stuffnakui[zy + 1, zx]].bmp, curx - newoffsetstuff, cury - (Stuff[stuffnakui[zy + 1, zx]].bmp.Height - 32));
						}
						//если необходимо найти предмет, то после вывода предмета , выводим выделение
						if (finds == stuffnakui[zy + 1, zx]) found = true;
						stuff = false;
					}
					//если у текущей клетки есть спрайт, то создаем соответствующую переменную и выводим графику
					if ((sprata) && (data.HSprite==false))
					{
						r = new Rectangle((tick[Sprite[sprnakui[zy + 1, zx]].kolkadr[0]] * Sprite[sprnakui[zy + 1, zx]].w),
																			0,
																			Sprite[sprnakui[zy + 1, zx]].w,
																			Sprite[sprnakui[zy + 1, zx]].h);
						if (Sprite[sprnakui[zy + 1, zx]].w > 64)
							newoffsetsprata = -1 * ((Sprite[sprnakui[zy + 1, zx]].w / 2) - 32);
						else if (Sprite[sprnakui[zy + 1, zx]].w < 64)
							newoffsetsprata = 32 - (Sprite[sprnakui[zy + 1, zx]].w / 2);
						else newoffsetsprata = 0;
						g.DrawImage(Sprite[sprnakui[zy + 1, zx]].bmp, curx + newoffsetsprata,
												cury - (Sprite[sprnakui[zy + 1, zx]].h - 32),
												r,
												GraphicsUnit.Pixel);
						sprata = false;
					}
					//если у текущей клетки есть актёр, то создаем дополнительную переменную, берем графику от активного спрайта у актёра и выводим для неё тики
					if ((actor) && (data.HAct == false))
					{
						byte spr = Act[actnakui[zy + 1, zx]].sprID;
						r = new Rectangle((tick[Sprite[spr].kolkadr[0]] * Sprite[spr].w),
																			0,
																			Sprite[spr].w,
																			Sprite[spr].h);
						if (Sprite[spr].w > 64)
							newoffsetsprata = -1 * ((Sprite[spr].w / 2) - 32);
						else if (Sprite[spr].w < 64)
							newoffsetsprata = 32 - (Sprite[spr].w / 2);
						else newoffsetsprata = 0;
						g.DrawImage(Sprite[spr].bmp, curx + newoffsetsprata,
												cury - (Sprite[spr].h - 32),
												r,
												GraphicsUnit.Pixel);
						actor = false;
					}
					// An odd-row selection's tile has its top-left at (curx, cury).
					if ((zy + 1) == sel.y && (zx == sel.x))
					{
						i = cury;
						j = curx;
					}
					if (found)
					{
						//рисуем пирамидку, отмечающую выбранный предмет
						pnts2 = new System.Drawing.Point[] {
							new System.Drawing.Point(curx +  24, cury + -4),
							new System.Drawing.Point(curx + 40, cury+ -4),
							new System.Drawing.Point(curx + 32, cury + 16),
							new System.Drawing.Point(curx + 24, cury + -4),};
						g.FillPolygon(brush, pnts2);
						found = false;
					}

					zx = (short)(zx + 1);
				}
				zy = (short)(zy + 2);	//переходим к следующей паре строк карты
				zx = camX;	//очищаем координату вывода
			}

			// Drawn only while a map is open; the points trace a 64 by 32 diamond from the left
			// vertex at (j, i + 15) through the top, right and bottom vertices back to the start.
			if (pictureBox1.Enabled)
			{
				System.Drawing.Point[] pnts3 = {  new System.Drawing.Point { X = j, Y = 15 + i },
														  new System.Drawing.Point { X = 31 + j, Y = i },
														  new System.Drawing.Point { X = 32 + j, Y = i },
														  new System.Drawing.Point { X = 63 + j, Y = 15 + i},
														  new System.Drawing.Point { X = 31 + j, Y = 31 + i },
														  new System.Drawing.Point { X = j, Y = 15 + i } };

				g.DrawLines(pen, pnts3);
			}
		}

		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing disposes only the flip and mask bitmaps and stops the paint timer; aTimer
			// keeps running until the process ends.
			flipBitmap.Dispose();
			maskBitmap.Dispose();
			timer1.Enabled = false;
			return;
		}

		/// <summary>
		/// Reads a map file into the grids after clearmap empties them, then updates the size boxes
		/// and enables editing. The layout is a 25-byte name in the default code page, mapX and
		/// mapY as Int16 highest indices, then four grids of (mapY + 1) * (mapX + 1) Int16 values
		/// row by row: terrain, stuff, sprites, actors.
		/// </summary>
		private void открытьToolStripMenuItem_Click(object sender, EventArgs e)
		{		
				FileInfo f;
				short i, j, cell;
				byte[] tbyte = new byte[25];
				Encoding unic = Encoding.Unicode;

				if (openFileDialog1.ShowDialog() == DialogResult.OK)
				{
					if ((f = new FileInfo(openFileDialog1.FileName)) != null)
					{
						clearmap();
						using (BinaryReader r = new BinaryReader(f.OpenRead()))
						{
							tbyte = r.ReadBytes(25);
							tbyte = Encoding.Convert(Encoding.Default, Encoding.Unicode, tbyte);
							char[] tchar = unic.GetChars(tbyte);
							data.namaeva = new string(tchar);

							mapX = r.ReadInt16();
							mapY = r.ReadInt16();
							for (i = 0; i <= mapY; i++)
								for (j = 0; j <= mapX; j++)
								{
									// Bit 0 of a terrain value is the mirror flag and the
									// remaining bits are the item index: 7 gives flag 1 and index
									// 3.
									cell = r.ReadInt16();
									rotatenakui[i, j] = Convert.ToByte(cell & 0x01);
									mapanakui[i, j] = Convert.ToInt16(cell >> 1);
								}
							for (i = 0; i <= mapY; i++)
								for (j = 0; j <= mapX; j++)
									stuffnakui[i, j] = r.ReadInt16();
							for (i = 0; i <= mapY; i++)
								for (j = 0; j <= mapX; j++)
									sprnakui[i, j] = r.ReadInt16();
							for (i = 0; i <= mapY; i++)
								for (j = 0; j <= mapX; j++)
									actnakui[i, j] = r.ReadInt16();
							r.Close();
						}
					}
					else
					{
						MessageBox.Show("Nicht gut, swine");
						return;
					}


					// The boxes show counts, one more than the stored highest index.
					maskedTextBox1.Text = (mapX + 1).ToString();
					maskedTextBox2.Text = (mapY + 1).ToString();
					pictureBox1.Enabled = true;
					pictureBox1.Refresh();
					button1.Enabled = true;
					this.сохранитьToolStripMenuItem.Enabled = true;
					this.правкаToolStripMenuItem.Enabled = true;
					this.richTextBox1.AppendText("\nЗагрузка карты  - " + data.namaeva);
				}
				return;
			}
			
		

		/// <summary>
		/// Writes the map in the layout that открытьToolStripMenuItem_Click reads back.
		/// </summary>
		private void сохранитьToolStripMenuItem_Click(object sender, EventArgs e)
		{
				short i, j, cell;
				FileInfo f;
				byte[] tbyte = new byte[25];
				byte[] tbyte2;
				Encoding unic = Encoding.Unicode;
				Encoding ecp = Encoding.Default;
				if (saveFileDialog1.ShowDialog() == DialogResult.OK)
					if ((f = new FileInfo(saveFileDialog1.FileName)) != null)
					{
						// Deleting first matters because OpenWrite does not truncate, so a shorter
						// map written over a longer file would leave old bytes at the end.
						f.Delete();
						using (BinaryWriter r = new BinaryWriter(f.OpenWrite()))
						{

							// The name is converted to the default code page and padded with zero
							// bytes up to 25; each Write(false) writes a single 0 byte.
							tbyte = unic.GetBytes(data.namaeva);
							tbyte = Encoding.Convert(unic, ecp, tbyte);
							int tval = tbyte.GetLength(0);
							r.Write(tbyte);
							if (tval < 25)
							{
								for (int n = tval; n < 25; n++)
								{
									r.Write(false);
								}
							}

							r.Write(mapX);
							r.Write(mapY);
							for (i = 0; i <= mapY; i++)
								for (j = 0; j <= mapX; j++)
								{
									cell = mapanakui[i, j];									
									// Packs the mirror flag into bit 0: terrain 3 on a mirrored
									// cell is written as 7, and an empty unmirrored cell (255) as
									// 510.
									cell = Convert.ToInt16((cell << 1) + rotatenakui[i,j]);
									r.Write(cell);
								}
							for (i = 0; i <= mapY; i++)
								for (j = 0; j <= mapX; j++)
									r.Write(stuffnakui[i, j]);
							for (i = 0; i <= mapY; i++)
								for (j = 0; j <= mapX; j++)
									r.Write(sprnakui[i, j]);
							for (i = 0; i <= mapY; i++)
								for (j = 0; j <= mapX; j++)
									r.Write(actnakui[i, j]);
						}
						
						richTextBox1.AppendText("\nСохранение карты - " + data.namaeva);
					}
					else
					{
						MessageBox.Show("Nicht gut, swine");
						return;
					}
			}

		/// <summary>
		/// With scroll-on-click off, a pointer within data.otstup pixels of an edge scrolls at most
		/// once every data.scrolsens milliseconds, timed from t1. Every move also reselects the
		/// cell under the pointer through loc, so the outline follows it.
		/// </summary>
		private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
		{
			if (data.OnClick == false)
			{
				int t2 = Environment.TickCount;
				// Vertical steps of 2 keep camY's parity. The four edges are checked in turn, but
				// the first one that scrolls resets t1, so with a positive scrolsens the later
				// checks in the same move fail the throttle.
				if (e.Y < data.otstup)
					if ((t2 - t1) >= data.scrolsens)
					{
						camY = (short)(camY - 2);
						t1 = Environment.TickCount;
						pictureBox1.Refresh();
					}
				if (e.Y > (pictureBox1.Height - data.otstup))
					if ((t2 - t1) >= data.scrolsens)
					{
						camY = (short)(camY + 2);
						t1 = Environment.TickCount;
						pictureBox1.Refresh();
					}
				if (e.X > (pictureBox1.Width - data.otstup))
					if ((t2 - t1) >= data.scrolsens)
					{
						camX = (short)(camX + 1);
						t1 = Environment.TickCount;
						pictureBox1.Refresh();
					}
				if (e.X < data.otstup)
					if ((t2-t1)>=data.scrolsens)
					{
						camX = (short)(camX - 1);
						t1 = Environment.TickCount;
						pictureBox1.Refresh();
					}
			}
			loc(e.X, e.Y);
		}

		/// <summary>
		/// Places the selected list entry on sel in the layer chosen by comboBox1, logging a reason
		/// when it refuses. Terrain needs only an in-bounds cell. Stuff, sprites and actors also
		/// need terrain with an index below kolitems and transp not 0, and a sprite and an actor
		/// may not share a cell. Any value already in that layer is overwritten.
		/// </summary>
		private void добавитьToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// An empty list has nothing selected to add.
			if (listBox1.SelectedIndex < 0) return;
			if (comboBox1.SelectedIndex == 0)
			{
				if ((sel.x > mapX) || (sel.y > mapY) || (sel.x < 0) || (sel.y < 0))
					richTextBox1.AppendText("\nОбъект нельзя добавить за пределы карты.");
				else
				{
					//Добавляем объект с выбранным индексом
					mapanakui[sel.y, sel.x] = Convert.ToInt16(listBox1.SelectedIndex);
					pictureBox1.Refresh();
					richTextBox1.AppendText("\nДобавлено: " + Item[mapanakui[sel.y, sel.x]].desc);
				}
			}
			//Если включен комбо бокс предметов
			if (comboBox1.SelectedIndex == 1)
			{
				//если целевая клетка за пределами карты или под ней нет пола, нельзя добавить предмет
				if ((sel.x > mapX) || (sel.y > mapY) || (sel.x < 0) || (sel.y < 0) || (mapanakui[sel.y, sel.x] >= kolitems))
					richTextBox1.AppendText("\nОбъект нельзя добавить за пределы карты или если под ним нет пола.");
				else
				{
					//если под целевой клеткой находится сплошная стена, то нельзя добавить предмет
					if (Item[mapanakui[sel.y, sel.x]].transp == 0)
						richTextBox1.AppendText("\nЭлемент ландшафта не проходим. Добавление невозможно");
					else
					{
						//добавляем предмет
						stuffnakui[sel.y, sel.x] = Convert.ToInt16(listBox1.SelectedIndex);
						pictureBox1.Refresh();
						richTextBox1.AppendText("\nДобавлено: " + Stuff[stuffnakui[sel.y, sel.x]].desc);
					}
				}
			}
			//если работаем со спрайтами
			if (comboBox1.SelectedIndex == 2)
			{
				if ((sel.x > mapX) || (sel.y > mapY) || (sel.x < 0) || (sel.y < 0) || (mapanakui[sel.y, sel.x] >= kolitems))
					richTextBox1.AppendText("\nСпрайт нельзя добавить за пределы карты или если под ним нет пола.");
				else
				//если под целевой клеткой находится сплошная стена, то нельзя добавить предмет
				if (Item[mapanakui[sel.y, sel.x]].transp == 0)
					richTextBox1.AppendText("\nЭлемент ландшафта не проходим. Добавление невозможно");
				else
				//в одной клетке спрайт и актёр не могут находится одновременно
				if (actnakui[sel.y, sel.x] != 255)
					richTextBox1.AppendText("\nСпрайт и актёр не могут находиться в одной клетке");
				else	//добавляем спрайт и выводим сообщение о добавлении
				{
					sprnakui[sel.y, sel.x] = Convert.ToInt16(listBox1.SelectedIndex);
					pictureBox1.Refresh();
					richTextBox1.AppendText("\nДобавлено: " + Sprite[sprnakui[sel.y, sel.x]].desc);
				}
			}
			if (comboBox1.SelectedIndex == 3)
			{
				if ((sel.x > mapX) || (sel.y > mapY) || (sel.x < 0) || (sel.y < 0) || (mapanakui[sel.y, sel.x] >= kolitems))
					richTextBox1.AppendText("\nСпрайт нельзя добавить за пределы карты или если под ним нет пола.");
				else
				//если под целевой клеткой находится сплошная стена, то нельзя добавить предмет
				if (Item[mapanakui[sel.y, sel.x]].transp == 0)
					richTextBox1.AppendText("\nЭлемент ландшафта не проходим. Добавление невозможно");
				else
				if (sprnakui[sel.y, sel.x] != 255)
					richTextBox1.AppendText("\nАктёр и спрайт не могут находиться в одной клетке");
			else	//добавляем актёра и выводим сообщение о добавлении
				{
					actnakui[sel.y, sel.x] = Convert.ToInt16(listBox1.SelectedIndex);
					pictureBox1.Refresh();
					richTextBox1.AppendText("\nДобавлено: " + Act[actnakui[sel.y, sel.x]].name);
				}
			}
		}

		/// <summary>
		/// With scroll-on-click on, a click in the edge band scrolls one step and returns without
		/// changing sel. Top, bottom, right and left are tested in that order, so a corner click
		/// scrolls vertically. Other clicks, including the right click that opens the context menu,
		/// reselect the cell through loc.
		/// </summary>
		private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
		{
			//по клику на картинку редактора, если необходимо найти в мапе предмет/спрайт – индексы
			//поиска сбрасываются
			findi = -1;
			finds = -1;
			if (data.OnClick==true)
			{
				//scroll
				if (e.Y < data.otstup)
				{
					camY = (short)(camY - 2);
					pictureBox1.Refresh();
					return;
				}

				if (e.Y > (pictureBox1.Height - data.otstup))
				{
					camY = (short)(camY + 2);
					pictureBox1.Refresh();
					return;
				}

				if (e.X > (pictureBox1.Width - data.otstup))
				{
					camX = (short)(camX + 1);
					pictureBox1.Refresh();
					return;
				}

				if (e.X < data.otstup)
				{
					camX = (short)(camX - 1);
					pictureBox1.Refresh();
					return;
				}
			}
			pictureBox1.Refresh();
			loc(e.X, e.Y);
		}

		/// <summary>
		/// Logs the selection's coordinates and the names from each layer; a layer value that is
		/// negative or 255 counts as empty here. An out-of-bounds selection logs only a notice.
		/// </summary>
		private void инфоToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if ((sel.x > mapX) || (sel.y > mapY) || (sel.x < 0) || (sel.y < 0))
			{
				richTextBox1.AppendText("\nНеизвесная область.");
				return;
			}
			richTextBox1.AppendText("\nX,Y: (" + sel.x.ToString());
			richTextBox1.AppendText(", " + sel.y.ToString());
			richTextBox1.AppendText(") Объект - " + Item[mapanakui[sel.y, sel.x]].desc);
			if ((stuffnakui[sel.y, sel.x] >=0) && (stuffnakui[sel.y, sel.x] != 255))
				richTextBox1.AppendText(" и предмет " + Stuff[stuffnakui[sel.y, sel.x]].desc);
			if ((sprnakui[sel.y, sel.x] >= 0) && (sprnakui[sel.y, sel.x] != 255))
				richTextBox1.AppendText(", а также спрайт " + Sprite[sprnakui[sel.y, sel.x]].desc);
			if ((actnakui[sel.y, sel.x] >= 0) && (actnakui[sel.y, sel.x] != 255))
				richTextBox1.AppendText(", а также НПС " + Act[actnakui[sel.y, sel.x]].name);
			if (rotatenakui[sel.y, sel.x] ==1)
				richTextBox1.AppendText(". Клетка повернута.");
		}

		/// <summary>
		/// Clears sel in the layer chosen by comboBox1 by writing 255. The name is logged before
		/// the reset because it is looked up through the value being cleared.
		/// </summary>
		private void удалитьToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (comboBox1.SelectedIndex == 0)
				if ((sel.x > mapX) || (sel.y > mapY) || (sel.x < 0) || (sel.y < 0) || (mapanakui[sel.y, sel.x] > kolitems))
					richTextBox1.AppendText("\nНечего удалять.");
				else
				{
					richTextBox1.AppendText("\nУдалено: " + Item[mapanakui[sel.y, sel.x]].desc);
					mapanakui[sel.y, sel.x] = 255;
					pictureBox1.Refresh();
				}
			if (comboBox1.SelectedIndex == 1)
				if ((sel.x > mapX) || (sel.y > mapY) || (sel.x < 0) || (sel.y < 0) || (stuffnakui[sel.y, sel.x] > kolstuff))
					richTextBox1.AppendText("\nНечего удалять.");
				else
				{
					richTextBox1.AppendText("\nУдалено: " + Stuff[stuffnakui[sel.y, sel.x]].desc);
					stuffnakui[sel.y, sel.x] = 255;
					pictureBox1.Refresh();
				}
			if (comboBox1.SelectedIndex == 2)
				if ((sel.x > mapX) || (sel.y > mapY) || (sel.x < 0) || (sel.y < 0) || (sprnakui[sel.y, sel.x] > kolspr))
					richTextBox1.AppendText("\nНечего удалять.");
				else
				{
					richTextBox1.AppendText("\nУдалено: " + Sprite[sprnakui[sel.y, sel.x]].desc);
					sprnakui[sel.y, sel.x] = 255;
					pictureBox1.Refresh();
				}
			if (comboBox1.SelectedIndex == 3)
				if ((sel.x > mapX) || (sel.y > mapY) || (sel.x < 0) || (sel.y < 0) || (actnakui[sel.y, sel.x] > kolact))
					richTextBox1.AppendText("\nНечего удалять.");
				else
				{
					richTextBox1.AppendText("\nУдалено: " + Act[actnakui[sel.y, sel.x]].name);
					actnakui[sel.y, sel.x] = 255;
					pictureBox1.Refresh();
				}
		}

		/// <summary>
		/// Keeps the log scrolled to its last line after every append.
		/// </summary>
		private void richTextBox1_TextChanged(object sender, EventArgs e)
		{
			richTextBox1.SelectionStart = richTextBox1.Text.Length;
			richTextBox1.ScrollToCaret();
		}

		/// <summary>
		/// Shows Form2 modally, then reloads the databases. The list is cleared first because
		/// loaddbs appends names, and both selections return to index 0, which needs at least one
		/// item.
		/// </summary>
		private void базаКонтентаToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form2 f = new Form2();
			f.ShowInTaskbar = false;
			f.StartPosition = FormStartPosition.CenterParent;
			f.ShowDialog(this);
			listBox1.Items.Clear();
			loaddbs();
			comboBox1.SelectedIndex = 0;
			listBox1.SelectedIndex = 0;
			pictureBox1.Refresh();
		}

		/// <summary>
		/// Shows Form3 modally, then rebuilds the outline pen from data.SelType (red, 2 pixels for
		/// 1, otherwise black, 1 pixel) and reloads the databases as the content dialog does.
		/// </summary>
		private void опцииToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form3 f = new Form3();
			f.ShowInTaskbar = false;
			f.StartPosition = FormStartPosition.CenterParent;
			f.ShowDialog(this);
			if (data.SelType == 1)
				pen = new Pen(Color.Red, 2);
			else pen = new Pen(Color.Black, 1);
			listBox1.Items.Clear();
			loaddbs();
			comboBox1.SelectedIndex = 0;
			listBox1.SelectedIndex = 0;
			pictureBox1.Refresh();
		}

		/// <summary>
		/// The preview updates as the pointer moves. An index out of range or a missing file
		/// raises an exception, and the catch just hides the panel.
		/// </summary>
		private void listBox1_MouseMove(object sender, MouseEventArgs e)
		{
			try
			{
				Image im;
				// IndexFromPoint returns -1 when the pointer is over no entry, which gives the
				// out-of-range index that the catch handles.
				if (comboBox1.SelectedIndex == 1)
					im = Image.FromFile(Stuff[listBox1.IndexFromPoint(e.X, e.Y)].file);
				else if (comboBox1.SelectedIndex == 0)
					im = Image.FromFile(Item[listBox1.IndexFromPoint(e.X, e.Y)].file);
				else if (comboBox1.SelectedIndex == 2)
					im = Image.FromFile(Sprite[listBox1.IndexFromPoint(e.X, e.Y)].file);
				else if (comboBox1.SelectedIndex == 3)
					im = Image.FromFile(Sprite[Act[listBox1.IndexFromPoint(e.X, e.Y)].sprID].file);
				else
					im = Image.FromFile(Item[255].file);
				// Sprite and actor previews are sized to one frame plus 3, and drawing is clipped
				// to the panel, so drawing the whole strip unscaled shows just its first frame.
				// Other previews fit the whole image.
				if (comboBox1.SelectedIndex == 2)
				{
					panel1.Height = Sprite[listBox1.IndexFromPoint(e.X, e.Y)].h + 3;
					panel1.Width = Sprite[listBox1.IndexFromPoint(e.X, e.Y)].w + 3;
				}
				else if (comboBox1.SelectedIndex == 3)
				{
					panel1.Height = Sprite[Act[listBox1.IndexFromPoint(e.X, e.Y)].sprID].h + 3;
					panel1.Width = Sprite[Act[listBox1.IndexFromPoint(e.X, e.Y)].sprID].w + 3;
				}
				else
				{
					panel1.Height = im.Height + 3;
					panel1.Width = im.Width + 3;
				}
				// The panel is a child of the form, so adding listBox1's position turns the
				// pointer's list coordinates into form coordinates; the panel sits 10 pixels right
				// of the pointer.
				panel1.Left = listBox1.Left + e.X + 10;
				panel1.Top = listBox1.Top + e.Y;
				panel1.Visible = true;
				Graphics g = panel1.CreateGraphics();
				if (comboBox1.SelectedIndex >1)
					g.DrawImageUnscaled(im, 1, 1);
				else
					g.DrawImage(im, 1, 1, im.Width, im.Height);
				// Image.FromFile runs on every move, so each image is disposed here after drawing.
				im.Dispose();
				g.Dispose();
			}
			catch (Exception)
			{
				panel1.Visible = false;
			}
		}

		private void listBox1_MouseLeave(object sender, EventArgs e)
		{
			panel1.Visible = false;
		}

		/// <summary>
		/// Toggles the mirror flag of sel; paint then flips that cell's terrain and stuff
		/// horizontally, while sprites and actors stay unflipped. The log shows the row, then the
		/// column.
		/// </summary>
		private void повернутьToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if ((sel.x > mapX) || (sel.y > mapY) || (sel.x < 0) || (sel.y < 0))
			{
				richTextBox1.AppendText("\nНевозможно повернуть клетку за пределами карты.");
				return;
			}
			if (rotatenakui[sel.y, sel.x] == 0)
				rotatenakui[sel.y, sel.x] = 1;
			else rotatenakui[sel.y, sel.x] = 0;
			pictureBox1.Refresh();
			richTextBox1.AppendText("\nПоворот клетки: " + sel.y.ToString());
			richTextBox1.AppendText(", " + sel.x.ToString());
		}

		private void найтиToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form4 f = new Form4();
			f.StartPosition = FormStartPosition.CenterParent;
			f.Owner = this;
			f.ShowInTaskbar = false;
			f.ShowDialog(this);
		}

		/// <summary>
		/// Runs every 40 ms from Form1_Load on, redrawing so the frames that aTimer advances and
		/// the moving outline appear.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			pictureBox1.Refresh();
		}

		/// <summary>
		/// Empties the sprite layer within the map bounds only.
		/// </summary>
		private void удалитьВсеСпрайтыToolStripMenuItem_Click(object sender, EventArgs e)
		{
			short i, j;
			for (i = 0; i <= mapY; i++)
				for (j = 0; j <= mapX; j++)
					sprnakui[i, j] = 255;
			richTextBox1.AppendText("\nВсе спрайты удалены.");
			pictureBox1.Refresh();
			return;
		}

		/// <summary>
		/// Unlike the other dialogs, Form5 is shown modeless, so this handler returns at once and
		/// the editor stays usable.
		/// </summary>
		private void глобальнаяКартаToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form5 f = new Form5();
			f.StartPosition = FormStartPosition.CenterParent;
			f.ShowInTaskbar = false;
			f.Show();
		}

		/// <summary>
		/// Empties the actor layer within the map bounds only.
		/// </summary>
		private void актеровToolStripMenuItem_Click(object sender, EventArgs e)
		{
			short i, j;
			for (i = 0; i <= mapY; i++)
				for (j = 0; j <= mapX; j++)
					actnakui[i, j] = 255;
			richTextBox1.AppendText("\nВсе актеры удалены.");
			pictureBox1.Refresh();
		}

		private void кметоэдиторToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form6 f = new Form6();
			f.StartPosition = FormStartPosition.CenterParent;
			f.Owner = this;
			f.ShowInTaskbar = false;
			f.ShowDialog(this);
		}
	}
}
