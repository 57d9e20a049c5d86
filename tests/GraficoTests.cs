using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WelleNor.Tests
{
    // The main graph as Principal builds it on a loaded circuit file.
    public class GraficoTests
    {
        static Control Buscar(Control c, string nombre)
        {
            if (c.Name == nombre) { return c; }
            foreach (Control k in c.Controls)
            {
                Control r = Buscar(k, nombre);
                if (r != null) { return r; }
            }
            return null;
        }

        static FormGrafico Grafico(Form form)
        {
            Parfile par;
            List<Firefile> archivos = new List<Firefile> { PrinterTests.Circuito(new double[] { 100, 100, 100, 60 }, out par) };
            string canales = string.Join(",", archivos[0].Datos.Tables[0].Columns.Cast<DataColumn>().Select(c => c.ColumnName)) + ",ventaja,mat0,mat1,mat2,mat3,mat4,mat5,mat6,mat7,mat8,---,";
            DatosCanales dc = new DatosCanales(ref canales);
            List<Comps> comps = new List<Comps>();
            for (int i = 0; i < 4; i++) { comps.Add(new Comps(ref dc)); }
            DatosCursor cursor = new DatosCursor(ref dc, ref comps);
            comps[0].NFF = 0;
            comps[0].Load = true;
            form.Size = new Size(1000, 800);
            FormGrafico grafico = new FormGrafico(ref archivos, ref cursor, ref comps, ref dc, ref par);
            grafico.Dock = DockStyle.Fill;
            form.Controls.Add(grafico);
            form.Show();
            Application.DoEvents();
            return grafico;
        }

        // Shift + drag on the graph (the key sent as real input sends it, with its modifier) opens
        // the measurement between press and release: for the distance channel, its value at both
        // ends, the difference, mean, min and max.
        [Fact]
        public void ShiftDrag_MeasuresTheChannelsBetweenTheTwoPositions()
        {
            Form form = new Form();
            FormGrafico grafico = Grafico(form);
            Mitov.PlotLab.Scope scope = (Mitov.PlotLab.Scope)Buscar(grafico, "scopedo");
            int y = scope.ClientRectangle.Height / 2;
            int px1 = scope.ClientRectangle.Width / 4, px2 = scope.ClientRectangle.Width * 3 / 4;
            double x1, x2, ny;
            scope.GetAxisValueAt(px1, y, out x1, out ny);
            scope.GetAxisValueAt(px2, y, out x2, out ny);
            foreach (KeyValuePair<string, EventArgs> e in new Dictionary<string, EventArgs> {
                { "OnKeyDown", new KeyEventArgs(Keys.ShiftKey | Keys.Shift) },
                { "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, px1, y, 0) },
                { "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, px2, y, 0) } })
            {
                typeof(Control).GetMethod(e.Key, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(scope, new object[] { e.Value });
            }

            FormMedir medir = Application.OpenForms.OfType<FormMedir>().Single();
            DataTable pm = (DataTable)((DataGridView)Buscar(medir, "dgvPM")).DataSource;
            DataRow adist = pm.Rows.Cast<DataRow>().Single(r => (string)r[0] == "adist");
            double paso = 100 / 3.6 * 0.1;
            Assert.True(x2 - x1 > 100 * paso);
            Assert.InRange((double)adist["INICIAL"], x1 - paso, x1 + paso);
            Assert.InRange((double)adist["FINAL"], x2 - paso, x2 + paso);
            Assert.Equal((double)adist["FINAL"] - (double)adist["INICIAL"], (double)adist["DIFERENCIA"], 6);
            Assert.InRange((double)adist["PROMEDIO"], (x1 + x2) / 2 - paso, (x1 + x2) / 2 + paso);
            Assert.InRange((double)adist["MINIMO"], x1 - paso, x1);
            Assert.InRange((double)adist["MAXIMO"], x2, x2 + paso);
            medir.Close();
            form.Dispose();
        }

        // Gráfico > Imprimir: one page, the picture of the graph under the title, scaled to the
        // width inside the margins.
        [Fact]
        public void Imprimir_PrintsThePictureOfTheGraph()
        {
            Form form = new Form();
            FormGrafico grafico = Grafico(form);
            List<Bitmap> paginas = PrinterTests.Imprimir(grafico.Imprimite);
            form.Dispose();

            // The graph's black background lies under the title and reaches the right margin
            // (40), and no further.
            Bitmap pagina = paginas.Single();
            int derecha = 0, negros = 0;
            for (int x = 0; x < pagina.Width; x++)
            {
                for (int y = 60; y < pagina.Height - 60; y += 4)
                {
                    if (pagina.GetPixel(x, y).ToArgb() == Color.Black.ToArgb()) { negros++; derecha = x; }
                }
            }
            Assert.True(negros > pagina.Width * pagina.Height / 40);
            Assert.InRange(derecha, pagina.Width - 44, pagina.Width - 40);
        }
    }
}
