using System.Reflection;
using System.Windows.Forms;

namespace WelleNor
{
	/// <summary>
	/// Ayuda → Acerca de: the program's name and version.
	/// </summary>
	public partial class About : Form
	{
		public About()
		{
			InitializeComponent();
			Assembly programa = typeof(About).Assembly;
			labelPrograma.Text = programa.GetName().Name + " Analiza\r\nVersión " + programa.GetName().Version;
		}

		private void bok_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
