using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Mitov.PlotLab;
using Xunit;

namespace WelleNor.Tests
{
    // The views on the chart stand-in, run as the program runs them: a loaded recording drawn in
    // their charts, and the values they read back from those charts. Runs under Xvfb.
    public class ChartViewsTests
    {
        public ChartViewsTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
        }

        static T Campo<T>(object o, string nombre)
        {
            return (T)o.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        // 20 s at 10 Hz heading north-east at 72 km/h: longitude and latitude grow with the distance.
        static Firefile Recta()
        {
            var records = new List<byte[]>();
            for (int i = 0; i < 200; i++)
                records.Add(Hlg.Record6F(0x01, -34.6 + i * 0.00001, -58.4 + i * 0.00002, 72, 60));
            return new CalculosFirefile().Cargar(Hlg.Write(Hlg.File("$0,F,1000,*\r\n", records)), "FRE", null);
        }

        [Fact]
        public void ParNuevo_AClickOnTheSpeedTracePutsTheMapCursorWhereTheCarWasThere()
        {
            var lista = new List<Firefile> { Recta() };
            var par = new Parfile();
            var editor = new ParNuevo(ref lista, ref par);
            editor.Show();
            Scope velocidad = Campo<Scope>(editor, "scoperef"), mapa = Campo<Scope>(editor, "scopecir");
            int cursor = Campo<int>(editor, "OffsetCursor");

            editor.GetType().GetMethod("scoperef_MouseUp", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(editor, new object[] { velocidad, new MouseEventArgs(MouseButtons.Left, 1, velocidad.Width / 3, velocidad.Height / 2, 0) });

            // The cursor lands inside the run, and the map cursor between the two samples around
            // that distance.
            double x = velocidad.Cursors[cursor].Position.X;
            DataTable datos = lista[0].Datos.Tables[0];
            double acumulada = 0;
            int i = 0;
            while (acumulada + Convert.ToDouble(datos.Rows[i]["dist"]) <= x)
                acumulada += Convert.ToDouble(datos.Rows[i++]["dist"]);
            Assert.InRange(i, 1, datos.Rows.Count - 2);
            Assert.InRange(mapa.Cursors[cursor].Position.X, Convert.ToDouble(datos.Rows[i]["long"]), Convert.ToDouble(datos.Rows[i + 1]["long"]));
            Assert.InRange(mapa.Cursors[cursor].Position.Y, Convert.ToDouble(datos.Rows[i]["lati"]), Convert.ToDouble(datos.Rows[i + 1]["lati"]));
            editor.Dispose();
        }
    }
}
