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
    public class GraficoPrinter : TituloPrinter
    {
        private Bitmap imagen;

        public GraficoPrinter(Bitmap imagen, PrintDocument documento, bool centrado, bool conTitulo, string titulo, Font fuenteTitulo, Color colorTitulo, bool conPaginas)
            : base(documento, centrado, conTitulo, titulo, fuenteTitulo, colorTitulo, conPaginas)
        {
            this.imagen = imagen;
        }

        public bool DrawDataGridView(Graphics g)
        {
            RectangleF area = Encabezado(g, Area(), 1);
            float escala = Math.Min(area.Width / imagen.Width, area.Height / imagen.Height);
            float ancho = imagen.Width * escala;
            float x = centrado ? area.Left + (area.Width - ancho) / 2 : area.Left;
            g.DrawImage(imagen, x, area.Top, ancho, imagen.Height * escala);
            return false;
        }
    }
}
