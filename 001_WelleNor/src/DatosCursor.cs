/*
 * Keeps four numbers per channel in a flat list and shows them as a DataTable with one row per
 * non-empty channel. The constructor gives every channel four zero slots and builds a table with
 * value columns PM, C1, C2 and C3, sixteen difference columns and an alias. Callers fill the list
 * through ListaDatos and set dif to the reference column. They then call CargarDatos_Tabla, which
 * copies the values into the table and rebuilds the difference block for that reference.
 * CursorPosEventArgs and FriccionSettings are small value carriers kept in the same file.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
namespace WelleNor
{
    /// <summary>
    /// Event data with the visible X range (ZoomXMin to ZoomXMax) and an X position; the
    /// constructor's CursorPos argument is stored in CursorX.
    /// </summary>
    public class CursorPosEventArgs : EventArgs
    {
        public double ZoomXMin;
        public double ZoomXMax;
        public double CursorX;
        public CursorPosEventArgs(double ZoomXMin, double ZoomXMax, double CursorPos)
        {
            this.ZoomXMin = ZoomXMin;
            this.ZoomXMax = ZoomXMax;
            this.CursorX = CursorPos;
        }
    }
    /// <summary>
    /// Three display settings; the parameterless constructor gives the defaults tipo 3, puntotamano
    /// 3 and vercursor true.
    /// </summary>
    public class FriccionSettings
    {
        public int tipo;
        public int puntotamano;
        public bool vercursor;
        public FriccionSettings(int tipo,int puntotamano,bool vercursor)
        {
            this.tipo = tipo;
            this.puntotamano = puntotamano;
            this.vercursor = vercursor;
        }
        public FriccionSettings()
        {
            this.tipo = 3;
            this.puntotamano = 3;
            this.vercursor = true;
        }
    }

    /// <summary>
    /// Row r of the table pairs with list entries r*4 to r*4+3, in PM, C1, C2, C3 order.
    /// </summary>
    public class DatosCursor
    {
        public DataTable DatosTabla;
        public DataSet LaTabla;
        /// <summary>
        /// Sized by the constructor to four zeros per entry of GListaCanalesTotalSplit, blank
        /// entries included.
        /// </summary>
        List<double> listaDatos = new List<double>();

        /// <summary>
        /// Element i (0 to 3) decides whether value column i+1 is filled; CargarDatos_Tabla reads
        /// only the first four elements.
        /// </summary>
        List< Comps> ListaComps;
        /// <summary>
        /// Reference selector for CargarDiferencias_Tabla: "PM", "C1", "C2" or "C3"; null or any
        /// other text leaves the difference columns unchanged.
        /// </summary>
        public string dif ;
        DatosCanales DatosCanales;

        /// <summary>
        /// Stores the passed DatosCanales and the comps list as references, so later changes made
        /// to that same list are seen by CargarDatos_Tabla.
        /// </summary>
        public DatosCursor(ref DatosCanales DatosCanalesr,ref List<Comps> ListaCompsr)
        {
            ListaComps = ListaCompsr;
            this.DatosCanales = DatosCanalesr;
            // Slots are counted per split entry before blank names are dropped when rows are made,
            // so the list can hold more than four entries per row.
            foreach (string s in DatosCanales.GListaCanalesTotalSplit)
            {
                listaDatos.Add(0);
                listaDatos.Add(0);
                listaDatos.Add(0);
                listaDatos.Add(0);
            }
            CrearLaTabla(DatosCanales.GListaCanalesTotal);
            
        }

        /// <summary>
        /// Builds the single "Datos" table with 22 columns at fixed indexes used elsewhere: 1 PM, 2
        /// C1, 3 C2, 4 C3, then blocks of four for reference PM (5-8), C1 (9-12), C2 (13-16) and C3
        /// (17-20), and Alias at 21.
        /// </summary>
        void CrearLaTabla(string ListaCursor)
        {
            LaTabla = new DataSet();
            DatosTabla = new DataTable("Datos");
            DataColumn columncanal = new DataColumn("Canal", System.Type.GetType("System.String"));
            DataColumn PM = new DataColumn("PM", System.Type.GetType("System.Double"));
            DataColumn todos = new DataColumn("C1", System.Type.GetType("System.Double"));
            DataColumn todos2 = new DataColumn("C2", System.Type.GetType("System.Double"));
            DataColumn todos3 = new DataColumn("C3", System.Type.GetType("System.Double"));
            DataColumn todos4 = new DataColumn("+PM", System.Type.GetType("System.Double"));
            DataColumn todos5 = new DataColumn("C1-PM", System.Type.GetType("System.Double"));
            DataColumn todos6 = new DataColumn("C2-PM", System.Type.GetType("System.Double"));
            DataColumn todos7 = new DataColumn("C3-PM", System.Type.GetType("System.Double"));
            DataColumn todos8 = new DataColumn("PM-C1", System.Type.GetType("System.Double"));
            DataColumn todos9 = new DataColumn("+C1", System.Type.GetType("System.Double"));
            DataColumn todos10 = new DataColumn("C2-C1", System.Type.GetType("System.Double"));
            DataColumn todos11 = new DataColumn("C3-C1", System.Type.GetType("System.Double"));
            DataColumn todos12 = new DataColumn("PM-C2", System.Type.GetType("System.Double"));
            DataColumn todos13 = new DataColumn("C1-C2", System.Type.GetType("System.Double"));
            DataColumn todos14 = new DataColumn("+C2", System.Type.GetType("System.Double"));
            DataColumn todos15 = new DataColumn("C3-C2", System.Type.GetType("System.Double"));
            DataColumn todos16 = new DataColumn("PM-C3", System.Type.GetType("System.Double"));
            DataColumn todos17 = new DataColumn("C1-C3", System.Type.GetType("System.Double"));
            DataColumn todos18 = new DataColumn("C2-C3", System.Type.GetType("System.Double"));
            DataColumn todos19 = new DataColumn("+C3", System.Type.GetType("System.Double"));
            DataColumn todos20 = new DataColumn("Alias", System.Type.GetType("System.String"));
            DatosTabla.Columns.Add(columncanal);
            DatosTabla.Columns.Add(PM);
            DatosTabla.Columns.Add(todos);
            DatosTabla.Columns.Add(todos2);
            DatosTabla.Columns.Add(todos3);
            DatosTabla.Columns.Add(todos4);
            DatosTabla.Columns.Add(todos5);
            DatosTabla.Columns.Add(todos6);
            DatosTabla.Columns.Add(todos7);
            DatosTabla.Columns.Add(todos8);
            DatosTabla.Columns.Add(todos9);
            DatosTabla.Columns.Add(todos10);
            DatosTabla.Columns.Add(todos11);
            DatosTabla.Columns.Add(todos12);
            DatosTabla.Columns.Add(todos13);
            DatosTabla.Columns.Add(todos14);
            DatosTabla.Columns.Add(todos15);
            DatosTabla.Columns.Add(todos16);
            DatosTabla.Columns.Add(todos17);
            DatosTabla.Columns.Add(todos18);
            DatosTabla.Columns.Add(todos19);
            DatosTabla.Columns.Add(todos20);
            try
            {
                LaTabla.Tables.Add(DatosTabla);
            }
            catch (Exception)
            {
                MessageBox.Show("No se pudo crear la tabla de datoscursor");
            }
            foreach (string item in DatosCanales.GListaCanalesTotalSplit.ToArray())
            {
                // Blank names from the split get no row.
                if (item != "")
                {
                    DataRow dr = DatosTabla.NewRow();
                    dr["Canal"] = item;
                    dr["Alias"] = DatosCanales.GetAlias(item);
                    LaTabla.Tables["Datos"].Rows.Add(dr);
                }
            }
            // Every numeric cell starts at 0.0 rather than DBNull, so the (double) casts in
            // CargarDiferencias_Tabla work before any data is loaded.
            foreach (DataRow dr in LaTabla.Tables["Datos"].Rows)
            {
                foreach (DataColumn dc in LaTabla.Tables["Datos"].Columns)
                {
                    if (dc.ColumnName.ToString() != "Canal" && dc.ColumnName.ToString() != "Alias")
                    {
                        dr[dc] = 0.0;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the flat list into columns 1-4 row by row, then rebuilds the differences; call it
        /// after ListaDatos is filled and dif is set.
        /// </summary>
        public void CargarDatos_Tabla()
        {
            // fila and item advance together, so row r reads list entries r*4 to r*4+3.
            int fila = 0, item = 0;
            while (fila < this.LaTabla.Tables[0].Rows.Count)
            {
                for (int i = 0; i < 4; i++)
                {
                    try
                    {
                        if (ListaComps[i].Load)
                        {
                            try
                            {
                                // Example: row 2 with i = 1 reads listaDatos[9] into column 2
                                // (C1). An index past the end of the list lands in the inner
                                // catch, which writes 0.
                                Double dato = listaDatos[(int)item*4 + i];
                                LaTabla.Tables[0].Rows[fila][i + 1] = dato;
                            }
                            catch
                            {


                                LaTabla.Tables[0].Rows[fila][i + 1] = 0;

                            }
                        }
                        else
                            LaTabla.Tables[0].Rows[fila][i + 1] = 0;
                    }
                    catch (Exception e)
                    {
                        // Reached when ListaComps has fewer than four entries or is null; the cell
                        // is still zeroed so the row stays numeric.
                        MessageBox.Show(e.Message + e.StackTrace + "CursorPos2");
                        LaTabla.Tables[0].Rows[fila][i + 1] = 0.0;
                    }
                }
                item = item + 1;
                fila = fila + 1;
            }
            // The differences are rebuilt from the values just written, in the same call.
            CargarDiferencias_Tabla();
        }
            /// <summary>
            /// Fills only the block of four for the reference named by dif. The reference's own
            /// column gets its raw value and each other column gets its value minus the reference.
            /// Example with dif "PM", PM 10 and C1 12: +PM = 10 and C1-PM = 2. The blocks of the
            /// other references keep their earlier contents.
            /// </summary>
            public void CargarDiferencias_Tabla()
        {
            DataTable dt = this.LaTabla.Tables[0];
            // Despite its name, columnas is the row count, and the loop walks rows.
            int columnas = dt.Rows.Count;
            for (int columna = 0; columna < columnas; columna++)
            {
                try
                {
                    DataRow dr = dt.Rows[columna];

                    // The columns are Double-typed, so stored values unbox as double; an exception
                    // anywhere in a row shows a message and the loop moves to the next row.
                    Double dPM = (double)dr[1];
                    Double dC1 = (double)dr[2];
                    Double dC2 = (double)dr[3];
                    Double dC3 = (double)dr[4];
                    switch (dif)
                    {
                        case "PM":
                            dr[5] = dPM;
                            dr[6] = dC1 - dPM;
                            dr[7] = dC2 - dPM;
                            dr[8] = dC3 - dPM;
                            break;
                        case "C1":
                            dr[9] =  dPM - dC1;
                            dr[10] = dC1 ;
                            dr[11] = dC2-dC1;
                            dr[12] = dC3-dC1;
                            break;
                        case "C2":
                            dr[13] = dPM - dC2;
                            dr[14] = dC1-dC2;
                            dr[15] = dC2;
                            dr[16] = dC3 - dC2;
                            break;
                        case "C3":
                            dr[17] = dPM - dC3;
                            dr[18] = dC1-dC3;
                            dr[19] = dC2-dC3;
                            dr[20] = dC3;
                            break;
                        default:
                            break;
                    }
                    
                    
                }
                catch
                {
                    MessageBox.Show("CursorPos2");
                }
            }
        }
        void FormatearTiempos()
        {
            foreach (DataRow dr in LaTabla.Tables[0].Rows)
            {
                if (dr["Canal"].ToString() == "tiem")
                {
                    foreach (DataColumn dc in LaTabla.Tables[0].Columns)
                    {
                        if (dc.ColumnName != "Canal")
                        {
                            dr[dc] = Tiempo_a_string(Convert.ToInt32(dr[dc]), true);
                        }
                        
                    }
                }
            }
        }
        string Tiempo_a_string(Int32 tiempo, bool vuelta)
        {
            int mili, segundos, minutos;
            bool positivo = false;
            if (tiempo >= 0)
            {
                positivo = true;
            }
            tiempo = Math.Abs(tiempo);
            segundos = tiempo / 1000;
            mili = tiempo - segundos * 1000;
            minutos = segundos / 60;
            segundos = segundos - minutos * 60;

            if (vuelta == true)
            {
                if (positivo == true)
                    return minutos.ToString("00") + ":" + segundos.ToString("00") + "." + mili.ToString("000");
                else
                    return "-" + minutos.ToString("00") + ":" + segundos.ToString("00") + "." + mili.ToString("000");
            }
            else
            {
                if (positivo == true)
                    return segundos.ToString("00") + "." + mili.ToString("000");
                else
                    return "-" + segundos.ToString("00") + "." + mili.ToString("000");
            }
        }
        /// <summary>
        /// The setter swaps the whole list reference; CargarDatos_Tabla expects four entries per
        /// row and writes 0 for any index it cannot read.
        /// </summary>
        public List<double> ListaDatos
        {
            get { return listaDatos; }
            set 
            {
                listaDatos = value;
            }
        }

        /// <summary>
        /// Counts list entries, four per channel, not table rows.
        /// </summary>
        public int Items
        {
            get
            {
                return listaDatos.Count;
            }
        }
                      /// <summary>
                      /// A separate auto-property, not the LaTabla field, and nothing here assigns
                      /// it.
                      /// </summary>
                      public DataSet Latabla { get; set; }
            }
}
