using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace WelleNor
{
    /// <summary>
    /// Turns a logger recording (.HLG) into a Firefile: picks the reader from the file, makes
    /// Tables[0] (the whole recording, one row a sample), and for circuits and acceleration tests
    /// the tables of each lap or run and the "Tiempos" table the time views read.
    /// Layout after a split: Tables[1] before the first lap or run, Tables[2..NV+1] the laps or
    /// runs, Tables[NV+2] after the last one, then "Tiempos".
    /// </summary>
    public class CalculosFirefile
    {
        // The logger writes 10 records a second.
        const int PASO = 100;
        const double G = 9.81;
        // Volts of one A/D count (ConfigADQ's CUENTAAD / KDIV).
        const double KDIV = 0.68027211;
        const double CUENTAAD = 0.012941176;
        // Degrees: a sample nearer than this to a PAR line is on it (Lado).
        const double EnLinea = 1e-9;
        // The analog bytes of a record, in order, and for the calibrated ones the span ConfigADQ
        // scales them to and the sign it gives the zero offset.
        static readonly string[] CanalesAnalogicos = { "Volante", "PFreno", "PAcel", "Lambda", "Temp1", "Temp2", "Aux1", "Aux2", "VBat" };
        static readonly double[] Rango = { 360, 1, 100, 1, 1, 1, 1, 1 };
        static readonly double[] SignoCero = { -1, 1, -1, -1, 1, 1, 1, 1 };

        /// <summary>
        /// A cut between sample i-1 and sample i: the rows from i on are after it. T and D are its
        /// time (ms) and distance (m) on the atiem and adist axes of Tables[0].
        /// </summary>
        class Corte
        {
            public int i;
            public double T, D;
        }

        /// <summary>
        /// A lap or run: where it starts and ends and where each sector ends (the last is Fin).
        /// </summary>
        class Tramo
        {
            public Corte Inicio, Fin;
            public List<Corte> Parciales = new List<Corte>();
        }

        /// <summary>
        /// A line across the track from the PAR, and its place on the position axis.
        /// </summary>
        class Linea
        {
            public double lon1, lat1, lon2, lat2, posi;
        }

        public CalculosFirefile()
        {
        }

        public Firefile Cargar(string path, string tipo, Parfile par)
        {
            Firefile f = new Firefile(Path.GetDirectoryName(path), Path.GetFileName(path));
            f.tipoarchivo = tipo;
            f.masa = ClaseINI.masa();
            f.Datos = new DataSet();
            try
            {
                f.Datos.Tables.Add(LeerDatos(path, ref f.masa, out f.versionarchivo));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                f.error = true;
                return f;
            }
            DataTable t = f.Datos.Tables[0];
            foreach (DataRow r in t.Rows)
            {
                f.Velomax = Math.Max(f.Velomax, (double)r["velo"]);
                f.maxlati = Math.Max(f.maxlati, (double)r["lati"]);
                f.minlati = Math.Min(f.minlati, (double)r["lati"]);
                f.maxlong = Math.Max(f.maxlong, (double)r["long"]);
                f.minlong = Math.Min(f.minlong, (double)r["long"]);
            }
            if (t.Rows.Count > 0)
            {
                f.reflati = (double)t.Rows[0]["lati"];
                f.reflong = (double)t.Rows[0]["long"];
                f.TtiempoTotal = (int)Math.Round((double)t.Rows[t.Rows.Count - 1]["atiem"]);
            }
            if (tipo == "CIR" && par != null && par.Loaded)
                CalcularVueltas(f, par);
            return f;
        }

        /// <summary>
        /// Reads the recording with the reader its header calls for and builds Tables[0]. masa
        /// becomes the logger's (kg, in $0 or $GPADQ) when the header has it.
        /// </summary>
        public static DataTable LeerDatos(string path, ref int masa, out string version)
        {
            byte[] datos = File.ReadAllBytes(path);
            string texto = Encoding.GetEncoding(28591).GetString(datos);
            int marca = texto.IndexOf("[DATA]", StringComparison.Ordinal);
            string cabecera = marca < 0 ? texto : texto.Substring(0, marca);
            // The 6F/7F readers turn on rpm and analog bytes on a "$3," or "$2," anywhere in the
            // file; the same scan tells which record length each would read.
            bool rpm = texto.Contains("$3,"), ads = texto.Contains("$2,");
            version = Version(cabecera, marca < 0 || marca + 10 >= datos.Length ? 0 : datos[marca + 10], rpm, ads);

            Func<string> leer;
            int cantidad;
            switch (version)
            {
                case "4E":
                    ImportaBinario4E r4 = new ImportaBinario4E(path);
                    leer = r4.GetLine; cantidad = r4.CantLineas;
                    ads = AnalogicoGPON(cabecera);
                    break;
                case "5E":
                    ImportaBinario5E r5 = new ImportaBinario5E(path);
                    leer = r5.GetLine; cantidad = r5.CantLineas;
                    ads = AnalogicoGPTXT(cabecera);
                    break;
                case "6F":
                    ImportaBinario6F r6 = new ImportaBinario6F(path);
                    leer = r6.GetLine; cantidad = r6.CantLineas;
                    break;
                case "7F":
                    ImportaBinario7F r7 = new ImportaBinario7F(path);
                    leer = r7.GetLine; cantidad = r7.CantLineas;
                    break;
                default:
                    ImportaBinario rb = new ImportaBinario(path);
                    leer = rb.GetLine; cantidad = rb.CantLineas;
                    ads = true;
                    break;
            }
            List<string> lineas = new List<string>();
            for (int n = 0; n < cantidad; n++)
                lineas.Add(leer());
            int analogicos = version == "4E" || version == "IB" ? 6 : 9;
            foreach (string l in cabecera.Split('\n'))
            {
                string[] c = l.Split(',');
                int valor;
                if (c[0] == "$0" && c.Length > 2 && int.TryParse(c[2], out valor)
                    || (c[0] == "$GPADQ" || c[0] == "$GPTXT") && c.Length > 4 && int.TryParse(c[4], out valor))
                    masa = valor;
            }
            return CrearTabla0(lineas, analogicos, ads, Escalas(version, cabecera), masa);
        }

        /// <summary>
        /// $GPADQ and $GPON: 4E; $GPTXT: 5E; "$0," to "$12," lines: 6F or 7F, told apart by the
        /// record length in the block header against the length each would read with the options
        /// the file turns on; none: the legacy 27-byte records ("IB").
        /// </summary>
        public static string Version(string cabecera, int largo, bool rpm, bool ads)
        {
            if (cabecera.Contains("$GPADQ") && cabecera.Contains("$GPON"))
                return "4E";
            if (cabecera.Contains("$GPTXT"))
                return "5E";
            foreach (string l in cabecera.Split('\n'))
            {
                int coma = l.IndexOf(',');
                int n;
                if (l.StartsWith("$", StringComparison.Ordinal) && coma > 1 && int.TryParse(l.Substring(1, coma - 1), out n) && n >= 0 && n <= 12)
                    return largo == 19 + (rpm ? 2 : 0) + (ads ? 10 : 0) ? "7F" : "6F";
            }
            return "IB";
        }

        // The 5E reader's rule: the char two before the first '*' after $GPTXT is '1'.
        static bool AnalogicoGPTXT(string cabecera)
        {
            int x = cabecera.IndexOf('*', cabecera.IndexOf("$GPTXT", StringComparison.Ordinal));
            return x >= 2 && cabecera[x - 2] == '1';
        }

        // The 4E reader's rule: any of the six $GPON flags is '1'.
        static bool AnalogicoGPON(string cabecera)
        {
            int x = cabecera.IndexOf("$GPON", StringComparison.Ordinal);
            for (int k = 6; k <= 16; k += 2)
                if (x + k < cabecera.Length && cabecera[x + k] == '1')
                    return true;
            return false;
        }

        /// <summary>
        /// Scale and offset of each analog channel, value = count * m + b. 4E carries m and b in
        /// $GPADQ; 5E ($GPTXT) and 6F/7F ($2) carry the gain and zero voltages, scaled as ConfigADQ
        /// does. VBat is in volts. Without a header line the counts stay as they are.
        /// </summary>
        static double[][] Escalas(string version, string cabecera)
        {
            double[] m = { 1, 1, 1, 1, 1, 1, 1, 1, CUENTAAD / KDIV }, b = new double[9];
            string clave = version == "4E" ? "$GPADQ," : version == "5E" ? "$GPTXT," : "$2,";
            int desde = version == "4E" || version == "5E" ? 5 : 1;
            foreach (string l in cabecera.Split('\n'))
            {
                if (version == "IB" || !l.StartsWith(clave, StringComparison.Ordinal))
                    continue;
                string[] c = l.Split(',');
                double gan, cer;
                for (int k = 0; k < 8 && desde + 2 * k + 1 < c.Length; k++)
                {
                    if (!double.TryParse(c[desde + 2 * k], NumberStyles.Float, CultureInfo.InvariantCulture, out gan)
                        || !double.TryParse(c[desde + 2 * k + 1], NumberStyles.Float, CultureInfo.InvariantCulture, out cer))
                        break;
                    if (version == "4E")
                    {
                        m[k] = gan;
                        b[k] = cer;
                    }
                    else
                    {
                        m[k] = Rango[k] / ((gan - cer) * KDIV / CUENTAAD);
                        b[k] = SignoCero[k] * (cer * KDIV / CUENTAAD) * m[k];
                    }
                }
            }
            return new double[][] { m, b };
        }

        /// <summary>
        /// Builds Tables[0] from the reader's lines ("$$A,lat,_,lon,_,speed,course,analog...,rpm,
        /// ..."). Lines without a fix and the readers' bad-record marks ($$0,0, $$E,0, $$CS) are
        /// left out; their time still counts in the next sample's tiem. An rpm of 1 is the video
        /// mark: video is 1 there and rpm keeps the sample before's value.
        /// Derived channels, from speed v (km/h), course h (degrees) and the time step:
        ///   dist  metres since the sample before, the mean speed times the step
        ///   tiem  milliseconds since the sample before (100 a record)
        ///   glon  longitudinal acceleration in G, the change of speed over the two neighbours
        ///   glat  lateral acceleration in G, speed times the turn rate of the course (positive to
        ///         the right)
        ///   radi  turn radius in metres, speed over the turn rate (1000 at most)
        ///   gcom  combined acceleration in G, the length of (glon, glat)
        ///   pote  power in CV to accelerate the mass along the track, masa * acceleration * v
        ///   adist, atiem  distance and time from the start; apos the position, here the distance
        ///   marc  sector number, set when a PAR splits the laps
        /// </summary>
        public static DataTable CrearTabla0(List<string> lineas, int analogicos, bool ads, double[][] escala, int masa)
        {
            List<double[]> muestras = new List<double[]>();
            List<int> pasos = new List<int>();
            List<int> video = new List<int>();
            int saltados = 0;
            double rpmAnterior = 0;
            foreach (string linea in lineas)
            {
                string[] c = linea.Split(',');
                if (c[0] != "$$A" || c.Length < 8 + analogicos)
                {
                    saltados++;
                    continue;
                }
                double[] m = new double[5 + analogicos];
                m[0] = double.Parse(c[1], CultureInfo.InvariantCulture);
                m[1] = double.Parse(c[3], CultureInfo.InvariantCulture);
                m[2] = double.Parse(c[5], CultureInfo.InvariantCulture);
                m[3] = double.Parse(c[6], CultureInfo.InvariantCulture);
                m[4] = double.Parse(c[7 + analogicos], CultureInfo.InvariantCulture);
                video.Add(m[4] == 1 ? 1 : 0);
                if (m[4] == 1)
                    m[4] = rpmAnterior;
                rpmAnterior = m[4];
                for (int k = 0; k < analogicos; k++)
                    m[5 + k] = double.Parse(c[7 + k], CultureInfo.InvariantCulture) * escala[0][k] + escala[1][k];
                pasos.Add(muestras.Count == 0 ? 0 : PASO * (saltados + 1));
                muestras.Add(m);
                saltados = 0;
            }

            DataTable t = new DataTable("Datos");
            foreach (string n in new string[] { "lati", "long", "velo", "head", "glon", "glat", "gcom", "radi", "pote", "rpm" })
                t.Columns.Add(n, typeof(double));
            if (ads)
                for (int k = 0; k < analogicos; k++)
                    t.Columns.Add(CanalesAnalogicos[k], typeof(double));
            t.Columns.Add("dist", typeof(double));
            t.Columns.Add("tiem", typeof(int));
            t.Columns.Add("marc", typeof(int));
            t.Columns.Add("adist", typeof(double));
            t.Columns.Add("atiem", typeof(double));
            t.Columns.Add("video", typeof(int));
            t.Columns.Add("apos", typeof(double));

            int cant = muestras.Count;
            double adist = 0, atiem = 0;
            for (int i = 0; i < cant; i++)
            {
                double[] m = muestras[i];
                int ia = Math.Max(i - 1, 0), ib = Math.Min(i + 1, cant - 1);
                double v = m[2] / 3.6;
                double dt = (pasos[i] + (ib > i ? pasos[ib] : 0)) / 1000.0;
                double glon = 0, giro = 0;
                if (dt > 0)
                {
                    glon = (muestras[ib][2] - muestras[ia][2]) / 3.6 / dt / G;
                    double dh = muestras[ib][3] - muestras[ia][3];
                    dh = dh - 360 * Math.Round(dh / 360);
                    giro = dh * Math.PI / 180 / dt;
                }
                double glat = v * giro / G;
                double radi = Math.Abs(giro) * 1000 > v ? v / Math.Abs(giro) : 1000;
                double dist = i == 0 ? 0 : (muestras[i - 1][2] + m[2]) / 2 / 3.6 * pasos[i] / 1000.0;
                adist += dist;
                atiem += pasos[i];
                List<object> fila = new List<object> { m[0], m[1], m[2], m[3], glon, glat, Math.Sqrt(glon * glon + glat * glat), radi, masa * glon * G * v / 735.5, m[4] };
                if (ads)
                    for (int k = 0; k < analogicos; k++)
                        fila.Add(m[5 + k]);
                fila.AddRange(new object[] { dist, pasos[i], 0, adist, atiem, video[i], adist });
                t.Rows.Add(fila.ToArray());
            }
            return t;
        }

        /// <summary>
        /// Splits the recording with the PAR again: VUELTA crossings cut laps (INICIO and FIN
        /// start and end a rally stage), the other lines cut sectors. Without a loaded PAR only
        /// Tables[0] stays.
        /// </summary>
        public void CalcularVueltas(Firefile f, Parfile par)
        {
            DataTable t = Limpiar(f);
            f.NV = 0;
            f.CPar = 0;
            f.Calculado = false;
            if (par == null || !par.Loaded)
                return;

            Linea vuelta = null, inicio = null, fin = null;
            List<Linea> sectores = new List<Linea>();
            for (int k = 0; k < par.parciales.Rows.Count; k++)
            {
                DataRow r = par.parciales.Rows[k];
                Linea l = new Linea { lon1 = (double)r["lon1"], lat1 = (double)r["lat1"], lon2 = (double)r["lon2"], lat2 = (double)r["lat2"], posi = par.GetPosi1Parcial(k + 1) };
                switch (r["Nombre"].ToString())
                {
                    case "VUELTA": vuelta = l; break;
                    case "INICIO": inicio = l; break;
                    case "FIN": fin = l; break;
                    default: sectores.Add(l); break;
                }
            }
            bool rally = vuelta == null;
            Linea salida = rally ? inicio : vuelta, llegada = rally ? fin : vuelta;
            if (salida == null || llegada == null)
                return;
            sectores.Add(llegada);

            int cant = t.Rows.Count;
            double[] lon = Columna(t, "long"), lat = Columna(t, "lati");
            List<Tramo> tramos = new List<Tramo>();
            Tramo actual = null;
            for (int i = 1; i < cant; i++)
            {
                double fr;
                if (actual != null && actual.Parciales.Count < sectores.Count - 1
                    && Cruza(lon, lat, i, sectores[actual.Parciales.Count], out fr))
                    actual.Parciales.Add(CorteEn(t, i, fr));
                if (actual != null && Cruza(lon, lat, i, llegada, out fr))
                {
                    Corte c = CorteEn(t, i, fr);
                    Cerrar(actual, c, sectores.Count);
                    tramos.Add(actual);
                    actual = rally ? null : new Tramo { Inicio = c };
                }
                else if (actual == null && Cruza(lon, lat, i, salida, out fr))
                    actual = new Tramo { Inicio = CorteEn(t, i, fr) };
            }
            double[] posiciones = new double[sectores.Count + 1];
            posiciones[0] = rally ? salida.posi : 0;
            for (int k = 0; k < sectores.Count; k++)
                posiciones[k + 1] = sectores[k].posi;
            Partir(f, tramos, actual, sectores.Count, posiciones);
        }

        /// <summary>
        /// ACE "Aplicar Test": a run starts where the speed (km/h), or the rpm when porRPM, passes
        /// inicio going up, and ends distancia metres later; a run the recording does not finish
        /// is left out. Each run becomes a table, as the laps of a circuit.
        /// </summary>
        public void AplicarTest(Firefile f, bool porRPM, double inicio, double distancia)
        {
            DataTable t = Limpiar(f);
            double[] canal = Columna(t, porRPM ? "rpm" : "velo"), adist = Columna(t, "adist"), dist = Columna(t, "dist");
            List<Tramo> tramos = new List<Tramo>();
            for (int i = 1; i < t.Rows.Count; i++)
            {
                if (!(canal[i - 1] <= inicio && canal[i] > inicio))
                    continue;
                Corte c = CorteEn(t, i, (inicio - canal[i - 1]) / (canal[i] - canal[i - 1]));
                int j = i;
                while (j < t.Rows.Count && adist[j] - c.D < distancia)
                    j++;
                if (j == t.Rows.Count)
                    break;
                Tramo run = new Tramo { Inicio = c };
                Cerrar(run, CorteEn(t, j, (c.D + distancia - adist[j - 1]) / dist[j]), 1);
                tramos.Add(run);
                i = j;
            }
            f.seteos = inicio + (porRPM ? "RPM - " : "Km/h - ") + distancia + "mts";
            Partir(f, tramos, null, 1, null);
        }

        // Drops the tables of an earlier split and its sector marks.
        static DataTable Limpiar(Firefile f)
        {
            while (f.Datos.Tables.Count > 1)
                f.Datos.Tables.RemoveAt(1);
            foreach (DataRow r in f.Datos.Tables[0].Rows)
                r["marc"] = 0;
            return f.Datos.Tables[0];
        }

        static double[] Columna(DataTable t, string nombre)
        {
            double[] v = new double[t.Rows.Count];
            for (int i = 0; i < v.Length; i++)
                v[i] = Convert.ToDouble(t.Rows[i][nombre]);
            return v;
        }

        /// <summary>
        /// Whether the step from sample i-1 to sample i crosses the line, and at what fraction of
        /// the step. A sample on the line belongs to the step that ends on it (fraction 1), so a
        /// line through a sample is crossed once: each sample's side is worked out alone, the
        /// same for the step before it and the step after it.
        /// </summary>
        static bool Cruza(double[] lon, double[] lat, int i, Linea l, out double fr)
        {
            double a = Lado(lon[i - 1], lat[i - 1], l), b = Lado(lon[i], lat[i], l);
            fr = 0;
            if (a == 0 || b != 0 && (a > 0) == (b > 0))
                return false;
            fr = a / (a - b);
            // Where the step meets the line, along the line: 0 at its first end, 1 at its second.
            double sx = l.lon2 - l.lon1, sy = l.lat2 - l.lat1;
            double cx = lon[i - 1] + fr * (lon[i] - lon[i - 1]) - l.lon1, cy = lat[i - 1] + fr * (lat[i] - lat[i - 1]) - l.lat1;
            double u = (cx * sx + cy * sy) / (sx * sx + sy * sy);
            return u >= 0 && u <= 1;
        }

        /// <summary>
        /// Which side of the line the point is on (the sign), 0 when it is on the line. A line
        /// drawn through a sample, as ParNuevo draws them, misses it by the rounding of its ends'
        /// coordinates (about 1e-13 degrees): a point nearer than EnLinea degrees to the line
        /// counts as on it. Samples come in millionths of a degree, a thousand times coarser.
        /// </summary>
        static double Lado(double x, double y, Linea l)
        {
            double sx = l.lon2 - l.lon1, sy = l.lat2 - l.lat1;
            double lado = sx * (y - l.lat1) - sy * (x - l.lon1);
            return Math.Abs(lado) <= EnLinea * Math.Sqrt(sx * sx + sy * sy) ? 0 : lado;
        }

        static Corte CorteEn(DataTable t, int i, double fr)
        {
            DataRow a = t.Rows[i - 1], b = t.Rows[i];
            return new Corte
            {
                i = i,
                T = (double)a["atiem"] + fr * (int)b["tiem"],
                D = (double)a["adist"] + fr * (double)b["dist"]
            };
        }

        // Sectors whose line was not crossed end where the sector before ended; the last ends at fin.
        static void Cerrar(Tramo tramo, Corte fin, int sectores)
        {
            while (tramo.Parciales.Count < sectores - 1)
                tramo.Parciales.Add(tramo.Parciales.Count > 0 ? tramo.Parciales[tramo.Parciales.Count - 1] : tramo.Inicio);
            tramo.Parciales.Add(fin);
            tramo.Fin = fin;
        }

        /// <summary>
        /// Makes the tables of the split and "Tiempos", and sets NV, CPar, the best time and
        /// Calculado. abierto is a lap started and not finished: it goes with the last table.
        /// posiciones are the sector ends on the position axis (null: apos is adist).
        /// </summary>
        void Partir(Firefile f, List<Tramo> tramos, Tramo abierto, int cpar, double[] posiciones)
        {
            DataTable t = f.Datos.Tables[0];
            Corte principio = new Corte();
            Corte final = new Corte { i = t.Rows.Count };
            Corte primero = tramos.Count > 0 ? tramos[0].Inicio : abierto != null ? abierto.Inicio : final;
            Corte ultimo = tramos.Count > 0 ? tramos[tramos.Count - 1].Fin : primero;
            f.NV = tramos.Count;
            f.CPar = f.tipoarchivo == "ACE" ? 0 : cpar;
            f.Datos.Tables.Add(Pedazo(t, "SALIDA", principio, primero, null, null));
            for (int n = 0; n < tramos.Count; n++)
                f.Datos.Tables.Add(Pedazo(t, "V" + (n + 1), tramos[n].Inicio, tramos[n].Fin, tramos[n], posiciones));
            f.Datos.Tables.Add(Pedazo(t, "ENTRADA", ultimo, final, null, null));
            f.Datos.Tables.Add(Tiempos(f, tramos, (int)Math.Round(primero.T)));
            f.Calculado = true;
        }

        /// <summary>
        /// The rows from desde to hasta, with adist and atiem counted from desde; in a lap marc is
        /// the sector and apos goes through each sector from the position of its start to that of
        /// its end. Tables[0] gets the same marc.
        /// </summary>
        static DataTable Pedazo(DataTable t, string nombre, Corte desde, Corte hasta, Tramo tramo, double[] posiciones)
        {
            DataTable p = t.Clone();
            p.TableName = nombre;
            int cAdist = t.Columns["adist"].Ordinal, cAtiem = t.Columns["atiem"].Ordinal;
            int cMarc = t.Columns["marc"].Ordinal, cApos = t.Columns["apos"].Ordinal;
            int sector = 0;
            for (int i = desde.i; i < hasta.i; i++)
            {
                object[] v = t.Rows[i].ItemArray;
                double d = (double)v[cAdist];
                v[cAdist] = d - desde.D;
                v[cAtiem] = (double)v[cAtiem] - desde.T;
                v[cApos] = v[cAdist];
                if (tramo != null)
                {
                    while (sector < tramo.Parciales.Count - 1 && i >= tramo.Parciales[sector].i)
                        sector++;
                    t.Rows[i][cMarc] = v[cMarc] = sector + 1;
                    if (posiciones != null)
                    {
                        Corte a = sector == 0 ? tramo.Inicio : tramo.Parciales[sector - 1], b = tramo.Parciales[sector];
                        double fr = b.D > a.D ? (d - a.D) / (b.D - a.D) : 0;
                        v[cApos] = posiciones[sector] + (posiciones[sector + 1] - posiciones[sector]) * fr;
                    }
                }
                p.Rows.Add(v);
            }
            return p;
        }

        /// <summary>
        /// "Tiempos", with the columns TiemposCruzados.CrearTablaTiempos makes: row 0 the out-lap,
        /// four rows a lap (the lap, then its difference to MEJOR, TEORICA and PROBABLE: DMV, DVT,
        /// DVP), and MEJOR (the fastest lap), TEORICA (the fastest sectors) and PROBABLE (each
        /// sector midway between the two) at the end; with no sectors (acceleration runs) TEORICA
        /// and PROBABLE are MEJOR. A circuit lap outside ClaseINI.vlogica() ± vlogicarango()
        /// seconds is "(n)" and counts for the summary only when no lap is inside.
        /// Colours: VERDE the fastest lap or sector, ROJO the slowest, AMARILLO a lap outside.
        /// </summary>
        DataTable Tiempos(Firefile f, List<Tramo> tramos, int salida)
        {
            int cpar = f.CPar;
            DataTable t = new DataTable("Tiempos");
            foreach (string[] grupo in new string[][] { new[] { "mnV", "mV", "mParcial " }, new[] { "nV", "V", "P:" }, new[] { "cnV", "cV", "cParcial " } })
            {
                t.Columns.Add(grupo[0], typeof(string));
                t.Columns.Add(grupo[1], grupo[0] == "mnV" ? typeof(int) : typeof(string));
                for (int k = 1; k <= cpar; k++)
                    t.Columns.Add(grupo[2] + k, grupo[0] == "mnV" ? typeof(int) : typeof(string));
            }
            int nv = tramos.Count;
            int[][] tiempos = new int[nv][];
            bool[] valida = new bool[nv];
            bool alguna = false;
            for (int n = 0; n < nv; n++)
            {
                Tramo tr = tramos[n];
                tiempos[n] = new int[cpar + 1];
                tiempos[n][0] = (int)Math.Round(tr.Fin.T - tr.Inicio.T);
                for (int k = 1; k <= cpar; k++)
                    tiempos[n][k] = (int)Math.Round(tr.Parciales[k - 1].T - (k == 1 ? tr.Inicio : tr.Parciales[k - 2]).T);
                valida[n] = f.tipoarchivo != "CIR" || Math.Abs(tiempos[n][0] / 1000.0 - ClaseINI.vlogica()) <= ClaseINI.vlogicarango();
                alguna |= valida[n];
            }
            int[] mejor = new int[cpar + 1], teorica = new int[cpar + 1], peor = new int[cpar + 1], probable = new int[cpar + 1];
            int[] mas = new int[cpar + 1];
            int imejor = -1;
            for (int n = 0; n < nv; n++)
            {
                if (alguna && !valida[n])
                    continue;
                if (imejor < 0 || tiempos[n][0] < tiempos[imejor][0])
                    imejor = n;
                for (int k = 0; k <= cpar; k++)
                {
                    teorica[k] = mas[k] == 0 || tiempos[n][k] < teorica[k] ? tiempos[n][k] : teorica[k];
                    peor[k] = mas[k] == 0 || tiempos[n][k] > peor[k] ? tiempos[n][k] : peor[k];
                    mas[k]++;
                }
            }
            if (imejor >= 0)
                mejor = tiempos[imejor];
            // With sectors, TEORICA and PROBABLE add theirs up; an acceleration run has none, and
            // both are the best run.
            teorica[0] = probable[0] = cpar == 0 ? mejor[0] : 0;
            for (int k = 1; k <= cpar; k++)
            {
                teorica[0] += teorica[k];
                probable[k] = (mejor[k] + teorica[k]) / 2;
                probable[0] += probable[k];
            }

            string[] nada = new string[cpar + 1];
            for (int k = 0; k <= cpar; k++)
                nada[k] = "NADA";
            int[] cero = new int[cpar + 1];
            cero[0] = salida;
            Fila(f, t, "SALIDA", cero, nada);
            for (int n = 0; n < nv; n++)
            {
                string[] color = new string[cpar + 1];
                for (int k = 0; k <= cpar; k++)
                    color[k] = !valida[n] ? "AMARILLO" : nv > 1 && tiempos[n][k] == teorica[k] ? "VERDE" : nv > 1 && tiempos[n][k] == peor[k] ? "ROJO" : "NADA";
                Fila(f, t, valida[n] ? (n + 1).ToString() : "(" + (n + 1) + ")", tiempos[n], color);
                Fila(f, t, "DMV", Resta(tiempos[n], mejor), nada);
                Fila(f, t, "DVT", Resta(tiempos[n], teorica), nada);
                Fila(f, t, "DVP", Resta(tiempos[n], probable), nada);
            }
            Fila(f, t, "MEJOR", mejor, nada);
            Fila(f, t, "TEORICA", teorica, nada);
            Fila(f, t, "PROBABLE", probable, nada);
            f.TtiempoVueltaRapida = mejor[0];
            return t;
        }

        static int[] Resta(int[] a, int[] b)
        {
            int[] r = new int[a.Length];
            for (int k = 0; k < a.Length; k++)
                r[k] = a[k] - b[k];
            return r;
        }

        // Raw times, then their text (lap with minutes, sectors in seconds), then the colours.
        static void Fila(Firefile f, DataTable t, string nombre, int[] tiempos, string[] colores)
        {
            int cpar = tiempos.Length - 1;
            object[] v = new object[3 * cpar + 6];
            v[0] = nombre;
            v[cpar + 2] = nombre;
            v[2 * cpar + 4] = "NADA";
            for (int k = 0; k <= cpar; k++)
            {
                v[1 + k] = tiempos[k];
                v[cpar + 3 + k] = f.Tiempo_a_string(tiempos[k], k == 0);
                v[2 * cpar + 5 + k] = colores[k];
            }
            t.Rows.Add(v);
        }
    }
}
