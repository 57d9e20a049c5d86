using System.Drawing;
using System.Drawing.Printing;

namespace WelleNor
{
    /// <summary>
    /// What DataGridViewPrinter and GraficoPrinter share: the document they print on, and the
    /// title and page number they draw around the page area inside its margins.
    /// </summary>
    public abstract class TituloPrinter
    {
        protected PrintDocument documento;
        protected bool centrado;
        private bool conTitulo;
        private string titulo;
        private Font fuenteTitulo;
        private Color colorTitulo;
        private bool conPaginas;

        protected TituloPrinter(PrintDocument documento, bool centrado, bool conTitulo, string titulo, Font fuenteTitulo, Color colorTitulo, bool conPaginas)
        {
            this.documento = documento;
            this.centrado = centrado;
            this.conTitulo = conTitulo;
            this.titulo = titulo;
            this.fuenteTitulo = fuenteTitulo;
            this.colorTitulo = colorTitulo;
            this.conPaginas = conPaginas;
        }

        /// <summary>
        /// The page area inside the document's margins.
        /// </summary>
        protected RectangleF Area()
        {
            // From the paper size, as Mono's PageSettings.Bounds already leaves the margins out.
            PageSettings ps = documento.DefaultPageSettings;
            int ancho = ps.Landscape ? ps.PaperSize.Height : ps.PaperSize.Width;
            int alto = ps.Landscape ? ps.PaperSize.Width : ps.PaperSize.Height;
            return new RectangleF(ps.Margins.Left, ps.Margins.Top, ancho - ps.Margins.Left - ps.Margins.Right, alto - ps.Margins.Top - ps.Margins.Bottom);
        }

        /// <summary>
        /// Draws the title at the top of area and the page number at its foot, as asked; returns
        /// what is left of area between them.
        /// </summary>
        protected RectangleF Encabezado(Graphics g, RectangleF area, int pagina)
        {
            StringFormat sf = new StringFormat();
            sf.Alignment = centrado ? StringAlignment.Center : StringAlignment.Near;
            float arriba = 0, abajo = 0;
            using (SolidBrush pincel = new SolidBrush(colorTitulo))
            {
                if (conTitulo)
                {
                    arriba = g.MeasureString(titulo, fuenteTitulo, (int)area.Width).Height + 5;
                    g.DrawString(titulo, fuenteTitulo, pincel, new RectangleF(area.Left, area.Top, area.Width, arriba), sf);
                }
                if (conPaginas)
                {
                    abajo = fuenteTitulo.GetHeight(g) + 5;
                    sf.Alignment = StringAlignment.Center;
                    g.DrawString("Página " + pagina, fuenteTitulo, pincel, new RectangleF(area.Left, area.Bottom - abajo + 5, area.Width, abajo), sf);
                }
            }
            return new RectangleF(area.Left, area.Top + arriba, area.Width, area.Height - arriba - abajo);
        }
    }
}
