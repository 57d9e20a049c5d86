/*
 * Builds an in-memory table of channel settings from a comma-separated list of channel names, and
 * answers name, alias and category lookups over it. The constructor stores the list, reads the
 * alias display switch from ClaseINI once, and calls CrearLaTabla. CrearLaTabla adds one row per
 * name and fills its columns from ClaseINI.Canal. While it fills the rows it also builds the
 * ordered list of all names and the list of printable names, which the later getters return. Some
 * lookups read the table and others call ClaseINI.Canal each time, so editing TablaCanales affects
 * GetNombre but not the alias, internal or math lists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace WelleNor
{
    public class DatosCanales
    {
        /// <summary>
        /// CrearLaTabla reuses this holder for each row, so after construction it holds the
        /// settings of the last channel read.
        /// </summary>
        CanalSettings datoscanal = new CanalSettings();
        private DataTable DataTableCanales;
        private DataSet DataSetCanales;
        private string ListaCanales;
        private string ListaCanalesTotal;
        /// <summary>
        /// These lists are filled in CrearLaTabla in the order the names appear in the input
        /// string. The getters return these same instances, so a caller that modifies a returned
        /// list also modifies the stored one.
        /// </summary>
        List<string> ListaCanalesTotalSplit = new List<string>();
        List<string> ListaCanalesImprimiblesSplit = new List<string>();
        List<string> ListaCanalesInternosSplit = new List<string>();
        /// <summary>
        /// This is read from ClaseINI only in the constructor. Later changes go through
        /// GMostrarAlias.
        /// </summary>
        private bool MostrarAlias;
        /// <summary>
        /// The ref parameter is only read, and ListaCanales and ListaCanalesTotal both take the
        /// same string.
        /// </summary>
        public DatosCanales(ref string ListaCanalesr)
        {
            ListaCanales = ListaCanalesr;
            ListaCanalesTotal = ListaCanalesr;
            MostrarAlias = ClaseINI.MostrarAlias();
            CrearLaTabla();
        }



        /// <summary>
        /// Reads the alias directly from ClaseINI rather than from the table, so it answers for any
        /// name that ClaseINI knows, even if that name was not in the list.
        /// </summary>
        public string GetAlias(string nombre)
        {
            return ClaseINI.Canal(nombre).Alias;
        }

        /// <summary>
        /// Scans the table and returns the Nombre of the first row whose Alias matches exactly.
        /// With duplicate aliases the earlier row wins. When nothing matches it returns the text
        /// "NO HAY ALIAS" rather than null.
        /// </summary>
        public string GetNombre(string alias)
        {
            foreach (DataRow Row in DataTableCanales.Rows)
            {
                if (Row["Alias"].ToString() == alias) { return Row["Nombre"].ToString(); }
            }
            return "NO HAY ALIAS";
        }




        /// <summary>
        /// Creates nineteen typed columns, adds the table to a DataSet, adds one row per listed
        /// name, and then fills every row from ClaseINI.
        /// </summary>
        private void CrearLaTabla()
        {
            DataTableCanales = new DataTable("Canales");
            DataSetCanales = new DataSet();
            DataColumn dcname = new DataColumn("Nombre", Type.GetType("System.String"));
            DataColumn dcalias = new DataColumn("Alias", Type.GetType("System.String"));
            DataColumn dcimprimible = new DataColumn("Imprimible", Type.GetType("System.Boolean"));
            DataColumn dccolorpm = new DataColumn("Color PM", Type.GetType("System.Int32"));
            DataColumn dccolorc1 = new DataColumn("Color C1", Type.GetType("System.Int32"));
            DataColumn dccolorc2 = new DataColumn("Color C2", Type.GetType("System.Int32"));
            DataColumn dccolorc3 = new DataColumn("Color C3", Type.GetType("System.Int32"));
            DataColumn dctrazo = new DataColumn("Trazo", Type.GetType("System.Int32"));
            DataColumn dcautoescala = new DataColumn("Autoescala", Type.GetType("System.Boolean"));
            DataColumn dcmax = new DataColumn("Max", Type.GetType("System.Double"));
            DataColumn dcmin = new DataColumn("Min", Type.GetType("System.Double"));
            DataColumn dcfiltro = new DataColumn("Filtro", Type.GetType("System.Int32"));
            DataColumn dcunidad = new DataColumn("Unidad", Type.GetType("System.String"));
            DataColumn dcpresicion = new DataColumn("Presicion", Type.GetType("System.Int32"));
            DataColumn dcmat = new DataColumn("Matematico", Type.GetType("System.Boolean"));
            DataColumn dcfiltrable = new DataColumn("Filtrable", Type.GetType("System.Boolean"));
            DataColumn dcinterno = new DataColumn("Interno", Type.GetType("System.Boolean"));
            DataColumn dcmatkey = new DataColumn("MatKey", Type.GetType("System.String"));
            DataColumn dcnoocultar = new DataColumn("No Ocultar", Type.GetType("System.Boolean"));
            DataTableCanales.Columns.Add(dcname);
            DataTableCanales.Columns.Add(dcalias);
            DataTableCanales.Columns.Add(dcimprimible);
            DataTableCanales.Columns.Add(dccolorpm);
            DataTableCanales.Columns.Add(dccolorc1);
            DataTableCanales.Columns.Add(dccolorc2);
            DataTableCanales.Columns.Add(dccolorc3);
            DataTableCanales.Columns.Add(dctrazo);
            DataTableCanales.Columns.Add(dcautoescala);
            DataTableCanales.Columns.Add(dcmax);
            DataTableCanales.Columns.Add(dcmin);
            DataTableCanales.Columns.Add(dcfiltro);
            DataTableCanales.Columns.Add(dcunidad);
            DataTableCanales.Columns.Add(dcpresicion);
            DataTableCanales.Columns.Add(dcmat);
            DataTableCanales.Columns.Add(dcfiltrable);
            DataTableCanales.Columns.Add(dcinterno);
            DataTableCanales.Columns.Add(dcmatkey);
            DataTableCanales.Columns.Add(dcnoocultar);
            // If the table cannot be added to the DataSet, a message box is shown and construction
            // continues. The row adds below go through DataSetCanales.Tables["Canales"], so they
            // depend on this step having succeeded.
            try { DataSetCanales.Tables.Add(DataTableCanales); }
            catch (Exception) { MessageBox.Show("No se pudo crear la tabla de canales config"); }

            // The loop stops one short of the last split piece, so the list is expected to end
            // with a comma. For example, "a,b,c," splits into a, b, c and an empty piece, which
            // gives three rows. Without the trailing comma the last name is dropped, and an empty
            // string gives no rows.
            string[] aux = ListaCanales.Split(",".ToCharArray());
            for (int i = 0; i < aux.Length - 1; i++)
            {
                DataRow dr = DataTableCanales.NewRow();
                dr["Nombre"] = aux[i];
                DataSetCanales.Tables["Canales"].Rows.Add(dr);
            }
            int cantimprimibles = 0;
            // Each row gets its settings from a fresh ClaseINI.Canal call. Every name goes into
            // the total list, and only names whose Imprimible is true also go into the printable
            // list, in input order.
            foreach (DataRow dr in DataTableCanales.Rows)
            {
                datoscanal = ClaseINI.Canal(dr["Nombre"].ToString());
                dr["Imprimible"] = datoscanal.Imprimible;
                dr["Alias"] = datoscanal.Alias;
                dr["Color PM"] = datoscanal.ColorPM;
                dr["Color C1"] = datoscanal.ColorC1;
                dr["Color C2"] = datoscanal.ColorC2;
                dr["Color C3"] = datoscanal.ColorC3;
                dr["Autoescala"] = datoscanal.Autoescala;
                dr["Trazo"] = datoscanal.Trazo;
                dr["Min"] = datoscanal.Min;
                dr["Max"] = datoscanal.Max;
                dr["Filtro"] = datoscanal.Filtro;
                dr["Unidad"] = datoscanal.Unidad;
                dr["Presicion"] = datoscanal.Presicion;
                dr["Matematico"] = datoscanal.mat;
                dr["Filtrable"] = datoscanal.Filtrable;
                dr["Interno"] = datoscanal.Interno;
                dr["MatKey"] = datoscanal.matkey;
                dr["No Ocultar"] = datoscanal.NoOcultar;
                cantimprimibles++;
                ListaCanalesTotalSplit.Add(dr["Nombre"].ToString());
                if (datoscanal.Imprimible) { ListaCanalesImprimiblesSplit.Add(dr["Nombre"].ToString()); }
            }
        }
        /// <summary>
        /// The setter replaces the table used by GetNombre but leaves the name lists and
        /// DataSetCanales unchanged.
        /// </summary>
        public DataTable TablaCanales
        {
            get { return DataTableCanales; }
            set { DataTableCanales = value; }
        }
        public List<string> GListaCanalesTotalSplit
        {
            get { return ListaCanalesTotalSplit; }
        }
        public int GListaCanalesTotalSplitCount
        {
            get { return ListaCanalesTotalSplit.Count; }
        }


        public List<string> GListaCanalesImprimiblesSplit
        {
            get { return ListaCanalesImprimiblesSplit; }
        }
        /// <summary>
        /// With aliases off, this returns the stored printable list itself. With aliases on, it
        /// builds a new list of "Alias [Unidad]" strings in name order; for example, alias Vel with
        /// unit km/h gives "Vel [km/h]".
        /// </summary>
        public List<string> GListaCanalesImprimiblesSplitSiAlias()
        {
            if (!MostrarAlias) { return ListaCanalesImprimiblesSplit; }
            else
            {
                List<string> ListaCanalesImprimiblesAlias = new List<string>();
                foreach (string s in ListaCanalesImprimiblesSplit)
                {
                    ListaCanalesImprimiblesAlias.Add(ClaseINI.Canal(s).Alias + " [" + ClaseINI.Canal(s).Unidad + "]");
                }
                return ListaCanalesImprimiblesAlias;
            }
        }
        /// <summary>
        /// Compares the bare alias, with no unit suffix, against the printable channels only, and
        /// returns the name at the same index. The first match wins, and a miss returns "NO SE
        /// ENCONTRO CANAL".
        /// </summary>
        public string GetCanalDeAlias(string alias)
        {
            List<string> ListaCanalesImprimiblesAlias = new List<string>();
            foreach (string s in ListaCanalesImprimiblesSplit)
            {
                ListaCanalesImprimiblesAlias.Add(ClaseINI.Canal(s).Alias);
            }
            for (int i = 0; i < ListaCanalesImprimiblesAlias.Count; i++)
            {
                if (ListaCanalesImprimiblesAlias[i] == alias) { return ListaCanalesImprimiblesSplit[i]; }
            }
            return "NO SE ENCONTRO CANAL";
        }

        public string GListaCanalesTotal
        {
            get { return ListaCanalesTotal; }
        }
        public bool GMostrarAlias
        {
            get { return MostrarAlias; }
            set { MostrarAlias = value; }
        }

        /// <summary>
        /// Rebuilds the list on every call by asking ClaseINI about each name in the total list.
        /// The result follows the current settings rather than the table, and keeps input order.
        /// </summary>
        public List<string> GetListaCanalesInternosSplit()
        {
            List<string> ListaCanalesInternosSplit = new List<string>();
            foreach (string s in ListaCanalesTotalSplit)
            {
                if (ClaseINI.Canal(s).Interno == true) { ListaCanalesInternosSplit.Add(s); }
            }
            return ListaCanalesInternosSplit;
        }
        /// <summary>
        /// Uses the same scan as the internal list, but keeps the channels whose mat flag is true.
        /// </summary>
        public List<string> GetListaCanalesMatematicoSplit()
        {
            List<string> ListaCanalesInternosSplit = new List<string>();
            foreach (string s in ListaCanalesTotalSplit)
            {
                if (ClaseINI.Canal(s).mat == true) { ListaCanalesInternosSplit.Add(s); }
            }
            return ListaCanalesInternosSplit;
        }



    }
}
