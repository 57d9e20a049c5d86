using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WelleNor.Tests
{
    // Video beside the data, as Principal joins it: FormVideoSync links video.mp4 (30 s, no sound,
    // shipped here) to a recording loaded by CalculosFirefile, FormVideo3 plays it on the cursor.
    public class VideoTests
    {
        const double Lat0 = -34.6, Lon0 = -58.4, Radio = 30, MetrosGrado = 111320;
        static readonly string Video = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "video.mp4");

        static double Lat(double norte) { return Lat0 + norte / MetrosGrado; }
        static double Lon(double este) { return Lon0 + este / (MetrosGrado * Math.Cos(Lat0 * Math.PI / 180)); }

        // Three and a half laps of a 30 m circle at 108 km/h from its south point, finish line at the
        // east point; record 5 (500 ms) carries the video mark.
        static Firefile Recording()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            var records = new List<byte[]>();
            for (double tita = -Math.PI / 2; tita < 2 * Math.PI * 3 + 1; tita += 30 * 0.1 / Radio)
                records.Add(Hlg.Record6F(records.Count == 5 ? (byte)0x03 : (byte)0x01, Lat(Radio * Math.Sin(tita)), Lon(Radio * Math.Cos(tita)), 108, 0));
            var par = new Parfile();
            par.CargarPar(Lon(Radio - 20), Lon(Radio + 20), Lat(0), Lat(0), "VUELTA", "TIPO", 1, 0, 0);
            par.Loaded = true;
            return new CalculosFirefile().Cargar(Hlg.Write(Hlg.File("$0,F,1000,*\r\n", records)), "CIR", par);
        }

        static void Esperar(Func<bool> listo, int milisegundos = 10000)
        {
            for (int t = 0; !listo() && t < milisegundos; t += 10)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        static T Control<T>(Form f, string nombre) where T : Control
        {
            return (T)f.Controls.Find(nombre, true)[0];
        }

        List<Firefile> archivos = new List<Firefile> { Recording() };
        List<Comps> comps = new List<Comps>();
        DatosCanales canales;
        DatosCursor cursor;
        readonly List<VideoEventArgs> cerrados = new List<VideoEventArgs>();

        // The channels, slots and cursor as Principal.CargarGraficos makes them for the file.
        public VideoTests()
        {
            string lista = "";
            foreach (DataColumn c in archivos[0].Datos.Tables[0].Columns)
                lista += c.ColumnName + ",";
            lista += "ventaja,---,";
            canales = new DatosCanales(ref lista);
            for (int i = 0; i < 4; i++)
                comps.Add(new Comps(ref canales));
            cursor = new DatosCursor(ref canales, ref comps);
        }

        // Video -> PM/C1/C2/C3: the form for slot comp, with Principal's close handler.
        FormVideo3 AbrirVideo(int comp, int vuelta)
        {
            comps[comp].NFF = 0;
            comps[comp].NV = vuelta;
            comps[comp].Load = true;
            var video = new FormVideo3(ref archivos, ref cursor, ref comps, ref canales, comp);
            video.VideoClose += (s, e) => cerrados.Add(e);
            video.Show();
            return video;
        }

        [Fact]
        public void SyncThenPlay_CursorSeeksTheVideoAndClosingNamesTheSlot()
        {
            Assert.Equal(3, archivos[0].NV);
            int inicioV1 = (int)archivos[0].Datos.Tables["Tiempos"].Rows[0]["mV"];

            // The file list's video button: without an earlier sync the video starts at the mark.
            var sync = new FormVideoSync(ref archivos, ref cursor, ref comps, ref canales, 0);
            sync.Show();
            Assert.Equal((inicioV1 - 500) / 1000m, Control<NumericUpDown>(sync, "numericUpDownInicio").Value);
            Control<TextBox>(sync, "textBoxVideo").Text = Video;
            Control<NumericUpDown>(sync, "numericUpDownInicio").Value = 1.2m;
            Control<Button>(sync, "buttonAceptar").PerformClick();
            Esperar(() => sync.IsDisposed);

            Assert.True(archivos[0].videosyncrinizado);
            Assert.Equal(Path.GetFullPath(Video), archivos[0].archivovideopath);
            Assert.Equal("video.mp4", archivos[0].archivovideoname);
            Assert.Equal(1200, archivos[0].offsetcursorvideoV1);

            // Video -> C1 with lap 2 of the file in slot 1.
            var video = AbrirVideo(1, 2);
            Esperar(() => video.Text.StartsWith("Video: C1 V: 2"));
            Assert.StartsWith("Video: C1 V: 2", video.Text);

            // The cursor moves 2 s into lap 2 while paused: the video goes to the lap start plus 2 s.
            int atiem = canales.GListaCanalesTotalSplit.IndexOf("atiem");
            cursor.ListaDatos[atiem * 4 + 1] = 2000;
            video.CambiarCursor_Pos(0);
            Esperar(() => Math.Abs(video.GetMediaPosition() - 2000) < 150, 5000);
            double inicioV2 = 1200 + archivos[0].GettiempoVueltaInt(1);
            var reproductor = (LibVLCSharp.Shared.MediaPlayer)typeof(FormVideo3).GetField("_mediaPlayer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(video);
            Assert.InRange(reproductor.Time, inicioV2 + 1850, inicioV2 + 2150);

            video.Close();
            Assert.Contains(cerrados, e => e.nform == 1);
        }

        [Fact]
        public void SlotWithoutSync_SaysSoAndClosesToItsCreator()
        {
            // The message box the form shows is answered as a user would.
            List<string> mensajes = MathChannelTests.MessagesShownBy(() =>
            {
                var video = AbrirVideo(0, 1);
                Esperar(() => video.IsDisposed, 5000);
            });

            Assert.Single(mensajes);
            Assert.Contains(cerrados, e => e.nform == 0);
        }
    }
}
