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
        private static Label etiqueta;
        private static ProgressBar barra;

        private static Form Ventana
        {
            get
            {
                if (ventana == null || ventana.IsDisposed)
                {
                    ventana = new Form();
                    ventana.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                    ventana.ControlBox = false;
                    ventana.ShowInTaskbar = false;
                    ventana.TopMost = true;
                    ventana.StartPosition = FormStartPosition.CenterScreen;
                    ventana.ClientSize = new Size(320, 70);
                    ventana.Text = "WelleNor";
                    etiqueta = new Label();
                    etiqueta.SetBounds(10, 8, 300, 20);
                    barra = new ProgressBar();
                    barra.SetBounds(10, 34, 300, 22);
                    ventana.Controls.Add(etiqueta);
                    ventana.Controls.Add(barra);
                }
                return ventana;
            }
        }

        /// <summary>
        /// true shows the window, false hides it.
        /// </summary>
        public static void Mostrar(bool mostrar)
        {
            Form f = Ventana;
            f.Visible = mostrar;
            f.Refresh();
        }

        public static string Texto
        {
            set
            {
                Form f = Ventana;
                etiqueta.Text = value;
                f.Refresh();
            }
        }

        /// <summary>
        /// 0 to 100.
        /// </summary>
        public static int Porcentaje
        {
            set
            {
                Form f = Ventana;
                barra.Value = value;
                f.Refresh();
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
