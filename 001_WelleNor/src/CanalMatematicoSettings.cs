/*
 * Holds a name, an equation string, a description and two boolean flags, filled by three
 * constructors: blanks, a name only, or every value given.
 */
namespace WelleNor
{
	public class CanalMatematicoSettings
	{
		public string Nombre;
		public string ecuacion;
		public string descripcion;
		public bool der;
		public bool acu;

		public CanalMatematicoSettings()
			{
				// Both shorter constructors start the equation as the text "0".
				ecuacion = "0";
				Nombre = " ";
				descripcion = " ";
				der = false;
				acu = false;
			}

		public CanalMatematicoSettings(string nom)
			{
				ecuacion = "0";
				Nombre = nom;
				descripcion = "Ingrese una descripción...";
				der = false;
				acu = false;
			}

		public CanalMatematicoSettings(string nom, string ecu, string des, bool de, bool ac)
			{
				ecuacion = ecu;
				Nombre = nom;
				descripcion = des;
				der = de;
				acu = ac;
			}
	}
}
