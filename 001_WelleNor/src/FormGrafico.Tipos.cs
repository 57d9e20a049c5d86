/*
 * Declares nested types of the FormGrafico control: a three-value enum and handler delegates
 * receiving TiemposEventArgs or CursorPosEventArgs.
 */
using System.Windows.Forms;

namespace WelleNor
{
    public partial class FormGrafico : UserControl
    {
        /// <summary>
        /// Explicit values 0 to 2 keep integer casts to and from each member fixed.
        /// </summary>
        public enum EJEXenum { xDis = 0, xTie = 1, xPos = 2 }
        public delegate void GraficoChangedHandler(object sender, TiemposEventArgs e);
        public delegate void GraficoChangedHandler2(object sender, CursorPosEventArgs e);
        public delegate void SetGraficoChangedHandler(object sender, TiemposEventArgs e);
    }
}
