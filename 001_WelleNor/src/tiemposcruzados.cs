/*
 * Builds a read-only grid that sets one row per loaded file side by side, each row taken from the
 * index that file's GetRowMejor returns, and then appends three summary rows. All data lives in
 * the DataSet table TiemposCruzados. CrearTablaTiempos lays out its columns, LlenarDGV copies the
 * per-file rows, CalcularTiempos adds the summary rows and fills the text columns, and PonerEstilo
 * hides the raw columns and labels the rows. The constructor runs these steps once, and Recalcular
 * reruns them on the existing table; neither runs when the first file's tipoarchivo is "FRE".
 * Printing shows a print dialog first and then a preview of the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Drawing.Design;

namespace WelleNor
{
    public partial class TiemposCruzados : UserControl
    {
        /// <summary>
        /// Created by SetupThePrinting; MyPrintDocument_PrintPage draws pages through it, so it
        /// must be set before a preview is shown.
        /// </summary>
        private DataGridViewPrinter MyDataGridViewPrinter;
        private PrintDocument MyPrintDocument;
        /// <summary>
        /// Holds the single table TiemposCruzados that the grid is bound to.
        /// </summary>
        private System.Data.DataSet Datos;
        /// <summary>
        /// The constructor stores the caller's list object, not a copy, so Recalcular sees whatever
        /// that list holds at the time it runs.
        /// </summary>
        private List<Firefile> ListaFireFile;
        private List<Comps> ListaComps;

        /// <summary>
        /// ListaFireFiler must hold at least one element, because element 0 decides whether
        /// anything is built and supplies CPar, the number of partial columns.
        /// </summary>
        public TiemposCruzados(ref List<Firefile> ListaFireFiler, ref List<Comps> ListaCompsr)
        {
            InitializeComponent();
            ListaComps = ListaCompsr;
            ListaFireFile = ListaFireFiler;
            Datos = new System.Data.DataSet();
            if (ListaFireFile[0].tipoarchivo != "FRE") {
                CrearTablaTiempos("TiemposCruzados", ListaFireFile[0].CPar);
                // Binding happens before any rows are added, so the grid auto-generates one column
                // per table column, with the header text equal to the column name; PonerEstilo
                // relies on those headers.
                this.dGVTiempos.DataSource = this.Datos.Tables["TiemposCruzados"];
                LlenarDGV();
                CalcularTiempos();
                this.dGVTiempos.Refresh();
                PonerEstilo();
                this.dGVTiempos.Refresh();
            }
        }
        public void Recalcular()
        {

            if (ListaFireFile[0].tipoarchivo != "FRE") {
                // Clear removes the rows but keeps the columns, so the layout still follows the
                // CPar value used when the table was first created.
                Datos.Clear();
                this.dGVTiempos.DataSource = this.Datos.Tables["TiemposCruzados"];
                LlenarDGV();
                CalcularTiempos();
                this.dGVTiempos.Refresh();
                PonerEstilo();
                this.dGVTiempos.Refresh();
            }
        }

       

        /// <summary>
        /// Every column of a file's Tiempos table must exist in TiemposCruzados under the same
        /// name; otherwise setting fila[...] throws. cV stores the file name, which later becomes
        /// the row header.
        /// </summary>
        private void LlenarDGV()
        {
            int i;
            System.Data.DataRow fila;


            foreach (Firefile t in this.ListaFireFile) {
                i = t.GetRowMejor();
                fila = Datos.Tables["TiemposCruzados"].NewRow();
                foreach (DataColumn colf in t.Datos.Tables["Tiempos"].Columns) {
                    fila[colf.ToString()] = t.Datos.Tables["Tiempos"].Rows[i][colf.ToString()];
                }
                fila["cV"] = t.MFileName;
                Datos.Tables["TiemposCruzados"].Rows.Add(fila);
            }
        }
        /// <summary>
        /// Column ordinals 0 to offSet-1 hold the raw values: mnV, mV, then each mParcial in
        /// milliseconds. The ordinal plus offSet is the matching text column (nV, V, P:i), which
        /// the final loop fills. For example, with two files whose partials are 30000/31000 (mV
        /// 61000) and 29500/31800 (mV 61300), mejor copies the first file, teorica becomes
        /// 29500/31000 with mV 60500, and prom becomes 29750/31000 with mV 60750.
        /// </summary>
        private void CalcularTiempos()
        {
            int cpar = this.ListaFireFile[0].CPar;
            int tiempo = 0;
            int offSet = cpar + 2;
            int valor;

            DataRow mejor = Datos.Tables["TiemposCruzados"].NewRow();
            // This sentinel is larger than any expected total, so the first row always replaces
            // it. Because the test is <=, a later row with an equal mV wins a tie.
            mejor["mV"] = 999999999;
            DataRow prom = Datos.Tables["TiemposCruzados"].NewRow();
            DataRow teorica = Datos.Tables["TiemposCruzados"].NewRow();

            foreach (DataColumn Columna in this.Datos.Tables["TiemposCruzados"].Columns) {
                // This seeds each raw column except mnV with a high value, so the first real value
                // read becomes the running minimum.
                if ((Columna.ColumnName.ToString() != "mnV") & (Columna.Ordinal < offSet)) {
                    teorica[Columna] = 99999999;
                    prom[Columna] = 99999999;
                }
            }

            foreach (DataRow f in Datos.Tables["TiemposCruzados"].Rows) {
                // Each numeric cell is cast straight to int, so a DBNull in mV or in a partial
                // would throw here or in the loops below.
                if ((int)f["mV"] <= (int)mejor["mV"]) {
                    foreach (DataColumn c in f.Table.Columns) {
                        if(c.Ordinal < offSet)
                            mejor[c] = f[c];
                    }
                    mejor["cV"] = "MEJOR ----> " + f["cV"].ToString();
                }
            }


            // Only the per-file rows are in the table at this point, because the summary rows are
            // not added until after the minimums are taken.
            for (short i = 0; i < Datos.Tables["TiemposCruzados"].Rows.Count; i++) {
                foreach (DataColumn Columna in this.Datos.Tables["TiemposCruzados"].Columns) {
                    if ((Columna.ColumnName.ToString() != "mnV") & (Columna.Ordinal < offSet)) {
                        valor = (int)Datos.Tables["TiemposCruzados"].Rows[i][Columna];
                        if (valor <= (int)teorica[Columna]) {
                            if (Columna.ColumnName != "mV")
                                teorica[Columna] = valor;
                        }
                    }
                }
            }

            // The theoretical total is not a minimum of the mV values. It is the sum of the
            // per-column minimum partials, which are possibly taken from different files.
            teorica["mV"] = 0;
            tiempo = 0;
            foreach (DataColumn Columna in this.Datos.Tables["TiemposCruzados"].Columns) {
                if ((Columna.ColumnName.ToString() != "mnV") & (Columna.ColumnName.ToString() != "mV") & (Columna.Ordinal < offSet))
                    tiempo = tiempo + (int)teorica[Columna];
            }
            teorica["mV"] = tiempo;



            // Integer division truncates, so an odd sum loses half a millisecond. For example,
            // (30001+30000)/2 gives 30000.
            foreach (DataColumn Columna in this.Datos.Tables["TiemposCruzados"].Columns) {
                if ((Columna.ColumnName.ToString() != "mnV") & (Columna.ColumnName.ToString() != "mV") & (Columna.Ordinal < offSet))
                    prom[Columna] = ((int)mejor[Columna] + (int)teorica[Columna]) / 2;
            }

            prom["mV"] = 0;
            tiempo = 0;
            foreach (DataColumn Columna in this.Datos.Tables["TiemposCruzados"].Columns) {
                if ((Columna.ColumnName.ToString() != "mnV") & (Columna.ColumnName.ToString() != "mV") & (Columna.Ordinal < offSet))
                    tiempo = tiempo + (int)prom[Columna];
            }
            prom["mV"] = tiempo;


            // The order of these adds matters, because PonerEstilo labels the last two rows
            // TEORICA and PROBABLE.
            Datos.Tables["TiemposCruzados"].Rows.Add(mejor);
            Datos.Tables["TiemposCruzados"].Rows.Add(teorica);
            Datos.Tables["TiemposCruzados"].Rows.Add(prom);

            foreach (DataRow f in Datos.Tables["TiemposCruzados"].Rows) {
                foreach (DataColumn Columna in this.Datos.Tables["TiemposCruzados"].Columns) {
                    if (Columna.Ordinal < offSet) {
                        if (Columna.ColumnName.ToString() == "mnV") {
                            // A name containing "D" leaves nV empty. An empty mnV on the summary
                            // rows reads as "" and is still copied.
                            if (!f[Columna.Ordinal].ToString().Contains("D")) {
                                f[Columna.Ordinal + offSet] = f[Columna.Ordinal];
                            }
                        } else if (Columna.ColumnName.ToString() == "mV") {
                            // DBNull converts to "", so empty cells are skipped rather than passed
                            // to Convert.ToInt32.
                            if (f[Columna.Ordinal].ToString() != "") {
                                f[Columna.Ordinal + offSet] = this.Tiempo_a_string(Convert.ToInt32(f[Columna.Ordinal]),true);
                            }
                        }else if (f[Columna.Ordinal].ToString() != "") {
                            f[Columna.Ordinal + offSet] = this.Tiempo_a_string(Convert.ToInt32(f[Columna.Ordinal]),false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This must run after CalcularTiempos, because it labels the last two rows as the summary
        /// rows, and that needs at least two rows to exist.
        /// </summary>
        public void PonerEstilo()
        {
            if (ListaFireFile[0].tipoarchivo != "FRE") {
                int offset = ListaFireFile[0].CPar + 2;


                foreach (DataGridViewColumn dgvc in this.dGVTiempos.Columns) {
                    // This hides every raw numeric column (m...) and the name columns (c...),
                    // leaving only nV, V and the P:i text columns visible.
                    if (dgvc.HeaderText.StartsWith("m") | dgvc.HeaderText.StartsWith("c")) {
                        this.dGVTiempos.Columns[dgvc.Index].Visible = false;
                    }

                    dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                foreach (DataGridViewRow r in this.dGVTiempos.Rows) {
                    // The row header shows cV, so file rows show their file name and the best-lap
                    // row shows "MEJOR ----> " followed by a name.
                    r.HeaderCell.Value = Convert.ToString(dGVTiempos["cV", r.Index].Value);
                    foreach (DataGridViewColumn fr in this.dGVTiempos.Columns) {
                        this.dGVTiempos.Columns[fr.Index].Width = 60;
                        // Index offset+1 is the V column, which holds the full m:ss-style lap text
                        // and so gets a wider column. The widths are only set inside the row loop,
                        // so they stay unset when there are no rows.
                        if (fr.Index == offset + 1) {
                            this.dGVTiempos.Columns[fr.Index].Width = 80;
                            
                        }
                    }
                }

                this.dGVTiempos.Rows[this.dGVTiempos.Rows.Count - 2].HeaderCell.Value = "TEORICA";
                this.dGVTiempos.Rows[this.dGVTiempos.Rows.Count - 1].HeaderCell.Value = "PROBABLE";
                this.dGVTiempos.RowHeadersWidth = 200;
            }
        }

       

        /// <summary>
        /// For example, 83456 with vuelta true gives minuto 1 and segundo 23, returning
        /// "01:23.456". With vuelta false, 23456 gives "23.456", while any value of 60000 or more
        /// gives "--.---". Negative input is formatted from its absolute value and prefixed with
        /// "-".
        /// </summary>
        public string Tiempo_a_string(int tiempo, bool vuelta)//convert time in milliseconds to string 
        {
            int segundo, milisegundo, minuto;
            bool signo = false;
            if (tiempo >= 0) signo = true;
            tiempo = Math.Abs(tiempo);
            segundo = tiempo / 1000;
            milisegundo = tiempo - segundo * 1000;
            minuto = segundo / 60;
            segundo = segundo - minuto * 60;
            if (vuelta)
                if (signo)
                    return minuto.ToString("00") + ":" + segundo.ToString("00") + "." + milisegundo.ToString("000");
                else
                    return "-" + minuto.ToString("00") + ":" + segundo.ToString("00") + "." + milisegundo.ToString("000");
            else if (tiempo < 60000)
                if (signo)
                    return segundo.ToString("00") + "." + milisegundo.ToString("000");
                else
                    return "-" + segundo.ToString("00") + "." + milisegundo.ToString("000");
            else
                return "--.---";
        }
        /// <summary>
        /// The columns form three blocks of equal width, each being two fixed columns plus
        /// cantidadparciales partials. The blocks are: the raw ints (mnV, mV, mParcial i), their
        /// text forms (nV, V, P:i), and the c-prefixed columns (cnV, cV, cParcial i).
        /// CalcularTiempos and PonerEstilo both locate a text column by adding the block width
        /// cantidadparciales+2 to its raw column's ordinal.
        /// </summary>
        public void CrearTablaTiempos(string nombreTabla, int cantidadparciales)
        {
            //Se cre una instancia de la clase DataTable.
            DataTable table = new DataTable(nombreTabla);
            //Se crean las columnas con sus tipos
            DataColumn nombreVuelta = new DataColumn("mnV", System.Type.GetType("System.String"));
            DataColumn vuelta = new DataColumn("mV", System.Type.GetType("System.Int32"));

            //Se agrega las columnas a la instancia de la tabla
             
            table.Columns.Add(nombreVuelta);
            table.Columns.Add(vuelta);
            DataColumn dc;
            
            
            for ( short i=1;i<= cantidadparciales;i++) {
                dc = new DataColumn("mParcial " + i.ToString(), System.Type.GetType("System.Int32"));
                table.Columns.Add(dc);
            }

            DataColumn nombreVuelta2 = new DataColumn("nV", System.Type.GetType("System.String"));
            DataColumn vuelta2 = new DataColumn("V", System.Type.GetType("System.String"));

            
            table.Columns.Add(nombreVuelta2);
            table.Columns.Add(vuelta2);

            for (short i = 1; i <= cantidadparciales; i++) {
                dc = new DataColumn("P:" + i.ToString(), System.Type.GetType("System.String"));
                table.Columns.Add(dc);
            }

            DataColumn nombreVuelta3 = new DataColumn("cnV", System.Type.GetType("System.String"));
            DataColumn vuelta3 = new DataColumn("cV", System.Type.GetType("System.String"));

            
            table.Columns.Add(nombreVuelta3);
            table.Columns.Add(vuelta3);

            for (short i = 1; i <= cantidadparciales; i++) {
                dc = new DataColumn("cParcial " + i.ToString(), System.Type.GetType("System.String"));
                table.Columns.Add(dc);
            }
           

            // Se anade la tabla al DataSet
            try {
                // Adding a second table with the same name throws, so calling this twice reaches
                // the message box instead of replacing the table.
                Datos.Tables.Add(table);
            } catch (Exception) {
                MessageBox.Show("No se pudo crear la tabla de tiempos cruzados");
            }

        }

        private void dGVTiempos_Paint(object sender, PaintEventArgs e)
        {
          

        }

        private void MyPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // This keeps requesting pages for as long as DrawDataGridView reports that more remain
            // to be drawn.
            if (MyDataGridViewPrinter.DrawDataGridView(e.Graphics)) {
                e.HasMorePages = true;
            }
        }

        private bool SetupThePrinting()
        {
            PrintDialog MyPrintDialog = new PrintDialog();

            MyPrintDialog.AllowCurrentPage = false;
            MyPrintDialog.AllowPrintToFile = false;
            MyPrintDialog.AllowSelection = false;
            MyPrintDialog.AllowSomePages = false;
            MyPrintDialog.PrintToFile = false;
            MyPrintDialog.ShowHelp = false;
            MyPrintDialog.ShowNetwork = false;

            // Cancelling the dialog returns false before any document is built, so Imprimite then
            // shows nothing.
            if (MyPrintDialog.ShowDialog() != DialogResult.OK) {
                return false;
            }



            MyPrintDocument = new PrintDocument();
            MyPrintDocument.PrintPage += new PrintPageEventHandler(MyPrintDocument_PrintPage);
            MyPrintDocument.DocumentName = "Reporte Tiempos Cruzados\n";
            MyPrintDocument.PrinterSettings = MyPrintDialog.PrinterSettings;
            MyPrintDocument.DefaultPageSettings = MyPrintDialog.PrinterSettings.DefaultPageSettings;
            // Margins are in hundredths of an inch, so 40 gives 0.4 inch on each side.
            MyPrintDocument.DefaultPageSettings.Margins = new Margins(40, 40, 40, 40);

            // The two constructor calls differ only in the third argument, which carries the
            // user's answer to the centering question.
            if (MessageBox.Show("Quiere que el reporte esté centrado en la página?", "Reporte - Centrado", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                MyDataGridViewPrinter = new DataGridViewPrinter(this.dGVTiempos, MyPrintDocument, true, true, MyPrintDocument.DocumentName, new Font("Tahoma", 8, FontStyle.Bold, GraphicsUnit.Point), Color.Black, true);
            } else {
                MyDataGridViewPrinter = new DataGridViewPrinter(this.dGVTiempos, MyPrintDocument, false, true, MyPrintDocument.DocumentName, new Font("Tahoma", 8, FontStyle.Bold, GraphicsUnit.Point), Color.Black, true);
            }
            return true;
        }

        /// <summary>
        /// SetupThePrinting runs first because it creates MyPrintDocument and
        /// MyDataGridViewPrinter, which the preview depends on.
        /// </summary>
        public void Imprimite()
        {
            if (SetupThePrinting()) {
                PrintPreviewDialog MyPrintPreviewDialog = new PrintPreviewDialog();
                MyPrintPreviewDialog.Document = MyPrintDocument;
                MyPrintPreviewDialog.ShowDialog();
            }
        }

    }//tiemposCruzados control end

    /// <summary>
    /// Carries one integer in the public comp field.
    /// </summary>
    public class TiemposEventArgs : EventArgs
    {
        public Int32 comp;
        public TiemposEventArgs(int comp)
        {
            this.comp = comp;
        }
    }
}
