/*
 * Draws a lateral-acceleration map of the circuit on a PlotLab scope. For each of four comparison
 * slots (PM, C1, C2, C3) it plots the longitude/latitude track, then sorts every second sample
 * into a green, blue or red channel by comparing its glat value with two thresholds that the
 * scroll bars set. The constructor stores shared data references and then builds a fixed channel
 * layout in this order: zoom band, tracks, cursors, threshold bands, partial segments and a scale
 * channel. Every other method reaches a channel by index through the offset fields, so that order
 * must not change. The public methods repaint one group of channels at a time, the radio buttons
 * choose which slot is visible, threshold changes are saved through ClaseINI, and the plot can be
 * saved as an image or printed with a generated heading.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace WelleNor
{
    public class FormGLAT : UserControl
    {
        /// <summary>
        /// Created anew by each successful SetupThePrinting and read by MyPrintDocument_PrintPage
        /// while the preview renders pages.
        /// </summary>
        private GraficoPrinter MyGraficoPrinter;
        private PrintDocument MyPrintDocument;
        
        /// <summary>
        /// The fields below share the caller's objects. Changes the caller makes inside these lists
        /// or objects show up here, but reassigning the caller's variable later does not, because
        /// only the reference is copied.
        /// </summary>
        private DatosCursor DatosCursor;
        private List<Comps> ListaComps;
        private List<Firefile> ListaFireFile;
        private Parfile ArchivoPAR;
        private CanalSettings CS;
        private DatosCanales DatosCanales;
        
        private FormGrafico FormGrafico;
        /// <summary>
        /// Track channels for slots 0-3 sit at indices 1-4, so slot i draws on channel i + 1.
        /// </summary>
        private int OffsetCanaltrayectoria = 1;
        /// <summary>
        /// Cursor channels for slots 0-3 sit at indices 5-8.
        /// </summary>
        private int OffsetCanalcursor = 5;
        /// <summary>
        /// Threshold channels take three per slot, starting at 9: slot*3+9 is green, +10 is blue
        /// and +11 is red. For example, slot 2 uses 15, 16 and 17.
        /// </summary>
        private int OffsetCanalfrenado = 9;
        /// <summary>
        /// FormGLAT_Force_Load replaces this with the channel count after the fixed channels are
        /// added, which is where CargarPar starts appending partial segments.
        /// </summary>
        private int OffsetCanalpar = 9;
        /// <summary>
        /// Set by CargarCanalZoom to the index of the thick grey channel that marks the zoomed
        /// stretch of the circuit.
        /// </summary>
        private int OffsetCanalzoom;
        /// <summary>
        /// These starting values are replaced at load by the scroll bar values read from ClaseINI.
        /// </summary>
        private double deltamax = 0.2;
        private double deltamin = -0.2;

        /// <summary>
        /// The fields must be assigned before FormGLAT_Force_Load runs, because that method reads
        /// ArchivoPAR, FormGrafico, ListaFireFile, ListaComps and DatosCanales.
        /// </summary>
        public FormGLAT(ref List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr, ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr, ref Parfile ArchivoPARr, ref FormGrafico FormGraficor)
        {
            InitializeComponent();
           
            DatosCursor = DatosCursorr;
            ListaComps = ListaCompsr;
            ListaFireFile = ListaFireFiler;
            DatosCanales = DatosCanalesr;
            ArchivoPAR = ArchivoPARr;
            FormGrafico = FormGraficor;

            CS = new CanalSettings();
            // Track and cursor colours come from the channel settings that ClaseINI returns for
            // "velo", and this object replaces the one created on the line above.
            CS = ClaseINI.Canal("velo");
            
            FormGLAT_Force_Load();
            Inicilizar_ToopTips();
        }
        /// <summary>
        /// Attaches help texts to the four visibility radio buttons, to the three colour panels and
        /// to both threshold scroll bars. The delays are in milliseconds.
        /// </summary>
        private void Inicilizar_ToopTips() {
             ToolTip toolTip1 = new ToolTip();
             
             // Set up the delays for the ToolTip.
             toolTip1.AutoPopDelay = 5000;
             toolTip1.InitialDelay = 1000;
             toolTip1.ReshowDelay = 500;
             // Force the ToolTip text to be displayed whether or not the form is active.
             toolTip1.ShowAlways = true;
     
             // Set up the ToolTip text for the controls.
             toolTip1.SetToolTip(this.rbC1, "ver/ocultar comparación 1");
             toolTip1.SetToolTip(this.rbC2, "ver/ocultar comparación 2");
             toolTip1.SetToolTip(this.rbC3, "ver/ocultar comparación 3");
             toolTip1.SetToolTip(this.rbPM, "ver/ocultar principal");
            
             toolTip1.SetToolTip(this.panel1,"Umbral de aceleración lateral (VERDE). Mayor que el valor");
             toolTip1.SetToolTip(this.panel2,"Umbral de aceleración lateral (ROJO). Menor que el valor");
             toolTip1.SetToolTip(this.panel3,"Umbral de aceleración lateral (AZUL). Entre umbral verde y rojo");
            
             toolTip1.SetToolTip(this.hScrollBarmax,"Umbral de aceleración lateral (VERDE). Mayor que el valor");
             toolTip1.SetToolTip(this.hScrollBarmin,"Umbral de aceleración lateral (ROJO). Menor que el valor");
        }
        void FormGLAT_Load(object sender, EventArgs e)
        {
                
        }
        public void CargarCanal()
        {
                
        }

        /// <summary>
        /// Builds the whole channel layout. The fixed indices used here and in the rest of the
        /// class (1-4, 5-8, 9-20) only line up if the zoom channel added first ends up at index 0.
        /// </summary>
        private void FormGLAT_Force_Load()
        {
            // Adds the zoom channel first and draws the full circuit into it straight away. This
            // works because Cambiar_Zoom only touches that channel.
            CargarCanalZoom();
            //configura los canales de la pista (1)
            for (int i = 1; i < 5; i++){
                // Adds one plain line channel per slot, with no point markers. The loop variable
                // only counts the four additions.
                scopefre.Channels.Add();  
                scopefre.Channels[scopefre.Channels.Count-1].Width = 1;
                scopefre.Channels[scopefre.Channels.Count-1].Visible = true;
                scopefre.Channels[scopefre.Channels.Count-1].Points.Visible = false;
            }
            // Indices 1-4 correspond to PM, C1, C2 and C3 in that order.
            scopefre.Channels[1].Color = System.Drawing.Color.FromArgb(CS.ColorPM);
            scopefre.Channels[2].Color = System.Drawing.Color.FromArgb(CS.ColorC1);
            scopefre.Channels[3].Color = System.Drawing.Color.FromArgb(CS.ColorC2);
            scopefre.Channels[4].Color = System.Drawing.Color.FromArgb(CS.ColorC3);

            //configura los canales de la cursores (5)
            for (int i = 5; i < 9; i++){
                // Adds one XY cursor channel per slot, shown as a single large circle. Its pen
                // colour is set separately because UseChannelColor is false.
                scopefre.Channels.Add(); 
                scopefre.Channels[scopefre.Channels.Count-1].Width = 1;
                scopefre.Channels[scopefre.Channels.Count-1].Visible = true;
                scopefre.Channels[scopefre.Channels.Count-1].ChannelMode = Mitov.PlotLab.ScopeChannelMode.XYMode;
                scopefre.Channels[scopefre.Channels.Count-1].Points.Shape = Mitov.PlotLab.ScopePointsShape.Circle;
                scopefre.Channels[scopefre.Channels.Count-1].Points.Size = 20;
                scopefre.Channels[scopefre.Channels.Count-1].Points.Pen.Width = 20;
                scopefre.Channels[scopefre.Channels.Count-1].Points.UseChannelColor = false;
                scopefre.Channels[scopefre.Channels.Count-1].Points.Visible = true;
                scopefre.Channels[scopefre.Channels.Count-1].Points.Pen.Mode = Vcl.PenMode.NotCopy;
                scopefre.Channels[scopefre.Channels.Count-1].Points.Pen.Style  = Vcl.PenStyle.InsideFrame;
            }
            // The cursor circles take the same per-slot colours as the tracks they mark.
            scopefre.Channels[5].Points.Pen.Color = System.Drawing.Color.FromArgb(CS.ColorPM);
            scopefre.Channels[6].Points.Pen.Color = System.Drawing.Color.FromArgb(CS.ColorC1);
            scopefre.Channels[7].Points.Pen.Color = System.Drawing.Color.FromArgb(CS.ColorC2);
            scopefre.Channels[8].Points.Pen.Color = System.Drawing.Color.FromArgb(CS.ColorC3);

            //configura los canales de frenado
            for (int i = 9; i < 21; i++){
                // Adds twelve XY point channels, three per slot, which hold the samples classified
                // by glat.
                scopefre.Channels.Add(); 
                scopefre.Channels[scopefre.Channels.Count-1].Width = 1;
                scopefre.Channels[scopefre.Channels.Count-1].Visible = true;
                scopefre.Channels[scopefre.Channels.Count-1].Points.Visible = true;
                scopefre.Channels[scopefre.Channels.Count-1].Points.Size = 10;
                scopefre.Channels[scopefre.Channels.Count-1].ChannelMode = Mitov.PlotLab.ScopeChannelMode.XYMode;
                scopefre.Channels[scopefre.Channels.Count-1].Points.UseChannelColor = true;
            }
            // Within each slot's triple the order is green, blue, red, which is the order the
            // offsets +0, +1 and +2 in CambiarCursor_Pos, Cargar_Comp and RefrescarDeltas rely on.
            scopefre.Channels[9].Points.Pen.Color = Color.Green;
            scopefre.Channels[12].Points.Pen.Color = Color.Green;
            scopefre.Channels[15].Points.Pen.Color = Color.Green;
            scopefre.Channels[18].Points.Pen.Color = Color.Green;
            scopefre.Channels[10].Points.Pen.Color = Color.Blue;
            scopefre.Channels[13].Points.Pen.Color = Color.Blue;
            scopefre.Channels[16].Points.Pen.Color = Color.Blue;
            scopefre.Channels[19].Points.Pen.Color = Color.Blue;
            scopefre.Channels[11].Points.Pen.Color = Color.Red;
            scopefre.Channels[14].Points.Pen.Color = Color.Red;
            scopefre.Channels[17].Points.Pen.Color = Color.Red;
            scopefre.Channels[20].Points.Pen.Color = Color.Red;


            // The same band colours go on the channels themselves, since these points use the
            // channel colour.
            scopefre.Channels[9].Color = Color.Green;
            scopefre.Channels[12].Color = Color.Green;
            scopefre.Channels[15].Color = Color.Green;
            scopefre.Channels[18].Color = Color.Green;
            scopefre.Channels[10].Color = Color.Blue;
            scopefre.Channels[13].Color = Color.Blue;
            scopefre.Channels[16].Color = Color.Blue;
            scopefre.Channels[19].Color = Color.Blue;
            scopefre.Channels[11].Color = Color.Red;
            scopefre.Channels[14].Color = Color.Red;
            scopefre.Channels[17].Color = Color.Red;
            scopefre.Channels[20].Color = Color.Red;

            // Partial segments go right after the 21 fixed channels.
            OffsetCanalpar = scopefre.Channels.Count;

            // ListaFireFile must contain at least one entry. Partial segments are drawn only when
            // the first file's tipoarchivo is not "FRE".
            if(ListaFireFile[0].tipoarchivo !="FRE")
                CargarPar();
            
            //configura los controles hscroll
            hScrollBarmax.Value = ClaseINI.DeltaMaxGLAT();
            hScrollBarmin.Value = ClaseINI.DeltaMinGLAT();
            deltamin = hScrollBarmin.Value * -4d / 100d;
            deltamax = hScrollBarmax.Value * 4d / 100d;
            
            labelmax.Text = deltamax.ToString("N2")+"g";
            labelmin.Text = deltamin.ToString("N2")+"g";
            // labelmed shows the width of the blue band. With ±2.00 g it reads 4.00g.
            labelmed.Text = (deltamax-deltamin).ToString("N2")+"g";
            
            //configura los canales extra
            AgregarCanalEscala(ref scopefre);
            // rbPM is already checked in InitializeComponent, so this assignment does not raise
            // CheckedChanged. Channel visibility follows the radio buttons only once
            // RefrescarGraficados runs.
            rbPM.Checked = true;
        }
        /// <summary>
        /// Enables each radio button only if its slot is loaded, then calls all four handlers so
        /// each slot's track and band channels match its button's checked state.
        /// </summary>
        private void RefrescarGraficados() {
            rbPM.Enabled = ListaComps[0].Load;
            rbC1.Enabled = ListaComps[1].Load;
            rbC2.Enabled = ListaComps[2].Load;
            rbC3.Enabled = ListaComps[3].Load;

            rbPM_CheckedChanged(this, new System.EventArgs());
            rbC1_CheckedChanged(this, new System.EventArgs());
            rbC2_CheckedChanged(this, new System.EventArgs());
            rbC3_CheckedChanged(this, new System.EventArgs());
        }

        //agrega canal de escala
        private void AgregarCanalEscala(ref Mitov.PlotLab.Scope grafico)
        {
            grafico.Channels.Add();
            grafico.Channels[grafico.Channels.Count - 1].Width = 1;
            grafico.Channels[grafico.Channels.Count - 1].Visible = false;
            grafico.Channels[grafico.Channels.Count - 1].Points.Visible = false;
            //encuentra maximos y minimos
            double Tmin, Tmax, Lmin, Lmax;
            // Lmin/Lmax come from the CLati column and Tmin/Tmax from the CLong column, which
            // matches the X = CLong, Y = CLati layout Cambiar_Zoom uses.
            GetExtremosCanallong(out Lmin, out Lmax);
            GetExtremosCanallati(out Tmin, out Tmax);
            
            // The margin is 10% of the gap between the absolute extremes. For Tmin = -3 and Tmax =
            // 5 it is |5 - 3| * 0.1 = 0.2.
            double deltax = (Math.Abs(Math.Abs(Tmax) - Math.Abs(Tmin))) * 0.1;
            double deltay = (Math.Abs(Math.Abs(Lmax) - Math.Abs(Lmin))) * 0.1;

            grafico.Channels[grafico.Channels.Count - 1].Data.AddXYPoint(Tmin - deltax, Lmin - deltax);
            grafico.Channels[grafico.Channels.Count - 1].Data.AddXYPoint(Tmax + deltay, Lmax + deltay);
        }
        /// <summary>
        /// Returns the smallest and largest value of the ArchivoPAR.CLong column of listaCircuito.
        /// </summary>
        void GetExtremosCanallati(out double min, out double max)
        {
            // These sentinels are returned unchanged when the column is empty.
            min = (double)9.999999E6f;
            max = (double)-9.999999E6f;
            int pos = 0;
            int con = 0;
            con = ArchivoPAR.listaCircuito[ArchivoPAR.CLong].Count;
            for (int i = pos; i < con; i++)
            {
                if (ArchivoPAR.listaCircuito[ArchivoPAR.CLong][i] < min)
                    min = ArchivoPAR.listaCircuito[ArchivoPAR.CLong][i];
                if (ArchivoPAR.listaCircuito[ArchivoPAR.CLong][i] > max)
                    max = ArchivoPAR.listaCircuito[ArchivoPAR.CLong][i];
            }
        }
        /// <summary>
        /// Returns the smallest and largest value of the ArchivoPAR.CLati column of listaCircuito,
        /// using the same sentinels as GetExtremosCanallati.
        /// </summary>
        void GetExtremosCanallong(out double min, out double max)
        {
            min = (double)9.999999E6f;
            max = (double)-9.999999E6f;
            int pos = 0;
            int con = 0;
            con = ArchivoPAR.listaCircuito[ArchivoPAR.CLati].Count;
            for (int i = pos; i < con; i++)
            {
                if (ArchivoPAR.listaCircuito[ArchivoPAR.CLati][i] < min)
                    min = ArchivoPAR.listaCircuito[ArchivoPAR.CLati][i];
                if (ArchivoPAR.listaCircuito[ArchivoPAR.CLati][i] > max)
                    max = ArchivoPAR.listaCircuito[ArchivoPAR.CLati][i];
            }
        }

        //CURSORES
        public void CambiarCursor_Pos()
        {
            // Repaints each loaded slot's cursor from the CCursorLong/CCursorLati values held in
            // ListaComps, then appends its track and band points again.
            int offsetcanalRT = OffsetCanalcursor;
            double latitud = 0.0;
            double longitud;

            for (int i = 0; i < 4; i++)
            {
                if (ListaComps[i].Load)
                {
                    longitud = ListaComps[i].CCursorLong;
                    latitud = ListaComps[i].CCursorLati;
                    // Only the cursor channel is cleared here, so the track and band points added
                    // below go on top of whatever those channels already hold.
                    BorrarComp_Cursor(i);
  
                    // A zero in either coordinate counts as no cursor, and the sample at index
                    // Items/2 is used instead. With 1000 samples that is sample 500.
                    if (latitud == 0 || longitud == 0){
                        latitud = ListaComps[i].ListaDatos[GetOffsetListaCanal("lati")][ListaComps[i].Items / 2];
                        longitud = ListaComps[i].ListaDatos[GetOffsetListaCanal("long")][ListaComps[i].Items / 2];
                    }
                    // Any exception from adding the cursor point is ignored, so a bad coordinate
                    // leaves that slot's cursor empty.
                    try
                    {
                        scopefre.Channels[offsetcanalRT + i].Data.AddXYPoint(longitud, latitud);
                    }
                    catch
                    {
                    }
                    int n = 0;
                    double glat = 0;
                    int canalverde, canalrojo,canalazul;
                    canalverde = i * 3 + OffsetCanalfrenado;
                    canalrojo = i * 3 + OffsetCanalfrenado+2;
                    canalazul = i * 3 + OffsetCanalfrenado+1;

                    // Only every second sample is plotted, and n stays below Items - 1. With Items
                    // = 5 the samples used are 0 and 2.
                    for (n = 0; n < ListaComps[i].Items - 1; n++, n++)
                    {
                        scopefre.Channels[i + OffsetCanaltrayectoria].Data.AddXYPoint(ListaComps[i].ListaDatos[GetOffsetListaCanal("long")][n], ListaComps[i].ListaDatos[GetOffsetListaCanal("lati")][n]);
                       
                            glat = ListaComps[i].ListaDatos[GetOffsetListaCanal("glat")][n];
                            // Bands are inclusive at the thresholds: glat >= deltamax is green,
                            // glat <= deltamin is red, and anything strictly between is blue. With
                            // both bars at 0, a glat of exactly 0 goes into both green and red,
                            // and blue stays empty.
                            if (glat >= deltamax)
                                scopefre.Channels[canalverde].Data.AddXYPoint(ListaComps[i].ListaDatos[GetOffsetListaCanal("long")][n], ListaComps[i].ListaDatos[GetOffsetListaCanal("lati")][n]);

                            if (glat <= deltamin)
                                scopefre.Channels[canalrojo].Data.AddXYPoint(ListaComps[i].ListaDatos[GetOffsetListaCanal("long")][n], ListaComps[i].ListaDatos[GetOffsetListaCanal("lati")][n]);

                            if (glat > deltamin && glat < deltamax)
                                scopefre.Channels[canalazul].Data.AddXYPoint(ListaComps[i].ListaDatos[GetOffsetListaCanal("long")][n], ListaComps[i].ListaDatos[GetOffsetListaCanal("lati")][n]);
                    }
                }
            }
        }
        /// <summary>
        /// Redraws one slot's track and bands from scratch after clearing them, then re-syncs the
        /// buttons and visibility. The re-sync runs even if the slot is not loaded.
        /// </summary>
        public void Cargar_Comp(int comp)
        {
            if (ListaComps[comp].Load)
            {
                BorrarComp_Canal(comp);
                int n = 0;
                double glat = 0;
                int canalverde, canalrojo, canalazul;
                canalverde = comp * 3 + OffsetCanalfrenado;
                canalrojo = comp * 3 + OffsetCanalfrenado + 2;
                canalazul = comp * 3 + OffsetCanalfrenado + 1;

                // Same classification as CambiarCursor_Pos: every second sample, with inclusive
                // green and red thresholds.
                for (n = 0; n < ListaComps[comp].Items - 1; n++, n++)
                {
                    scopefre.Channels[comp + OffsetCanaltrayectoria].Data.AddXYPoint(ListaComps[comp].ListaDatos[GetOffsetListaCanal("long")][n], ListaComps[comp].ListaDatos[GetOffsetListaCanal("lati")][n]);
                    
                    glat = ListaComps[comp].ListaDatos[GetOffsetListaCanal("glat")][n];
                    if (glat >= deltamax)
                        scopefre.Channels[canalverde].Data.AddXYPoint(ListaComps[comp].ListaDatos[GetOffsetListaCanal("long")][n], ListaComps[comp].ListaDatos[GetOffsetListaCanal("lati")][n]);

                    if (glat <= deltamin)
                        scopefre.Channels[canalrojo].Data.AddXYPoint(ListaComps[comp].ListaDatos[GetOffsetListaCanal("long")][n], ListaComps[comp].ListaDatos[GetOffsetListaCanal("lati")][n]);
                    
                    if (glat > deltamin && glat < deltamax)
                        scopefre.Channels[canalazul].Data.AddXYPoint(ListaComps[comp].ListaDatos[GetOffsetListaCanal("long")][n], ListaComps[comp].ListaDatos[GetOffsetListaCanal("lati")][n]);
                }
            }
            RefrescarGraficados();
        }
        /// <summary>
        /// Repaints only the cursor circles, reading the coordinates from DatosCursor.DatosTabla
        /// instead of ListaComps.
        /// </summary>
        public void CambiarCursor_Pos(double Cursorx)
        {
            int offsetcanalRT = OffsetCanalcursor;
            double latitud = 0.0;
            double longitud;
            int offsetCT=0;
            int offsetCL=0;

            int item = 0;
            // Finds the rows whose "Canal" is "lati" and "long". If a name repeats, the last match
            // wins; if it is missing, row 0 is used.
            foreach (DataRow row in DatosCursor.DatosTabla.Rows)
            {
                //Registro de Cursor
                if(row["Canal"].ToString() =="lati")
                    offsetCT=item;
                 if(row["Canal"].ToString() =="long")
                    offsetCL=item;
                item++;
            }
            for (int i = 0; i < 4; i++)
            {
                if (ListaComps[i].Load)
                {
                    // Column i + 1 of a cursor row holds slot i's value, so column 0 is taken to
                    // be the channel name.
                    longitud = Convert.ToDouble(DatosCursor.DatosTabla.Rows[offsetCL][i + 1]);
                    latitud = Convert.ToDouble(DatosCursor.DatosTabla.Rows[offsetCT][i + 1]);
                    BorrarComp_Cursor(i);
                    
                    if (latitud == 0 || longitud == 0)
                    {
                        latitud = ListaComps[i].ListaDatos[GetOffsetListaCanal("lati")][ListaComps[i].Items / 2];
                        longitud = ListaComps[i].ListaDatos[GetOffsetListaCanal("long")][ListaComps[i].Items / 2];
                    }
                    try
                    {
                        scopefre.Channels[offsetcanalRT + i].Data.AddXYPoint(longitud, latitud);
                    }
                    catch
                    {
                    }
                    
                }
            }
        }
        /// <summary>
        /// Draws the stretch of circuit between ZoomXmin and ZoomXmax as a thick grey band. The
        /// bounds are read from the distance or position column, depending on the host's X axis
        /// mode.
        /// </summary>
        public void Cambiar_Zoom(double ZoomXmin, double ZoomXmax)
        {
            int comienzo = 0, final = 0;
            // Unless the scan below stops earlier, the band ends one sample before the last.
            final = ArchivoPAR.listaCircuito[ArchivoPAR.CDist].Count - 1;
            scopefre.Channels[OffsetCanalzoom].Data.Clear();
            
            //PAR DISTANCIA
            if (FormGrafico.GetEJEX() == FormGrafico.EJEXenum.xDis)
            {
                // comienzo becomes the last index whose value is <= ZoomXmin, and final the first
                // whose value is >= ZoomXmax. With CDist = 0,10,20,30,40 and a zoom of 5..15,
                // comienzo = 0 and final = 2, so samples 0 and 1 are drawn.
                for (int i = 0; i < final - 1; i++)
                {
                    if (ArchivoPAR.listaCircuito[ArchivoPAR.CDist][i] <= ZoomXmin)
                        comienzo = i;
                    if (ArchivoPAR.listaCircuito[ArchivoPAR.CDist][i] >= ZoomXmax)
                    {
                        final = i;
                        break;
                    }
                }
            }
            //PAR POSICION
            if (FormGrafico.GetEJEX() == FormGrafico.EJEXenum.xPos)
            {
                for (int i = 0; i < final - 1; i++)
                {
                    if (ArchivoPAR.listaCircuito[ArchivoPAR.CPosi][i] <= ZoomXmin)
                        comienzo = i;
                    if (ArchivoPAR.listaCircuito[ArchivoPAR.CPosi][i] >= ZoomXmax)
                    {
                        final = i;
                        break;
                    }
                }
            }
            // Points use X = CLong and Y = CLati, the same axes as the tracks. If the X axis is
            // neither distance nor position, the whole circuit except the last sample is drawn.
            for (int i = comienzo; i < final; i++)
                scopefre.Channels[OffsetCanalzoom].Data.AddXYPoint(ArchivoPAR.listaCircuito[ArchivoPAR.CLong][i], ArchivoPAR.listaCircuito[ArchivoPAR.CLati][i]);
        }
        

        
        /// <summary>
        /// Called after a threshold moves. For each loaded slot it clears all five channel groups
        /// through BorrarComp and reclassifies every second sample against the new
        /// deltamax/deltamin. The cursor circle that BorrarComp clears is not drawn again here.
        /// </summary>
        private void RefrescarDeltas()
        {
            for (int i = 0; i < 4; i++)
            {
                if (ListaComps[i].Load)
                {
                    BorrarComp(i);
                    int n = 0;
                    double glat = 0;
                    
                    int canalverde, canalrojo,canalazul;
                    canalverde = i * 3 + OffsetCanalfrenado;
                    canalrojo = i * 3 + OffsetCanalfrenado+2;
                    canalazul = i * 3 + OffsetCanalfrenado+1;

                    for (n = 0; n < ListaComps[i].Items - 1; n++, n++)
                    {
                        scopefre.Channels[i + OffsetCanaltrayectoria].Data.AddXYPoint(ListaComps[i].ListaDatos[GetOffsetListaCanal("long")][n], ListaComps[i].ListaDatos[GetOffsetListaCanal("lati")][n]);

                        glat = ListaComps[i].ListaDatos[GetOffsetListaCanal("glat")][n];
                        if (glat >= deltamax)
                            scopefre.Channels[canalverde].Data.AddXYPoint(ListaComps[i].ListaDatos[GetOffsetListaCanal("long")][n], ListaComps[i].ListaDatos[GetOffsetListaCanal("lati")][n]);

                        if (glat <= deltamin)
                            scopefre.Channels[canalrojo].Data.AddXYPoint(ListaComps[i].ListaDatos[GetOffsetListaCanal("long")][n], ListaComps[i].ListaDatos[GetOffsetListaCanal("lati")][n]);
                        
                        if (glat > deltamin && glat < deltamax)
                            scopefre.Channels[canalazul].Data.AddXYPoint(ListaComps[i].ListaDatos[GetOffsetListaCanal("long")][n], ListaComps[i].ListaDatos[GetOffsetListaCanal("lati")][n]);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the position of the named channel in DatosCanales.GListaCanalesTotalSplit, which
        /// is also the row used in each slot's ListaDatos. A name that is not found returns 0, the
        /// same as a match at position 0.
        /// </summary>
        private int GetOffsetListaCanal(string canal)
        {
            int i = 0;
            for (int n = 0; n < DatosCanales.GListaCanalesTotalSplitCount;  n++)
            {
                if (DatosCanales.GListaCanalesTotalSplit[n] == canal)
                {
                    i = n;
                    break;
                }
            }
            return i;
        }

        //PARCIALES
        private void CargarPar()
        {
            // Adds one channel per row of the "Parciales" table, starting at OffsetCanalpar, and
            // writes that channel index back into the row's "Canal" column so the row can be
            // matched to its channel later.
            int i = 0;
            int offsetcanal = OffsetCanalpar;

            foreach (DataRow row in ArchivoPAR.Tablasparciales.Tables["Parciales"].Rows) {
                scopefre.Channels.Add();
                // The row whose Nro equals the row count is drawn grey, and every other row red.
                if (Convert.ToInt16(ArchivoPAR.Tablasparciales.Tables["Parciales"].Rows[i]["Nro"]) == (Convert.ToInt16(ArchivoPAR.Tablasparciales.Tables["Parciales"].Rows.Count)))
                    scopefre.Channels[offsetcanal].Color = Color.Gray;
                else
                    scopefre.Channels[offsetcanal].Color = Color.Red;

                scopefre.Channels[offsetcanal].Visible = true;
                scopefre.Channels[offsetcanal].Width = 5;
                
                scopefre.Channels[offsetcanal].XAxisIndex = 0;
                scopefre.Channels[offsetcanal].YAxisIndex = 0;
                
                ArchivoPAR.Tablasparciales.Tables["Parciales"].Rows[i]["Canal"] = offsetcanal;
                
                // Each partial is a single line from (lon1, lat1) to (lon2, lat2).
                scopefre.Channels[offsetcanal].Data.AddXYPoint(Convert.ToDouble(ArchivoPAR.Tablasparciales.Tables["Parciales"].Rows[i]["lon1"]), Convert.ToDouble(ArchivoPAR.Tablasparciales.Tables["Parciales"].Rows[i]["lat1"]));
                scopefre.Channels[offsetcanal].Data.AddXYPoint(Convert.ToDouble(ArchivoPAR.Tablasparciales.Tables["Parciales"].Rows[i]["lon2"]), Convert.ToDouble(ArchivoPAR.Tablasparciales.Tables["Parciales"].Rows[i]["lat2"]));
                i++;
                offsetcanal++;
            }
            
        }
        
        
        /// <summary>
        /// Adds the width-40 grey channel used by Cambiar_Zoom and fills it with the whole distance
        /// range. ArchivoPAR's CDist column must not be empty.
        /// </summary>
        private void CargarCanalZoom()
        {
            scopefre.Channels.Add();
            scopefre.Channels[scopefre.Channels.Count - 1].Width = 40;
            scopefre.Channels[scopefre.Channels.Count - 1].Visible = true;
            scopefre.Channels[scopefre.Channels.Count - 1].Color = Color.Gray;
            scopefre.Channels[scopefre.Channels.Count - 1].ChannelMode = Mitov.PlotLab.ScopeChannelMode.InputMode;
            scopefre.Channels[scopefre.Channels.Count - 1].Points.Shape = Mitov.PlotLab.ScopePointsShape.Circle;
            scopefre.Channels[scopefre.Channels.Count - 1].Points.Size = 20;
            scopefre.Channels[scopefre.Channels.Count - 1].Points.Pen.Width = 20;
            scopefre.Channels[scopefre.Channels.Count - 1].Points.UseChannelColor = false;
            scopefre.Channels[scopefre.Channels.Count - 1].Points.Visible = false;
            scopefre.Channels[scopefre.Channels.Count - 1].Points.Pen.Color = Color.Gray;
            OffsetCanalzoom = scopefre.Channels.Count - 1;
            Cambiar_Zoom(ArchivoPAR.listaCircuito[ArchivoPAR.CDist][0], ArchivoPAR.listaCircuito[ArchivoPAR.CDist][ArchivoPAR.listaCircuito[ArchivoPAR.CDist].Count - 1]);
        }

        //opciones del plot
        
        public void ConfigCanales_Cambio()
        {
            // Re-reads the "velo" colours and applies them to the track channels 1-4 and the
            // cursor channels 5-8. The band colours are fixed and stay as they are.
            CS = ClaseINI.Canal("velo");
            scopefre.Channels[1].Color = System.Drawing.Color.FromArgb(CS.ColorPM);
            scopefre.Channels[2].Color = System.Drawing.Color.FromArgb(CS.ColorC1);
            scopefre.Channels[3].Color = System.Drawing.Color.FromArgb(CS.ColorC2);
            scopefre.Channels[4].Color = System.Drawing.Color.FromArgb(CS.ColorC3);
            scopefre.Channels[5].Points.Pen.Color = System.Drawing.Color.FromArgb(CS.ColorPM);
            scopefre.Channels[6].Points.Pen.Color = System.Drawing.Color.FromArgb(CS.ColorC1);
            scopefre.Channels[7].Points.Pen.Color = System.Drawing.Color.FromArgb(CS.ColorC2);
            scopefre.Channels[8].Points.Pen.Color = System.Drawing.Color.FromArgb(CS.ColorC3);
        }
        //BORRAR COMPARACIÓN
        public void BorrarComp(int comp)
        {
            // Clears the slot's track, its three band channels and its cursor. If any clear fails,
            // a message box is shown and the remaining clears in the block are skipped.
            try
            {
                scopefre.Channels[comp + OffsetCanaltrayectoria].Data.Clear();
                scopefre.Channels[comp * 3 + OffsetCanalfrenado].Data.Clear();
                scopefre.Channels[comp * 3 + OffsetCanalfrenado + 1].Data.Clear();
                scopefre.Channels[comp * 3 + OffsetCanalfrenado + 2].Data.Clear();
                scopefre.Channels[comp + OffsetCanalcursor].Data.Clear();
                
            }
            catch
            {
                MessageBox.Show("Borrar Comp cir");
            }
            // Re-syncs the buttons and visibility after clearing, so a slot that is no longer
            // loaded gets its button disabled.
            RefrescarGraficados();
        }
        
        /// <summary>
        /// Clears the track and band channels but keeps the cursor, so Cargar_Comp can redraw the
        /// data without moving the cursor.
        /// </summary>
        private void BorrarComp_Canal(int comp)
        {
            try
            {
                scopefre.Channels[comp + OffsetCanaltrayectoria].Data.Clear();
                scopefre.Channels[comp * 3 + OffsetCanalfrenado].Data.Clear();
                scopefre.Channels[comp * 3 + OffsetCanalfrenado + 1].Data.Clear();
                scopefre.Channels[comp * 3 + OffsetCanalfrenado + 2].Data.Clear();
            }
            catch
            {
                MessageBox.Show("Borrar Comp cir");
            }
        }

        private void BorrarComp_Cursor(int comp)
        {
            try
            {
                scopefre.Channels[comp + OffsetCanalcursor].Data.Clear();
            }
            catch
            {
                MessageBox.Show("Borrar Comp cir");
            }
        }

        /// <summary>
        /// Clears the zoom channel, whatever comp is passed.
        /// </summary>
        private void BorrarComp_Zoom(int comp)
        {
            try
            {
                scopefre.Channels[OffsetCanalzoom].Data.Clear();
            }
            catch
            {
                MessageBox.Show("Borrar Comp cir");
            }
        }

        

        private void hScrollBarmax_Scroll(object sender, ScrollEventArgs e)
        {
            // Each unit is 0.04 g, so a NewValue of 25 gives deltamax = 1.00 g. The raw bar value
            // is what gets saved to the INI, not the g value.
            deltamax = e.NewValue * 4d / 100d;
            labelmax.Text = deltamax.ToString("N2")+"g";
            labelmin.Text = deltamin.ToString("N2")+"g";
            labelmed.Text = (deltamax-deltamin).ToString("N2")+"g";
            
            // Redraws before saving, so the plot updates even if saving the INI fails.
            RefrescarDeltas();
            ClaseINI.DeltaMaxGLAT(e.NewValue);
            ClaseINI.Save();
        }

        private void hScrollBarmin_Scroll(object sender, ScrollEventArgs e)
        {
            // The minimum bar is mirrored below zero: a NewValue of 25 gives deltamin = -1.00 g,
            // and labelmed then shows 1.00 - (-1.00) = 2.00g.
            deltamin = e.NewValue * -4d / 100d;
            labelmax.Text = deltamax.ToString("N2")+"g";
            labelmin.Text = deltamin.ToString("N2")+"g";
            labelmed.Text = (deltamax-deltamin).ToString("N2")+"g";
            
            RefrescarDeltas();
            ClaseINI.DeltaMinGLAT(e.NewValue);
            ClaseINI.Save();
        }


        private void zoomOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Undoes any zoom made with the mouse on the scope. The grey zoom band channel is left
            // as it is.
            scopefre.ZoomOff();
        }

        /// <summary>
        /// Hooked to Panel1's Resize, as the scope is not docked: sets it square at Panel1's
        /// smaller side and centred in it.
        /// </summary>
        private void scopefre_Resize(object sender, EventArgs e)
        {
            Size panel = splitContainer1.Panel1.ClientSize;
            int lado = Math.Min(panel.Width, panel.Height);
            // With Panel1 at 464x589 the side is 464, placed at (0, 62).
            scopefre.SetBounds((panel.Width - lado) / 2, (panel.Height - lado) / 2, lado, lado);
        }

        private void bcolapsa_Click(object sender, EventArgs e)
        {
            // The Tag string tracks the state: "NO" means expanded and "SI" means collapsed.
            // InitializeComponent starts it at "NO".
            if (bcolapsa.Tag.ToString() == "NO")
            {
                bcolapsa.Tag = "SI";
                splitContainer1.Panel2Collapsed = true;
                // The button image is mirrored on every toggle so its arrow points the other way.
                bcolapsa.BackgroundImage.RotateFlip(System.Drawing.RotateFlipType.RotateNoneFlipX);
            }
            else
            {
                bcolapsa.Tag = "NO";
                splitContainer1.Panel2Collapsed = false;
                bcolapsa.BackgroundImage.RotateFlip(System.Drawing.RotateFlipType.RotateNoneFlipX);
            }
        }

        /// <summary>
        /// The radio buttons share groupBox1, so only one slot is checked at a time. Each handler
        /// shows or hides its slot's track and three band channels, but not its cursor.
        /// </summary>
        private void rbPM_CheckedChanged(object sender, EventArgs e)
        {
            scopefre.Channels[OffsetCanaltrayectoria].Visible = rbPM.Checked;
            scopefre.Channels[OffsetCanalfrenado].Visible = rbPM.Checked;
            scopefre.Channels[OffsetCanalfrenado + 1].Visible = rbPM.Checked;
            scopefre.Channels[OffsetCanalfrenado + 2].Visible = rbPM.Checked;
        }

        private void rbC1_CheckedChanged(object sender, EventArgs e)
        {
            // C1 is slot 1, which uses track channel 2 and band channels 12-14.
            scopefre.Channels[OffsetCanaltrayectoria + 1].Visible = rbC1.Checked;
            scopefre.Channels[3 + OffsetCanalfrenado].Visible = rbC1.Checked;
            scopefre.Channels[3 + OffsetCanalfrenado + 1].Visible = rbC1.Checked;
            scopefre.Channels[3 + OffsetCanalfrenado + 2].Visible = rbC1.Checked;
        }

        private void rbC2_CheckedChanged(object sender, EventArgs e)
        {
            // C2 is slot 2, which uses track channel 3 and band channels 15-17.
            scopefre.Channels[OffsetCanaltrayectoria + 2].Visible = rbC2.Checked;
            scopefre.Channels[6 + OffsetCanalfrenado].Visible = rbC2.Checked;
            scopefre.Channels[6 + OffsetCanalfrenado + 1].Visible = rbC2.Checked;
            scopefre.Channels[6 + OffsetCanalfrenado + 2].Visible = rbC2.Checked;
        }

        private void rbC3_CheckedChanged(object sender, EventArgs e)
        {
            // C3 is slot 3, which uses track channel 4 and band channels 18-20.
            scopefre.Channels[OffsetCanaltrayectoria + 3].Visible = rbC3.Checked;
            scopefre.Channels[9 + OffsetCanalfrenado].Visible = rbC3.Checked;
            scopefre.Channels[9 + OffsetCanalfrenado + 1].Visible = rbC3.Checked;
            scopefre.Channels[9 + OffsetCanalfrenado + 2].Visible = rbC3.Checked;
        }
        /// <summary>
        /// Saves the current scope image to a file the user chooses, starting in the report folder
        /// from ClaseINI. Nothing is saved if the dialog is cancelled.
        /// </summary>
        public void SaveBMP()
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.InitialDirectory = ClaseINI.PATH_REP();
            saveFileDialog1.Filter = "Archivo Imagen|*.bmp";
            saveFileDialog1.Title = "Ingrese el nombre del archivo imagen";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                scopefre.GetAsBitmap().Save(saveFileDialog1.FileName);
        }
        /// <summary>
        /// Opens a print preview only after SetupThePrinting succeeds. The preview renders pages
        /// through MyPrintDocument_PrintPage.
        /// </summary>
        public void Imprimite()
        {
            if (SetupThePrinting())
            {
                PrintPreviewDialog MyPrintPreviewDialog = new PrintPreviewDialog();
                MyPrintPreviewDialog.Document = MyPrintDocument;
                MyPrintPreviewDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Returns false if the printer dialog is cancelled. Otherwise it builds a new
        /// PrintDocument with 40-hundredths-of-an-inch margins, takes a snapshot of the scope and
        /// asks whether to centre it.
        /// </summary>
        private bool SetupThePrinting()
        {
            PrintDialog MyPrintDialog = new PrintDialog();
            MyPrintDialog.AllowCurrentPage = false;
            MyPrintDialog.AllowPrintToFile = false;
            MyPrintDialog.AllowSelection = false;
            MyPrintDialog.AllowSomePages = false;
            MyPrintDialog.PrintToFile = false;
            MyPrintDialog.ShowHelp = false;
            MyPrintDialog.ShowNetwork = false;

            if (MyPrintDialog.ShowDialog() != DialogResult.OK)
                return false;

            MyPrintDocument = new System.Drawing.Printing.PrintDocument();
            MyPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.MyPrintDocument_PrintPage);
            // The heading text doubles as the document name and the title passed to
            // GraficoPrinter, so it reflects the slot checked at that moment.
            MyPrintDocument.DocumentName = GenerarEncabezado();
            MyPrintDocument.PrinterSettings = MyPrintDialog.PrinterSettings;
            MyPrintDocument.DefaultPageSettings = MyPrintDialog.PrinterSettings.DefaultPageSettings;
            MyPrintDocument.DefaultPageSettings.Margins = new Margins(40, 40, 40, 40);

            // The bitmap is taken here, so later changes to the plot do not reach this print job.
            Bitmap bm = scopefre.GetAsBitmap();

            // The two GraficoPrinter calls differ only in the third argument, which carries the
            // centring answer.
            if (MessageBox.Show("Quiere que el reporte esté centrado en la página?", "Reporte - Centrado", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                MyGraficoPrinter = new GraficoPrinter(bm, MyPrintDocument, true, true,
                MyPrintDocument.DocumentName, new Font("Tahoma", 8, FontStyle.Bold, GraphicsUnit.Point), Color.Black, true);
            else
                MyGraficoPrinter = new GraficoPrinter(bm, MyPrintDocument, false, true,
                MyPrintDocument.DocumentName, new Font("Tahoma", 8, FontStyle.Bold, GraphicsUnit.Point), Color.Black, true);

            return true;
        }
        private void MyPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // HasMorePages is set to true only when DrawDataGridView returns true. Otherwise it
            // keeps its default and printing ends after this page.
            if (MyGraficoPrinter.DrawDataGridView(e.Graphics))
                e.HasMorePages = true;
        }
        /// <summary>
        /// Builds the report heading: a title line, one line per checked slot giving its file name
        /// from ListaFireFile[NFF] and its NV, then both thresholds. Because the buttons are
        /// exclusive, at most one slot line appears.
        /// </summary>
        private string GenerarEncabezado() {
            string encabezado;
            encabezado = "Reporte Mapa GLAT\n";
            if (rbPM.Checked)
                encabezado = encabezado + "PM: " + ListaFireFile[ListaComps[0].NFF].MFileName +" V:  "+ ListaComps[0].NV +"\n";
            if (rbC1.Checked)
                encabezado = encabezado + "C1: " + ListaFireFile[ListaComps[1].NFF].MFileName + " V:  " + ListaComps[1].NV + "\n";
            if (rbC2.Checked)
                encabezado = encabezado + "C2: " + ListaFireFile[ListaComps[2].NFF].MFileName + " V:  " + ListaComps[2].NV + "\n";
            if (rbC3.Checked)
                encabezado = encabezado + "C3: " + ListaFireFile[ListaComps[3].NFF].MFileName + " V:  " + ListaComps[3].NV + "\n";
            // The thresholds are written without the N2 formatting used in the labels, so 2
            // appears as "VERDE >2Gs".
            encabezado = encabezado + "VERDE >"+ deltamax.ToString() +"Gs\n";
            encabezado = encabezado + "ROJO  <"+ deltamin.ToString() +"Gs\n";

            return encabezado;
        }


        #region Código generado por el Diseñador de componentes

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Mitov.PlotLab.Scope scopefre;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelmed;
        private System.Windows.Forms.Label labelmin;
        private System.Windows.Forms.HScrollBar hScrollBarmin;
        private System.Windows.Forms.Label labelmax;
        private System.Windows.Forms.HScrollBar hScrollBarmax;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem zoomOutToolStripMenuItem;
        private System.Windows.Forms.Button bcolapsa;
        private System.Windows.Forms.RadioButton rbC3;
        private System.Windows.Forms.RadioButton rbC2;
        private System.Windows.Forms.RadioButton rbC1;
        private System.Windows.Forms.RadioButton rbPM;
        private System.Windows.Forms.Label label1;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the starting state that the constructor then overrides: both scroll bars at 50,
        /// rbPM checked, and bcolapsa's Tag at "NO". It also hooks Panel1's Resize to
        /// scopefre_Resize and the scroll, click and CheckedChanged events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Mitov.PlotLab.ScopeDataView scopeDataView1 = new Mitov.PlotLab.ScopeDataView();
            Mitov.PlotLab.DisplayViewBackground displayViewBackground1 = new Mitov.PlotLab.DisplayViewBackground();
            Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings1 = new Mitov.PlotLab.DisplayGridLineSettings();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGLAT));
            Mitov.PlotLab.DisplayHighlighting displayHighlighting1 = new Mitov.PlotLab.DisplayHighlighting();
            Mitov.PlotLab.ChannelItemHighlighting channelItemHighlighting1 = new Mitov.PlotLab.ChannelItemHighlighting();
            Mitov.PlotLab.ChannelItemHighlighting channelItemHighlighting2 = new Mitov.PlotLab.ChannelItemHighlighting();
            Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting1 = new Mitov.PlotLab.DisplayItemHighlighting();
            Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting2 = new Mitov.PlotLab.DisplayItemHighlighting();
            Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting3 = new Mitov.PlotLab.DisplayItemHighlighting();
            Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting4 = new Mitov.PlotLab.DisplayItemHighlighting();
            Mitov.PlotLab.ChannelMouseHitPoint channelMouseHitPoint1 = new Mitov.PlotLab.ChannelMouseHitPoint();
            Mitov.SignalLab.OptionalLabel optionalLabel1 = new Mitov.SignalLab.OptionalLabel();
            Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting5 = new Mitov.PlotLab.DisplayItemHighlighting();
            OpenWire.Proxy.PinList pinList1 = new OpenWire.Proxy.PinList();
            Mitov.PlotLab.ScopeLegendView scopeLegendView1 = new Mitov.PlotLab.ScopeLegendView();
            Mitov.PlotLab.DisplayViewBackground displayViewBackground2 = new Mitov.PlotLab.DisplayViewBackground();
            Mitov.PlotLab.LegendViewButtonSettings legendViewButtonSettings1 = new Mitov.PlotLab.LegendViewButtonSettings();
            Mitov.PlotLab.LegendGroup legendGroup1 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel displayLabel1 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.LegendGroup legendGroup2 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel displayLabel2 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.LegendGroup legendGroup3 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel displayLabel3 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.LegendGroup legendGroup4 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel displayLabel4 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.LegendGroup legendGroup5 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel displayLabel5 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.LegendGroup legendGroup6 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel displayLabel6 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.DisplayViewSize displayViewSize1 = new Mitov.PlotLab.DisplayViewSize();
            Mitov.PlotLab.LegendGroup legendGroup7 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel displayLabel7 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.DisplayTitle displayTitle1 = new Mitov.PlotLab.DisplayTitle();
            Mitov.PlotLab.DisplayViewBackground displayViewBackground3 = new Mitov.PlotLab.DisplayViewBackground();
            Mitov.PlotLab.DisplayViewSize displayViewSize2 = new Mitov.PlotLab.DisplayViewSize();
            Mitov.PlotLab.DisplayToolBar displayToolBar1 = new Mitov.PlotLab.DisplayToolBar();
            Mitov.PlotLab.DisplayToolBarButtons displayToolBarButtons1 = new Mitov.PlotLab.DisplayToolBarButtons();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton1 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton2 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton3 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton4 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton5 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton6 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton7 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton8 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton9 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton10 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton11 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton12 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.ToolBarPosition toolBarPosition1 = new Mitov.PlotLab.ToolBarPosition();
            Mitov.PlotLab.DisplayTrails displayTrails1 = new Mitov.PlotLab.DisplayTrails();
            Mitov.PlotLab.ScopeXAxis scopeXAxis1 = new Mitov.PlotLab.ScopeXAxis();
            Mitov.PlotLab.DisplayTitleLabel displayTitleLabel1 = new Mitov.PlotLab.DisplayTitleLabel();
            Mitov.PlotLab.DisplayViewBackground displayViewBackground4 = new Mitov.PlotLab.DisplayViewBackground();
            Mitov.PlotLab.ViewButtonSettings viewButtonSettings1 = new Mitov.PlotLab.ViewButtonSettings();
            Mitov.PlotLab.DisplayAxisCursorSettings displayAxisCursorSettings1 = new Mitov.PlotLab.DisplayAxisCursorSettings();
            Mitov.PlotLab.DisplayGridDirectionalLinesSettings displayGridDirectionalLinesSettings1 = new Mitov.PlotLab.DisplayGridDirectionalLinesSettings();
            Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings2 = new Mitov.PlotLab.DisplayGridLineSettings();
            Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings3 = new Mitov.PlotLab.DisplayGridLineSettings();
            Mitov.PlotLab.AxisFormat axisFormat1 = new Mitov.PlotLab.AxisFormat();
            Mitov.PlotLab.MajorTicks majorTicks1 = new Mitov.PlotLab.MajorTicks();
            Mitov.PlotLab.TicksStart ticksStart1 = new Mitov.PlotLab.TicksStart();
            Mitov.PlotLab.MaxScopeAxisValue maxScopeAxisValue1 = new Mitov.PlotLab.MaxScopeAxisValue();
            Mitov.PlotLab.DisplayValueRange displayValueRange1 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue1 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue2 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.BasicAxisValue basicAxisValue1 = new Mitov.PlotLab.BasicAxisValue();
            Mitov.PlotLab.ScopeMaxSample scopeMaxSample1 = new Mitov.PlotLab.ScopeMaxSample();
            Mitov.PlotLab.ScopeAxisValue scopeAxisValue1 = new Mitov.PlotLab.ScopeAxisValue();
            Mitov.PlotLab.DisplayValueRange displayValueRange2 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue3 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue4 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.BasicAxisValue basicAxisValue2 = new Mitov.PlotLab.BasicAxisValue();
            Mitov.PlotLab.MinorTicks minorTicks1 = new Mitov.PlotLab.MinorTicks();
            Mitov.PlotLab.AxisToolBar axisToolBar1 = new Mitov.PlotLab.AxisToolBar();
            Mitov.PlotLab.AxisToolBarButtons axisToolBarButtons1 = new Mitov.PlotLab.AxisToolBarButtons();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton13 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton14 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton15 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton16 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.ScopeXAxisUnitScale scopeXAxisUnitScale1 = new Mitov.PlotLab.ScopeXAxisUnitScale();
            Mitov.PlotLab.DisplayViewSize displayViewSize3 = new Mitov.PlotLab.DisplayViewSize();
            Mitov.PlotLab.DisplayAxisZoom displayAxisZoom1 = new Mitov.PlotLab.DisplayAxisZoom();
            Mitov.PlotLab.DisplayValueRange displayValueRange3 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue5 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue6 = new Mitov.PlotLab.DisplayOptionalValue();
            OpenWire.Proxy.PinList pinList2 = new OpenWire.Proxy.PinList();
            Mitov.PlotLab.ScopeYAxis scopeYAxis1 = new Mitov.PlotLab.ScopeYAxis();
            Mitov.PlotLab.ScopeAutoScaling scopeAutoScaling1 = new Mitov.PlotLab.ScopeAutoScaling();
            Mitov.PlotLab.ScopeAutoScalingSpace scopeAutoScalingSpace1 = new Mitov.PlotLab.ScopeAutoScalingSpace();
            Mitov.PlotLab.ScopeAutoScalingSpace scopeAutoScalingSpace2 = new Mitov.PlotLab.ScopeAutoScalingSpace();
            Mitov.PlotLab.DisplayTitleLabel displayTitleLabel2 = new Mitov.PlotLab.DisplayTitleLabel();
            Mitov.PlotLab.DisplayViewBackground displayViewBackground5 = new Mitov.PlotLab.DisplayViewBackground();
            Mitov.PlotLab.ViewButtonSettings viewButtonSettings2 = new Mitov.PlotLab.ViewButtonSettings();
            Mitov.PlotLab.DisplayAxisCursorSettings displayAxisCursorSettings2 = new Mitov.PlotLab.DisplayAxisCursorSettings();
            Mitov.PlotLab.DisplayGridDirectionalLinesSettings displayGridDirectionalLinesSettings2 = new Mitov.PlotLab.DisplayGridDirectionalLinesSettings();
            Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings4 = new Mitov.PlotLab.DisplayGridLineSettings();
            Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings5 = new Mitov.PlotLab.DisplayGridLineSettings();
            Mitov.PlotLab.AxisFormat axisFormat2 = new Mitov.PlotLab.AxisFormat();
            Mitov.PlotLab.MajorTicks majorTicks2 = new Mitov.PlotLab.MajorTicks();
            Mitov.PlotLab.TicksStart ticksStart2 = new Mitov.PlotLab.TicksStart();
            Mitov.PlotLab.BasicScopeAxisValue basicScopeAxisValue1 = new Mitov.PlotLab.BasicScopeAxisValue();
            Mitov.PlotLab.DisplayValueRange displayValueRange4 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue7 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue8 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.BasicScopeAxisValue basicScopeAxisValue2 = new Mitov.PlotLab.BasicScopeAxisValue();
            Mitov.PlotLab.DisplayValueRange displayValueRange5 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue9 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue10 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.MinorTicks minorTicks2 = new Mitov.PlotLab.MinorTicks();
            Mitov.PlotLab.AxisToolBar axisToolBar2 = new Mitov.PlotLab.AxisToolBar();
            Mitov.PlotLab.AxisToolBarButtons axisToolBarButtons2 = new Mitov.PlotLab.AxisToolBarButtons();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton17 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton18 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton19 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton20 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayViewSize displayViewSize4 = new Mitov.PlotLab.DisplayViewSize();
            Mitov.PlotLab.DisplayAxisZoom displayAxisZoom2 = new Mitov.PlotLab.DisplayAxisZoom();
            Mitov.PlotLab.DisplayValueRange displayValueRange6 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue11 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue12 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayZoom displayZoom1 = new Mitov.PlotLab.DisplayZoom();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.bcolapsa = new System.Windows.Forms.Button();
            this.scopefre = new Mitov.PlotLab.Scope(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.zoomOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelmed = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelmin = new System.Windows.Forms.Label();
            this.hScrollBarmin = new System.Windows.Forms.HScrollBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.hScrollBarmax = new System.Windows.Forms.HScrollBar();
            this.labelmax = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbC3 = new System.Windows.Forms.RadioButton();
            this.rbC2 = new System.Windows.Forms.RadioButton();
            this.rbC1 = new System.Windows.Forms.RadioButton();
            this.rbPM = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scopefre)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(8);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.Black;
            this.splitContainer1.Panel1.Controls.Add(this.bcolapsa);
            this.splitContainer1.Panel1.Controls.Add(this.scopefre);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.Black;
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.panel3);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel2.ForeColor = System.Drawing.Color.White;
            this.splitContainer1.Size = new System.Drawing.Size(631, 589);
            this.splitContainer1.SplitterDistance = 464;
            this.splitContainer1.TabIndex = 0;
            // 
            // bcolapsa
            // 
            this.bcolapsa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bcolapsa.BackgroundImage = global::WelleNor.Properties.Resources.bcolapseder;
            this.bcolapsa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bcolapsa.FlatAppearance.BorderSize = 0;
            this.bcolapsa.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.bcolapsa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bcolapsa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bcolapsa.Location = new System.Drawing.Point(444, 0);
            this.bcolapsa.Name = "bcolapsa";
            this.bcolapsa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.bcolapsa.Size = new System.Drawing.Size(20, 20);
            this.bcolapsa.TabIndex = 6;
            this.bcolapsa.Tag = "NO";
            this.bcolapsa.Text = " ";
            this.bcolapsa.UseVisualStyleBackColor = true;
            this.bcolapsa.Click += new System.EventHandler(this.bcolapsa_Click);
            // 
            // scopefre
            // 
            this.scopefre.BackColor = System.Drawing.Color.Black;
            this.scopefre.ContextMenuStrip = this.contextMenuStrip1;
            this.scopefre.Cursor = System.Windows.Forms.Cursors.Default;
            displayViewBackground1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            scopeDataView1.Background = displayViewBackground1;
            displayGridLineSettings1.Pen = new Vcl.VclPen(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0))))), Vcl.PenMode.Copy, Vcl.PenStyle.Solid, 1);
            displayGridLineSettings1.Visible = false;
            scopeDataView1.Border = displayGridLineSettings1;
            scopeDataView1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("scopeDataView1.InternalData")));
            this.scopefre.DataView = scopeDataView1;
            channelItemHighlighting1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            displayHighlighting1.ChannelLinks = channelItemHighlighting1;
            channelItemHighlighting2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            channelItemHighlighting2.HiglightFromLegend = false;
            channelItemHighlighting2.HiglightLegendButton = false;
            displayHighlighting1.Channels = channelItemHighlighting2;
            displayItemHighlighting1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            displayHighlighting1.CursorLinks = displayItemHighlighting1;
            displayItemHighlighting2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            displayItemHighlighting2.HiglightFromLegend = false;
            displayItemHighlighting2.HiglightFromMouse = false;
            displayItemHighlighting2.HiglightLegendButton = false;
            displayHighlighting1.Cursors = displayItemHighlighting2;
            displayItemHighlighting3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            displayHighlighting1.Ellipses = displayItemHighlighting3;
            displayItemHighlighting4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            displayHighlighting1.Markers = displayItemHighlighting4;
            channelMouseHitPoint1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            channelMouseHitPoint1.Enabled = false;
            optionalLabel1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 11, new Vcl.FontStyles(0));
            optionalLabel1.Text = "";
            optionalLabel1.Visible = false;
            channelMouseHitPoint1.PointLabel = optionalLabel1;
            displayHighlighting1.MouseHitPoint = channelMouseHitPoint1;
            displayItemHighlighting5.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            displayHighlighting1.Zones = displayItemHighlighting5;
            this.scopefre.Highlighting = displayHighlighting1;
            pinList1.ConnectionData = ((OpenWire.PinConnections)(resources.GetObject("pinList1.ConnectionData")));
            this.scopefre.InputPins = pinList1;
            this.scopefre.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("scopefre.InternalData")));
            scopeLegendView1.Align = Mitov.PlotLab.ViewAlign.Bottom;
            displayViewBackground2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            scopeLegendView1.Background = displayViewBackground2;
            legendViewButtonSettings1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            legendViewButtonSettings1.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            legendViewButtonSettings1.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            legendViewButtonSettings1.Enabled = false;
            legendViewButtonSettings1.GlyphColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            legendViewButtonSettings1.MouseDownBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            legendViewButtonSettings1.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            legendViewButtonSettings1.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            legendViewButtonSettings1.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            scopeLegendView1.Buttons = legendViewButtonSettings1;
            displayLabel1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 13, new Vcl.FontStyles(0));
            displayLabel1.Text = "";
            legendGroup1.Caption = displayLabel1;
            scopeLegendView1.ChannelLinks = legendGroup1;
            displayLabel2.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 13, new Vcl.FontStyles(0));
            displayLabel2.Text = "";
            legendGroup2.Caption = displayLabel2;
            scopeLegendView1.Channels = legendGroup2;
            displayLabel3.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 13, new Vcl.FontStyles(0));
            displayLabel3.Text = "";
            legendGroup3.Caption = displayLabel3;
            scopeLegendView1.CursorLinks = legendGroup3;
            displayLabel4.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 13, new Vcl.FontStyles(0));
            displayLabel4.Text = "";
            legendGroup4.Caption = displayLabel4;
            scopeLegendView1.Cursors = legendGroup4;
            displayLabel5.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 13, new Vcl.FontStyles(0));
            displayLabel5.Text = "";
            legendGroup5.Caption = displayLabel5;
            scopeLegendView1.Ellipses = legendGroup5;
            scopeLegendView1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 11, new Vcl.FontStyles(0));
            scopeLegendView1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("scopeLegendView1.InternalData")));
            displayLabel6.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 13, new Vcl.FontStyles(0));
            displayLabel6.Text = "";
            legendGroup6.Caption = displayLabel6;
            scopeLegendView1.MarkerGroups = legendGroup6;
            displayViewSize1.Size = 100;
            scopeLegendView1.ViewSize = displayViewSize1;
            scopeLegendView1.Visible = false;
            displayLabel7.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 13, new Vcl.FontStyles(0));
            displayLabel7.Text = "";
            legendGroup7.Caption = displayLabel7;
            scopeLegendView1.Zones = legendGroup7;
            this.scopefre.Legend = scopeLegendView1;
            this.scopefre.Location = new System.Drawing.Point(0, 0);
            this.scopefre.Margin = new System.Windows.Forms.Padding(0);
            this.scopefre.Name = "scopefre";
            this.scopefre.RefreshInterval = ((uint)(100u));
            this.scopefre.Size = new System.Drawing.Size(464, 589);
            this.scopefre.SizeLimit = ((uint)(0u));
            this.scopefre.TabIndex = 4;
            this.scopefre.Text = "Gráfico";
            displayViewBackground3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            displayTitle1.Background = displayViewBackground3;
            displayTitle1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 21, new Vcl.FontStyles(1));
            displayTitle1.Text = "Scope";
            displayViewSize2.Size = 100;
            displayTitle1.ViewSize = displayViewSize2;
            displayTitle1.Visible = false;
            this.scopefre.Title = displayTitle1;
            displayToolBar1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            displayToolBar1.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            displayToolBarButton1.Visible = false;
            displayToolBarButtons1.Copy = displayToolBarButton1;
            displayToolBarButton2.Visible = false;
            displayToolBarButtons1.Hold = displayToolBarButton2;
            displayToolBarButton3.Visible = false;
            displayToolBarButtons1.Print = displayToolBarButton3;
            displayToolBarButton4.Visible = false;
            displayToolBarButtons1.Save = displayToolBarButton4;
            displayToolBarButton5.Visible = false;
            displayToolBarButtons1.Setup = displayToolBarButton5;
            displayToolBarButtons1.XYZoomOn = displayToolBarButton6;
            displayToolBarButtons1.ZoomIn = displayToolBarButton7;
            displayToolBarButtons1.ZoomMode = displayToolBarButton8;
            displayToolBarButton9.Visible = false;
            displayToolBarButtons1.ZoomNext = displayToolBarButton9;
            displayToolBarButtons1.ZoomOff = displayToolBarButton10;
            displayToolBarButtons1.ZoomOut = displayToolBarButton11;
            displayToolBarButton12.Visible = false;
            displayToolBarButtons1.ZoomPrevious = displayToolBarButton12;
            displayToolBar1.Buttons = displayToolBarButtons1;
            displayToolBar1.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            displayToolBar1.GlyphColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            displayToolBar1.MouseDownBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            displayToolBar1.MouseDownButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            displayToolBar1.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            displayToolBar1.MouseOverButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            toolBarPosition1.CoordinateMode = Mitov.SignalLab.CoordinateMode.LeftTop;
            toolBarPosition1.HostView = Mitov.PlotLab.ToolBarHostView.XAxis;
            displayToolBar1.Position = toolBarPosition1;
            displayToolBar1.Visible = false;
            this.scopefre.ToolBar = displayToolBar1;
            displayTrails1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            displayTrails1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 11, new Vcl.FontStyles(0));
            this.scopefre.Trails = displayTrails1;
            this.scopefre.Visible = true;
            scopeXAxis1.Align = Mitov.PlotLab.ViewAlign.Top;
            displayTitleLabel1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 13, new Vcl.FontStyles(1));
            displayTitleLabel1.Text = "Distancia?";
            scopeXAxis1.AxisLabel = displayTitleLabel1;
            displayViewBackground4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            scopeXAxis1.Background = displayViewBackground4;
            viewButtonSettings1.MouseDownBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            viewButtonSettings1.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            viewButtonSettings1.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            viewButtonSettings1.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            scopeXAxis1.Button = viewButtonSettings1;
            scopeXAxis1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            scopeXAxis1.CursorSettings = displayAxisCursorSettings1;
            displayGridLineSettings2.Pen = new Vcl.VclPen(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0))))), Vcl.PenMode.Copy, Vcl.PenStyle.Dot, 1);
            displayGridLineSettings2.Visible = false;
            displayGridDirectionalLinesSettings1.Lines = displayGridLineSettings2;
            displayGridLineSettings3.Pen = new Vcl.VclPen(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), Vcl.PenMode.Copy, Vcl.PenStyle.DashDot, 1);
            displayGridLineSettings3.Visible = false;
            displayGridDirectionalLinesSettings1.ZeroLine = displayGridLineSettings3;
            scopeXAxis1.DataView = displayGridDirectionalLinesSettings1;
            scopeXAxis1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 11, new Vcl.FontStyles(0));
            axisFormat1.Precision = 3;
            scopeXAxis1.Format = axisFormat1;
            scopeXAxis1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("scopeXAxis1.InternalData")));
            ticksStart1.StartFrom = 0;
            majorTicks1.StartFrom = ticksStart1;
            majorTicks1.Step = 1;
            scopeXAxis1.MajorTicks = majorTicks1;
            maxScopeAxisValue1.DataValue = 1024;
            maxScopeAxisValue1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("maxScopeAxisValue1.InternalData")));
            displayOptionalValue1.Enabled = false;
            displayOptionalValue1.Value = 1000;
            displayValueRange1.High = displayOptionalValue1;
            displayOptionalValue2.Enabled = false;
            displayOptionalValue2.Value = 0;
            displayValueRange1.Low = displayOptionalValue2;
            maxScopeAxisValue1.Range = displayValueRange1;
            basicAxisValue1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("basicAxisValue1.InternalData")));
            basicAxisValue1.Value = 1024;
            maxScopeAxisValue1.Tick = basicAxisValue1;
            maxScopeAxisValue1.Value = 1024;
            scopeXAxis1.Max = maxScopeAxisValue1;
            scopeMaxSample1.Value = ((uint)(1024u));
            scopeXAxis1.MaxSample = scopeMaxSample1;
            scopeAxisValue1.DataValue = 0;
            scopeAxisValue1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("scopeAxisValue1.InternalData")));
            displayOptionalValue3.Enabled = false;
            displayOptionalValue3.Value = 1000;
            displayValueRange2.High = displayOptionalValue3;
            displayOptionalValue4.Enabled = false;
            displayOptionalValue4.Value = -1000;
            displayValueRange2.Low = displayOptionalValue4;
            scopeAxisValue1.Range = displayValueRange2;
            basicAxisValue2.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("basicAxisValue2.InternalData")));
            basicAxisValue2.Value = 0;
            scopeAxisValue1.Tick = basicAxisValue2;
            scopeAxisValue1.Value = -1000;
            scopeXAxis1.Min = scopeAxisValue1;
            minorTicks1.Count = 0;
            scopeXAxis1.MinorTicks = minorTicks1;
            axisToolBar1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            axisToolBar1.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            axisToolBarButtons1.ZoomIn = displayToolBarButton13;
            axisToolBarButtons1.ZoomOff = displayToolBarButton14;
            axisToolBarButtons1.ZoomOneDir = displayToolBarButton15;
            axisToolBarButtons1.ZoomOut = displayToolBarButton16;
            axisToolBar1.Buttons = axisToolBarButtons1;
            axisToolBar1.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            axisToolBar1.GlyphColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            axisToolBar1.MouseDownBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            axisToolBar1.MouseDownButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            axisToolBar1.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            axisToolBar1.MouseOverButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            scopeXAxis1.ToolBar = axisToolBar1;
            scopeXAxis1.TrackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            scopeXAxisUnitScale1.Exponent = 0;
            scopeXAxis1.UnitScale = scopeXAxisUnitScale1;
            displayViewSize3.Size = 100;
            scopeXAxis1.ViewSize = displayViewSize3;
            scopeXAxis1.Visible = false;
            displayOptionalValue5.Enabled = false;
            displayOptionalValue5.Value = 100000000;
            displayValueRange3.High = displayOptionalValue5;
            displayOptionalValue6.Enabled = true;
            displayOptionalValue6.Value = 1E-007;
            displayValueRange3.Low = displayOptionalValue6;
            displayAxisZoom1.Range = displayValueRange3;
            scopeXAxis1.Zooming = displayAxisZoom1;
            this.scopefre.XAxis = scopeXAxis1;
            pinList2.ConnectionData = ((OpenWire.PinConnections)(resources.GetObject("pinList2.ConnectionData")));
            this.scopefre.XInputPins = pinList2;
            scopeYAxis1.Align = Mitov.PlotLab.ViewAlign.Left;
            scopeAutoScaling1.MaxHistory = ((uint)(0u));
            scopeAutoScalingSpace1.Space = 20;
            scopeAutoScalingSpace1.Threshold = 10;
            scopeAutoScaling1.SpaceAbove = scopeAutoScalingSpace1;
            scopeAutoScalingSpace2.Space = 20;
            scopeAutoScalingSpace2.Threshold = 10;
            scopeAutoScaling1.SpaceBelow = scopeAutoScalingSpace2;
            scopeYAxis1.AutoScaling = scopeAutoScaling1;
            displayTitleLabel2.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 13, new Vcl.FontStyles(1));
            displayTitleLabel2.Text = "RPM";
            scopeYAxis1.AxisLabel = displayTitleLabel2;
            displayViewBackground5.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            scopeYAxis1.Background = displayViewBackground5;
            viewButtonSettings2.MouseDownBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            viewButtonSettings2.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            viewButtonSettings2.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            viewButtonSettings2.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            scopeYAxis1.Button = viewButtonSettings2;
            scopeYAxis1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            scopeYAxis1.CursorSettings = displayAxisCursorSettings2;
            displayGridLineSettings4.Pen = new Vcl.VclPen(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0))))), Vcl.PenMode.Copy, Vcl.PenStyle.Solid, 1);
            displayGridLineSettings4.Visible = false;
            displayGridDirectionalLinesSettings2.Lines = displayGridLineSettings4;
            displayGridLineSettings5.Pen = new Vcl.VclPen(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), Vcl.PenMode.Copy, Vcl.PenStyle.Solid, 1);
            displayGridLineSettings5.Visible = false;
            displayGridDirectionalLinesSettings2.ZeroLine = displayGridLineSettings5;
            scopeYAxis1.DataView = displayGridDirectionalLinesSettings2;
            scopeYAxis1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 11, new Vcl.FontStyles(0));
            axisFormat2.Precision = 3;
            scopeYAxis1.Format = axisFormat2;
            scopeYAxis1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("scopeYAxis1.InternalData")));
            ticksStart2.StartFrom = 0;
            majorTicks2.StartFrom = ticksStart2;
            majorTicks2.Step = 10;
            scopeYAxis1.MajorTicks = majorTicks2;
            basicScopeAxisValue1.DataValue = 1000;
            basicScopeAxisValue1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("basicScopeAxisValue1.InternalData")));
            displayOptionalValue7.Enabled = false;
            displayOptionalValue7.Value = 1000;
            displayValueRange4.High = displayOptionalValue7;
            displayOptionalValue8.Enabled = false;
            displayOptionalValue8.Value = -1000;
            displayValueRange4.Low = displayOptionalValue8;
            basicScopeAxisValue1.Range = displayValueRange4;
            basicScopeAxisValue1.Value = 1000;
            scopeYAxis1.Max = basicScopeAxisValue1;
            basicScopeAxisValue2.DataValue = -1000;
            basicScopeAxisValue2.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("basicScopeAxisValue2.InternalData")));
            displayOptionalValue9.Enabled = false;
            displayOptionalValue9.Value = 1000;
            displayValueRange5.High = displayOptionalValue9;
            displayOptionalValue10.Enabled = false;
            displayOptionalValue10.Value = -1000;
            displayValueRange5.Low = displayOptionalValue10;
            basicScopeAxisValue2.Range = displayValueRange5;
            basicScopeAxisValue2.Value = -1000;
            scopeYAxis1.Min = basicScopeAxisValue2;
            minorTicks2.Count = 0;
            scopeYAxis1.MinorTicks = minorTicks2;
            axisToolBar2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            axisToolBar2.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            axisToolBarButtons2.ZoomIn = displayToolBarButton17;
            axisToolBarButtons2.ZoomOff = displayToolBarButton18;
            axisToolBarButtons2.ZoomOneDir = displayToolBarButton19;
            axisToolBarButtons2.ZoomOut = displayToolBarButton20;
            axisToolBar2.Buttons = axisToolBarButtons2;
            axisToolBar2.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            axisToolBar2.GlyphColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            axisToolBar2.MouseDownBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            axisToolBar2.MouseDownButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            axisToolBar2.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            axisToolBar2.MouseOverButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            scopeYAxis1.ToolBar = axisToolBar2;
            scopeYAxis1.TrackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            displayViewSize4.Size = 100;
            scopeYAxis1.ViewSize = displayViewSize4;
            scopeYAxis1.Visible = false;
            displayOptionalValue11.Enabled = false;
            displayOptionalValue11.Value = 100000000;
            displayValueRange6.High = displayOptionalValue11;
            displayOptionalValue12.Enabled = false;
            displayOptionalValue12.Value = 0.0000001;
            displayValueRange6.Low = displayOptionalValue12;
            displayAxisZoom2.Range = displayValueRange6;
            scopeYAxis1.Zooming = displayAxisZoom2;
            this.scopefre.YAxis = scopeYAxis1;
            displayZoom1.HoldOnZoom = false;
            displayZoom1.KeyboardZoom = false;
            displayZoom1.MouseWheelEnabled = false;
            displayZoom1.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.scopefre.Zooming = displayZoom1;
            this.splitContainer1.Panel1.Resize += new System.EventHandler(this.scopefre_Resize);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zoomOutToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(181, 48);
            // 
            // zoomOutToolStripMenuItem
            // 
            this.zoomOutToolStripMenuItem.BackColor = System.Drawing.Color.Black;
            this.zoomOutToolStripMenuItem.Font = new System.Drawing.Font("Russo One", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zoomOutToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.zoomOutToolStripMenuItem.Name = "zoomOutToolStripMenuItem";
            this.zoomOutToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.zoomOutToolStripMenuItem.Text = "Zoom Out";
            this.zoomOutToolStripMenuItem.Click += new System.EventHandler(this.zoomOutToolStripMenuItem_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Russo One", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 190);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(148, 19);
            this.label1.TabIndex = 13;
            this.label1.Text = "Acel. Lateral [Gs]";
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel3.Controls.Add(this.labelmed);
            this.panel3.Location = new System.Drawing.Point(3, 263);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(156, 40);
            this.panel3.TabIndex = 10;
            // 
            // labelmed
            // 
            this.labelmed.AutoSize = true;
            this.labelmed.Font = new System.Drawing.Font("Russo One", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelmed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelmed.Location = new System.Drawing.Point(3, 11);
            this.labelmed.Name = "labelmed";
            this.labelmed.Size = new System.Drawing.Size(54, 16);
            this.labelmed.TabIndex = 7;
            this.labelmed.Text = "label3";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Red;
            this.panel2.Controls.Add(this.labelmin);
            this.panel2.Controls.Add(this.hScrollBarmin);
            this.panel2.Location = new System.Drawing.Point(3, 309);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(156, 40);
            this.panel2.TabIndex = 9;
            // 
            // labelmin
            // 
            this.labelmin.AutoSize = true;
            this.labelmin.Font = new System.Drawing.Font("Russo One", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelmin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelmin.Location = new System.Drawing.Point(3, 12);
            this.labelmin.Name = "labelmin";
            this.labelmin.Size = new System.Drawing.Size(54, 16);
            this.labelmin.TabIndex = 6;
            this.labelmin.Text = "label2";
            // 
            // hScrollBarmin
            // 
            this.hScrollBarmin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hScrollBarmin.Location = new System.Drawing.Point(57, 9);
            this.hScrollBarmin.Name = "hScrollBarmin";
            this.hScrollBarmin.Size = new System.Drawing.Size(97, 19);
            this.hScrollBarmin.TabIndex = 5;
            this.hScrollBarmin.Value = 50;
            this.hScrollBarmin.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarmin_Scroll);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Green;
            this.panel1.Controls.Add(this.hScrollBarmax);
            this.panel1.Controls.Add(this.labelmax);
            this.panel1.Location = new System.Drawing.Point(3, 217);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(156, 40);
            this.panel1.TabIndex = 8;
            // 
            // hScrollBarmax
            // 
            this.hScrollBarmax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hScrollBarmax.Location = new System.Drawing.Point(57, 11);
            this.hScrollBarmax.Name = "hScrollBarmax";
            this.hScrollBarmax.Size = new System.Drawing.Size(97, 19);
            this.hScrollBarmax.TabIndex = 3;
            this.hScrollBarmax.Value = 50;
            this.hScrollBarmax.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarmax_Scroll);
            // 
            // labelmax
            // 
            this.labelmax.AutoSize = true;
            this.labelmax.Font = new System.Drawing.Font("Russo One", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelmax.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelmax.Location = new System.Drawing.Point(3, 14);
            this.labelmax.Name = "labelmax";
            this.labelmax.Size = new System.Drawing.Size(51, 16);
            this.labelmax.TabIndex = 4;
            this.labelmax.Text = "label1";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.rbC3);
            this.groupBox1.Controls.Add(this.rbC2);
            this.groupBox1.Controls.Add(this.rbC1);
            this.groupBox1.Controls.Add(this.rbPM);
            this.groupBox1.Font = new System.Drawing.Font("Russo One", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(156, 112);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "VER / OCULTAR";
            // 
            // rbC3
            // 
            this.rbC3.AutoSize = true;
            this.rbC3.ForeColor = System.Drawing.Color.White;
            this.rbC3.Location = new System.Drawing.Point(6, 88);
            this.rbC3.Name = "rbC3";
            this.rbC3.Size = new System.Drawing.Size(39, 17);
            this.rbC3.TabIndex = 8;
            this.rbC3.Text = "C3";
            this.rbC3.UseVisualStyleBackColor = true;
            this.rbC3.CheckedChanged += new System.EventHandler(this.rbC3_CheckedChanged);
            // 
            // rbC2
            // 
            this.rbC2.AutoSize = true;
            this.rbC2.ForeColor = System.Drawing.Color.White;
            this.rbC2.Location = new System.Drawing.Point(6, 65);
            this.rbC2.Name = "rbC2";
            this.rbC2.Size = new System.Drawing.Size(38, 17);
            this.rbC2.TabIndex = 7;
            this.rbC2.Text = "C2";
            this.rbC2.UseVisualStyleBackColor = true;
            this.rbC2.CheckedChanged += new System.EventHandler(this.rbC2_CheckedChanged);
            // 
            // rbC1
            // 
            this.rbC1.AutoSize = true;
            this.rbC1.ForeColor = System.Drawing.Color.White;
            this.rbC1.Location = new System.Drawing.Point(6, 42);
            this.rbC1.Name = "rbC1";
            this.rbC1.Size = new System.Drawing.Size(36, 17);
            this.rbC1.TabIndex = 6;
            this.rbC1.Text = "C1";
            this.rbC1.UseVisualStyleBackColor = true;
            this.rbC1.CheckedChanged += new System.EventHandler(this.rbC1_CheckedChanged);
            // 
            // rbPM
            // 
            this.rbPM.AutoSize = true;
            this.rbPM.Checked = true;
            this.rbPM.ForeColor = System.Drawing.Color.White;
            this.rbPM.Location = new System.Drawing.Point(6, 19);
            this.rbPM.Name = "rbPM";
            this.rbPM.Size = new System.Drawing.Size(43, 17);
            this.rbPM.TabIndex = 5;
            this.rbPM.TabStop = true;
            this.rbPM.Text = "PM";
            this.rbPM.UseVisualStyleBackColor = true;
            this.rbPM.CheckedChanged += new System.EventHandler(this.rbPM_CheckedChanged);
            // 
            // FormGLAT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "FormGLAT";
            this.Size = new System.Drawing.Size(631, 589);
            this.Load += new System.EventHandler(this.FormGLAT_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scopefre)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        
        #endregion
    }
}
