namespace WelleNor
{
    /// <summary>
    /// The channels the main graph shows now, one per axis (UP/MI/DO rows, IZQ/DER sides), and
    /// which of the three sets of ConfigGraficoSettings they came from.
    /// </summary>
    public class GraficoSettings
    {
        public string canalUPIZQ;
        public string canalUPDER;
        public string canalMIIZQ;
        public string canalMIDER;
        public string canalDOIZQ;
        public string canalDODER;
        public int SetCorriente;

        public GraficoSettings()
        {
            // Same layout as the first set of ConfigGraficoSettings.
            canalUPIZQ = "velo"; canalUPDER = "glat";
            canalMIIZQ = "rpm"; canalMIDER = "radi";
            canalDOIZQ = "glon"; canalDODER = "gcom";
            SetCorriente = 1;
        }
    }
}
