using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

// The tests open windows and answer their dialogs through Application.OpenForms, which every
// thread shares: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WelleNor.Tests
{
    public class KMLTests
    {
        // Answers the program's modal dialogs as a user would: the file name in a save dialog,
        // then its Save button; OK in a message box.
        internal static System.Windows.Forms.Timer Responder(string archivo)
        {
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = 200;
            t.Tick += delegate
            {
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    if (f.AcceptButton == null) { continue; }
                    ComboBox nombre = f.Controls.OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.Text == "");
                    if (nombre != null) { nombre.Text = archivo; }
                    f.AcceptButton.PerformClick();
                }
            };
            t.Start();
            return t;
        }

        // Exportar > KML of slot 1: a line named after the slot through its long/lat samples, in
        // the slot's "velo" colour turned from ARGB into KML's aabbggrr.
        [Fact]
        public void KML_ExportsTheSlotTrajectory()
        {
            string canales = "velo,long,lati,adist,atiem";
            DatosCanales dc = new DatosCanales(ref canales);
            List<Comps> comps = new List<Comps>();
            for (int i = 0; i < 4; i++) { comps.Add(new Comps(ref dc)); }
            double[] lon = { -58.381592, -58.3817, -58.3819 };
            double[] lat = { -34.603722, -34.6038, -34.6041 };
            foreach (List<double> l in comps[1].ListaDatos) { l.AddRange(new double[] { 1, 2, 3 }); }
            comps[1].ListaDatos[1] = lon.ToList();
            comps[1].ListaDatos[2] = lat.ToList();
            comps[1].Texto = "PM V:2";
            string archivo = Path.Combine(Path.GetTempPath(), "kml" + System.Guid.NewGuid().ToString("N") + ".kml");

            System.Windows.Forms.Timer t = Responder(archivo);
            new KML(ref comps, 1, ref dc);
            t.Dispose();

            XNamespace k = "http://www.opengis.net/kml/2.2";
            XDocument doc = XDocument.Load(archivo);
            File.Delete(archivo);
            Assert.Equal("PM V:2", doc.Descendants(k + "Placemark").Single().Element(k + "name").Value);
            string[] puntos = doc.Descendants(k + "coordinates").Single().Value.Split(new[] { '\n', '\r', ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(new[] { "-58.381592,-34.603722,0", "-58.3817,-34.6038,0", "-58.3819,-34.6041,0" }, puntos);
            string argb = string.Format("{0:X8}", ClaseINI.Canal("velo").ColorC1);
            Assert.Equal(argb.Substring(0, 2) + argb.Substring(6, 2) + argb.Substring(4, 2) + argb.Substring(2, 2), doc.Descendants(k + "color").Single().Value);
        }
    }
}
