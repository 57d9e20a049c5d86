/*
 * Holds one set of acquisition and display settings as public fields, and gives each field a fixed
 * default. The constructor sets the defaults on a new instance. ResetDatosADQ writes the same
 * defaults back into an existing instance, so callers can reuse the object instead of creating a
 * new one. The two methods assign the same values with two exceptions: only the constructor sets
 * pistas, and neither sets Masa, so Masa starts at 0 and keeps whatever a caller last stored in
 * it. Many fields that hold numbers are strings, so code that reads them has to parse them.
 */
using Nini;
using System.Windows.Forms;




namespace WelleNor
{
    /// <summary>
    /// The class does no validation and has no private state. Any code that holds a reference can
    /// change any field directly, and nothing keeps related fields consistent with each other.
    /// </summary>
    public class DatosADQ
    {
        public string Inicio_ADQ;
        public string Inicio_Video;
        public int PulsosPorVuelta;
        public int TipoRPM;
        public int Masa;
        /// <summary>
        /// There are eight numbered double fields on this line and eight on the next. Every mN
        /// defaults to 1 and every bN defaults to 0.
        /// </summary>
        public double m0, m1, m2, m3, m4, m5, m6, m7;
        public double b0, b1, b2, b3, b4, b5, b6, b7;
        /// <summary>
        /// tm0 to tm7 default to "5" and tb0 to tb7 default to "0". No code here converts between
        /// these strings and the double fields above.
        /// </summary>
        public string tm0, tm1, tm2, tm3, tm4, tm5, tm6, tm7;
        public string tb0, tb1, tb2, tb3, tb4, tb5, tb6, tb7;
        public bool adon;
        public string referencias;
        public bool tipopista;
        public string pistas;
        public string tiempoarriba;
        public string tiempoabajo;
        public string canalnumero;
        public string canalbarra;
        /// <summary>
        /// These integer limits sit beside the string channel fields. The constructor sets maxbarra
        /// to 30000 and maxvumetro to 20000, and both minimums to 0.
        /// </summary>
        public int maxbarra;
        public int minbarra;
        public string modobarra;
        public string canalvumetro;
        public int maxvumetro;
        public int minvumetro;
        public string modovumetro;
        public string canalborde;
        public string actividadborde;
        public string datoborde;
        public string pan1tiempoarriba;
        public string pan1tiempoabajo;
        public string pan2tiempoarriba;
        public string pan2tiempoabajo;
        public string canalL4;
        public string actividadL4;
        public string datoL4;
        public string canalL3;
        public string actividadL3;
        public string datoL3;
        public string canalL2;
        public string actividadL2;
        public string datoL2;
        public string canalL1;
        public string actividadL1;
        public string datoL1;
        public string Pantallaprincipal;
        public string Pantalladecruce;
        public string Disp1;
        public string Disp2;
        public string Disp3;
        public string Disp4;
        public string Disp5;
        public string LEDVPArriba;
        public string LEDVPAbajo;
        public string IntensidadIndicadores;
        public string IntensidadBacklight;
        public string ModoUso;

