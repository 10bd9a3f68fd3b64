/*
 * Edits a world map of 20-pixel square cells drawn over a background image. Each cell holds a
 * label, a region type, a hidden flag and a second name, and the cells live in the map array
 * indexed [y, x]. A left click on pictureBox1 picks a cell whose fields appear in the group box,
 * and the apply button writes them back; two right clicks copy one cell over a rectangle of cells.
 * pictureBox1_Paint redraws everything from map, data.filename and data.ShowGrid, so handlers that
 * change what is shown call Refresh. Loading at startup, the load menu, the save menu and saving
 * on close share one fixed-size binary record layout, and the change flag links editing to the
 * save prompt on close.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MapaEditor
{
    public partial class Form5 : Form
    {
        public Form5()
        {
            InitializeComponent();
        }
        
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // data.ShowGrid is read by the Paint handler and by Form5_Load, which sets this box
            // from it, so the choice is kept outside this form.
            data.ShowGrid = checkBox1.Checked;
            pictureBox1.Refresh();
        }

        private void картинкаКартыToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                FileInfo picture = new FileInfo(openFileDialog1.FileName);
                if (picture != null)
                {
                    // Only the path is kept: Paint reloads the image from data.filename on every
                    // redraw and resizes pictureBox1 to fit it.
                    data.filename = openFileDialog1.FileName;
                    pictureBox1.Refresh();
                }
                else MessageBox.Show("Nicht gut, swine");
            }
        }
  
        /// <summary>
        /// A left click selects a cell for editing. Right clicks pick, in turn, the two corners of
        /// a rectangle to fill.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
          
            if (e.Button == MouseButtons.Left)
            {
                // Each grid cell is 20x20 pixels, so the cell index is the pixel coordinate
                // divided by 20. The integer division truncates, so for a click at (47, 65) the
                // cell is (2, 3). The map array is indexed [row, column], that is [y, x].
                sel.x = e.X / 20;
                sel.y = e.Y / 20;
                label3.Text = "Координаты(X,Y): " + sel.x + "," + sel.y; 
                // comboBox1 lists its items in type order starting at 0, so the stored type is
                // used directly as the index. A cell never edited has type 0 and shows the first
                // item.
                comboBox1.SelectedIndex = map[sel.y, sel.x].type;
                textBox1.Text = map[sel.y, sel.x].desc;
                checkBox2.Checked = map[sel.y, sel.x].hide;
                textBox2.Text = map[sel.y, sel.x].map;
                pictureBox1.Refresh();
            }
            if (e.Button == MouseButtons.Right)
            {
                // rect means an anchor corner is waiting: the first right click sets it, and the
                // second uses it and clears it.
                if (rect == true)
                {
                    rect = false;
                    // The Refresh runs before drawing so the anchor marker is erased. The blue
                    // outline drawn next goes straight onto the control and lasts only until the
                    // next repaint.
                    pictureBox1.Refresh();
                    Graphics gr = pictureBox1.CreateGraphics();
                    Pen p = new Pen(Color.Blue, 1.0f);
                    TMap newm;
                    int dx, dy;
                    dx = e.X / 20;
                    dy = e.Y / 20;
                    // Every cell in the rectangle gets a copy of the anchor cell's struct,
                    // including its label and both names.
                    newm = map[rectan.y, rectan.x];


                    // The four tests split on the sign of each offset, so exactly one branch runs.
                    // Each branch draws from the smaller corner and fills both corner cells
                    // inclusively.
                    if (((dx - rectan.x) < 0) && ((dy - rectan.y) < 0))
                    {
                        change = true;
                        gr.DrawRectangle(p, dx * 20, dy * 20, (rectan.x - dx) * 20 + 20, (rectan.y - dy) * 20 + 20);
                        for (int i = dy; i <= rectan.y; i++)
                            for (int j = dx; j <= rectan.x; j++)
                                map[i, j] = newm;
                    }
                    // For an anchor at (5,3) and a click at (2,6), this branch draws at (40,60)
                    // with a size of 80x80 and fills rows 3 to 6 and columns 2 to 5.
                    if (((dx - rectan.x) < 0) && ((dy - rectan.y) >= 0))
                    {
                        change = true;
                        gr.DrawRectangle(p, dx * 20, rectan.y * 20, (rectan.x - dx) * 20 + 20, (dy - rectan.y) * 20 + 20);
                        for (int i = rectan.y; i <= dy; i++)
                            for (int j = dx; j <= rectan.x; j++)
                                map[i, j] = newm;
                    }
                    if (((dx - rectan.x) >= 0) && ((dy - rectan.y) < 0))
                    {
                        change = true;
                        gr.DrawRectangle(p, rectan.x * 20, dy * 20, (dx - rectan.x) * 20 + 20, (rectan.y - dy) * 20 + 20);
                        for (int i = dy; i <= rectan.y; i++)
                            for (int j = rectan.x; j <= dx; j++)
                                map[i, j] = newm;
                    }
                    if (((dx - rectan.x) >= 0) && ((dy - rectan.y) >= 0))
                    {
                        // A second click on the anchor cell itself copies nothing and leaves
                        // change untouched; rect was already cleared above.
                        if ((dx - rectan.x) == 0 && (dy - rectan.y) == 0)
                        {
                            p.Dispose();
                            gr.Dispose();
                            return;
                        }
                        change = true;
                        gr.DrawRectangle(p, rectan.x * 20, rectan.y * 20, (dx - rectan.x) * 20 + 20, (dy - rectan.y) * 20 + 20);
                        for (int i = rectan.y; i <= dy; i++)
                            for (int j = rectan.x; j <= dx; j++)
                                map[i, j] = newm;
                    }
                    p.Dispose();
                    gr.Dispose();
                }
                else
                {
                    if (!rect)
                    {
                        // The anchor is stored in cell units, and the Refresh makes Paint outline
                        // it in blue.
                        rect = true;
                        rectan.x = e.X / 20;
                        rectan.y = e.Y / 20;
                        pictureBox1.Refresh();
                    }
                }
          
            }
        }
        
        /// <summary>
        /// Redraws the whole picture from state in a fixed order: background image, grid, anchor
        /// marker, then per-cell markers and highlights, so later layers land on top of earlier
        /// ones.
        /// </summary>
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            Graphics gr = e.Graphics;
            int dx = 0;
            int dy = 0;
            Pen p = new Pen(Color.Gray, 1.0f);
            Pen p2 = new Pen(Color.Blue, 1.0f);
            Pen p3 = new Pen(Color.Blue, 2.0f);
            Pen p4 = new Pen(Color.Red, 1.0f);
            Font font = new Font("Arial", 10);
            SolidBrush sbrush = new SolidBrush(Color.Black);
            try
            {
                // The image is read from disk on every paint and sizes pictureBox1. That size also
                // sets how many cells the loops below and the save code cover.
                Image bmp = Image.FromFile(data.filename);
                pictureBox1.Height = bmp.Height;
                pictureBox1.Width = bmp.Width;
                gr.DrawImage(bmp, 0, 0);
                bmp.Dispose();
            }
            catch (Exception)
            {
                // Any exception, including no image chosen yet, leaves a fixed 840x470 area, which
                // the loops below walk as 42 columns and 24 rows of cells.
                pictureBox1.Width = 840;
                pictureBox1.Height = 470;
            }
            if (data.ShowGrid)
            {
                for (int i = 0; i < pictureBox1.Height; i = i + 20)
                    gr.DrawLine(p, 0, i, pictureBox1.Width, i);
                for (int j = 0; j < pictureBox1.Width; j = j + 20)
                    gr.DrawLine(p, j, 0, j, pictureBox1.Height);
            }
            if (rect) gr.DrawRectangle(p2, rectan.x * 20, rectan.y * 20, 20, 20);
            // i and j count pixels while dy and dx count cells, so map[dy, dx] is the cell whose
            // top-left corner is at (j, i).
            for (int i = 0; i < pictureBox1.Height; i = i + 20)
            {
                dx = 0;
                for (int j = 0; j < pictureBox1.Width; j = j + 20)
                {
                    // Types 8, 9 and 10, the comboBox1 entries at those indices, get a small
                    // circle with the cell's label drawn below it.
                    if (map[dy, dx].type > 7)
                        if (map[dy, dx].type < 11)
                        {
                            gr.DrawEllipse(p3, j + 6, i + 4, 8, 8);
                            e.Graphics.DrawString(map[dy, dx].desc, font, sbrush, j + 4, i + 10);
                        }
                    // comboBox2 has one extra leading item, so subtracting 1 lines its index up
                    // with the type. The first item gives -1, which no byte equals, so no cell is
                    // outlined.
                    if (map[dy, dx].type == comboBox2.SelectedIndex - 1) gr.DrawRectangle(p4, j, i, 20, 20);

                    dx++;
                }
                dy++;
            }

        }

      

        /// <summary>
        /// Copies the group box fields back into the cell last chosen by a left click, sel.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Without a chosen region type there is nothing to store.
            if (comboBox1.SelectedIndex < 0) return;
            change = true;
            // The index 0 to 11 is stored unchanged as the type byte.
            map[sel.y, sel.x].type = Convert.ToByte(comboBox1.SelectedIndex);
            map[sel.y, sel.x].desc = textBox1.Text;
            map[sel.y, sel.x].hide = checkBox2.Checked;
            map[sel.y, sel.x].map = textBox2.Text;
            pictureBox1.Refresh();
        }

        private void button5_Click(object sender, EventArgs e)
        {

        }

        private void добавитьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Reads the default map file, looked up relative to the working directory, using the same
        /// record loop as the load menu handler.
        /// </summary>
        private void Form5_Load(object sender, EventArgs e)
        {
            checkBox1.Checked = data.ShowGrid;
            FileInfo worldmap;
            short i, j;
            byte[] b = new byte[30];
            Encoding EUni = Encoding.Unicode;

            if ((worldmap = new FileInfo("maps/world.wmap")).Exists)
            {
                using (BinaryReader map_data = new BinaryReader(worldmap.OpenRead()))
                {
                    // The header holds the highest column and row index, not counts, so both loops
                    // are inclusive. A header of 42,23 is followed by 43 x 24 = 1032 records.
                    mapX = map_data.ReadByte();
                    mapY = map_data.ReadByte();
                    // считывание глобальной информации
                    for (i = 0; i <= mapY; i++)
                        for (j = 0; j <= mapX; j++)
                        {
                            // Each record is 62 bytes: 30 bytes of label in Encoding.Default, one
                            // type byte, one boolean byte, then 30 bytes of the second name.
                            b = map_data.ReadBytes(30);
                            // The bytes are converted to UTF-16 first because EUni decodes only
                            // that form.
                            b = Encoding.Convert(Encoding.Default, Encoding.Unicode, b);
                            char[] ch = EUni.GetChars(b);
                            map[i, j].desc = new string(ch);
                            // Trimming '\0' removes the zero padding, so a label of 5 bytes becomes
                            // a 5-character string.
                            map[i, j].desc = map[i, j].desc.Trim('\0');
                            map[i, j].type = map_data.ReadByte();
                            map[i, j].hide = map_data.ReadBoolean();
                            b = map_data.ReadBytes(30);
                            b = Encoding.Convert(Encoding.Default, Encoding.Unicode, b);
                            ch = EUni.GetChars(b);
                            map[i, j].map = new string(ch);
                            map[i, j].map = map[i, j].map.Trim('\0');
                        }
                    map_data.Close();
                }
            }
            else
            {
                MessageBox.Show("Не найден файл глобальной карты. загрузите его из меню или создайте заново");
                // Returning here leaves comboBox2 with no selection, so Paint compares types with
                // -2 and outlines no cell.
                return;
            }
            pictureBox1.Refresh();
            comboBox2.SelectedIndex = 0;
        }

        private void сохранитьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The change flag is cleared once the file is written, so a cancelled save keeps it.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                FileInfo worldmap;
                if ((worldmap = new FileInfo(saveFileDialog1.FileName)) != null)
                {
                    short i, j;
                    int x;
                    byte[] b = new byte[30];
                    Encoding Ecp = Encoding.Default;
                    Encoding EUni = Encoding.Unicode;
                    // The old file is deleted first because FileInfo.OpenWrite does not truncate,
                    // so a shorter write would otherwise leave old bytes at the end.
                    worldmap.Delete();
                    using (BinaryWriter map_data = new BinaryWriter(worldmap.OpenWrite()))
                    {
                        // The header comes from the current picture size: an 840x470 area gives 42
                        // and 23. Convert.ToByte accepts quotients only up to 255.
                        mapX = Convert.ToByte(pictureBox1.Width / 20);
                        mapY = Convert.ToByte(pictureBox1.Height / 20);
                        // сохранение глобальной информации
                        map_data.Write(mapX);
                        map_data.Write(mapY);
                        for (i = 0; i <= mapY; i++)
                            for (j = 0; j <= mapX; j++)
                            {
                                // A cell never given a label has a null desc, and
                                // Encoding.GetBytes throws ArgumentNullException on null, so the
                                // catch writes 30 zero bytes in its place.
                                try
                                {
                                    byte[] b1 = EUni.GetBytes(map[i, j].desc);
                                    b = Encoding.Convert(EUni, Ecp, b1);
                                    map_data.Write(b, 0, Math.Min(b.Length, 30));
                                    // Each BinaryWriter.Write(false) emits one zero byte, which is
                                    // how the padding loop fills the field.
                                    x = b.GetLength(0);
                                    // Shorter text is padded with zeros up to 30 bytes. Longer
                                    // text is cut at 30 bytes, so every record keeps its place.
                                    if (x < 30)
                                        for (int f = x; f < 30; f++) map_data.Write(false);
                                }
                                catch (Exception)
                                {
                                    for (int f = 0; f < 30; f++) map_data.Write(false);
                                }
                                //записали название региона

                                map_data.Write(map[i, j].type);
                                map_data.Write(map[i, j].hide);

                                byte[] b2;
                                // A null second name is saved as the text default, so after
                                // reloading, such a cell carries that name rather than an empty
                                // one.
                                try
                                {
                                    b2 = EUni.GetBytes(map[i, j].map);
                                }
                                catch (Exception)
                                {
                                    b2 = EUni.GetBytes("default");
                                }
                                b = Encoding.Convert(EUni, Ecp, b2);
                                map_data.Write(b, 0, Math.Min(b.Length, 30));
                                x = b.GetLength(0);
                                if (x < 30)
                                    for (int f = x; f < 30; f++) map_data.Write(false);

                            }
                    }
                    // Once this write finishes, closing the form no longer asks to save.
                    change = false;
                }
                else
                {
                    MessageBox.Show("Nicht gut, swine");
                    return;
                }
            }
        }

        /// <summary>
        /// Overwrites cells from a chosen file with the same record loop as Form5_Load. Cells
        /// beyond the file's header keep their old values, and change is left as it was.
        /// </summary>
        private void загрузитьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FileInfo worldmap;
            short i, j;
            byte[] b = new byte[30];
            Encoding EUni = Encoding.Unicode;

            if (openFileDialog2.ShowDialog() == DialogResult.OK)
            {
                if ((worldmap = new FileInfo(openFileDialog2.FileName)) != null)
                {
                    using (BinaryReader map_data = new BinaryReader(worldmap.OpenRead()))
                    {
                        mapX = map_data.ReadByte();
                        mapY = map_data.ReadByte();
                        // считывание глобальной информации
                        for (i = 0; i <= mapY; i++)
                            for (j = 0; j <= mapX; j++)
                            {
                                b = map_data.ReadBytes(30);
                                b = Encoding.Convert(Encoding.Default, Encoding.Unicode, b);
                                char[] ch = EUni.GetChars(b);
                                map[i, j].desc = new string(ch);
                                map[i, j].desc = map[i, j].desc.Trim('\0');
                                map[i, j].type = map_data.ReadByte();
                                map[i, j].hide = map_data.ReadBoolean();
                                b = map_data.ReadBytes(30);
                                b = Encoding.Convert(Encoding.Default, Encoding.Unicode, b);
                                ch = EUni.GetChars(b);
                                map[i, j].map = new string(ch);
                                map[i, j].map = map[i, j].map.Trim('\0');
                            }
                        map_data.Close();
                    }
                }
                else
                {
                    MessageBox.Show("Nicht gut, swine");
                    return;
                }
                // The repaint shows the loaded markers; the comboBox2 choice is kept.
                pictureBox1.Refresh();
            }
        }

        private void Form5_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering No closes the form without saving. Cancelling the save dialog keeps the
            // form open with its changes.
            if (change == true)
            {
                DialogResult result =
                MessageBox.Show(
                    "Глобальная карта была изменена, хотите сохранить изменения?",
                     "Редактор глобальной карты",
                     MessageBoxButtons.YesNo);

                if (result == DialogResult.Yes)
                {
                    // This save writes the same header and 62-byte records as the save menu
                    // handler.
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        FileInfo worldmap;

                        if ((worldmap = new FileInfo(saveFileDialog1.FileName)) != null)
                        {
                            short i, j;
                            int x;
                            byte[] b = new byte[30];
                            Encoding Ecp = Encoding.Default;
                            Encoding EUni = Encoding.Unicode;
                            worldmap.Delete();
                            using (BinaryWriter map_data = new BinaryWriter(worldmap.OpenWrite()))
                            {
                                mapX = Convert.ToByte(pictureBox1.Width / 20);
                                mapY = Convert.ToByte(pictureBox1.Height / 20);
                                // сохранение глобальной информации
                                map_data.Write(mapX);
                                map_data.Write(mapY);
                                for (i = 0; i <= mapY; i++)
                                    for (j = 0; j <= mapX; j++)
                                    {
                                        try
                                        {
                                            byte[] b1 = EUni.GetBytes(map[i, j].desc);
                                            b = Encoding.Convert(EUni, Ecp, b1);
                                            map_data.Write(b, 0, Math.Min(b.Length, 30));
                                            x = b.GetLength(0);
                                            if (x < 30)
                                                for (int f = x; f < 30; f++) map_data.Write(false);
                                        }
                                        catch (Exception)
                                        {
                                            for (int f = 0; f < 30; f++) map_data.Write(false);
                                        }
                                        //записали название региона
                                        
                                        map_data.Write(map[i, j].type);
                                        map_data.Write(map[i, j].hide);
                                        
                                        byte[] b2;
                                        try
                                        {
                                            b2 = EUni.GetBytes(map[i, j].map);
                                        }
                                        catch (Exception)
                                        {
                                            b2 = EUni.GetBytes("default");
                                        }
                                        b = Encoding.Convert(EUni, Ecp, b2);
                                        map_data.Write(b, 0, Math.Min(b.Length, 30));
                                        x = b.GetLength(0);
                                        if (x < 30)
                                            for (int f = x; f < 30; f++) map_data.Write(false);
                                    
                                    }
                            }
                            change = false;
                        }
                        else
                        {
                            MessageBox.Show("Nicht gut, swine");
                            return;
                        }
                    }
                    else e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Does nothing; the menu entries act through their own Click handlers.
        /// </summary>
        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The highlight drawn in Paint depends on comboBox2, so a repaint is all a new choice
            // needs.
            pictureBox1.Refresh();
        }
    }
}
