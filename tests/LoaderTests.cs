using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using Xunit;

namespace WelleNor.Tests
{
    // The loader as OpenProject calls it: Cargar on a .HLG built here, then the split with a PAR
    // or the acceleration test.
    public class LoaderTests
    {
        const double Lat0 = -34.6, Lon0 = -58.4, Radio = 400, MetrosGrado = 111320;

        public LoaderTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
        }

        static double Lat(double norte) { return Lat0 + norte / MetrosGrado; }
        static double Lon(double este) { return Lon0 + este / (MetrosGrado * Math.Cos(Lat0 * Math.PI / 180)); }

        // A 7F record: timestamp, status, position, speed, course, aux byte, rpm, 9 analog bytes and
        // the byte after them, XOR.
        static byte[] Record7F(byte status, double lat, double lon, double speed, double course, int rpm, byte[] analog)
        {
            var r = new List<byte>(BitConverter.GetBytes(0)) { status };
            r.AddRange(BitConverter.GetBytes((int)Math.Round(lat * 1e6)));
            r.AddRange(BitConverter.GetBytes((int)Math.Round(lon * 1e6)));
            r.AddRange(BitConverter.GetBytes((ushort)Math.Round(speed * 100)));
            r.AddRange(BitConverter.GetBytes((ushort)Math.Round(course * 100)));
            r.Add(0);
            r.AddRange(BitConverter.GetBytes((ushort)rpm));
            r.AddRange(analog);
            r.Add(0);
            return Hlg.WithChecksum(r);
        }

        // A recording of a counter-clockwise circle at 100 km/h, from its south point until vueltas
        // laps past its east point; returns its path.
        static string Circulo(double vueltas)
        {
            double tita = -Math.PI / 2;
            var records = new List<byte[]>();
            while (tita < 2 * Math.PI * vueltas)
            {
                records.Add(Hlg.Record6F(0x01, Lat(Radio * Math.Sin(tita)), Lon(Radio * Math.Cos(tita)), 100, 0));
                tita += 100 / 3.6 * 0.1 / Radio;
            }
            return Hlg.Write(Hlg.File("$0,F,1000,*\r\n", records));
        }

