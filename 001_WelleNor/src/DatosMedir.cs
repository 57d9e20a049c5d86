using System.Collections.Generic;
using System.Data;

namespace WelleNor
{
    /// <summary>
    /// Measurement between two cursor positions: one table per comparison slot (PM, C1, C2, C3,
    /// in that order), one row per channel of the list in its order. Column 0 holds the channel
    /// name; the others start at 0 and are filled by the graph for the loaded slots.
    /// </summary>
    public class DatosMedir
    {
        public DataSet LaTabla;

        public DatosMedir(ref string canales, ref List<Comps> ListaComps, ref DatosCanales DatosCanales)
        {
            LaTabla = new DataSet();
            foreach (string comp in new string[] { "PM", "C1", "C2", "C3" })
            {
                DataTable tabla = new DataTable(comp);
                tabla.Columns.Add("Canal", typeof(string));
                foreach (string columna in new string[] { "INICIAL", "FINAL", "DIFERENCIA", "PROMEDIO", "MINIMO", "MAXIMO" })
                {
                    tabla.Columns.Add(columna, typeof(double)).DefaultValue = 0.0;
                }
                foreach (string canal in canales.Split(','))
                {
                    DataRow dr = tabla.NewRow();
                    dr["Canal"] = canal;
                    tabla.Rows.Add(dr);
                }
                LaTabla.Tables.Add(tabla);
            }
        }
    }
}
