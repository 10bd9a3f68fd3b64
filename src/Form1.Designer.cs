namespace MapaEditor
{
	partial class Form1
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.добавитьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.удалитьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.повернутьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.инфоToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.button1 = new System.Windows.Forms.Button();
			this.maskedTextBox2 = new System.Windows.Forms.MaskedTextBox();
			this.maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.новаяМапаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.открытьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.сохранитьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.нПрнесToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.правкаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.отменитьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.найтиToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.удалитьToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.предметыToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.спрайтыToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.актеровToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.очиститьЛандшафтToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.настройкиToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.базаКонтентаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.опцииToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.дополнительноToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.глобальнаяКартаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.кметоэдиторToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.эбаутToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.panel1 = new System.Windows.Forms.Panel();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
		    ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
		    this.contextMenuStrip1.SuspendLayout();
		    this.groupBox1.SuspendLayout();
		    this.menuStrip1.SuspendLayout();
		    this.SuspendLayout();
		    // 
		    // pictureBox1
		    // 
		    this.pictureBox1.ContextMenuStrip = this.contextMenuStrip1;
		    this.pictureBox1.Enabled = false;
		    this.pictureBox1.Location = new System.Drawing.Point(1, 27);
		    this.pictureBox1.Name = "pictureBox1";
		    this.pictureBox1.Size = new System.Drawing.Size(915, 431);
		    this.pictureBox1.TabIndex = 0;
		    this.pictureBox1.TabStop = false;
		    this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
		    this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
		    this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
		    // 
		    // contextMenuStrip1
		    // 
		    this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.добавитьToolStripMenuItem,
            this.удалитьToolStripMenuItem,
            this.повернутьToolStripMenuItem,
            this.инфоToolStripMenuItem});
		    this.contextMenuStrip1.Name = "contextMenuStrip1";
		    this.contextMenuStrip1.Size = new System.Drawing.Size(134, 92);
		    // 
		    // добавитьToolStripMenuItem
		    // 
		    this.добавитьToolStripMenuItem.Name = "добавитьToolStripMenuItem";
		    this.добавитьToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
		    this.добавитьToolStripMenuItem.Text = "Добавить";
		    this.добавитьToolStripMenuItem.Click += new System.EventHandler(this.добавитьToolStripMenuItem_Click);
		    // 
		    // удалитьToolStripMenuItem
		    // 
		    this.удалитьToolStripMenuItem.Name = "удалитьToolStripMenuItem";
		    this.удалитьToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
		    this.удалитьToolStripMenuItem.Text = "Удалить";
		    this.удалитьToolStripMenuItem.Click += new System.EventHandler(this.удалитьToolStripMenuItem_Click);
		    // 
		    // повернутьToolStripMenuItem
		    // 
		    this.повернутьToolStripMenuItem.Name = "повернутьToolStripMenuItem";
		    this.повернутьToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
		    this.повернутьToolStripMenuItem.Text = "Повернуть";
		    this.повернутьToolStripMenuItem.Click += new System.EventHandler(this.повернутьToolStripMenuItem_Click);
		    // 
		    // инфоToolStripMenuItem
		    // 
		    this.инфоToolStripMenuItem.Name = "инфоToolStripMenuItem";
		    this.инфоToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
		    this.инфоToolStripMenuItem.Text = "Инфо";
		    this.инфоToolStripMenuItem.Click += new System.EventHandler(this.инфоToolStripMenuItem_Click);
		    // 
		    // groupBox1
		    // 
		    this.groupBox1.Controls.Add(this.button1);
		    this.groupBox1.Controls.Add(this.maskedTextBox2);
		    this.groupBox1.Controls.Add(this.maskedTextBox1);
		    this.groupBox1.Location = new System.Drawing.Point(217, 593);
		    this.groupBox1.Name = "groupBox1";
		    this.groupBox1.Size = new System.Drawing.Size(97, 77);
		    this.groupBox1.TabIndex = 1;
		    this.groupBox1.TabStop = false;
		    this.groupBox1.Text = "Размер мапы";
		    // 
		    // button1
		    // 
		    this.button1.Enabled = false;
		    this.button1.Location = new System.Drawing.Point(6, 45);
		    this.button1.Name = "button1";
		    this.button1.Size = new System.Drawing.Size(82, 26);
		    this.button1.TabIndex = 2;
		    this.button1.Text = "Изменить";
		    this.button1.UseVisualStyleBackColor = true;
		    this.button1.Click += new System.EventHandler(this.button1_Click);
		    // 
		    // maskedTextBox2
		    // 
		    this.maskedTextBox2.Location = new System.Drawing.Point(50, 19);
		    this.maskedTextBox2.Name = "maskedTextBox2";
		    this.maskedTextBox2.Size = new System.Drawing.Size(38, 20);
		    this.maskedTextBox2.TabIndex = 1;
		    this.maskedTextBox2.Text = "0";
		    this.maskedTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		    // 
		    // maskedTextBox1
		    // 
		    this.maskedTextBox1.Location = new System.Drawing.Point(6, 19);
		    this.maskedTextBox1.Name = "maskedTextBox1";
		    this.maskedTextBox1.Size = new System.Drawing.Size(38, 20);
		    this.maskedTextBox1.TabIndex = 5;
		    this.maskedTextBox1.Text = "0";
		    this.maskedTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		    // 
		    // listBox1
		    // 
		    this.listBox1.ColumnWidth = 75;
		    this.listBox1.FormattingEnabled = true;
		    this.listBox1.Location = new System.Drawing.Point(217, 464);
		    this.listBox1.MultiColumn = true;
		    this.listBox1.Name = "listBox1";
		    this.listBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
		    this.listBox1.Size = new System.Drawing.Size(689, 121);
		    this.listBox1.TabIndex = 2;
		    this.listBox1.MouseLeave += new System.EventHandler(this.listBox1_MouseLeave);
		    this.listBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listBox1_MouseMove);
		    // 
		    // comboBox1
		    // 
		    this.comboBox1.FormattingEnabled = true;
		    this.comboBox1.Items.AddRange(new object[] {
            "Список объектов",
            "Список предметов",
            "Список спрайтов",
            "Список актёров"});
		    this.comboBox1.Location = new System.Drawing.Point(771, 591);
		    this.comboBox1.Name = "comboBox1";
		    this.comboBox1.Size = new System.Drawing.Size(135, 21);
		    this.comboBox1.TabIndex = 3;
		    this.comboBox1.Text = "Список объектов";
		    this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
		    // 
		    // menuStrip1
		    // 
		    this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.правкаToolStripMenuItem,
            this.настройкиToolStripMenuItem,
            this.дополнительноToolStripMenuItem,
            this.эбаутToolStripMenuItem});
		    this.menuStrip1.Location = new System.Drawing.Point(0, 0);
		    this.menuStrip1.Name = "menuStrip1";
		    this.menuStrip1.Size = new System.Drawing.Size(918, 24);
		    this.menuStrip1.TabIndex = 4;
		    this.menuStrip1.Text = "Файл";
		    // 
		    // toolStripMenuItem1
		    // 
		    this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.новаяМапаToolStripMenuItem,
            this.открытьToolStripMenuItem,
            this.сохранитьToolStripMenuItem,
            this.нПрнесToolStripMenuItem});
		    this.toolStripMenuItem1.Name = "toolStripMenuItem1";
		    this.toolStripMenuItem1.Size = new System.Drawing.Size(48, 20);
		    this.toolStripMenuItem1.Text = "Файл";
		    // 
		    // новаяМапаToolStripMenuItem
		    // 
		    this.новаяМапаToolStripMenuItem.Name = "новаяМапаToolStripMenuItem";
		    this.новаяМапаToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
		    this.новаяМапаToolStripMenuItem.Text = "Новая карта";
		    this.новаяМапаToolStripMenuItem.Click += new System.EventHandler(this.новаяМапаToolStripMenuItem_Click);
		    // 
		    // открытьToolStripMenuItem
		    // 
		    this.открытьToolStripMenuItem.Name = "открытьToolStripMenuItem";
		    this.открытьToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
		    this.открытьToolStripMenuItem.Text = "Открыть...";
		    this.открытьToolStripMenuItem.Click += new System.EventHandler(this.открытьToolStripMenuItem_Click);
		    // 
		    // сохранитьToolStripMenuItem
		    // 
		    this.сохранитьToolStripMenuItem.Enabled = false;
		    this.сохранитьToolStripMenuItem.Name = "сохранитьToolStripMenuItem";
		    this.сохранитьToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
		    this.сохранитьToolStripMenuItem.Text = "Сохранить...";
		    this.сохранитьToolStripMenuItem.Click += new System.EventHandler(this.сохранитьToolStripMenuItem_Click);
		    // 
		    // нПрнесToolStripMenuItem
		    // 
		    this.нПрнесToolStripMenuItem.Name = "нПрнесToolStripMenuItem";
		    this.нПрнесToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
		    this.нПрнесToolStripMenuItem.Text = "Н прнес";
		    this.нПрнесToolStripMenuItem.Click += new System.EventHandler(this.нПрнесToolStripMenuItem_Click);
		    // 
		    // правкаToolStripMenuItem
		    // 
		    this.правкаToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.отменитьToolStripMenuItem,
            this.найтиToolStripMenuItem,
            this.удалитьToolStripMenuItem1,
            this.очиститьЛандшафтToolStripMenuItem});
		    this.правкаToolStripMenuItem.Enabled = false;
		    this.правкаToolStripMenuItem.Name = "правкаToolStripMenuItem";
		    this.правкаToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
		    this.правкаToolStripMenuItem.Text = "Правка";
		    // 
		    // отменитьToolStripMenuItem
		    // 
		    this.отменитьToolStripMenuItem.Enabled = false;
		    this.отменитьToolStripMenuItem.Name = "отменитьToolStripMenuItem";
		    this.отменитьToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
		    this.отменитьToolStripMenuItem.Text = "Отменить";
		    // 
		    // найтиToolStripMenuItem
		    // 
		    this.найтиToolStripMenuItem.Name = "найтиToolStripMenuItem";
		    this.найтиToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
		    this.найтиToolStripMenuItem.Text = "Найти";
		    this.найтиToolStripMenuItem.Click += new System.EventHandler(this.найтиToolStripMenuItem_Click);
		    // 
		    // удалитьToolStripMenuItem1
		    // 
		    this.удалитьToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.предметыToolStripMenuItem,
            this.спрайтыToolStripMenuItem,
            this.актеровToolStripMenuItem});
		    this.удалитьToolStripMenuItem1.Name = "удалитьToolStripMenuItem1";
		    this.удалитьToolStripMenuItem1.Size = new System.Drawing.Size(186, 22);
		    this.удалитьToolStripMenuItem1.Text = "Удалить";
		    // 
		    // предметыToolStripMenuItem
		    // 
		    this.предметыToolStripMenuItem.Name = "предметыToolStripMenuItem";
		    this.предметыToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
		    this.предметыToolStripMenuItem.Text = "Предметы";
		    this.предметыToolStripMenuItem.Click += new System.EventHandler(this.удалитьВсеПредметыToolStripMenuItem_Click);
		    // 
		    // спрайтыToolStripMenuItem
		    // 
		    this.спрайтыToolStripMenuItem.Name = "спрайтыToolStripMenuItem";
		    this.спрайтыToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
		    this.спрайтыToolStripMenuItem.Text = "Спрайты";
		    this.спрайтыToolStripMenuItem.Click += new System.EventHandler(this.удалитьВсеСпрайтыToolStripMenuItem_Click);
		    // 
		    // актеровToolStripMenuItem
		    // 
		    this.актеровToolStripMenuItem.Name = "актеровToolStripMenuItem";
		    this.актеровToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
		    this.актеровToolStripMenuItem.Text = "Актеров";
		    this.актеровToolStripMenuItem.Click += new System.EventHandler(this.актеровToolStripMenuItem_Click);
		    // 
		    // очиститьЛандшафтToolStripMenuItem
		    // 
		    this.очиститьЛандшафтToolStripMenuItem.Name = "очиститьЛандшафтToolStripMenuItem";
		    this.очиститьЛандшафтToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
		    this.очиститьЛандшафтToolStripMenuItem.Text = "Очистить ландшафт";
		    this.очиститьЛандшафтToolStripMenuItem.Click += new System.EventHandler(this.очиститьЛандшафтToolStripMenuItem_Click);
		    // 
		    // настройкиToolStripMenuItem
		    // 
		    this.настройкиToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.базаКонтентаToolStripMenuItem,
            this.опцииToolStripMenuItem});
		    this.настройкиToolStripMenuItem.Name = "настройкиToolStripMenuItem";
		    this.настройкиToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
		    this.настройкиToolStripMenuItem.Text = "Настройки";
		    // 
		    // базаКонтентаToolStripMenuItem
		    // 
		    this.базаКонтентаToolStripMenuItem.Name = "базаКонтентаToolStripMenuItem";
		    this.базаКонтентаToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
		    this.базаКонтентаToolStripMenuItem.Text = "База контента";
		    this.базаКонтентаToolStripMenuItem.Click += new System.EventHandler(this.базаКонтентаToolStripMenuItem_Click);
		    // 
		    // опцииToolStripMenuItem
		    // 
		    this.опцииToolStripMenuItem.Name = "опцииToolStripMenuItem";
		    this.опцииToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
		    this.опцииToolStripMenuItem.Text = "Опции";
		    this.опцииToolStripMenuItem.Click += new System.EventHandler(this.опцииToolStripMenuItem_Click);
		    // 
		    // дополнительноToolStripMenuItem
		    // 
		    this.дополнительноToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.глобальнаяКартаToolStripMenuItem,
            this.кметоэдиторToolStripMenuItem});
		    this.дополнительноToolStripMenuItem.Name = "дополнительноToolStripMenuItem";
		    this.дополнительноToolStripMenuItem.Size = new System.Drawing.Size(107, 20);
		    this.дополнительноToolStripMenuItem.Text = "Дополнительно";
		    // 
		    // глобальнаяКартаToolStripMenuItem
		    // 
		    this.глобальнаяКартаToolStripMenuItem.Name = "глобальнаяКартаToolStripMenuItem";
		    this.глобальнаяКартаToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
		    this.глобальнаяКартаToolStripMenuItem.Text = "Глобальная карта";
		    this.глобальнаяКартаToolStripMenuItem.Click += new System.EventHandler(this.глобальнаяКартаToolStripMenuItem_Click);
		    // 
		    // кметоэдиторToolStripMenuItem
		    // 
		    this.кметоэдиторToolStripMenuItem.Name = "кметоэдиторToolStripMenuItem";
		    this.кметоэдиторToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
		    this.кметоэдиторToolStripMenuItem.Text = "Кметоэдитор";
		    this.кметоэдиторToolStripMenuItem.Click += new System.EventHandler(this.кметоэдиторToolStripMenuItem_Click);
		    // 
		    // эбаутToolStripMenuItem
		    // 
		    this.эбаутToolStripMenuItem.Name = "эбаутToolStripMenuItem";
		    this.эбаутToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
		    this.эбаутToolStripMenuItem.Text = "About";
		    this.эбаутToolStripMenuItem.Click += new System.EventHandler(this.эбаутToolStripMenuItem_Click);
		    // 
		    // richTextBox1
		    // 
		    this.richTextBox1.Location = new System.Drawing.Point(6, 464);
		    this.richTextBox1.Name = "richTextBox1";
		    this.richTextBox1.ReadOnly = true;
		    this.richTextBox1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
		    this.richTextBox1.Size = new System.Drawing.Size(205, 206);
		    this.richTextBox1.TabIndex = 0;
		    this.richTextBox1.Text = "Карта не загружена";
		    this.richTextBox1.TextChanged += new System.EventHandler(this.richTextBox1_TextChanged);
		    // 
		    // openFileDialog1
		    // 
		    this.openFileDialog1.Filter = "map files (*.map)|*.map|All files (*.*)|*.*";
		    this.openFileDialog1.InitialDirectory = "D:\\proj";
		    this.openFileDialog1.RestoreDirectory = true;
		    this.openFileDialog1.Title = "Открыть существующую карту";
		    // 
		    // saveFileDialog1
		    // 
		    this.saveFileDialog1.Filter = "map files (*.map)|*.map|All files (*.*)|*.*";
		    this.saveFileDialog1.InitialDirectory = "D:\\proj";
		    this.saveFileDialog1.RestoreDirectory = true;
		    this.saveFileDialog1.Title = "Сохранить карту";
		    // 
		    // panel1
		    // 
		    this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.panel1.Location = new System.Drawing.Point(320, 612);
		    this.panel1.Name = "panel1";
		    this.panel1.Size = new System.Drawing.Size(60, 58);
		    this.panel1.TabIndex = 7;
		    this.panel1.Visible = false;
		    // 
		    // timer1
		    // 
		    this.timer1.Interval = 40;
		    this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
		    // 
		    // Form1
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.ClientSize = new System.Drawing.Size(918, 682);
		    this.Controls.Add(this.panel1);
		    this.Controls.Add(this.richTextBox1);
		    this.Controls.Add(this.listBox1);
		    this.Controls.Add(this.groupBox1);
		    this.Controls.Add(this.menuStrip1);
		    this.Controls.Add(this.comboBox1);
		    this.Controls.Add(this.pictureBox1);
		    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		    this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		    this.MainMenuStrip = this.menuStrip1;
		    this.Name = "Form1";
		    this.Text = "MapEditor";
		    this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
		    this.Load += new System.EventHandler(this.Form1_Load);
		    ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
		    this.contextMenuStrip1.ResumeLayout(false);
		    this.groupBox1.ResumeLayout(false);
		    this.groupBox1.PerformLayout();
		    this.menuStrip1.ResumeLayout(false);
		    this.menuStrip1.PerformLayout();
		    this.ResumeLayout(false);
		    this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem новаяМапаToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem открытьToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem сохранитьToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem нПрнесToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem правкаToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem отменитьToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem найтиToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem очиститьЛандшафтToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem настройкиToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem базаКонтентаToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem опцииToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem эбаутToolStripMenuItem;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.MaskedTextBox maskedTextBox2;
		private System.Windows.Forms.MaskedTextBox maskedTextBox1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem добавитьToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem удалитьToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem инфоToolStripMenuItem;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ToolStripMenuItem повернутьToolStripMenuItem;
		public System.Windows.Forms.PictureBox pictureBox1;
		public System.Windows.Forms.RichTextBox richTextBox1;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.ToolStripMenuItem удалитьToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem предметыToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem спрайтыToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem дополнительноToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem глобальнаяКартаToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem кметоэдиторToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem актеровToolStripMenuItem;
	}
}