        [Fact]
        public void Circuit_SplitsLapsAndSectorsWithThePar()
        {
            // Counter-clockwise circle from its south point, each lap at its own speed (km/h):
            // out-lap, three laps, half an in-lap.
            double[] velocidades = { 100, 95, 105, 100, 60 };
            double vuelta = 2 * Math.PI * Radio, tita = -Math.PI / 2;
            var records = new List<byte[]>();
            while (tita < 2 * Math.PI * 3 + Math.PI)
            {
                int n = Math.Min((int)Math.Floor(tita / (2 * Math.PI)) + 1, velocidades.Length - 1);
                double v = velocidades[Math.Max(n, 0)];
                double rumbo = ((-tita * 180 / Math.PI) % 360 + 360) % 360;
                records.Add(Hlg.Record6F(0x01, Lat(Radio * Math.Sin(tita)), Lon(Radio * Math.Cos(tita)), v, rumbo));
                tita += v / 3.6 * 0.1 / Radio;
            }
            string path = Hlg.Write(Hlg.File("$0,F,1000,*\r\n$1,JUAN,GALVEZ,*\r\n", records));
            var par = new Parfile();
            // Finish line across the east point, sector line across the west point.
            par.CargarPar(Lon(Radio - 20), Lon(Radio + 20), Lat(0), Lat(0), "VUELTA", "TIPO", vuelta, 0, 0);
            par.CargarPar(Lon(-Radio - 20), Lon(-Radio + 20), Lat(0), Lat(0), "PARCIAL", "TIPO", vuelta / 2, 0, 0);
            par.SortDataTable("dist1");
            par.Loaded = true;
            ClaseINI.vlogica(90);
            ClaseINI.vlogicarango(15);

            Firefile f = new CalculosFirefile().Cargar(path, "CIR", par);

            Assert.False(f.error);
            Assert.Equal("6F", f.versionarchivo);
            Assert.Equal(3, f.NV);
            Assert.Equal(2, f.CPar);
            Assert.Equal(1 + 3 + 1 + 1 + 1, f.Datos.Tables.Count);
            DataTable tiempos = f.Datos.Tables["Tiempos"];
            Assert.Equal(1 + 4 * 3 + 3, tiempos.Rows.Count);
            for (int n = 1; n <= 3; n++)
            {
                DataRow lap = tiempos.Rows[4 * n - 3];
                Assert.Equal(n.ToString(), lap["mnV"]);
                Assert.InRange((int)lap["mV"], vuelta / (velocidades[n] / 3.6) * 1000 - 20, vuelta / (velocidades[n] / 3.6) * 1000 + 20);
                Assert.InRange((int)lap["mParcial 1"], (int)lap["mV"] / 2 - 20, (int)lap["mV"] / 2 + 20);
                Assert.Equal((int)lap["mV"], (int)lap["mParcial 1"] + (int)lap["mParcial 2"]);
                Assert.Equal("DMV", tiempos.Rows[4 * n - 2]["mnV"]);
            }
            DataRow mejor = tiempos.Rows[f.GetRowMejor()];
            Assert.Equal("MEJOR", mejor["mnV"]);
            Assert.Equal((int)tiempos.Rows[5]["mV"], (int)mejor["mV"]);
            Assert.Equal("VERDE", tiempos.Rows[5]["cV"]);
            Assert.Equal((int)mejor["mV"], f.TtiempoVueltaRapida);
            // Sector marks: the lap table starts in sector 1 and ends in sector 2.
            DataTable v1 = f.Datos.Tables[2];
            Assert.Equal(1, v1.Rows[0]["marc"]);
            Assert.Equal(2, v1.Rows[v1.Rows.Count - 1]["marc"]);
            Assert.InRange((double)v1.Rows[v1.Rows.Count - 1]["adist"], vuelta - 5, vuelta);
        }

        [Fact]
        public void Circuit_SectorLineThroughASample_AsParNuevoDrawsIt_CutsTheLapThere()
        {
            string path = Circulo(3.2);
            var cargador = new CalculosFirefile();
            DataTable t = cargador.Cargar(path, "CIR", null).Datos.Tables[0];
            // ParNuevo's line through sample j (DoNormal): normal to the step that ends there,
            // endpoints on y = m x + b. For j = 706, past the west point, the steps on either side
            // gave fractions just over 1 and 0, and neither counted.
            const int j = 706;
            double x0 = (double)t.Rows[j - 1]["long"], y0 = (double)t.Rows[j - 1]["lati"], x1 = (double)t.Rows[j]["long"], y1 = (double)t.Rows[j]["lati"];
            double m = (x0 - x1) / (y1 - y0), b = y1 - m * x1;
            var par = new Parfile();
            par.CargarPar(Lon(Radio - 20), Lon(Radio + 20), Lat(0), Lat(0), "VUELTA", "TIPO", 2 * Math.PI * Radio, 0, 0);
            par.CargarPar(x1 + 0.00004, x1 - 0.00004, m * (x1 + 0.00004) + b, m * (x1 - 0.00004) + b, "PARCIAL", "TIPO", Math.PI * Radio, 0, 0);
            par.SortDataTable("dist1");
            par.Loaded = true;
            ClaseINI.vlogica(90);
            ClaseINI.vlogicarango(15);

            Firefile f = cargador.Cargar(path, "CIR", par);

            Assert.Equal(3, f.NV);
            DataTable tiempos = f.Datos.Tables["Tiempos"];
            int vuelta = (int)Math.Round(2 * Math.PI * Radio / (100 / 3.6) * 1000);
            // Laps start at the east point, a quarter lap after the recording.
            int sector = (int)Math.Round(j * 100 - vuelta / 4.0);
            for (int n = 1; n <= 3; n++)
            {
                DataRow lap = tiempos.Rows[4 * n - 3];
                Assert.InRange((int)lap["mV"], vuelta - 10, vuelta + 10);
                Assert.InRange((int)lap["mParcial 1"], sector - 20, sector + 20);
                Assert.Equal((int)lap["mV"], (int)lap["mParcial 1"] + (int)lap["mParcial 2"]);
            }
            // Lap 1 (from the east point) is cut once, on sample j: it is the first of sector 2.
            DataRow corte = f.Datos.Tables[2].Select("marc = 2")[0];
            Assert.Equal(x1, (double)corte["long"]);
            Assert.Equal((int)Math.Round((double)corte["atiem"]), (int)tiempos.Rows[1]["mParcial 1"]);
            Assert.InRange((int)tiempos.Rows[f.GetRowMejor() + 1]["mV"], vuelta - 10, vuelta + 10);
        }

