/*
 * Holds a chart configuration: eighteen channel-name strings, six for each of three modules
 * (suffixes 1, 2 and 3), plus an integer SetCorriente. The parameterless constructor fills every
 * module with the same six default names. The second constructor copies caller values straight
 * into the fields.
 */
namespace WelleNor
{
    public class ConfigGraficoSettings
    {
        public string canalUPIZQ1;
        public string canalUPDER1;
        public string canalMIIZQ1;
        public string canalMIDER1;
        public string canalDOIZQ1;
        public string canalDODER1;
        public string canalUPIZQ2;
        public string canalUPDER2;
        public string canalMIIZQ2;
        public string canalMIDER2;
        public string canalDOIZQ2;
        public string canalDODER2;
        public string canalUPIZQ3;
        public string canalUPDER3;
        public string canalMIIZQ3;
        public string canalMIDER3;
        public string canalDOIZQ3;
        public string canalDODER3;
        /// <summary>
        /// The initializer runs before either constructor body, so the value is 1 unless the second
        /// constructor passes another. No range is checked.
        /// </summary>
        public int SetCorriente = 1;

        /// <summary>
        /// All three modules get identical defaults, so changing a default means editing three
        /// lines.
        /// </summary>
        public ConfigGraficoSettings()
        {
            // Valores por defecto para el Módulo 1
            canalUPIZQ1 = "velo"; canalUPDER1 = "glat";
            canalMIIZQ1 = "rpm"; canalMIDER1 = "radi";
            canalDOIZQ1 = "glon"; canalDODER1 = "gcom";

            // Valores por defecto para el Módulo 2
            canalUPIZQ2 = "velo"; canalUPDER2 = "glat";
            canalMIIZQ2 = "rpm"; canalMIDER2 = "radi";
            canalDOIZQ2 = "glon"; canalDODER2 = "gcom";

            // Valores por defecto para el Módulo 3
            canalUPIZQ3 = "velo"; canalUPDER3 = "glat";
            canalMIIZQ3 = "rpm"; canalMIDER3 = "radi";
            canalDOIZQ3 = "glon"; canalDODER3 = "gcom";

            SetCorriente = 1;
        }

        /// <summary>
        /// Arguments go six per module, in the order UPIZQ, UPDER, MIIZQ, MIDER, DOIZQ, DODER, then
        /// set. All are strings, so swapped arguments still compile. Null or empty values are
        /// stored unchanged.
        /// </summary>
        public ConfigGraficoSettings(string ui1, string ud1, string mi1, string md1, string di1, string dd1,
                               string ui2, string ud2, string mi2, string md2, string di2, string dd2,
                               string ui3, string ud3, string mi3, string md3, string di3, string dd3, int set)
        {
            this.canalUPIZQ1 = ui1; this.canalUPDER1 = ud1; this.canalMIIZQ1 = mi1; this.canalMIDER1 = md1; this.canalDOIZQ1 = di1; this.canalDODER1 = dd1;
            this.canalUPIZQ2 = ui2; this.canalUPDER2 = ud2; this.canalMIIZQ2 = mi2; this.canalMIDER2 = md2; this.canalDOIZQ2 = di2; this.canalDODER2 = dd2;
            this.canalUPIZQ3 = ui3; this.canalUPDER3 = ud3; this.canalMIIZQ3 = mi3; this.canalMIDER3 = md3; this.canalDOIZQ3 = di3; this.canalDODER3 = dd3;
            this.SetCorriente = set;
        }
    }
}
