/*
 * Exports one comp's track to a KML file chosen through a save dialog. The KML constructor does
 * all the work. It reads the long and lati channel columns of the chosen ListaComps entry and
 * wraps each pair in a KMLCoordinates. It then passes the points and the entry's text to KMLLine,
 * which writes the file in a colour taken from the velo channel settings. KMLCoordinates is a
 * plain holder for one point.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace WelleNor
{
    public class KML
    {
        private List<Comps> ListaComps;
        private DatosCanales DatosCanales;
        /// <summary>
        /// compa indexes ListaComps and also selects which colour field is used. If the user
        /// cancels the dialog, nothing is read or written.
        /// </summary>
        public KML(ref List<Comps> ListaCompsr, int compa,ref DatosCanales DatosCanalesr) {
            ListaComps = ListaCompsr;
            DatosCanales = DatosCanalesr;
            SaveFileDialog dialog101 = new SaveFileDialog();
            dialog101.InitialDirectory = ClaseINI.PATH_REP();
            dialog101.Title = "Guardar KML";
            dialog101.Filter = "Archivo KML|*.KML";
            if (dialog101.ShowDialog() == DialogResult.OK)
            {
                List<KMLCoordinates> ListaCoordenadas = new List<KMLCoordinates>();
                // Sample i of the long and lati channels becomes point i. Channel columns are
                // found by their position in the total channel list, so ListaDatos must be ordered
                // the same way as that list.
                for (int i = 0; i < ListaComps[compa].Items; i++)
                {
                    ListaCoordenadas.Add(new KMLCoordinates(ListaComps[compa].ListaDatos[GetOffsetListaCanal("long")][i], ListaComps[compa].ListaDatos[GetOffsetListaCanal("lati")][i]));
                }
                KMLLine KMLLine = new KMLLine(ListaCoordenadas, ListaComps[compa].Texto);
                // The chosen path is split into a directory and a file name for KMLLine.
                KMLLine.KMLFilePath = Path.GetDirectoryName(dialog101.FileName);
                KMLLine.KMLFileName = Path.GetFileName(dialog101.FileName);
                CanalSettings C = new CanalSettings();
                C = ClaseINI.Canal("velo");
                // The colour is written as uppercase hex with no leading zeros; for example,
                // 16711680 becomes FF0000. Only compa values 0 to 3 pick a colour and call Save.
                if (compa == 0) { KMLLine.Save(String.Format("{0:X}",C.ColorPM)); }
                if (compa == 1) { KMLLine.Save(String.Format("{0:X}", C.ColorC1)); }
                if (compa == 2) { KMLLine.Save(String.Format("{0:X}", C.ColorC2)); }
                if (compa == 3) { KMLLine.Save(String.Format("{0:X}", C.ColorC3)); }



                MessageBox.Show("Archivo Guardado");
            }
        }




        /// <summary>
        /// Returns the index of the first name equal to canal in the total channel list, or 9999
        /// when there is no such name.
        /// </summary>
        private int GetOffsetListaCanal(string canal)
        {
            
            int offset = 9999;
            for (int i = 0; i < DatosCanales.GListaCanalesTotalSplitCount; i++)
            {               
                        if (DatosCanales.GListaCanalesTotalSplit[i] == canal)
                        {
                            offset = i;
                            break;
                        }
                   
            }
            return offset;
        }







    }
    /// <summary>
    /// Holds one point. Altitude stays 0 unless the three-argument constructor is used.
    /// </summary>
    class KMLCoordinates
    {
        private double _Longitude = 0;
        private double _Latitude = 0;
        private double _Altitude = 0;
        public double Longitude
        {
            set { _Longitude = value; }
            get { return _Longitude; }
        }
        /// <summary>
        /// KML Latitude
        /// </summary>
        public double Latitude
        {
            set { _Latitude = value; }
            get { return _Latitude; }
        }
        /// <summary>
        /// KML Altitude
        /// </summary>
        public double Altitude
        {
            set { _Altitude = value; }
            get { return _Altitude; }
        }
        /// <summary>
        /// Constructor to instantiate this class
        /// </summary>
        public KMLCoordinates() { }
        /// <summary>
        /// Constructor to instantiate this class
        /// </summary>
        /// <param name="Longitude">KML Longitude</param>
        /// <param name="Latitude">KML Latitude</param>
        public KMLCoordinates(double Longitude, double Latitude) 
        {
            _Longitude = Longitude;
            _Latitude = Latitude;
        }
        /// <summary>
        /// Constructor to instantiate this class
        /// </summary>
        /// <param name="Longitude">KML Longitude</param>
        /// <param name="Latitude">KML Latitude</param>
        /// <param name="Altitude">KML Altitude</param>
        public KMLCoordinates(double Longitude, double Latitude, double Altitude) 
        {
            _Longitude = Longitude;
            _Latitude = Latitude;
            _Altitude = Altitude;
        }


    }
}
