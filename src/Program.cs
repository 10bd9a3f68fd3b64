using System;
using System.Windows.Forms;

namespace MapaEditor
{
	static class Program
	{
		/// <summary>
		/// The editor runs from the folder that holds Edit.cfg, the .db files and bmp/.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Form1());
		}
	}
}
