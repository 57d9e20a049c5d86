using System;
using System.Drawing;
using System.Drawing.Printing;

namespace WelleNor
{
    /// <summary>
    /// Prints a view's picture on one page: the title at the top, then the picture scaled to the
    /// rest of the page inside the margins, keeping its proportions. Called from the document's
    /// PrintPage like DataGridViewPrinter; DrawDataGridView returns false, as there is no other
    /// page.
    /// </summary>
    public class GraficoPrinter
    {
        private Bitmap imagen;
        private PrintDocument documento;
        private bool centrado;
        private bool conTitulo;
        private string titulo;
        private Font fuenteTitulo;
        private Color colorTitulo;
        private bool conPaginas;

        public GraficoPrinter(Bitmap imagen, PrintDocument documento, bool centrado, bool conTitulo, string titulo, Font fuenteTitulo, Color colorTitulo, bool conPaginas)
        {
            this.imagen = imagen;
            this.documento = documento;
            this.centrado = centrado;
            this.conTitulo = conTitulo;
            this.titulo = titulo;
            this.fuenteTitulo = fuenteTitulo;
            this.colorTitulo = colorTitulo;
            this.conPaginas = conPaginas;
        }

        public bool DrawDataGridView(Graphics g)
        {
            RectangleF area = DataGridViewPrinter.Encabezado(g, DataGridViewPrinter.Area(documento), centrado, conTitulo, titulo, fuenteTitulo, colorTitulo, conPaginas, 1);
            float escala = Math.Min(area.Width / imagen.Width, area.Height / imagen.Height);
            float ancho = imagen.Width * escala;
            float x = centrado ? area.Left + (area.Width - ancho) / 2 : area.Left;
            g.DrawImage(imagen, x, area.Top, ancho, imagen.Height * escala);
            return false;
        }
    }
}
