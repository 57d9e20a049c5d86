/*
 * Holds one channel's display and scaling settings as public fields, filled by three constructors.
 * Colours are kept as ARGB integers from Color.ToArgb, and Color.FromArgb turns one back into a
 * Color.
 */
using System.Drawing;

namespace WelleNor
{
	public class CanalSettings
	{
		public bool Imprimible;
		public string Alias;
		public string Unidad;
		public string Nombre;
		public int ColorPM;
		public int ColorC1;
		public int ColorC2;
		public int ColorC3;
		public int Trazo;
		public bool Autoescala;
		public double Max;
		public double Min;
		public int Filtro;
		public int Presicion;
		public bool mat;
		public bool Filtrable;
		public bool Interno;
		public string matkey;
		public bool NoOcultar;

		public CanalSettings()
			{
				Imprimible = true;
				Nombre = " ";
				Alias = " ";
				Unidad = " ";
				ColorPM = Color.Red.ToArgb();
				ColorC1 = Color.Blue.ToArgb();
				ColorC2 = Color.Green.ToArgb();
				ColorC3 = Color.Black.ToArgb();
				Trazo = 1;
				Autoescala = true;
				Max = 10000;
				Min = 0;
				Filtro = 0;
				Presicion = 3;
				mat = false;
				Filtrable = false;
				Interno = false;
				matkey = "";
				NoOcultar = false;
			}

		/// <summary>
		/// Unlike the parameterless constructor, this one sets Presicion to 2, mat to true and
		/// Unidad to a placeholder, and builds Alias by prefixing the name, so "V1" gives
		/// "aliasV1".
		/// </summary>
		public CanalSettings(string nombre)
			{
				Imprimible = true;
				Nombre = nombre;
				Alias = "alias"+nombre;
				Unidad = "unidad";
				ColorPM = Color.Red.ToArgb();
				ColorC1 = Color.Blue.ToArgb();
				ColorC2 = Color.Green.ToArgb();
				ColorC3 = Color.Black.ToArgb();
				Trazo = 1;
				Autoescala = true;
				Max = 10000;
				Min = 0;
				Filtro = 0;
				Presicion = 2;
				mat = true;
				Filtrable = false;
				Interno = false;
				matkey = "";
				NoOcultar = false;
			}

		/// <summary>
		/// Takes max and min as int and widens them into the double fields, so a fractional scale
		/// limit cannot be passed through this constructor.
		/// </summary>
		public CanalSettings (bool im, string no, int cpm, int cc1, int cc2, int cc3, int tr, bool au, int max, int min, int fil, string ali, string uni, int pre, bool ma, bool filtrable, bool inte, string mk, bool noc)
			{
				Imprimible = im;
				Nombre = no;
				Alias = ali;
				Unidad = uni;
				ColorPM = cpm;
				ColorC1 = cc1;
				ColorC2 = cc2;
				ColorC3 = cc3;
				Trazo = tr;
				Autoescala = au;
				Max = max;
				Min = min;
				Filtro = fil;
				Presicion = pre;
				mat = ma;
				Filtrable = filtrable;
				Interno = inte;
				matkey = mk;
				NoOcultar = noc;
			}
	}
}
