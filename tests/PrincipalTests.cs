using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mitov.PlotLab;
using Xunit;

namespace WelleNor.Tests
{
    // The whole program as it starts: the main window opens the first dialog, which loads a recording
    // and a PAR; Aceptar builds the views; closing saves the window to the settings.
    public class PrincipalTests
    {
        const double Lat0 = -34.6, Lon0 = -58.4, Radio = 300, MetrosGrado = 111320;
        static double Lat(double norte) { return Lat0 + norte / MetrosGrado; }
        static double Lon(double este) { return Lon0 + este / (MetrosGrado * Math.Cos(Lat0 * Math.PI / 180)); }

        static object Llamar(object o, string metodo, params object[] args)
        {
            return o.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }

        static T Campo<T>(object o, string nombre)
        {
            return (T)o.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        static void Esperar(int ms)
        {
            var reloj = Stopwatch.StartNew();
            while (reloj.ElapsedMilliseconds < ms) Application.DoEvents();
        }

        [Fact]
        public void Start_LoadsRecordingAndPar_BuildsTheViews_SavesTheWindowOnClose()
        {
            // Three laps and a bit of a circle at 90, 100 and 80 km/h, counter-clockwise from its south point.
            double[] velocidades = { 90, 90, 100, 80, 80 };
            var records = new List<byte[]>();
            for (double tita = -Math.PI / 2; tita < 2 * Math.PI * 3 + Math.PI / 2;)
            {
                double v = velocidades[Math.Max(0, Math.Min((int)Math.Floor(tita / (2 * Math.PI)) + 1, 4))];
                records.Add(Hlg.Record6F(0x01, Lat(Radio * Math.Sin(tita)), Lon(Radio * Math.Cos(tita)), v, ((-tita * 180 / Math.PI) % 360 + 360) % 360));
                tita += v / 3.6 * 0.1 / Radio;
            }
            string hlg = Hlg.Write(Hlg.File("$T,0930,250317\r\n$0,F,1000,*\r\n$1,JUAN,GALVEZ,*\r\n", records));
            var par = new Parfile();
            double vuelta = 2 * Math.PI * Radio;
            for (int i = 0; i < 100; i++)
            {
                par.listaCircuito[par.CDist].Add(vuelta * i / 100);
                par.listaCircuito[par.CLong].Add(Lon(Radio * Math.Cos(2 * Math.PI * i / 100)));
                par.listaCircuito[par.CLati].Add(Lat(Radio * Math.Sin(2 * Math.PI * i / 100)));
            }
            par.CargarPar(Lon(Radio - 20), Lon(Radio + 20), Lat(0), Lat(0), "VUELTA", "VUELTA", vuelta, 0, 0);
            par.CargarPar(Lon(-Radio - 20), Lon(-Radio + 20), Lat(0), Lat(0), "PARCIAL", "PARCIAL", vuelta / 2, 0, 0);
            par.SortDataTable("dist1");
            string rutaPar = Path.Combine(Path.GetDirectoryName(hlg), "pista.par");
            using (var sw = new StreamWriter(rutaPar)) par.GuardarPAR(sw);
            ClaseINI.vlogica(90);
            ClaseINI.vlogicarango(15);

            var principal = new Principal();
            principal.Show();
            Esperar(300);
            OpenProject dialogo = Application.OpenForms.OfType<OpenProject>().Single();
            Llamar(dialogo, "AbrirPAR", rutaPar);
            Llamar(dialogo, "AgregarArchivos", new[] { hlg }, 0);
            Llamar(dialogo, "buttonAceptar_Click", dialogo, EventArgs.Empty);
            Esperar(300);

            Assert.True(dialogo.IsDisposed);
            var archivos = Campo<List<Firefile>>(principal, "listaFirefile");
            Assert.Equal(3, archivos.Single().NV);
            FormGrafico grafico = Campo<FormGrafico>(principal, "ControlGrafico");
            Assert.NotEmpty(Campo<Scope>(grafico, "scopeup").Channels[0].Data.GetYData());
            DataGridView tiempos = Campo<DataGridView>(Campo<Tiempos>(principal, "Tiempos"), "dGVTiempos");
            Assert.Equal(archivos[0].Datos.Tables["Tiempos"].Rows.Count, tiempos.Rows.Count);
            Assert.Equal("MEJOR", archivos[0].Datos.Tables["Tiempos"].Rows[archivos[0].GetRowMejor()]["mnV"]);
            Assert.NotNull(Campo<FormCircuito>(principal, "ControlCircuito"));

            principal.Bounds = new Rectangle(10, 20, 900, 650);
            principal.Close();
            Assert.Equal(new Rectangle(10, 20, 900, 650), ClaseINI.Ventana("Principal"));
        }
    }
}
