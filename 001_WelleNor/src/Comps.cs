/*
 * Holds per-channel comparison data. The constructor makes one data list, one min list and one max
 * list for each name in the shared DatosCanales channel list, so all three are indexed by the same
 * channel position. Min and max lists start with a single 0, while data lists start empty. The
 * remaining members are plain stored settings, text and cursor coordinates exposed through
 * properties.
 */
using System.Collections.Generic;
using System.Net.Sockets;
using System.Windows.Forms;
using Microsoft.Win32;
using Nini;
using Nini.Config;

using System.Diagnostics.CodeAnalysis;

using LibVLCSharp.Shared;

namespace WelleNor
{
    public class Comps
    {
        // Items de comparacion
        
        private int nV;
        private int nFF;
        private int nCC;
        private bool load;
        private string texto;
        /// <summary>
        /// The outer index is the channel position in GListaCanalesTotalSplit; each inner list
        /// holds that channel's values.
        /// </summary>
        List<List<double>> listaDatos = new List<List<double>>();
        List<List<double>> listaMin = new List<List<double>>();
        List<List<double>> listaMax = new List<List<double>>();
        private DatosCanales DatosCanales;


        double Cursorlati, Cursorlong;


        /// <summary>
        /// Keeps the caller's DatosCanales object; channel lists are built only here, so channels
        /// added to it later get no lists.
        /// </summary>
        public Comps(ref DatosCanales DatosCanalesr)
        {
            nV = 0;
            // NFF starts at 5; the other settings start at zero, false or a single space.
            nFF = 5;
            nCC = 0;
            load = false;
            texto = " ";
            this.DatosCanales = DatosCanalesr;
            foreach (string v in this.DatosCanales.GListaCanalesTotalSplit)
            {
                listaDatos.Add(new List<double>());
                listaMin.Add(new List<double>());
                listaMax.Add(new List<double>());
                listaMin[listaMin.Count - 1].Add(0);
                listaMax[listaMax.Count - 1].Add(0);
            }
        }

        /// <summary>
        /// The setters store the caller's list itself, so later edits made by either side are seen
        /// by both.
        /// </summary>
        public List<List<double>> ListaDatos
        { set { listaDatos = value; } get { return listaDatos; } }

        public List<List<double>> ListaMin
        { set { listaMin = value; } get { return listaMin; } }

        public List<List<double>> ListaMax
        { set { listaMax = value; } get { return listaMax; } }

        /// <summary>
        /// Counts the values of the first channel only; with no channels this throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public int Items
        { get { return listaDatos[0].Count; } }


        public int NV
        {
            set { nV = value; }
            get { return nV; }
        }

        public int NFF
        {
            set { nFF = value; }
            get { return nFF; }
        }

        public int NCC
        {
            set { nCC = value; }
            get { return nCC; }
        }

        public bool Load
        { set { load = value; } get { return load; } }

        public string Texto
        { set { texto = value; } get { return texto; } }




        /// <summary>
        /// Cursor position kept as latitude and longitude doubles; nothing in this class reads
        /// them.
        /// </summary>
        public double CCursorLati
        {
            set // set method
            { Cursorlati = value; }

            get // get method
            { return Cursorlati; }
        }

        public double CCursorLong
        {
            set // set method
            { Cursorlong = value; }

            get // get method
            { return Cursorlong; }
        }

      
    }
}
