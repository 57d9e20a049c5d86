/*
 * Turns a raw byte buffer of log data into header values. Trimend sets the scan window by dropping
 * trailing zero bytes. SearchTIME then copies bytes from that window into datastring as characters
 * until the "[DATA]" marker appears. It splits that text into lines: lines tagged GPTIME or "$T,"
 * give the timestamp in date, and lines tagged GPPIL or "$1," give piloto and pista. Trimend must
 * run first, because while ini and fin are both zero SearchTIME reads nothing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Nini;
using Nini.Config;
using System.Net.Sockets;
using LibVLCSharp.Shared;

namespace WelleNor
{
    class ComFirePICDatos
    {
        /// <summary>
        /// Scan window for SearchTIME: ini is the first index read, and the loop stops before
        /// reaching fin.
        /// </summary>
        public int ini;
        public int fin;
        /// <summary>
        /// Fixed buffer of 2,100,000 bytes; Trimend assumes its last index is 2099999 and that
        /// unused space at the end is zero.
        /// </summary>
        public byte[] databyte = new byte[2100000];
        public String DATATIME;
        /// <summary>
        /// Never reset, so a second call to SearchTIME appends to the text left by the first call.
        /// </summary>
        public String datastring;
        public string nro;
        int hora;
        int minu;
        int segu;
        int dia;
        int mes;
        int ano;
        public DateTime date;
        public string piloto;
        public string pista;

        public ComFirePICDatos()
        {

        }

        /// <summary>
        /// Walks fin back from the last index until it rests on a non-zero byte; for bytes ending
        /// 41 0 0, fin stops on the 41, and SearchTIME's loop ends before copying it. A buffer of
        /// all zeros drives fin below 0, and the indexing throws IndexOutOfRangeException.
        /// </summary>
        public void Trimend()
        {
            ini = 0;
            fin = 2099999;

            while (databyte[fin] == 0)
            {      
                fin--;
            }
        }

        public void SearchTIME()
        {
            for (int i = ini; i < fin; i++)
            {
                if (databyte[i] != 0)
                {
                    datastring += Convert.ToChar(databyte[i]).ToString();
                }
                else
                {
                    // Zero bytes become spaces, so each byte still yields exactly one character.
                    datastring += " ";
                }

                // The whole accumulated string is searched after each byte, so copying stops as
                // soon as the marker is complete and the marker is the last text taken.
                if (datastring.Contains("[DATA]") == true)
                {
                    break;
                }
            }


            // Splits on '\n' only, so a '\r' from CRLF endings stays at the end of each line; a
            // later matching line overwrites values set by an earlier one.
            string[] lines = datastring.Split("\n".ToCharArray());
            foreach (string line in lines)
            {

                if (line.Contains("GPTIME"))
                {

                    try
                    {
                        DATATIME = line;
                        string[] campos = DATATIME.Split(",".ToCharArray());

                        // Field 1 is read as hhmmss, with anything after six characters ignored,
                        // and field 2 as ddmmyy; for example 093015 gives 9, 30 and 15. The two
                        // year digits get a 20 prefix, so the year falls between 2000 and 2099.
                        string hora = campos[1];
                        string FECH = campos[2];

                        this.hora = Convert.ToUInt16(hora.Substring(0, 2));
                        this.minu = Convert.ToUInt16(hora.Substring(2, 2));
                        this.segu = Convert.ToUInt16(hora.Substring(4, 2));
                        dia = Convert.ToUInt16(FECH.Substring(0, 2));
                        mes = Convert.ToUInt16(FECH.Substring(2, 2));
                        ano = Convert.ToUInt16("20" + FECH.Substring(4, 2));

                        // The DateTime has unspecified kind, which ToLocalTime treats as UTC, so
                        // the stored date is shifted by the machine's UTC offset.
                        this.date = new DateTime(ano, mes, dia, this.hora, minu, segu);
                        this.date = date.ToLocalTime();
                    }
                    catch
                    {
                        DATATIME = "$GPTIME,143128.300,030216";

                        string[] campos = DATATIME.Split(",".ToCharArray());

                        string hora = campos[1];
                        string FECH = campos[2];

                        this.hora = Convert.ToUInt16(hora.Substring(0, 2));
                        this.minu = Convert.ToUInt16(hora.Substring(2, 2));
                        this.segu = Convert.ToUInt16(hora.Substring(4, 2));
                        dia = Convert.ToUInt16(FECH.Substring(0, 2));
                        mes = Convert.ToUInt16(FECH.Substring(2, 2));
                        ano = Convert.ToUInt16("20" + FECH.Substring(4, 2));

                        this.date = new DateTime(ano, mes, dia, this.hora, minu, segu);
                        this.date = date.ToLocalTime();
                    }
                   
                       
                }

                // Same field layout as GPTIME, but only hhmm is read from field 1 and seconds are
                // set to zero.
                if (line.Contains("$T,"))
                {

                    try
                    {
                        DATATIME = line; 
                        string[] campos = DATATIME.Split(",".ToCharArray());

                        string hora = campos[1];
                        string FECH = campos[2];

                        this.hora = Convert.ToUInt16(hora.Substring(0, 2));
                        this.minu = Convert.ToUInt16(hora.Substring(2, 2));
                        this.segu = 0;
                        dia = Convert.ToUInt16(FECH.Substring(0, 2));
                        mes = Convert.ToUInt16(FECH.Substring(2, 2));
                        ano = Convert.ToUInt16("20" + FECH.Substring(4, 2));

                        this.date = new DateTime(ano, mes, dia, this.hora, minu, segu);
                        this.date = date.ToLocalTime();
                    }
                    catch
                    {
                        DATATIME = "$T,143128.300,030216";

                        string[] campos = DATATIME.Split(",".ToCharArray());

                        string hora = campos[1];
                        string FECH = campos[2];

                        this.hora = Convert.ToUInt16(hora.Substring(0, 2));
                        this.minu = Convert.ToUInt16(hora.Substring(2, 2));
                        this.segu = Convert.ToUInt16(hora.Substring(4, 2));
                        dia = Convert.ToUInt16(FECH.Substring(0, 2));
                        mes = Convert.ToUInt16(FECH.Substring(2, 2));
                        ano = Convert.ToUInt16("20" + FECH.Substring(4, 2));

                        this.date = new DateTime(ano, mes, dia, this.hora, minu, segu);
                        this.date = date.ToLocalTime();
                    }

                }


                if (line.Contains("GPPIL"))
                {

                    // Field 1 becomes piloto and field 2 becomes pista; a line with fewer than
                    // three comma fields throws, and nothing here catches it.
                    string[] DATAPILOTO = line.Split(",".ToCharArray());

                    this.piloto = DATAPILOTO[1];
                    this.pista = DATAPILOTO[2];

                }

                // Alternative tag for the same piloto and pista fields; a line matching several of
                // these tests has each match applied in turn.
                if (line.Contains("$1,"))
                {
                    string[] DATAPILOTO = line.Split(",".ToCharArray());
                    this.piloto = DATAPILOTO[1];
                    this.pista = DATAPILOTO[2];
                }

            }

        }

    }
}
