using System.Reflection;
using System.Windows.Forms;

namespace MapaEditor
{
	public partial class AboutBox1 : Form
	{
		public AboutBox1()
		{
			InitializeComponent();
			label2.Text = "Версия " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
		}
	}
}
