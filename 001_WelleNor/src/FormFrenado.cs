/*
 * Draws the circuit as an XY plot of longitude against latitude on one Scope control, and colours
 * each loaded lap by longitudinal acceleration against two thresholds set with the scroll bars.
 * The constructor stores the shared lap, file and circuit objects, then builds every channel in a
 * fixed order: a wide grey zoom band at index 0, four trajectory lines at 1–4, four cursor markers
 * at 5–8, three band channels per comparison at 9–20, one channel per partial pair when the first
 * file is not of type "FRE", and a hidden extent channel last. The host drives the plot through
 * Cargar_Comp, BorrarComp, CambiarCursor_Pos, Cambiar_Zoom and ConfigCanales_Cambio, while the
 * radio buttons pick which comparison is shown. Thresholds are read from and saved to ClaseINI,
 * and the plot can be saved as a bitmap or printed under a header built from the visible lap.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Mitov.PlotLab;
using System.Drawing.Printing;


namespace WelleNor
{
	public partial class FormFrenado : UserControl
	{
		/// <summary>
		/// Set by SetupThePrinting together with MyPrintDocument; MyPrintDocument_PrintPage draws
		/// each page through it, so printing needs that setup to have succeeded first.
		/// </summary>
		private GraficoPrinter MyGraficoPrinter;
        private PrintDocument MyPrintDocument;
        private DatosCursor DatosCursor;
        /// <summary>
        /// Indexed by comparison: 0 is PM and 1–3 are C1–C3; every loop and offset formula here
        /// assumes at least four entries.
        /// </summary>
        private List<Comps> ListaComps;
        /// <summary>
        /// Looked up by each comparison's NFF in GenerarEncabezado; entry 0 decides whether partial
        /// pairs are drawn.
        /// </summary>
        private List<Firefile> ListaFireFile;
        /// <summary>
        /// Supplies the circuit columns (CDist, CPosi, CLong, CLati) and the Parciales table;
        /// CargarPar writes channel indices back into that table.
        /// </summary>
        private Parfile ArchivoPAR;
        /// <summary>
        /// Trajectory and cursor colours read from the "velo" channel settings; reread by
        /// ConfigCanales_Cambio.
        /// </summary>
        private CanalSettings CS;
        /// <summary>
        /// Maps channel names to column positions in each comparison's ListaDatos through
        /// GetOffsetListaCanal.
        /// </summary>
        private DatosCanales DatosCanales;
        /// <summary>
        /// Only asked for the current x-axis mode, which decides whether Cambiar_Zoom matches its
        /// limits against the distance or the position column.
        /// </summary>
        private FormGrafico FormGrafico;

        /// <summary>
        /// Trajectory line of comparison c is channel c + 1, so channels 1–4.
        /// </summary>
        private int OffsetCanaltrayectoria = 1;
        /// <summary>
        /// Cursor marker of comparison c is channel c + 5, so channels 5–8.
        /// </summary>
        private int OffsetCanalcursor = 5;
        /// <summary>
        /// First of twelve band channels: comparison c uses c*3+9 for green, +1 for blue and +2 for
        /// red, so comparison 2 gets 15, 16 and 17.
        /// </summary>
        private int OffsetCanalfrenado = 9;
        /// <summary>
        /// Overwritten in FormFrenado_Force_Load with the channel count after the band channels
        /// (21), where the partial-pair channels begin.
        /// </summary>
        private int OffsetCanalpar = 9; 
        /// <summary>
        /// Set when CargarCanalZoom adds the zoom band; 0 when the scope starts with no channels.
        /// </summary>
        private int OffsetCanalzoom; 
        
        /// <summary>
        /// Upper threshold in g: samples at or above it go to green. It is the scroll position × 4
        /// / 100, so position 50 gives 2.00.
        /// </summary>
        private double deltamax;
        /// <summary>
        /// Lower threshold in g, zero or negative for any position from 0 up: position × −4 / 100,
        /// so 50 gives −2.00; samples at or below it go to red.
        /// </summary>
        private double deltamin;

        /// <summary>
        /// InitializeComponent must run first so scopefre exists, and every field must be set
        /// before FormFrenado_Force_Load, which reads them all. The ref parameters only give access
        /// to the caller's variables; the fields keep the same objects, so changes made inside them
        /// are seen here, but reassigning the caller's variables later is not.
        /// </summary>
        public FormFrenado(ref List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr,ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr, ref Parfile ArchivoPARr, ref FormGrafico FormGraficor)
		{
			// Llamada necesaria para el diseñador
			InitializeComponent();
			// Agregue cualquier inicialización después de la llamada a InitializeComponent()
			
			//Refrescar preferencias canales
            DatosCursor = DatosCursorr;
            ListaComps = ListaCompsr;
            ListaFireFile = ListaFireFiler;
            DatosCanales = DatosCanalesr;
            ArchivoPAR = ArchivoPARr;
            FormGrafico = FormGraficor;
            CS = new CanalSettings(); //colores canales

			// Replaces the instance created just above with the stored "velo" channel colours.
			CS = ClaseINI.Canal("velo");
			
			// Channels are built here rather than in FormFrenado_Load, so the public methods can
			// index them as soon as the control is constructed.
			FormFrenado_Force_Load();
			Inicilizar_ToopTips();
		
		}
		
		private void Inicilizar_ToopTips()
		{
			// Delays are in milliseconds: 1 s before a tip shows, 5 s on screen, 0.5 s between
			// neighbouring controls; ShowAlways shows tips even when the form is not active.
			ToolTip TTMenu = new ToolTip()
        	{
        		AutoPopDelay = 5000,
        		InitialDelay = 1000,
				ReshowDelay = 500,
				ShowAlways = true
			};
			
			TTMenu.SetToolTip(this.rbC1,"ver/ocultar comparación 1");
			TTMenu.SetToolTip(this.rbC2,"ver/ocultar comparación 2");
			TTMenu.SetToolTip(this.rbC3,"ver/ocultar comparación 3");
			TTMenu.SetToolTip(this.rbPM,"ver/ocultar principal");
			
			// Panel colours match the band channels: green for the upper threshold, red for the
			// lower, blue for the range between.
			TTMenu.SetToolTip(this.panel1,"Umbral de aceleración longitudinal (VERDE). Mayor que el valor");
			TTMenu.SetToolTip(this.panel2,"Umbral de aceleración longitudinal (ROJO). Menor que el valor");
			TTMenu.SetToolTip(this.panel3,"Umbral de aceleración longitudinal (AZUL). Entre umbral verde y rojo");
			
			TTMenu.SetToolTip(this.hScrollBarmax,"Umbral de aceleración longitudinal (VERDE). Mayor que el valor");
			TTMenu.SetToolTip(this.hScrollBarmin,"Umbral de aceleración longitudinal (ROJO). Menor que el valor");
			
		}
		
		/// <summary>
		/// Left empty; all setup runs from the constructor.
		/// </summary>
		private void FormFrenado_Load(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Creation order fixes the indices used everywhere else: the offsets 1, 5 and 9 hold only
		/// if the scope has no channels before CargarCanalZoom adds the zoom band at 0. Adding,
		/// removing or reordering a block means changing those offsets and the literal indices in
		/// ConfigCanales_Cambio and the radio handlers.
		/// </summary>
		void FormFrenado_Force_Load()
		{
			
			//CONFIGURACION CANALES
			CargarCanalZoom(); // este canal grueso muestra la parte del circuito que se está haciendo zoom
			
			
			//canales trayectorias. Hay que rebotarlo por cada cambio de canales
            for (int j = 1; j < 5; j++)
            {
                // Four thin channels, one trajectory per comparison, drawn without point markers;
                // Cargar_Comp fills them with longitude/latitude pairs.
                scopefre.Channels.Add();
                scopefre.Channels[scopefre.Channels.Count - 1].Width = 1;
                scopefre.Channels[scopefre.Channels.Count - 1].Visible = true;
                scopefre.Channels[scopefre.Channels.Count - 1].Points.Visible = false;
            }
            // Index 0+1 is PM, then C1–C3; ConfigCanales_Cambio repeats these assignments with
            // literal indices 1–4.
            scopefre.Channels[0+OffsetCanaltrayectoria].Color = Color.FromArgb(CS.ColorPM);
            scopefre.Channels[1+OffsetCanaltrayectoria].Color = Color.FromArgb(CS.ColorC1);
            scopefre.Channels[2+OffsetCanaltrayectoria].Color = Color.FromArgb(CS.ColorC2);
            scopefre.Channels[3+OffsetCanaltrayectoria].Color = Color.FromArgb(CS.ColorC3);

            // este bloque son los canales en auto ce cursores que se mueven con más de x frenado por cada comparación. Principal y 3 comparaciones. Las comps por las dudas
            for (int j = 5; j < 9; j++)
            {
                // Cursor markers: XY channels drawn as 20-pixel rectangles, created hidden; the
                // radio handlers do not change their visibility.
                scopefre.Channels.Add();
                scopefre.Channels[scopefre.Channels.Count - 1].Width = 1;
                scopefre.Channels[scopefre.Channels.Count - 1].Visible = false;
                scopefre.Channels[scopefre.Channels.Count - 1].ChannelMode = ScopeChannelMode.XY;
                scopefre.Channels[scopefre.Channels.Count - 1].Points.Shape = ScopePointsShape.Rectangle;
                scopefre.Channels[scopefre.Channels.Count - 1].Points.Size = 20;
                scopefre.Channels[scopefre.Channels.Count - 1].Points.Pen.Width = 20;
                scopefre.Channels[scopefre.Channels.Count - 1].Points.UseChannelColor = false;
                scopefre.Channels[scopefre.Channels.Count - 1].Points.Visible = true;
                // NotCopy pen mode paints the inverse of the pen colour set below rather than the
                // colour itself.
                scopefre.Channels[scopefre.Channels.Count - 1].Points.Pen.Mode = Vcl.PenMode.NotCopy;
                scopefre.Channels[scopefre.Channels.Count - 1].Points.Pen.Style = Vcl.PenStyle.InsideFrame;
            }
			
            //Y estos son los canales con mounstrito de cada moto
			scopefre.Channels[0 + OffsetCanalcursor].Points.Pen.Color = Color.FromArgb(CS.ColorPM);
            scopefre.Channels[1 + OffsetCanalcursor].Points.Pen.Color = Color.FromArgb(CS.ColorC1);
            scopefre.Channels[2 + OffsetCanalcursor].Points.Pen.Color = Color.FromArgb(CS.ColorC2);
            scopefre.Channels[3 + OffsetCanalcursor].Points.Pen.Color = Color.FromArgb(CS.ColorC3);
            
            // canales de delta y con valores elevados. 4 canales segun comps.
            //Muestran points
            for (int j = 9; j < 9 + 4 * 3; j++)
            {
                // Twelve XY band channels with 10-pixel points; the loop variable only counts to
                // twelve and is not used as an index.
                scopefre.Channels.Add();
                scopefre.Channels[scopefre.Channels.Count - 1].Width = 1;
                scopefre.Channels[scopefre.Channels.Count - 1].Visible = true;
                scopefre.Channels[scopefre.Channels.Count - 1].Points.Visible = true;
                scopefre.Channels[scopefre.Channels.Count - 1].Points.Size = 10;
                scopefre.Channels[scopefre.Channels.Count - 1].ChannelMode = ScopeChannelMode.XY;
                scopefre.Channels[scopefre.Channels.Count - 1].Points.UseChannelColor = true;
            }
			//Verde
	            scopefre.Channels[0*3 + OffsetCanalfrenado +0].Points.Pen.Color = Color.Green;
	            scopefre.Channels[1*3 + OffsetCanalfrenado +0].Points.Pen.Color = Color.Green;
	            scopefre.Channels[2*3 + OffsetCanalfrenado +0].Points.Pen.Color = Color.Green;
	            scopefre.Channels[3*3 + OffsetCanalfrenado +0].Points.Pen.Color = Color.Green;
			//Azul
	            scopefre.Channels[0*3 + OffsetCanalfrenado +1].Points.Pen.Color = Color.Blue;
	            scopefre.Channels[1*3 + OffsetCanalfrenado +1].Points.Pen.Color = Color.Blue;
	            scopefre.Channels[2*3 + OffsetCanalfrenado +1].Points.Pen.Color = Color.Blue;
	            scopefre.Channels[3*3 + OffsetCanalfrenado +1].Points.Pen.Color = Color.Blue;
	        //Rojo
	            scopefre.Channels[0*3 + OffsetCanalfrenado +2].Points.Pen.Color = Color.Red;
	            scopefre.Channels[1*3 + OffsetCanalfrenado +2].Points.Pen.Color = Color.Red;
	            scopefre.Channels[2*3 + OffsetCanalfrenado +2].Points.Pen.Color = Color.Red;
	            scopefre.Channels[3*3 + OffsetCanalfrenado +2].Points.Pen.Color = Color.Red;

	        //Ahora definimso vcolores para las trayectorias frenandop
	            scopefre.Channels[0*3 + OffsetCanalfrenado +0].Color = Color.Green;
	            // The channel colour is what the points show, because UseChannelColor is true for
	            // these channels.
	            scopefre.Channels[1*3 + OffsetCanalfrenado +0].Color = Color.Green;
	            scopefre.Channels[2*3 + OffsetCanalfrenado +0].Color = Color.Green;
	            scopefre.Channels[3*3 + OffsetCanalfrenado +0].Color = Color.Green;
			//Azul
	            scopefre.Channels[0*3 + OffsetCanalfrenado +1].Color = Color.Blue;
	            scopefre.Channels[1*3 + OffsetCanalfrenado +1].Color = Color.Blue;
	            scopefre.Channels[2*3 + OffsetCanalfrenado +1].Color = Color.Blue;
	            scopefre.Channels[3*3 + OffsetCanalfrenado +1].Color = Color.Blue;
	        //Rojo
	            scopefre.Channels[0*3 + OffsetCanalfrenado +2].Color = Color.Red;
	            scopefre.Channels[1*3 + OffsetCanalfrenado +2].Color = Color.Red;
	            scopefre.Channels[2*3 + OffsetCanalfrenado +2].Color = Color.Red;
	            scopefre.Channels[3*3 + OffsetCanalfrenado +2].Color = Color.Red;
	            
	            
            //y finalmente los de los pares _ parciales          
           OffsetCanalpar = scopefre.Channels.Count;
           
            // ListaFireFile must hold at least one entry here; pairs are skipped only when its
            // first file is of type "FRE".
            if (ListaFireFile[0].tipoarchivo != "FRE")
            {
                CargarPar(); // se cargan mostritos y canales de los pares parciales
            }
            
            // Assigning Value outside the scroll bars' range (0–100 unless changed) throws, so the
            // stored INI values must stay in it. Setting Value in code raises no Scroll event,
            // which is why the thresholds are computed here with the same formulas as the
            // handlers.
            hScrollBarmax.Value = ClaseINI.DeltaMaxFrenado();
            hScrollBarmin.Value = ClaseINI.DeltaMinFrenado();
            deltamin = hScrollBarmin.Value * (-4) / 100.0;
            deltamax = hScrollBarmax.Value * 4 / 100.0;
            labelmax.Text = deltamax.ToString("N2") + "g";
            labelmin.Text = deltamin.ToString("N2") + "g";
			// Shows the width of the blue range: 2.00 − (−2.00) = 4.00g for two positions of 50.
			labelmed.Text = (deltamax - deltamin).ToString("N2") + "g";

            // Added after the pair channels, so it is always the last channel.
            AgregarCanalEscala(ref scopefre);
            // rbPM is already checked by the designer, so this may raise no CheckedChanged;
            // RefrescarGraficados applies visibility explicitly.
            rbPM.Checked = true;
            
            RefrescarGraficados();
		}
		
		/// <summary>
		/// Enables each radio button only for a loaded comparison, then calls all four handlers
		/// directly so channel visibility matches the Checked states even when no event fired.
		/// </summary>
		private void RefrescarGraficados()
		{
			rbPM.Enabled = ListaComps[0].Load;
			rbC1.Enabled = ListaComps[1].Load;
			rbC2.Enabled = ListaComps[2].Load;
			rbC3.Enabled = ListaComps[3].Load;
			rbPM_CheckedChanged(this,new EventArgs());
			rbC1_CheckedChanged(this,new EventArgs());
			rbC2_CheckedChanged(this,new EventArgs());
			rbC3_CheckedChanged(this,new EventArgs());
		}
		
		/// <summary>
		/// Adds an invisible channel whose two corner points bracket the circuit's CLong and CLati
		/// extents with a margin.
		/// </summary>
		void AgregarCanalEscala(ref Scope grafico) //Agrega canal auxiliar para voltear la escala horizontal
		{			
			//Agrega un canal falso para voltear la escala y colocar km en la parte Oeste
			grafico.Channels.Add();
			grafico.Channels[grafico.Channels.Count - 1].Width = 1;
			grafico.Channels[grafico.Channels.Count - 1].Visible = false;
			grafico.Channels[grafico.Channels.Count - 1].Points.Visible = false;

            // The lati pair comes from GetExtremosCanallati, which scans CLong, and the long pair
            // from GetExtremosCanallong, which scans CLati; so x spans CLong and y spans CLati,
            // the same axes as the trajectories.
            double latimin, latimax, longimin, longimax;
            GetExtremosCanallong(out longimin, out longimax);
            GetExtremosCanallati(out latimin, out latimax);
            // Margin is a tenth of the gap between absolute extremes: a column from 2 to 6 gives
            // |6 − 2| × 0.1 = 0.4 and corners 1.6 and 6.4. A column from −3 to 3 gives a margin of
            // 0.
            double difmaxmin = Math.Abs(Math.Abs(latimax) - Math.Abs(latimin)) *0.1;
            double difmaxminy = Math.Abs(Math.Abs(longimax) - Math.Abs(longimin)) * 0.1;
			grafico.Channels[grafico.Channels.Count - 1].Data.AddXYPoint(latimin-difmaxmin, longimin-difmaxminy);
			grafico.Channels[grafico.Channels.Count - 1].Data.AddXYPoint(latimax + difmaxmin, longimax + difmaxminy);
		}
		
		/// <summary>
		/// Returns the extremes of the CLong column; an empty column leaves the starting values
		/// 9999999 and −9999999.
		/// </summary>
		void GetExtremosCanallati(out double min, out double max)//min y max
        {
            min = 9999999;
            max = -9999999;
            int from = 0;
            int to = 0;
            to = ArchivoPAR.listaCircuito[ArchivoPAR.CLong].Count;
            for (int i = from; i < to; i++)
            {
                if (ArchivoPAR.listaCircuito[ArchivoPAR.CLong][i] < min)
                {
                    min = ArchivoPAR.listaCircuito[ArchivoPAR.CLong][i];
                }
                if (ArchivoPAR.listaCircuito[ArchivoPAR.CLong][i] > max)
                {
                    max = ArchivoPAR.listaCircuito[ArchivoPAR.CLong][i];
                }
            }
        }
        /// <summary>
        /// Same scan over the CLati column.
        /// </summary>
        void GetExtremosCanallong(out double min, out double max)
        {
            min = 9999999;
            max = -9999999;
            int from = 0;
            int to = 0;
            to = ArchivoPAR.listaCircuito[ArchivoPAR.CLati].Count;
            for (int i = from; i < to; i++)
            {
                if (ArchivoPAR.listaCircuito[ArchivoPAR.CLati][i] < min)
                {
                    min = ArchivoPAR.listaCircuito[ArchivoPAR.CLati][i];
                }
                if (ArchivoPAR.listaCircuito[ArchivoPAR.CLati][i] > max)
                {
                    max = ArchivoPAR.listaCircuito[ArchivoPAR.CLati][i];
                }
            }
        }


		//FUNCIONES GENERALES
	public void Cargar_Comp(int comp)
        {
            // Redraws one comparison (0 PM, 1–3 C1–C3) only if it is loaded: trajectory and three
            // band channels are cleared and refilled while its cursor marker stays. Visibility is
            // refreshed even when the comparison is not loaded.
            if (ListaComps[comp].Load)
            {
                BorrarComp_Canal(comp);
                //comp 0 PM 1, C1 2, C2 3, C3 4
                int i = 0;
                double delta = 0;
                
                int canalverde = comp * 3 + OffsetCanalfrenado;
                int canalrojo = comp * 3 + OffsetCanalfrenado + 2;
                int canalazul = comp * 3 + OffsetCanalfrenado + 1;
                
                // Every second sample is drawn and the bound Items−1 drops the last one when Items
                // is odd: Items = 5 gives indices 0 and 2, Items = 6 gives 0, 2 and 4.
                for (; i < ListaComps[comp].Items-1; i=i+2)
                {
                    // GetOffsetListaCanal is a linear scan over the channel names, and this loop
                    // calls it up to four times per sample.
                    scopefre.Channels[comp + OffsetCanaltrayectoria].Data.AddXYPoint(ListaComps[comp].ListaDatos[GetOffsetListaCanal("long")][i], ListaComps[comp].ListaDatos[GetOffsetListaCanal("lati")][i]);
                    // While deltamax > deltamin each sample lands in exactly one band: with
                    // thresholds ±2, 2.5 goes green, −2.0 red and 0.3 blue. With both scroll bars
                    // at 0, a reading of exactly 0 goes to both green and red.
                    delta = ListaComps[comp].ListaDatos[GetOffsetListaCanal("glon")][i]; //ACELERACION LONGITUDINAL
                        if (delta >= deltamax)
                        {
                            scopefre.Channels[canalverde].Data.AddXYPoint(ListaComps[comp].ListaDatos[GetOffsetListaCanal("long")][i], ListaComps[comp].ListaDatos[GetOffsetListaCanal("lati")][i]);
                        }
                        if (delta <= deltamin)
                        {
                            scopefre.Channels[canalrojo].Data.AddXYPoint(ListaComps[comp].ListaDatos[GetOffsetListaCanal("long")][i], ListaComps[comp].ListaDatos[GetOffsetListaCanal("lati")][i]);
                        }
                        if ((delta > deltamin) && (delta < deltamax))
                        {
                            scopefre.Channels[canalazul].Data.AddXYPoint(ListaComps[comp].ListaDatos[GetOffsetListaCanal("long")][i], ListaComps[comp].ListaDatos[GetOffsetListaCanal("lati")][i]);
                        }                      
                    }
               }
               
               RefrescarGraficados();
        }
		
		/// <summary>
		/// Moves each loaded comparison's marker to its stored CCursorLong/CCursorLati after
		/// clearing the previous one.
		/// </summary>
		public void CambiarCursor_Pos(double Cursorx)//Cambiar_Cursor
        {
            //comp 0 PM 1, C1 2, C2 3, C3 4
            int offset = OffsetCanalcursor; //offset canal cursor
            double latitud = 0;
            double longitud = 0;

            for (int j = 0; j < 4; j++)
            {
                if (ListaComps[j].Load)
                {
                    
                    longitud = ListaComps[j].CCursorLong;
                    latitud = ListaComps[j].CCursorLati;
                    
                    BorrarComp_Cursor(j);
                    // A zero in either coordinate counts as no cursor: the marker goes to the
                    // middle sample, index Items/2 (50 for 101 samples).
                    if(latitud==0 ||  longitud==0)
                    {
						latitud = ListaComps[j].ListaDatos[GetOffsetListaCanal("lati")][ListaComps[j].Items/2];
                        longitud = ListaComps[j].ListaDatos[GetOffsetListaCanal("long")][ListaComps[j].Items/2];
                    }
                    //dao recibido
					try
					{
						// Any exception here is swallowed, leaving that comparison without a
						// marker.
						scopefre.Channels[offset + j].Data.AddXYPoint(longitud,latitud);
					}
					catch
					{
						
					}
                }
            }
        }
		
		/// <summary>
		/// Redraws the zoom band as the stretch of circuit between two x-axis limits, matched
		/// against CDist or CPosi depending on FormGrafico's x-axis mode. CargarCanalZoom calls it
		/// with the first and last distance to cover the whole lap.
		/// </summary>
		public void Cambiar_Zoom(double ZoomXmin, double ZoomXmax)
        {
			Int32 minm=0;
            // If the mode is neither distance nor position, minm stays 0 and maxm Count−1, drawing
            // all but the last sample.
            Int32 maxm=ArchivoPAR.listaCircuito[ArchivoPAR.CDist].Count-1;
 
            // The band is rebuilt from scratch on every call.
            scopefre.Channels[OffsetCanalzoom].Data.Clear();

            if (FormGrafico.GetEJEX() == FormGrafico.EJEXenum.xDis)
            {
                // minm ends as the last index with a value ≤ ZoomXmin, maxm as the first with a
                // value ≥ ZoomXmax. Distances 0, 10, 20, 30, 40 with limits 15 and 30 give minm =
                // 1, maxm = 3, so samples 1 and 2 are drawn.
                for (int i = 0;i < maxm - 1; i++)
                {
                    if (ArchivoPAR.listaCircuito[ArchivoPAR.CDist][i] <= ZoomXmin)
                    {
                        minm = i;
                    }
                    if (ArchivoPAR.listaCircuito[ArchivoPAR.CDist][i] >= ZoomXmax)
                    {
                        maxm = i;
                        break;
                    }
                }
            }
            if (FormGrafico.GetEJEX() == FormGrafico.EJEXenum.xPos)
            {
                for (int i = 0; i < maxm - 1; i++)
                {
                    if (ArchivoPAR.listaCircuito[ArchivoPAR.CPosi][i] <= ZoomXmin)
                    {
                        minm = i;
                    }
                    if (ArchivoPAR.listaCircuito[ArchivoPAR.CPosi][i] >= ZoomXmax)
                    {
                        maxm = i;
                        break;
                    }
                }
            }

            for (int i = minm; i < maxm; i++)
            {
                scopefre.Channels[OffsetCanalzoom].Data.AddXYPoint(ArchivoPAR.listaCircuito[ArchivoPAR.CLong][i], ArchivoPAR.listaCircuito[ArchivoPAR.CLati][i]);
            }
        }

        /// <summary>
        /// Runs after a threshold changes and rebuilds every loaded comparison with the same rule
        /// as Cargar_Comp. BorrarComp also clears each cursor marker and refreshes visibility, so
        /// markers are gone until CambiarCursor_Pos runs again.
        /// </summary>
        void RefrescarDeltas()
        {
            //comp 0 PM 1, C1 2, C2 3, C3 4
            for (int comp = 0; comp < 4; comp++)
            {
                if (ListaComps[comp].Load)
                {
                    BorrarComp(comp); //esto es enviar solo 1 comp
                    //comp 0 PM 1, C1 2, C2 3, C3 4
                    int i = 0;
                    double delta = 0;
                    
                    int canalverde = comp * 3 + OffsetCanalfrenado;
                    int canalrojo = comp * 3 + OffsetCanalfrenado + 2;
                    int canalazul = comp * 3 + OffsetCanalfrenado + 1;
                    for (; i < ListaComps[comp].Items-1; i=i+2)
                    {
                    	scopefre.Channels[comp + OffsetCanaltrayectoria].Data.AddXYPoint(ListaComps[comp].ListaDatos[GetOffsetListaCanal("long")][i], ListaComps[comp].ListaDatos[GetOffsetListaCanal("lati")][i]);
                        delta = ListaComps[comp].ListaDatos[GetOffsetListaCanal("glon")][i]; //ACELERACION LONGITUDINAL
                        if (delta >= deltamax)
                        {
                            scopefre.Channels[canalverde].Data.AddXYPoint(ListaComps[comp].ListaDatos[GetOffsetListaCanal("long")][i], ListaComps[comp].ListaDatos[GetOffsetListaCanal("lati")][i]);
                        }
                        if (delta <= deltamin)
                        {
                            scopefre.Channels[canalrojo].Data.AddXYPoint(ListaComps[comp].ListaDatos[GetOffsetListaCanal("long")][i], ListaComps[comp].ListaDatos[GetOffsetListaCanal("lati")][i]);
                        }
                        if ((delta > deltamin) && (delta < deltamax))
                        {
                            scopefre.Channels[canalazul].Data.AddXYPoint(ListaComps[comp].ListaDatos[GetOffsetListaCanal("long")][i], ListaComps[comp].ListaDatos[GetOffsetListaCanal("lati")][i]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the position of a name in DatosCanales.GListaCanalesTotalSplit; an unknown name
        /// returns 0, the same as the first channel, rather than failing.
        /// </summary>
        private Int32 GetOffsetListaCanal(string canal)
        {
            Int32 res = 0;
            for (int i = 0; i < DatosCanales.GListaCanalesTotalSplitCount; i++)
            {
                if (DatosCanales.GListaCanalesTotalSplit[i] == canal)
                {
                    res = i;
                    break;
                }
            }
            return res;
        }
        
        /// <summary>
        /// Adds one width-5 line per row of the Parciales table, from (lon1, lat1) to (lon2, lat2),
        /// starting at OffsetCanalpar, and stores each row's channel index in its Canal column.
        /// </summary>
        private void CargarPar()
        {
            //funcion que carga en el grafico cada par establecido con un color
            Int16 contar = 0;
            // Starts at the channel count before the first Add, so it always indexes the channel
            // just added.
            int channelnro = OffsetCanalpar;
            foreach (DataRow drpar in ArchivoPAR.Tablasparciales.Tables["Parciales"].Rows)
            {
                // En cada fila se cargan los pares
                scopefre.Channels.Add();
                //ultimo par en gris
                if (Convert.ToInt16(ArchivoPAR.Tablasparciales.Tables["Parciales"].Rows[contar]["Nro"]) == Convert.ToInt16(ArchivoPAR.Tablasparciales.Tables["Parciales"].Rows.Count))
                {
                    // The row whose Nro equals the row count is grey and the others red: rows Nro
                    // 1, 2, 3 on channels 21, 22, 23 make channel 23 grey.
                    scopefre.Channels[channelnro].Color = Color.Gray;
                }
                else
                {
                    scopefre.Channels[channelnro].Color = Color.Red;
                }
                scopefre.Channels[channelnro].Visible= true;
                scopefre.Channels[channelnro].Width = 5;
                scopefre.Channels[channelnro].XAxisIndex = 0;
                scopefre.Channels[channelnro].YAxisIndex = 0;
                //Indico el canal a ese par
                ArchivoPAR.Tablasparciales.Tables["Parciales"].Rows[contar]["Canal"] = channelnro;
                scopefre.Channels[channelnro].Data.AddXYPoint(Convert.ToDouble(ArchivoPAR.Tablasparciales.Tables["Parciales"].Rows[contar]["lon1"]), Convert.ToDouble(ArchivoPAR.Tablasparciales.Tables["Parciales"].Rows[contar]["lat1"]));
                scopefre.Channels[channelnro].Data.AddXYPoint(Convert.ToDouble(ArchivoPAR.Tablasparciales.Tables["Parciales"].Rows[contar]["lon2"]), Convert.ToDouble(ArchivoPAR.Tablasparciales.Tables["Parciales"].Rows[contar]["lat2"]));
                contar += 1;
                channelnro += 1;

            }
        }
		/// <summary>
		/// Must be the first channel added, since the fixed offsets in FormFrenado_Force_Load start
		/// at 1. It calls Cambiar_Zoom at once, so ArchivoPAR and FormGrafico must already be set.
		/// </summary>
		void CargarCanalZoom()
        {
            scopefre.Channels.Add();
            //Canal para zoom
            scopefre.Channels[scopefre.Channels.Count - 1].Width = 40;
            scopefre.Channels[scopefre.Channels.Count - 1].Visible = true;
            scopefre.Channels[scopefre.Channels.Count - 1].Color = Color.Gray;
            scopefre.Channels[scopefre.Channels.Count - 1].ChannelMode = ScopeChannelMode.Line;
            scopefre.Channels[scopefre.Channels.Count - 1].Points.Shape = ScopePointsShape.Rectangle;
            scopefre.Channels[scopefre.Channels.Count - 1].Points.Size = 20;
            scopefre.Channels[scopefre.Channels.Count - 1].Points.Pen.Width = 20;
            scopefre.Channels[scopefre.Channels.Count - 1].Points.UseChannelColor = false;
            scopefre.Channels[scopefre.Channels.Count - 1].Points.Visible = false;
            scopefre.Channels[scopefre.Channels.Count - 1].Points.Pen.Color = Color.Gray;
            OffsetCanalzoom = scopefre.Channels.Count - 1;
            
            // Covers the full range from the first to the last CDist value; an empty CDist column
            // throws here.
            Cambiar_Zoom(ArchivoPAR.listaCircuito[ArchivoPAR.CDist][0], ArchivoPAR.listaCircuito[ArchivoPAR.CDist][ArchivoPAR.listaCircuito[ArchivoPAR.CDist].Count - 1]);
        }
	 		
	    /// <summary>
	    /// Indices 1–4 repeat the trajectory offset and must change with it.
	    /// </summary>
	    public void ConfigCanales_Cambio()
        {
            // Reapplies trajectory and cursor colours after the channel settings change; band
            // colours stay fixed green, blue and red.
            CS = ClaseINI.Canal("velo"); //Color de canales
            //CANALES DE TRAYECTORIA
            scopefre.Channels[1].Color = Color.FromArgb(CS.ColorPM);
            scopefre.Channels[2].Color = Color.FromArgb(CS.ColorC1);
            scopefre.Channels[3].Color = Color.FromArgb(CS.ColorC2);
            scopefre.Channels[4].Color = Color.FromArgb(CS.ColorC3);

            scopefre.Channels[0 + OffsetCanalcursor].Points.Pen.Color = Color.FromArgb(CS.ColorPM);
            scopefre.Channels[1 + OffsetCanalcursor].Points.Pen.Color = Color.FromArgb(CS.ColorC1);
            scopefre.Channels[2 + OffsetCanalcursor].Points.Pen.Color = Color.FromArgb(CS.ColorC2);
            scopefre.Channels[3 + OffsetCanalcursor].Points.Pen.Color = Color.FromArgb(CS.ColorC3);

            
        }
	/// <summary>
	/// Empties all five channels of one comparison (trajectory, three bands, cursor), then
	/// refreshes enablement and visibility. An index failure shows a message box instead of
	/// throwing.
	/// </summary>
	public void BorrarComp(int comp)
        {
            try
            {
                scopefre.Channels[comp + OffsetCanaltrayectoria].Data.Clear();
				scopefre.Channels[comp*3 + OffsetCanalfrenado +0].Data.Clear();
				scopefre.Channels[comp*3 + OffsetCanalfrenado +1].Data.Clear();
				scopefre.Channels[comp*3 + OffsetCanalfrenado +2].Data.Clear();                
                scopefre.Channels[comp + OffsetCanalcursor].Data.Clear();
            }
            catch
            {
                MessageBox.Show("Borrar Comp cir");
            }
            RefrescarGraficados();
        }
 		
 		/// <summary>
 		/// Like BorrarComp but keeps the cursor marker and skips the refresh; Cargar_Comp refreshes
 		/// afterwards itself.
 		/// </summary>
 		void BorrarComp_Canal(int comp)
        {
            try
            {
                scopefre.Channels[comp + OffsetCanaltrayectoria].Data.Clear();
				scopefre.Channels[comp*3 + OffsetCanalfrenado +0].Data.Clear();
				scopefre.Channels[comp*3 + OffsetCanalfrenado +1].Data.Clear();
				scopefre.Channels[comp*3 + OffsetCanalfrenado +2].Data.Clear();                
            }
            catch
            {
                MessageBox.Show("Borrar Comp cir");
            }
        }
        
        
        /// <summary>
        /// Clears only a comparison's marker before CambiarCursor_Pos redraws it.
        /// </summary>
        void BorrarComp_Cursor(int comp)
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
        
        void BorrarComp_Zoom(int comp)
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
        
		/// <summary>
		/// Recomputes deltamax from the new position (35 gives 1.40g), refreshes all three labels,
		/// redraws every comparison's bands and saves the raw position. Each Scroll event,
		/// including each step of a thumb drag, repeats the redraw and the save.
		/// </summary>
		void hScrollBarmax_Scroll(object sender, ScrollEventArgs e)
        {
            deltamax = e.NewValue * 4 / 100.0;
            labelmax.Text = deltamax.ToString("N2") + "g";
            labelmin.Text = deltamin.ToString("N2") + "g";
            labelmed.Text = (deltamax - deltamin).ToString("N2") + "g";
            RefrescarDeltas();
            ClaseINI.DeltaMaxFrenado(e.NewValue);
            ClaseINI.Save();
        }

        /// <summary>
        /// Lower-threshold counterpart: position 25 gives −1.00g.
        /// </summary>
        void hScrollBarmin_Scroll(object sender, ScrollEventArgs e)
        {
            deltamin = e.NewValue * (-4) / 100.0;
            labelmax.Text = deltamax.ToString("N2") + "g";
            labelmin.Text = deltamin.ToString("N2") + "g";
            labelmed.Text = (deltamax - deltamin).ToString("N2") + "g";
            RefrescarDeltas();
            ClaseINI.DeltaMinFrenado(e.NewValue);
            ClaseINI.Save();
        }

        //Resetear grafico a la normalidad
        void zoomOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removes any zoom applied on the scope.
            scopefre.ZoomOff();
        }
        
        //Redimensionar grafico
        void scopefre_Resize(object sender, EventArgs e)
        {
            // Hooked to Panel1's Resize, as the plot is not docked: keeps it square so latitude and
            // longitude share one screen scale, at Panel1's smaller side and centred in it.
            Size panel = splitContainer1.Panel1.ClientSize;
            int lado = Math.Min(panel.Width, panel.Height);
            // For the designer size 464×589, lado is 464 and the plot sits at (0, 62).
            scopefre.SetBounds((panel.Width - lado) / 2, (panel.Height - lado) / 2, lado, lado);
        }
        
        /// <summary>
        /// Tag holds the state: "NO" while the side panel shows, "SI" while collapsed. RotateFlip
        /// mirrors the button image in place, so each click turns it the other way.
        /// </summary>
        void bcolapsa_Click(object sender, EventArgs e)
        {
            if (bcolapsa.Tag.ToString() == "NO")
            {
                bcolapsa.Tag = "SI";
                splitContainer1.Panel2Collapsed = true;
                bcolapsa.BackgroundImage.RotateFlip(RotateFlipType.RotateNoneFlipX);
            }
            else
            {
                bcolapsa.Tag = "NO";
                splitContainer1.Panel2Collapsed = false;
                bcolapsa.BackgroundImage.RotateFlip(RotateFlipType.RotateNoneFlipX);
            }
        }
        
		/// <summary>
		/// The four radio buttons share one group box, so checking one unchecks the others and only
		/// one comparison's trajectory and bands show. Each handler sets visibility from Checked,
		/// whether raised by the event or called by RefrescarGraficados.
		/// </summary>
		void rbPM_CheckedChanged(object sender, EventArgs e)
        {
            scopefre.Channels[OffsetCanaltrayectoria + 0].Visible = rbPM.Checked;
            scopefre.Channels[OffsetCanalfrenado + 0].Visible = rbPM.Checked;
            scopefre.Channels[OffsetCanalfrenado + 1].Visible = rbPM.Checked;
            scopefre.Channels[OffsetCanalfrenado + 2].Visible = rbPM.Checked;
        }

        void rbC1_CheckedChanged(object sender, EventArgs e)
        {
            // 3 + 9 = 12 is comparison 1's green channel, matching 1*3 + OffsetCanalfrenado.
            scopefre.Channels[OffsetCanaltrayectoria + 1].Visible = rbC1.Checked;
            scopefre.Channels[3 + OffsetCanalfrenado + 0].Visible = rbC1.Checked;
            scopefre.Channels[3 + OffsetCanalfrenado + 1].Visible = rbC1.Checked;
            scopefre.Channels[3 + OffsetCanalfrenado + 2].Visible = rbC1.Checked;
        }

        void rbC2_CheckedChanged(object sender, EventArgs e)
        {
             // 6 + 9 = 15, comparison 2's green channel.
             scopefre.Channels[OffsetCanaltrayectoria + 2].Visible = rbC2.Checked;
             scopefre.Channels[6 + OffsetCanalfrenado + 0].Visible = rbC2.Checked;
            scopefre.Channels[6 + OffsetCanalfrenado + 1].Visible = rbC2.Checked;
            scopefre.Channels[6 + OffsetCanalfrenado + 2].Visible = rbC2.Checked;
        }

        void rbC3_CheckedChanged(object sender, EventArgs e)
        {
             // 9 + 9 = 18, so channels 18–20, the last band channels.
             scopefre.Channels[OffsetCanaltrayectoria + 3].Visible = rbC3.Checked;
             scopefre.Channels[9 + OffsetCanalfrenado + 0].Visible = rbC3.Checked;
            scopefre.Channels[9 + OffsetCanalfrenado + 1].Visible = rbC3.Checked;
            scopefre.Channels[9 + OffsetCanalfrenado + 2].Visible = rbC3.Checked;
        }
        #region Imprimir

        /// <summary>
        /// Saves the scope's current bitmap to a file chosen in a dialog opening in the ClaseINI
        /// report path; cancelling does nothing.
        /// </summary>
        public void SaveBMP()
        {
            SaveFileDialog sfg = new SaveFileDialog();
            sfg.InitialDirectory = ClaseINI.PATH_REP();
            sfg.Filter = "Archivo Imagen|*.bmp";
            sfg.Title = "Ingrese el nombre del archivo imagen";
            if (sfg.ShowDialog() == DialogResult.OK)
            {
                Bitmap printscreen = scopefre.GetAsBitmap();
                printscreen.Save(sfg.FileName);
            }
        }

        public void Imprimite()
        {
            // The preview is shown only after SetupThePrinting succeeds; it drives
            // MyPrintDocument_PrintPage.
            if (SetupThePrinting())
            {
                PrintPreviewDialog MyPrintPreviewDialog = new PrintPreviewDialog();
                MyPrintPreviewDialog.Document = MyPrintDocument;
                MyPrintPreviewDialog.ShowDialog();
            }
        }

        /// <summary>
        /// On OK, builds a new PrintDocument named with the header text, using the chosen printer's
        /// defaults and 40-hundredths-of-an-inch margins. The scope is captured now, so later plot
        /// changes are not printed. Cancel returns false and leaves any earlier document in place.
        /// </summary>
        private Boolean SetupThePrinting()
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
            {
                return false;
            }
            MyPrintDocument = new PrintDocument();
            MyPrintDocument.PrintPage += new PrintPageEventHandler(MyPrintDocument_PrintPage);
            MyPrintDocument.DocumentName = GenerarEncabezado();
            MyPrintDocument.PrinterSettings = MyPrintDialog.PrinterSettings;
            MyPrintDocument.DefaultPageSettings = MyPrintDialog.PrinterSettings.DefaultPageSettings;
            MyPrintDocument.DefaultPageSettings.Margins = new Margins(40, 40, 40, 40);
            Bitmap printscreen = scopefre.GetAsBitmap();
            // The answer only changes the third GraficoPrinter argument; header, font and colour
            // are the same either way.
            if (MessageBox.Show("Quiere que el reporte esté centrado en la página?", "Reporte - Centrado", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                MyGraficoPrinter = new GraficoPrinter(printscreen, MyPrintDocument, true, true, MyPrintDocument.DocumentName, new Font("Tahoma", 8, FontStyle.Bold, GraphicsUnit.Point), Color.Black, true);
            }
            else
            {
                MyGraficoPrinter = new GraficoPrinter(printscreen, MyPrintDocument, false, true, MyPrintDocument.DocumentName, new Font("Tahoma", 8, FontStyle.Bold, GraphicsUnit.Point), Color.Black, true);
            }
            return true;

        }

        private void MyPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // A true result asks for another page; otherwise HasMorePages stays false and printing
            // ends.
            if (MyGraficoPrinter.DrawDataGridView(e.Graphics))
            {
                e.HasMorePages = true;
            }
        }

        /// <summary>
        /// Builds the document name: a title line, a line for the checked radio button with its
        /// lap's file name (looked up by NFF) and NV, then both thresholds. Thresholds use plain
        /// ToString, so 2 prints as "VERDE &gt;2Gs" while the labels show 2.00g.
        /// </summary>
        string GenerarEncabezado()
        {
            string res = "";

            res = res + "Reporte Mapa Frenado" + "\n";

            if (rbPM.Checked)
                res = res + "PM: " + ListaFireFile[ListaComps[0].NFF].MFileName + " V:  " + ListaComps[0].NV + "\n";
            if (rbC1.Checked)
                res = res + "C1: " + ListaFireFile[ListaComps[1].NFF].MFileName + " V:  " + ListaComps[1].NV + "\n";
            if (rbC2.Checked)
                res = res + "C2: " + ListaFireFile[ListaComps[2].NFF].MFileName + " V:  " + ListaComps[2].NV + "\n";
            if (rbC3.Checked)
                res = res + "C3: " + ListaFireFile[ListaComps[3].NFF].MFileName + " V:  " + ListaComps[3].NV + "\n";
            
            res = res + "VERDE >" + deltamax.ToString() + "Gs" + "\n";
            res = res + "ROJO  <" + deltamin.ToString() + "Gs" + "\n";
            

            return res;

        }
        #endregion

	}
}
