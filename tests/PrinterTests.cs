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
        // As Tiempos prints its lap grid: hidden rows and columns stay off the paper, the cells
        // keep their colours, and columns too wide for one page go on to further pages.
        [Fact]
        public void DataGridViewPrinter_PrintsVisibleCellsWithTheirColoursAcrossPages()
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
                    for (int x = 0; x < bmp.Width; x += 2)
                    {
                        for (int y = 0; y < bmp.Height; y += 2) { vistos.Add(bmp.GetPixel(x, y).ToArgb()); }
                    }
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
    }
}
