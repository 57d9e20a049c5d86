using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace WelleNor
{
    /// <summary>
    /// One named line of coordinates, written by Save as a .kml file at KMLFilePath/KMLFileName.
    /// </summary>
    class KMLLine
    {
        private List<KMLCoordinates> coordenadas;
        private string nombre;
        public string KMLFilePath;
        public string KMLFileName;

        public KMLLine(List<KMLCoordinates> coordenadas, string nombre)
        {
            this.coordenadas = coordenadas;
            this.nombre = nombre;
        }

        /// <summary>
        /// color is the line colour in hex as alpha, red, green, blue ("FFFF0000" is red);
        /// KML writes it as alpha, blue, green, red.
        /// </summary>
        public void Save(string color)
        {
            string argb = color.PadLeft(8, '0');
            StringBuilder puntos = new StringBuilder();
            foreach (KMLCoordinates c in coordenadas)
            {
                puntos.AppendLine(String.Format(CultureInfo.InvariantCulture, "{0},{1},{2}", c.Longitude, c.Latitude, c.Altitude));
            }
            XmlWriterSettings opciones = new XmlWriterSettings();
            opciones.Indent = true;
            using (XmlWriter w = XmlWriter.Create(Path.Combine(KMLFilePath, KMLFileName), opciones))
            {
                w.WriteStartElement("kml", "http://www.opengis.net/kml/2.2");
                w.WriteStartElement("Document");
                w.WriteElementString("name", nombre);
                w.WriteStartElement("Style");
                w.WriteAttributeString("id", "linea");
                w.WriteStartElement("LineStyle");
                w.WriteElementString("color", argb.Substring(0, 2) + argb.Substring(6, 2) + argb.Substring(4, 2) + argb.Substring(2, 2));
                w.WriteElementString("width", "3");
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteStartElement("Placemark");
                w.WriteElementString("name", nombre);
                w.WriteElementString("styleUrl", "#linea");
                w.WriteStartElement("LineString");
                w.WriteElementString("tessellate", "1");
                w.WriteElementString("coordinates", puntos.ToString());
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
            }
        }
    }
}
