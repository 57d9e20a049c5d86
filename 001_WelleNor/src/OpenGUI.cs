using System.Drawing;
using System.Windows.Forms;

namespace WelleNor
{
    /// <summary>
    /// Small progress window shown during long jobs on the UI thread (export, graph loading,
    /// filters). Each change repaints it at once, as the job does not return to the message loop
    /// until it ends with Cerrar.
    /// </summary>
    public static class OpenGUI
    {
        private static Form ventana;

        private static Form Ventana
        {
            get
            {
                if (ventana == null || ventana.IsDisposed)
                {
                    ventana = new Form();
                    ventana.FormBorderStyle = FormBorderStyle.FixedSingle;
                    ventana.ControlBox = false;
                    ventana.ShowInTaskbar = false;
                    ventana.TopMost = true;
                    ventana.StartPosition = FormStartPosition.CenterScreen;
                    ventana.ClientSize = new Size(320, 70);
                    Label etiqueta = new Label();
                    etiqueta.SetBounds(10, 8, 300, 20);
                    ProgressBar barra = new ProgressBar();
                    barra.SetBounds(10, 34, 300, 22);
                    ventana.Controls.Add(etiqueta);
                    ventana.Controls.Add(barra);
                }
                return ventana;
            }
        }

        // Paints the window and its label and bar now.
        private static void Pintar()
        {
            ventana.Refresh();
            foreach (Control c in ventana.Controls) { c.Refresh(); }
        }

        /// <summary>
        /// true shows the window, false hides it.
        /// </summary>
        public static void Mostrar(bool mostrar)
        {
            Ventana.Visible = mostrar;
            Pintar();
        }

        public static string Texto
        {
            set
            {
                Ventana.Controls[0].Text = value;
                Pintar();
            }
        }

        /// <summary>
        /// 0 to 100.
        /// </summary>
        public static int Porcentaje
        {
            set
            {
                ((ProgressBar)Ventana.Controls[1]).Value = value;
                Pintar();
            }
        }

        public static void Cerrar()
        {
            if (ventana != null)
            {
                ventana.Dispose();
                ventana = null;
            }
        }
    }
}