        /// <summary>
        /// Sets every field except Masa to its default. Many channel, activity, mode and time
        /// fields start at the string "-1", while the dato fields and the display fields start at
        /// "0".
        /// </summary>
        public DatosADQ()
        {
            ModoUso = "0";
            Inicio_ADQ = "F";
            Inicio_Video = "40";
            PulsosPorVuelta = 0;
            TipoRPM = 0;
            m0 = 1;
            m1 = 1;
            m2 = 1;
            m3 = 1;
            m4 = 1;
            m5 = 1;
            m6 = 1;
            m7 = 1;
            b0 = 0;
            b1 = 0;
            b2 = 0;
            b3 = 0;
            b4 = 0;
            b5 = 0;
            b6 = 0;
            b7 = 0;
            tm0 = "5";
            tm1 = "5";
            tm2 = "5";
            tm3 = "5";
            tm4 = "5";
            tm5 = "5";
            tm6 = "5";
            tm7 = "5";
            tb0 = "0";
            tb1 = "0";
            tb2 = "0";
            tb3 = "0";
            tb4 = "0";
            tb5 = "0";
            tb6 = "0";
            tb7 = "0";
            adon = false;
            referencias = "";
            tipopista = true;
            // pistas is assigned here but not in ResetDatosADQ, so a reset keeps its previous
            // value.
            pistas = "";
            tiempoarriba = "-1";
            tiempoabajo = "-1";
            pan1tiempoarriba = "-1";
            pan1tiempoabajo = "-1";
            pan2tiempoarriba = "-1";
            pan2tiempoabajo = "-1";
            maxbarra = 30000;
            minbarra = 0;
            modobarra = "-1";
            canalbarra = "-1";
            canalvumetro = "-1";
            maxvumetro = 20000;
            minvumetro = 0;
            modovumetro = "-1";
            canalnumero = "-1";
            canalL4 = "-1";
            actividadL4 = "-1";
            datoL4 = "0";
            canalL3 = "-1";
            actividadL3 = "-1";
            datoL3 = "0";
            canalL2 = "-1";
            actividadL2 = "-1";
            datoL2 = "0";
            canalL1 = "-1";
            actividadL1 = "-1";
            datoL1 = "0";
            canalborde = "-1";
            actividadborde = "-1";
            datoborde = "0";
            Pantallaprincipal = "0";
            Pantalladecruce = "0";

            Disp1 = "0";
            Disp2 = "0";
            Disp3 = "0";
            Disp4 = "0";
            Disp5 = "0";
            LEDVPArriba = "0";
            LEDVPAbajo = "0";
            IntensidadBacklight = "0";
            // IntensidadIndicadores is the only intensity field that starts at a value other than
            // "0".
            IntensidadIndicadores = "3";

        }
        /// <summary>
        /// Restores the constructor's defaults in place. The assignments come in a different order
        /// but give the same values, except that pistas and Masa are left as they are. Any field
        /// added to the constructor must also be added here, or a reset will leave it unchanged.
        /// </summary>
        public void ResetDatosADQ()
        {
            ModoUso = "0";
            Inicio_ADQ = "F";
            Inicio_Video = "40";
            PulsosPorVuelta = 0;
            TipoRPM = 0;
            m0 = 1;
            m1 = 1;
            m2 = 1;
            m3 = 1;
            m4 = 1;
            m5 = 1;
            m6 = 1;
            m7 = 1;
            b0 = 0;
            b1 = 0;
            b2 = 0;
            b3 = 0;
            b4 = 0;
            b5 = 0;
            b6 = 0;
            b7 = 0;
            tm0 = "5";
            tm1 = "5";
            tm2 = "5";
            tm3 = "5";
            tm4 = "5";
            tm5 = "5";
            tm6 = "5";
            tm7 = "5";
            tb0 = "0";
            tb1 = "0";
            tb2 = "0";
            tb3 = "0";
            tb4 = "0";
            tb5 = "0";
            tb6 = "0";
            tb7 = "0";
            adon = false;
            referencias = "";
            tipopista = true;
            tiempoarriba = "-1";
            tiempoabajo = "-1";
            pan1tiempoarriba = "-1";
            pan1tiempoabajo = "-1";
            pan2tiempoarriba = "-1";
            pan2tiempoabajo = "-1";
            maxbarra = 30000;
            minbarra = 0;
            canalbarra = "-1";
            canalnumero = "-1";
            modobarra = "-1";
            canalL4 = "-1";
            actividadL4 = "-1";
            datoL4 = "0";
            canalL3 = "-1";
            actividadL3 = "-1";
            datoL3 = "0";
            canalL2 = "-1";
            actividadL2 = "-1";
            datoL2 = "0";
            canalL1 = "-1";
            actividadL1 = "-1";
            datoL1 = "0";
            Pantallaprincipal = "0";
            Pantalladecruce = "0";

            canalvumetro = "-1";
            maxvumetro = 20000;
            minvumetro = 0;
            modovumetro = "-1";

            canalborde = "-1";
            actividadborde = "-1";
            datoborde = "0";

            Disp1 = "0";
            Disp2 = "0";
            Disp3 = "0";
            Disp4 = "0";
            Disp5 = "0";
            LEDVPArriba = "0";
            LEDVPAbajo = "0";
            IntensidadBacklight = "0";
            IntensidadIndicadores = "3";
        }
    }





}
