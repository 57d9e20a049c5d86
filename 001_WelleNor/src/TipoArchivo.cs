using System;

namespace WelleNor
{
    /// <summary>
    /// Handed by OpenProject's Cargar and Agregar events: the kind of the files loaded, "CIR"
    /// (circuit), "ACE" (acceleration test) or "FRE" (free data), one for each of its tabs.
    /// </summary>
    public class TipoArchivo : EventArgs
    {
        public string tipo;

        public TipoArchivo(string tipo)
        {
            this.tipo = tipo;
        }
    }
}
