using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WelleNor.Tests
{
    public class PrinterTests
    {
        static void Colores(Bitmap pagina, HashSet<int> vistos)
        {
            for (int x = 0; x < pagina.Width; x += 2)
            {
                for (int y = 0; y < pagina.Height; y += 2) { vistos.Add(pagina.GetPixel(x, y).ToArgb()); }
            }
        }

        // A circuit file loaded as OpenProject loads it: a 300 m circle driven from its south
        // point at one speed a lap (km/h: out-lap, laps, in-lap), split by a finish line across the
        // east point.
        internal static Firefile Circuito(double[] velocidades, out Parfile par)
        {
            double lat0 = -34.6, lon0 = -58.4, radio = 300, grado = 111320;
            Func<double, double> lat = n => lat0 + n / grado;
            Func<double, double> lon = e => lon0 + e / (grado * Math.Cos(lat0 * Math.PI / 180));
            List<byte[]> records = new List<byte[]>();
            for (double tita = -Math.PI / 2; tita < 2 * Math.PI * (velocidades.Length - 2) + Math.PI;)
            {
                double v = velocidades[Math.Min(Math.Max((int)Math.Floor(tita / (2 * Math.PI)) + 1, 0), velocidades.Length - 1)];
                records.Add(Hlg.Record6F(0x01, lat(radio * Math.Sin(tita)), lon(radio * Math.Cos(tita)), v, 0));
                tita += v / 3.6 * 0.1 / radio;
            }
            par = new Parfile();
            par.CargarPar(lon(radio - 20), lon(radio + 20), lat(0), lat(0), "VUELTA", "TIPO", 2 * Math.PI * radio, 0, 0);
            par.Loaded = true;
            return new CalculosFirefile().Cargar(Hlg.Write(Hlg.File("$0,F,1000,*\r\n", records)), "CIR", par);
        }

        // Runs a view's Imprimir as a user would: accepts the print dialog and the question,
        // prints the preview's document again (a new job starts at page 1), closes the preview,
        // and returns the pages.
        internal static List<Bitmap> Imprimir(Action imprimite)
        {
            List<Bitmap> paginas = new List<Bitmap>();
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = 200;
            t.Tick += delegate
            {
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    PrintPreviewDialog vista = f as PrintPreviewDialog;
                    if (vista != null)
                    {
                        PreviewPrintController pc = new PreviewPrintController();
                        vista.Document.PrintController = pc;
                        vista.Document.Print();
                        paginas.AddRange(pc.GetPreviewPageInfo().Select(p => new Bitmap(p.Image)));
                        vista.Close();
                    }
                    else if (f.AcceptButton != null)
                    {
                        f.AcceptButton.PerformClick();
                    }
                }
            };
            t.Start();
            imprimite();
            t.Dispose();
            return paginas;
        }

        // As Tiempos prints its lap grid: hidden rows and columns stay off the paper, the cells
        // keep their colours, and columns too wide for one page go on to further pages.
        [Fact]
        public void DataGridViewPrinter_PagesTheRowsAndColumnsThatDoNotFitOnOnePage()
        {
            DataTable tabla = new DataTable("Tiempos");
            for (int c = 0; c < 12; c++) { tabla.Columns.Add("V" + c, typeof(string)); }
            for (int f = 0; f < 60; f++) { tabla.Rows.Add(Enumerable.Repeat("1:23.456 VERDE", 12).ToArray()); }
            dgvcustom grilla = new dgvcustom();
            Form form = new Form();
            form.Controls.Add(grilla);
            grilla.DataSource = tabla;
            form.Show();
            Color[] colores = { Color.Lime, Color.Blue, Color.Yellow, Color.Cyan, Color.Magenta, Color.Orange, Color.Purple, Color.Green, Color.Navy, Color.Olive, Color.Teal, Color.Gray };
            foreach (DataGridViewRow fila in grilla.Rows)
            {
                foreach (DataGridViewCell celda in fila.Cells) { celda.Style.BackColor = colores[celda.ColumnIndex]; }
            }
            grilla.Columns[3].Visible = false;
            foreach (DataGridViewCell celda in grilla.Rows[10].Cells) { celda.Style.BackColor = Color.Red; }
            grilla.Rows[10].Visible = false;
            foreach (DataGridViewRow fila in grilla.Rows) { fila.Cells[3].Style.BackColor = Color.Red; }

            PrintDocument doc = new PrintDocument();
            doc.DefaultPageSettings.Margins = new Margins(40, 40, 40, 40);
            doc.DocumentName = "Reporte Tiempos\narchivo.HLG\ndatos";
            DataGridViewPrinter printer = new DataGridViewPrinter(grilla, doc, true, true, doc.DocumentName, new Font("Tahoma", 8, FontStyle.Bold, GraphicsUnit.Point), Color.Black, true);

            HashSet<int> vistos = new HashSet<int>();
            int paginas = 0;
            bool mas = true;
            while (mas)
            {
                PaperSize hoja = doc.DefaultPageSettings.PaperSize;
                using (Bitmap bmp = new Bitmap(hoja.Width, hoja.Height))
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    mas = printer.DrawDataGridView(g);
                    Colores(bmp, vistos);
                }
                paginas++;
                Assert.True(paginas < 50);
            }
            form.Dispose();

            Assert.Equal(4, paginas);
            Assert.DoesNotContain(Color.Red.ToArgb(), vistos);
            foreach (Color c in colores)
            {
                if (c != colores[3]) { Assert.Contains(c.ToArgb(), vistos); }
            }
        }

        // Tiempos > Imprimir on a loaded circuit file: the dialogs are answered, the preview's
        // document is printed again (a new job starts at page 1) and its pages are looked at.
        // The lap colours are printed; the rows Tiempos hides (DMV, DVT, DVP) are not.
        [Fact]
        public void Imprimir_PrintsTheVisibleLapRowsWithTheirColours()
        {
            ClaseINI.vlogica(70);
            ClaseINI.vlogicarango(30);
            ClaseINI.VerDMV(false);
            ClaseINI.VerDVT(false);
            ClaseINI.VerDVP(false);
            Parfile par;
            List<Firefile> archivos = new List<Firefile> { Circuito(new double[] { 100, 90, 110, 100, 60 }, out par) };
            string canales = "velo,adist,atiem";
            DatosCanales dc = new DatosCanales(ref canales);
            List<Comps> comps = new List<Comps>();
            for (int i = 0; i < 4; i++) { comps.Add(new Comps(ref dc)); }

            Form form = new Form();
            Tiempos tiempos = new Tiempos(ref archivos, ref comps);
            form.Controls.Add(tiempos);
            form.Show();
            // As Principal does when the tab is selected.
            tiempos.TiemposCambio(0);
            DataGridView grilla = tiempos.Controls.OfType<DataGridView>().Single();
            int ocultas = 0;
            foreach (DataGridViewRow fila in grilla.Rows)
            {
                if (!fila.Visible)
                {
                    ocultas++;
                    foreach (DataGridViewCell celda in fila.Cells) { celda.Style.BackColor = Color.Red; }
                }
            }
            Assert.Equal(9, ocultas);

            List<Bitmap> paginas = Imprimir(tiempos.Imprimite);
            form.Dispose();

            HashSet<int> vistos = new HashSet<int>();
            Colores(paginas.Single(), vistos);
            Assert.Contains(Color.GreenYellow.ToArgb(), vistos);
            Assert.Contains(Color.Tomato.ToArgb(), vistos);
            Assert.DoesNotContain(Color.Red.ToArgb(), vistos);
        }
    }
}
