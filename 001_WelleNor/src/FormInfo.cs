using System.Collections.Generic;
using System.Windows.Forms;

namespace WelleNor
{
	/// <summary>
	/// Info window: what each loaded comparison slot (PM, C1 to C3) holds, one line each: its
	/// text, which names the slot, the file, the lap and its time.
	/// </summary>
	public partial class FormInfo : Form
	{
		public FormInfo(ref List<Comps> ListaComps)
		{
			InitializeComponent();
			string texto = "";
			for (int i = 0; i < 4; i++)
			{
				if (ListaComps[i].Load)
				{
					texto += ListaComps[i].Texto + "\r\n";
				}
			}
			if (texto == "") { texto = "No hay comparaciones cargadas."; }
			textBoxInfo.Text = texto;
		}

		private void bcerrar_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
