using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace WelleNor
{
    /// <summary>
    /// Prints the visible rows and columns of a grid with their formatted values and cell colours,
    /// under the title, page after page: all rows of the columns that fit the page width, then the
    /// rows of the next columns. Called from the document's PrintPage; DrawDataGridView returns
    /// true while pages remain. Each print job (preview, then printer) starts again at page 1.
    /// </summary>
    public class DataGridViewPrinter : TituloPrinter
    {
        private DataGridView grilla;

        private List<DataGridViewColumn> columnas;
        private List<DataGridViewRow> filas;
        private List<float> anchos;
        private List<int> grupos;
        private float alto;
        private int pagina;
        private int fila;
        private int grupo;

        public DataGridViewPrinter(DataGridView grilla, PrintDocument documento, bool centrado, bool conTitulo, string titulo, Font fuenteTitulo, Color colorTitulo, bool conPaginas)
            : base(documento, centrado, conTitulo, titulo, fuenteTitulo, colorTitulo, conPaginas)
        {
            this.grilla = grilla;
            documento.BeginPrint += delegate { pagina = 0; };
        }

        // Visible columns in display order, visible rows, column widths from their longest text,
        // and the groups of columns that fit the page width.
        private void Medir(Graphics g, float anchoPagina)
        {
            columnas = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn c in grilla.Columns)
            {
                if (c.Visible) { columnas.Add(c); }
            }
            columnas.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            filas = new List<DataGridViewRow>();
            for (int i = 0; i < grilla.Rows.Count; i++)
            {
                if (grilla.Rows[i].Visible && !grilla.Rows[i].IsNewRow) { filas.Add(grilla.Rows[i]); }
            }
            anchos = new List<float>();
            grupos = new List<int>();
            alto = grilla.ColumnHeadersDefaultCellStyle.Font != null ? grilla.ColumnHeadersDefaultCellStyle.Font.GetHeight(g) : grilla.Font.GetHeight(g);
            float suma = 0;
            for (int c = 0; c < columnas.Count; c++)
            {
                Font fh = grilla.ColumnHeadersDefaultCellStyle.Font ?? grilla.Font;
                float ancho = g.MeasureString(columnas[c].HeaderText, fh).Width;
                foreach (DataGridViewRow r in filas)
                {
                    DataGridViewCell celda = r.Cells[columnas[c].Index];
                    Font f = celda.InheritedStyle.Font ?? grilla.Font;
                    ancho = System.Math.Max(ancho, g.MeasureString(System.Convert.ToString(celda.FormattedValue), f).Width);
                    alto = System.Math.Max(alto, f.GetHeight(g));
                }
                ancho = System.Math.Min(ancho + 8, anchoPagina);
                anchos.Add(ancho);
                if (c == 0 || suma + ancho > anchoPagina)
                {
                    grupos.Add(c);
                    suma = 0;
                }
                suma += ancho;
            }
            alto += 6;
        }

        private void Celda(Graphics g, string texto, Font fuente, Color fondo, Color letra, RectangleF r)
        {
            using (SolidBrush b = new SolidBrush(fondo.IsEmpty ? Color.White : fondo))
            {
                g.FillRectangle(b, r);
            }
            using (SolidBrush b = new SolidBrush(letra.IsEmpty ? Color.Black : letra))
            {
                StringFormat sf = new StringFormat(StringFormatFlags.NoWrap);
                sf.LineAlignment = StringAlignment.Center;
                sf.Trimming = StringTrimming.EllipsisCharacter;
                g.DrawString(texto, fuente, b, r, sf);
            }
            g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
        }

        /// <summary>
        /// Draws the next page on g; true while more pages remain.
        /// </summary>
        public bool DrawDataGridView(Graphics g)
        {
            RectangleF area = Area();
            if (pagina == 0)
            {
                Medir(g, area.Width);
                fila = 0;
                grupo = 0;
            }
            pagina++;
            area = Encabezado(g, area, pagina);
            if (columnas.Count == 0) { return false; }

            int primera = grupos[grupo];
            int ultima = grupo + 1 < grupos.Count ? grupos[grupo + 1] : columnas.Count;
            float ancho = 0;
            for (int c = primera; c < ultima; c++) { ancho += anchos[c]; }
            float x0 = centrado ? area.Left + (area.Width - ancho) / 2 : area.Left;

            float x = x0, y = area.Top;
            DataGridViewCellStyle cabecera = grilla.ColumnHeadersDefaultCellStyle;
            for (int c = primera; c < ultima; c++)
            {
                Celda(g, columnas[c].HeaderText, cabecera.Font ?? grilla.Font, cabecera.BackColor, cabecera.ForeColor, new RectangleF(x, y, anchos[c], alto));
                x += anchos[c];
            }
            y += alto;
            // At least one row per page, so a page smaller than a row still ends.
            bool primeraFila = true;
            while (fila < filas.Count && (primeraFila || y + alto <= area.Bottom))
            {
                x = x0;
                for (int c = primera; c < ultima; c++)
                {
                    DataGridViewCell celda = filas[fila].Cells[columnas[c].Index];
                    DataGridViewCellStyle st = celda.InheritedStyle;
                    Celda(g, System.Convert.ToString(celda.FormattedValue), st.Font ?? grilla.Font, st.BackColor, st.ForeColor, new RectangleF(x, y, anchos[c], alto));
                    x += anchos[c];
                }
                y += alto;
                fila++;
                primeraFila = false;
            }
            if (fila < filas.Count) { return true; }
            fila = 0;
            grupo++;
            return grupo < grupos.Count;
        }
    }
}
