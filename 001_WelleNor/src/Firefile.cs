/*
 * Holds one loaded session in a DataSet with summary figures such as total time, lap count, best
 * lap and top speed, and turns them into text. tipoarchivo selects the behaviour: "CIR" and "ACE"
 * give different summaries, and "FRE" makes the lap lookups return fixed values without reading
 * the "Tiempos" table. Times are integer milliseconds, formatted by Tiempo_a_string as mm:ss.fff.
 * VueltaRapida scans the per-lap tables, and "Tiempos" backs the lap lookups and GetRowMejor.
 */
using System;
using System.Data;

namespace WelleNor
{
    public class Firefile
    {
        public DataSet Datos { get;set; }
        string mPath;
        string mFileName;
        int nV;
        int cPar;
        int tiempototal;
        double velomax;
        /// <summary>
        /// The bounds start inverted at ±99999, so any real coordinate is below the starting max
        /// and above the starting min; reflati and reflong start at 0.
        /// </summary>
        public double maxlati = -99999;
        public double maxlong = -99999;
        public double minlati = 99999;
        public double minlong = 99999;
        public double reflati = 0;
        public double reflong = 0;
        public bool Calculado = false;
        string textoDatos = "";
        int tvrapida;
        public bool error = false;
        public bool videosyncrinizado = false;
        public string tipoarchivo ="CIR";
        public double offsetcursor = 0.0;
        public double offsetcursorvideo = 0;
        public double offsetcursorvideoV1 = 0.0;
        public int masa;
        public string seteos = "";
        public string versionarchivo = "";
        public string archivovideopath = "";
        public string archivovideoname = "";
        public Firefile()
        {
            this.mPath = "";
            this.mFileName = "";
        }
        public Firefile(string path, string filename)
        {
            this.mPath = path;
            this.mFileName = filename;
        }
        private bool CheckParcial(string marc, Int32 nPar)
        {
            if (marc.Split(",".ToCharArray())[1] == nPar.ToString())
                return true;
            else
                return false;
        }
        private string GetParcial(string marc)
        {
            string ret = marc;
            if (ret != "")
                return ret;
            else
                return "0";
        }
        /// <summary>
        /// Sums the "tiem" column of each table from index 2 to Count-2 and returns the smallest
        /// sum, or 999999999 when there is no such table. Example: sums of 61000 and 59500 return
        /// 59500.
        /// </summary>
        public int VueltaRapida()
        {
            int variable = 0, items = 0;
            int vrapida = 999999999, TVuelta = 0;

            for (variable = 2; variable <= Datos.Tables.Count - 2; variable++)
            {
                TVuelta = 0;
                items = 0;
                foreach (DataRow dr in Datos.Tables[variable].Rows)
                {
                    // Convert.ToInt32 throws if a "tiem" cell is DBNull or not numeric.
                    TVuelta += Convert.ToInt32(Datos.Tables[variable].Rows[items]["tiem"]);
                    items++;
                }
                if (TVuelta < vrapida)
                    vrapida = TVuelta;
            }
            return vrapida;

        }
        /// <summary>
        /// Converts milliseconds to mm:ss.fff with no sign handling; 83456 gives "01:23.456".
        /// Minutes are not wrapped into hours, so 3600000 gives "60:00.000".
        /// </summary>
        string Tiempo_a_string(Int32 tiempo)
        {
            Int32 mili, segundos, minutos;
            segundos = tiempo / 1000;
            mili = tiempo - segundos * 1000;
            minutos = segundos / 60;
            segundos = segundos - minutos * 60;
            return minutos.ToString("00") + ":" + segundos.ToString("00") + "." + mili.ToString("000");
        }
        /// <summary>
        /// Formats the absolute value and puts "-" in front of negatives; with vuelta false the
        /// minutes are dropped. Example: -83456 gives "-01:23.456", or "-23.456" with vuelta false,
        /// which loses the minute.
        /// </summary>
        public string Tiempo_a_string(Int32 tiempo,bool vuelta)
        {
            int mili, segundos, minutos;
            bool positivo = false;
            if(tiempo>=0)
            {
                positivo = true;
            }
            tiempo = Math.Abs(tiempo);
            segundos = tiempo / 1000;
            mili = tiempo - segundos * 1000;
            minutos = segundos / 60;
            segundos = segundos - minutos * 60;
            
            if(vuelta==true)
            {
                if (positivo == true)
                    return minutos.ToString("00") + ":" + segundos.ToString("00") + "." + mili.ToString("000");
                else
                    return "-"+minutos.ToString("00") + ":" + segundos.ToString("00") + "." + mili.ToString("000");
            }
            else
            {
                if (positivo == true)
                    return segundos.ToString("00") + "." + mili.ToString("000");
                else
                    return "-" + segundos.ToString("00") + "." + mili.ToString("000");
            }
        }
        public string MPath
        {
            get { return mPath; }
        }
        public string MFileName
        {
            get { return mFileName; }
        }
        public int NV
        {
            get { return nV; }
            set { nV = value; }
        }
        public int TtiempoTotal
        {
            get { return tiempototal; }
            set { tiempototal = value; }
        }
        public int CPar
        {
            get { return cPar; }
            set { cPar = value; }
        }
        /// <summary>
        /// Uses the one-argument overload, which has no sign handling.
        /// </summary>
        public string TtiempoTotalstr
        {
            get { return Tiempo_a_string(this.tiempototal); }
        }
        public string TtiempoVueltaRapidastr
        {
            get { return Tiempo_a_string(this.tvrapida); }
        }
        public int TtiempoVueltaRapida
        {
            get { return tvrapida; }
            set { tvrapida = value; }
        }
        /// <summary>
        /// The getter rebuilds the text on every read, so a value given to the setter is replaced
        /// the next time it is read.
        /// </summary>
        public string TextoDatos
        {
            get {return GetTextoDatos(); }
            set { textoDatos = value; }
        }
        public double Velomax
        {
            get { return velomax; }
            set { velomax = value; }
        }
        public string Velomaxstr
        {
            get { return velomax.ToString("N2"); }
        }
        /// <summary>
        /// Returns the V cell of the first "Tiempos" row whose mnV is nV or "(nV)". Returns a
        /// single space if no row matches, and "00" for FRE files. The nV parameter hides the field
        /// of the same name.
        /// </summary>
        public string GettiempoVuelta(int nV)
        {
            string ret = " ";
            if(tipoarchivo !="FRE")
            {
                foreach (DataRow tiempos in Datos.Tables["Tiempos"].Rows)
                {
                    if (tiempos["mnV"].ToString() == nV.ToString() || tiempos["mnV"].ToString() == "(" + nV.ToString() + ")")
                    {
                        ret = tiempos["V"].ToString();
                        break;
                    }
                }
                return ret;
            }
            else
            {
                return "00";
            }
            
        }
        public int GettiempoVueltaInt(int nV)
        {
            int ret = 0;
            if (tipoarchivo != "FRE")
            {
                foreach (DataRow tiempos in Datos.Tables["Tiempos"].Rows)
                {
                    // Strips parentheses and spaces before comparing, so "(3)" and " 3 " both
                    // match 3; the mV cell must convert to int.
                    if (tiempos["mnV"].ToString().Replace("(","").Replace(")","").Trim() == nV.ToString())
                    {
                        ret = Convert.ToInt32(tiempos["mV"]);
                        break;
                    }
                }
            }
            else
            {
                ret = 0;
            }
            return ret;

        }
        /// <summary>
        /// Only CIR and ACE add time and speed lines; every type ends with the version line and
        /// then the video name, with no trailing newline.
        /// </summary>
        public string GetTextoDatos()
        {
            textoDatos = "";
            if (tipoarchivo == "CIR")
            {
                textoDatos += "Tiempo Total: " + TtiempoTotalstr + "\r\n";

                // Lap count and best lap appear only when Datos has more than one table; otherwise
                // both read SIN DATOS.
                if (Datos.Tables.Count > 1)
                {
                    textoDatos += "Vueltas: " + NV.ToString() + "\r\n";
                    textoDatos += "Mejor Vuelta: " + TtiempoVueltaRapidastr + "\r\n";
                }
                else
                {
                    textoDatos += "Vueltas: SIN DATOS" +  "\r\n";
                    textoDatos += "Mejor Vuelta: SIN DATOS" + "\r\n";
                }
                textoDatos += "Velocidad Máxima: " + Velomaxstr + "\r\n";
            }
            if (tipoarchivo =="ACE")
            {
                textoDatos += "ACELERACIÓN" + "\r\n";
                textoDatos += seteos + "\r\n";
                textoDatos += "Tiempo Total: " + TtiempoTotalstr + "\r\n";
                    textoDatos += "Velocidad Máxima: " + Velomaxstr + "\r\n";
                    if (NV >= 1)
                    {
                        textoDatos += "Tests: " + NV + "\r\n";
                        textoDatos += "Mejor: " + TtiempoVueltaRapidastr + "\r\n";
                    }
                    else
                    {
                        textoDatos += "Tests: SIN DATOS" + "\r\n";
                        textoDatos += "Mejor: SIN DATOS" + "\r\n";
                    }
            }
            textoDatos += "Versión: " + versionarchivo + "\r\n";
            textoDatos += archivovideoname;

            return textoDatos;
        }
        /// <summary>
        /// Returns the row count of "Tiempos" minus 3, which is negative when that table has fewer
        /// than three rows, and 0 for FRE files.
        /// </summary>
        public int GetRowMejor()
        {
            int ret = 0;
            if (tipoarchivo != "FRE")
                ret = Datos.Tables["Tiempos"].Rows.Count - 3;
            else
                ret = 0;
            return ret;
        }
    }
}