        [Fact]
        public void Circuit_LapOutsideTheLogicalTimeIsInParentheses()
        {
            var par = new Parfile();
            par.CargarPar(Lon(Radio - 20), Lon(Radio + 20), Lat(0), Lat(0), "VUELTA", "TIPO", 1, 0, 0);
            par.Loaded = true;
            ClaseINI.vlogica(60);
            ClaseINI.vlogicarango(15);

            Firefile f = new CalculosFirefile().Cargar(Circulo(2.1), "CIR", par);

            Assert.Equal(2, f.NV);
            DataTable tiempos = f.Datos.Tables["Tiempos"];
            Assert.Equal("(1)", tiempos.Rows[1]["mnV"]);
            Assert.Equal("AMARILLO", tiempos.Rows[1]["cV"]);
            Assert.Equal((int)tiempos.Rows[1]["mV"], f.GettiempoVueltaInt(1));
            // With no lap inside the window, the summary still takes the fastest.
            Assert.Equal(Math.Min((int)tiempos.Rows[1]["mV"], (int)tiempos.Rows[5]["mV"]), (int)tiempos.Rows[f.GetRowMejor()]["mV"]);
        }

        [Fact]
        public void Readers_6Fand7FWithTheSameDataGiveTheSameChannels()
        {
            string header = "$0,F,800,*\r\n$1,JUAN,GALVEZ,*\r\n$2,5,0,5,0,5,0,5,0,5,0,5,0,5,0,5,0,*\r\n$3,4,*\r\n";
            var r6 = new List<byte[]>();
            var r7 = new List<byte[]>();
            for (int i = 0; i < 40; i++)
            {
                byte[] analog = Enumerable.Range(0, 9).Select(k => (byte)(10 * k + i)).ToArray();
                double v = 50 + i, lat = Lat(i * 1.5), lon = Lon(i * 0.2);
                r6.Add(Hlg.Record6F(0x01, lat, lon, v, 10, 3000 + 10 * i, analog));
                r7.Add(Record7F(0x01, lat, lon, v, 10, 3000 + 10 * i, analog));
            }
            var cargador = new CalculosFirefile();

            Firefile f6 = cargador.Cargar(Hlg.Write(Hlg.File(header, r6)), "FRE", null);
            Firefile f7 = cargador.Cargar(Hlg.Write(Hlg.File(header, r7)), "FRE", null);

            Assert.Equal("6F", f6.versionarchivo);
            Assert.Equal("7F", f7.versionarchivo);
            DataTable t6 = f6.Datos.Tables[0], t7 = f7.Datos.Tables[0];
            Assert.Equal(40, t6.Rows.Count);
            Assert.Equal(t6.Columns.Cast<DataColumn>().Select(c => c.ColumnName), t7.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            for (int i = 0; i < 40; i++)
                Assert.Equal(t6.Rows[i].ItemArray, t7.Rows[i].ItemArray);
            // Throttle: 100 % between the zero (0 V) and gain (5 V) voltages of the $2 line.
            Assert.Equal(100.0 * (20 + 5) / (5 * 0.68027211 / 0.012941176), (double)t6.Rows[5]["PAcel"], 6);
            Assert.Equal(3050.0, (double)t6.Rows[5]["rpm"]);
            // Longitudinal G from the speeds on either side: 2 km/h in 0.2 s.
            Assert.Equal((52 - 50) / 3.6 / 0.2 / 9.81, (double)t6.Rows[1]["glon"], 6);
            // Power with the logger's mass from the $0 line: m a v, in CV.
            Assert.Equal(800, f6.masa);
            Assert.Equal(800 * (2 / 3.6 / 0.2) * (51 / 3.6) / 735.5, (double)t6.Rows[1]["pote"], 6);
        }

        [Fact]
        public void Readers_OlderGenerationsArePickedFromTheHeader()
        {
            var cargador = new CalculosFirefile();
            byte[] seis = { 10, 20, 30, 40, 50, 60 };
            // 4E: no rpm (third field 0), six analog bytes ($GPON), scale and offset in $GPADQ.
            var r4 = Enumerable.Range(0, 5).Select(i => Hlg.Record6F(0x01, Lat(i), Lon(0), 72, 0, null, seis)).ToList();
            Firefile f4 = cargador.Cargar(Hlg.Write(Hlg.File("$GPADQ,F,40,0,900,1.5,2,1,0,1,0,1,0,1,0,1,0,*xx\r\n$GPON,1,1,1,1,1,1*xx\r\n", r4)), "FRE", null);
            // 5E: rpm (third field 4) and nine analog bytes (the 1 before the '*').
            var r5 = Enumerable.Range(0, 5).Select(i => Hlg.Record6F(0x01, Lat(i), Lon(0), 72, 0, 5000, new byte[9])).ToList();
            Firefile f5 = cargador.Cargar(Hlg.Write(Hlg.File("$GPTXT,F,40,4,900,5,0,5,0,5,0,5,0,5,0,5,0,1,*xx\r\n", r5)), "FRE", null);
            // Legacy: 27-byte big-endian records right after [DATA] and CR LF.
            var legado = new List<byte>(System.Text.Encoding.ASCII.GetBytes("$GPPIL,JUAN,GALVEZ,*xx\r\n[DATA]\r\n"));
            for (int i = 0; i < 5; i++)
            {
                legado.Add((byte)'A');
                legado.AddRange(Enumerable.Reverse(BitConverter.GetBytes((int)Math.Round(Lat(i) * 1e6))));
                legado.Add((byte)'S');
                legado.AddRange(Enumerable.Reverse(BitConverter.GetBytes((int)Math.Round(Lon(0) * 1e6))));
                legado.Add((byte)'W');
                legado.AddRange(Enumerable.Reverse(BitConverter.GetBytes(72000)));
                legado.AddRange(new byte[] { 0, 0, 1, 2, 3, 4, 5, 6, 0x0B, 0xB8, 0, 0 });
            }
            Firefile fb = cargador.Cargar(Hlg.Write(legado.ToArray()), "FRE", null);

            Assert.Equal(new[] { "4E", "5E", "IB" }, new[] { f4.versionarchivo, f5.versionarchivo, fb.versionarchivo });
            Assert.Equal(900, f4.masa);
            Assert.Equal(10 * 1.5 + 2, (double)f4.Datos.Tables[0].Rows[2]["Volante"]);
            Assert.False(f4.Datos.Tables[0].Columns.Contains("Aux1"));
            Assert.Equal(5000.0, (double)f5.Datos.Tables[0].Rows[2]["rpm"]);
            Assert.Equal(9, f5.Datos.Tables[0].Columns.IndexOf("VBat") - f5.Datos.Tables[0].Columns.IndexOf("Volante") + 1);
            Assert.Equal(5, fb.Datos.Tables[0].Rows.Count);
            Assert.Equal(72.0, (double)fb.Datos.Tables[0].Rows[2]["velo"]);
            Assert.Equal(3000.0, (double)fb.Datos.Tables[0].Rows[2]["rpm"]);
        }

        [Fact]
        public void Free_KeepsOnlyTheWholeRecording()
        {
            var records = Enumerable.Range(0, 20).Select(i => Hlg.Record6F(0x01, Lat(i * 3), Lon(0), 100, 0)).ToList();
            var par = new Parfile();
            par.CargarPar(Lon(-20), Lon(20), Lat(30), Lat(30), "VUELTA", "TIPO", 1, 0, 0);
            par.Loaded = true;

            Firefile f = new CalculosFirefile().Cargar(Hlg.Write(Hlg.File("$0,F,1000,*\r\n", records)), "FRE", par);

            Assert.Single(f.Datos.Tables);
            Assert.Equal(20, f.Datos.Tables[0].Rows.Count);
            Assert.Equal(1900, f.TtiempoTotal);
        }

        [Fact]
        public void Acceleration_RunFromStandstillBecomesATestTable()
        {
            // 3 s stopped, then 3 m/s2 until well past 402 m.
            var records = new List<byte[]>();
            double x = 0;
            for (int i = 0; i < 300; i++)
            {
                double t = Math.Max(0, (i - 30) * 0.1);
                x = 1.5 * t * t;
                records.Add(Hlg.Record6F(0x01, Lat(x), Lon(0), 3 * t * 3.6, 0));
            }
            var cargador = new CalculosFirefile();
            Firefile f = cargador.Cargar(Hlg.Write(Hlg.File("$0,F,1000,*\r\n", records)), "ACE", null);
            Assert.Single(f.Datos.Tables);

            cargador.AplicarTest(f, false, 0, 402);

            Assert.Equal(1, f.NV);
            Assert.Equal("0Km/h - 402mts", f.seteos);
            DataRow test = f.Datos.Tables["Tiempos"].Rows[1];
            Assert.Equal("1", test["mnV"]);
            Assert.InRange((int)test["mV"], Math.Sqrt(2 * 402 / 3.0) * 1000 - 5, Math.Sqrt(2 * 402 / 3.0) * 1000 + 5);
            Assert.Equal((int)test["mV"], f.TtiempoVueltaRapida);
            // No sectors: the theoretical and probable times are the best run's.
            DataTable tiempos = f.Datos.Tables["Tiempos"];
            foreach (string fila in new[] { "MEJOR", "TEORICA", "PROBABLE" })
                Assert.Equal((int)test["mV"], (int)tiempos.Select("mnV = '" + fila + "'").Single()["mV"]);
            Assert.Equal(0, (int)tiempos.Rows[3]["mV"]);
            DataTable run = f.Datos.Tables[2];
            Assert.InRange((double)run.Rows[run.Rows.Count - 1]["adist"], 395, 402);
            Assert.Equal(31, f.Datos.Tables[1].Rows.Count);
        }

        [Fact]
        public void BadRecords_AreSkippedAndTheirTimeCounted()
        {
            var records = Enumerable.Range(0, 10).Select(i => Hlg.Record6F(0x01, Lat(i * 2.8), Lon(0), 36, 0)).ToList();
            records[4][records[4].Length - 1] ^= 0x55;
            records[6] = new byte[records[6].Length];

            Firefile f = new CalculosFirefile().Cargar(Hlg.Write(Hlg.File("$0,F,1000,*\r\n", records)), "FRE", null);

            DataTable t = f.Datos.Tables[0];
            Assert.Equal(8, t.Rows.Count);
            Assert.Equal(200, t.Rows[4]["tiem"]);
            Assert.Equal(200, t.Rows[5]["tiem"]);
            Assert.Equal(2.0, (double)t.Rows[4]["dist"], 6);
            Assert.Equal(900.0, (double)t.Rows[7]["atiem"]);
        }
    }
}
