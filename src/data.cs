using System.Drawing;

namespace MapaEditor
{
	/// <summary>
	/// Editor settings shared by every window. Form1_Load fills them from Edit.cfg, Form3 writes
	/// them back.
	/// </summary>
	public static class data
	{
		public static Color transp;	//цвет прозрачности
		public static short otstup;	//ширина полосы прокрутки у края
		public static short scrolsens;	//пауза прокрутки, мс
		public static short SelType;	//вид выделения клетки
		public static string namaeva;	//имя карты
		public static string filename;	//картинка глобальной карты
		public static bool OnClick;
		public static bool HStuff;
		public static bool HSprite;
		public static bool HAct;
		public static bool ShowGrid;
	}
}
