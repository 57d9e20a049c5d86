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

        const double Lat0 = -34.6, Lon0 = -58.4, Radio = 400, MetrosGrado = 111320;

        static double Lat(double norte) { return Lat0 + norte / MetrosGrado; }
        static double Lon(double este) { return Lon0 + este / (MetrosGrado * Math.Cos(Lat0 * Math.PI / 180)); }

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

        List<Firefile> lista;
        Parfile par;
        DatosCursor datosCursor;
        List<Comps> comps;
        DatosCanales datosCanales;
        FormGrafico grafico;

        // The loaded recording and the graph view that the map views are joined to.
        void Cargar()
        {
            // Two laps of a 400 m circle at 100 km/h, and a PAR whose reference lap is sampled every 20 m.
            var records = new List<byte[]>();
            for (double tita = -Math.PI / 2; tita < 4 * Math.PI; tita += 100 / 3.6 * 0.1 / Radio)
                records.Add(Hlg.Record6F(0x01, Lat(Radio * Math.Sin(tita)), Lon(Radio * Math.Cos(tita)), 100, ((-tita * 180 / Math.PI) % 360 + 360) % 360));
            par = new Parfile();
            for (int k = 0; k <= 125; k++)
            {
                par.listaCircuito[par.CDist].Add(k * 20.0);
                par.listaCircuito[par.CLong].Add(Lon(Radio * Math.Cos(k * 20.0 / Radio)));
                par.listaCircuito[par.CLati].Add(Lat(Radio * Math.Sin(k * 20.0 / Radio)));
                par.listaCircuito[par.CPosi].Add(k * 20.0);
            }
            par.CargarPar(Lon(Radio - 20), Lon(Radio + 20), Lat(0), Lat(0), "VUELTA", "TIPO", 2 * Math.PI * Radio, 0, 0);
            par.Loaded = true;
            lista = new List<Firefile> { new CalculosFirefile().Cargar(Hlg.Write(Hlg.File("$0,F,1000,*\r\n", records)), "CIR", par) };

            // The views as the main window builds and joins them.
            string canales = "";
            foreach (DataColumn columna in lista[0].Datos.Tables[0].Columns)
                canales += columna.ColumnName + ",";
            canales += "ventaja,mat0,mat1,mat2,mat3,mat4,mat5,mat6,mat7,mat8,---,";
            datosCanales = new DatosCanales(ref canales);
            comps = new List<Comps>();
            for (int i = 0; i < 4; i++)
                comps.Add(new Comps(ref datosCanales));
            datosCursor = new DatosCursor(ref datosCanales, ref comps);
            comps[0].NFF = 0;
            comps[0].Load = true;
            grafico = new FormGrafico(ref lista, ref datosCursor, ref comps, ref datosCanales, ref par);
        }

        [Fact]
        public void Grafico_ZoomingOneGraphBringsTheOthersAlongAndMarksTheStretchOnTheMap()
        {
            Cargar();
            var circuito = new FormCircuito(ref lista, ref datosCursor, ref comps, ref datosCanales, ref par, ref grafico);
            grafico.ZoomGrafico_Pos += (s, e) => circuito.Cambiar_Zoom(e.ZoomXMin, e.ZoomXMax);
            var ventana = new Form();
            ventana.Controls.Add(grafico);
            ventana.Controls.Add(circuito);
            ventana.Show();

            Campo<Scope>(grafico, "scopedo").XAxis.ZoomTo(500, 1500);

            foreach (string grafica in new[] { "scopeup", "scopemi", "scopedoref" })
            {
                Assert.Equal(500, Campo<Scope>(grafico, grafica).XAxis.CurrentMin);
                Assert.Equal(1500, Campo<Scope>(grafico, grafica).XAxis.CurrentMax);
            }
            // The map's first channel marks the reference lap from 500 m to 1500 m.
            Assert.Equal(par.listaCircuito[par.CLati].GetRange(25, 51), circuito.scopecir.Channels[0].Data.GetYData());
            ventana.Dispose();
        }

        // The four map views docked as the main window docks them: resizing the window gives each
        // chart a few Resize events, not an endless stream, and leaves it square and centred.
        [Fact]
        public void MapViews_KeepTheirChartASquareCentredInItsContainerWhenTheWindowIsResized()
        {
            Cargar();
            var vistas = new List<Control>
            {
                new FormCircuito(ref lista, ref datosCursor, ref comps, ref datosCanales, ref par, ref grafico),
                new FormFrenado(ref lista, ref datosCursor, ref comps, ref datosCanales, ref par, ref grafico),
                new FormMapa(ref lista, ref datosCursor, ref comps, ref datosCanales, ref par, ref grafico),
                new FormGLAT(ref lista, ref datosCursor, ref comps, ref datosCanales, ref par, ref grafico),
            };
            foreach (Control vista in vistas)
            {
                Scope mapa = Campo<Scope>(vista, vista is FormCircuito ? "scopecir" : "scopefre");
                using (var ventana = new Form { ClientSize = new System.Drawing.Size(900, 600) })
                {
                    vista.Dock = DockStyle.Fill;
                    ventana.Controls.Add(vista);
                    ventana.Show();
                    int resizes = 0;
                    mapa.Resize += (s, e) => resizes++;
                    ventana.ClientSize = new System.Drawing.Size(700, 1000);
                    for (DateTime fin = DateTime.Now.AddSeconds(0.5); DateTime.Now < fin; )
                        Application.DoEvents();

                    System.Drawing.Size caja = mapa.Parent.ClientSize;
                    Assert.InRange(resizes, 1, 10);
                    Assert.Equal(Math.Min(caja.Width, caja.Height), mapa.Width);
                    Assert.Equal(mapa.Width, mapa.Height);
                    Assert.InRange(caja.Width - mapa.Right - mapa.Left, 0, 1);
                    Assert.InRange(caja.Height - mapa.Bottom - mapa.Top, 0, 1);
                }
            }
        }
    }
}
