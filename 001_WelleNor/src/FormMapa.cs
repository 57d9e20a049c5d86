/*
 * Draws a top-down map of a circuit on a PlotLab scope, plotting up to four comparisons (PM, C1,
 * C2, C3) as longitude/latitude tracks. Every second sample is marked green, blue or red: green
 * when the selected channel's value is at or above an upper threshold, red when at or below a
 * lower one, blue when strictly between. Construction adds the scope channels in a fixed order
 * (zoom highlight, four tracks, four cursor channels, twelve threshold channels, one segment per
 * partial row, a hidden extent channel), and the other methods address them by those offsets. The
 * scroll bars set the thresholds as percentages of the channel's extremes and redraw at once;
 * picking a channel only resets the thresholds, while Refrescar redraws. The radio buttons show
 * one comparison at a time, and the control can also save or load the chosen channel to a .mag
 * file, export a bitmap and print.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace WelleNor
{
	public partial class FormMapa : UserControl
	{
		/// <summary>
		/// Built in SetupThePrinting and read by MyPrintDocument_PrintPage, so a print preview
		/// needs SetupThePrinting to have returned true first.
		/// </summary>
		private GraficoPrinter MyGraficoPrinter;
		private System.Drawing.Printing.PrintDocument MyPrintDocument;
		private DatosCursor DatosCursor;
		private Mitov.PlotLab.Scope scopefre;
		private System.ComponentModel.IContainer components;
		private SplitContainer splitContainer1;
		/// <summary>
		/// First track channel: comparison n draws its path on channel n + 1, so PM is 1 and C3 is
		/// 4.
		/// </summary>
		private int OffsetCanaltrayectoria = 1;
		/// <summary>
		/// Cursor-point channels, one per comparison at comp + 5; BorrarComp clears them, but
		/// nothing here fills them.
		/// </summary>
		private int OffsetCanalcursor = 5;
		/// <summary>
		/// First of the twelve threshold channels; comparison n owns n*3 + 9 (green, at or above
		/// deltamax), n*3 + 10 (blue, between) and n*3 + 11 (red, at or below deltamin).
		/// </summary>
		private int OffsetCanalfrenado = 9;
		/// <summary>
		/// Replaced in FormMapa_Force_Load by the channel count, so CargarPar appends its partial
		/// segments after the threshold channels.
		/// </summary>
		private int OffsetCanalpar = 9;
		private System.Collections.Generic.List<Comps> ListaComps = null;
		private System.Collections.Generic.List<Firefile> ListaFireFile = null;
		private Parfile ArchivoPAR = null;
		private Panel panel3;
		private Label labelmed;
		private Panel panel2;
		private Label labelmin;
		private HScrollBar hScrollBarmin;
		private Panel panel1;
		private HScrollBar hScrollBarmax;
		private Label labelmax;
		private GroupBox groupBox1;
		private Button buttongraficar;
		private ComboBox comboBoxcanal;
		private Button buttonguardar;
		private Button buttoncargar;
		private CanalSettings CS;
		private DatosCanales DatosCanales;
		private FormGrafico FormGrafico;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem zoomOutToolStripMenuItem;
		private Label label3;
		private Button bcolapsa;
		private RadioButton rbC3;
		private RadioButton rbC2;
		private RadioButton rbC1;
		private RadioButton rbPM;
		private ToolStripMenuItem refrescarToolStripMenuItem;
		/// <summary>
		/// Index of the grey highlight channel added first by CargarCanalZoom and refilled by
		/// Cambiar_Zoom.
		/// </summary>
		private int OffsetCanalzoom;

		public FormMapa(ref System.Collections.Generic.List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr, 
			ref System.Collections.Generic.List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr, ref Parfile ArchivoPARr, ref FormGrafico FormGraficor)
		{
			// Only references are stored; the lists, channel data and PAR file are shared with the
			// caller, which must fill them first, because FormMapa_Force_Load reads
			// ListaFireFile[0], the PAR circuit lists and FormGrafico right away.
			InitializeComponent();
			DatosCursor = DatosCursorr;
			ListaComps = ListaCompsr;
			ListaFireFile = ListaFireFiler;
			DatosCanales  = DatosCanalesr;
			ArchivoPAR = ArchivoPARr;
			FormGrafico = FormGraficor;
			CS = new CanalSettings();
			// Colours for all comparisons come from the "velo" channel settings in this
			// constructor.
			CS = ClaseINI.Canal("velo");
			FormMapa_Force_Load();
		}
		
		public FormMapa(ref System.Collections.Generic.List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr,
			ref System.Collections.Generic.List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr, ref Parfile ArchivoPARr, string canalr, bool fijor, ref FormGrafico FormGraficor)
		{
			InitializeComponent();
			DatosCursor = DatosCursorr;
			ListaComps = ListaCompsr;
			ListaFireFile = ListaFireFiler;
			DatosCanales  = DatosCanalesr;
			ArchivoPAR = ArchivoPARr;
			FormGrafico = FormGraficor;
			CS = new CanalSettings();
			CS = ClaseINI.Canal(canalr);
			// fijo and canal are set before FormMapa_Force_Load, because selecting the last combo
			// item there runs comboBoxcanal_SelectedIndexChanged, which must keep canal when fijo
			// is true.
			fijo = fijor;
			canal = canalr;
			FormMapa_Force_Load();
			// A fixed-channel map hides the controls that change or persist the channel; the
			// threshold scroll bars and radio buttons stay.
			buttoncargar.Visible = false;
			buttonguardar.Visible = false;
			buttongraficar.Visible = false;
			label3.Visible = false;
			comboBoxcanal.Visible = false;
		}

		/// <summary>
		/// Builds only the designer controls; no channels or data are added, so the channel-index
		/// handlers below need one of the other constructors.
		/// </summary>
		public FormMapa()
		{
			InitializeComponent();				
		}

		private void FormMapa_Force_Load()
		{
			// Channel creation order sets every index used later; the fixed indices 1 to 20 below
			// assume the zoom channel landed at index 0.
			CargarCanalZoom();
			for (int i=1;i<5;i++)
			{
				scopefre.Channels.Add();
				scopefre.Channels[scopefre.Channels.Count-1].Width = 1;
				scopefre.Channels[scopefre.Channels.Count-1].Visible = true;
				scopefre.Channels[scopefre.Channels.Count-1].Points.Visible = false;
			}
			scopefre.Channels[1].Color = Color.FromArgb(CS.ColorPM);
			scopefre.Channels[2].Color = Color.FromArgb(CS.ColorC1);
			scopefre.Channels[3].Color = Color.FromArgb(CS.ColorC2);
			scopefre.Channels[4].Color = Color.FromArgb(CS.ColorC3);
			
			// Cursor channels draw 20-pixel rectangles with a pmNotCopy pen, coloured per
			// comparison through Points.Pen rather than the channel colour.
			for (int i=5;i<9;i++)
			{
				scopefre.Channels.Add();
				scopefre.Channels[scopefre.Channels.Count-1].Width = 1;
				scopefre.Channels[scopefre.Channels.Count-1].Visible = true;
				scopefre.Channels[scopefre.Channels.Count-1].ChannelMode = Mitov.PlotLab.ScopeChannelMode.Points;
				scopefre.Channels[scopefre.Channels.Count-1].Points.Shape = Mitov.PlotLab.ScopePointsShape.Rectangle;
				scopefre.Channels[scopefre.Channels.Count-1].Points.Size = 20;
				scopefre.Channels[scopefre.Channels.Count-1].Points.Pen.Width = 20;
				scopefre.Channels[scopefre.Channels.Count-1].Points.UseChannelColor = false;
				scopefre.Channels[scopefre.Channels.Count-1].Points.Visible = true;
				scopefre.Channels[scopefre.Channels.Count-1].Points.Pen.Mode = Vcl.PenMode.pmNotCopy;
				scopefre.Channels[scopefre.Channels.Count-1].Points.Pen.Style = Vcl.PenStyle.psInsideFrame;
			}
			scopefre.Channels[5].Points.Pen.Color = Color.FromArgb(CS.ColorPM);
			scopefre.Channels[6].Points.Pen.Color = Color.FromArgb(CS.ColorC1);
			scopefre.Channels[7].Points.Pen.Color = Color.FromArgb(CS.ColorC2);
			scopefre.Channels[8].Points.Pen.Color = Color.FromArgb(CS.ColorC3);

			// Twelve threshold channels, three per comparison, set as points in the channel
			// colour; the colour pattern repeats green, blue, red from index 9.
			for (int i=9;i<21;i++)
			{
				scopefre.Channels.Add();
				scopefre.Channels[scopefre.Channels.Count-1].Width = 1;
				scopefre.Channels[scopefre.Channels.Count-1].Visible = true;
				scopefre.Channels[scopefre.Channels.Count-1].Points.Visible = true;
				scopefre.Channels[scopefre.Channels.Count-1].Points.Size = 10;
				scopefre.Channels[scopefre.Channels.Count-1].ChannelMode = Mitov.PlotLab.ScopeChannelMode.Points;
				scopefre.Channels[scopefre.Channels.Count-1].Points.UseChannelColor = true;
			}
			scopefre.Channels[9].Points.Pen.Color = System.Drawing.Color.Green;
			scopefre.Channels[12].Points.Pen.Color = System.Drawing.Color.Green;
			scopefre.Channels[15].Points.Pen.Color = System.Drawing.Color.Green;
			scopefre.Channels[18].Points.Pen.Color = System.Drawing.Color.Green;
			scopefre.Channels[10].Points.Pen.Color = System.Drawing.Color.Blue;
			scopefre.Channels[13].Points.Pen.Color = System.Drawing.Color.Blue;
			scopefre.Channels[16].Points.Pen.Color = System.Drawing.Color.Blue;
			scopefre.Channels[19].Points.Pen.Color = System.Drawing.Color.Blue;
			scopefre.Channels[11].Points.Pen.Color = System.Drawing.Color.Red;
			scopefre.Channels[14].Points.Pen.Color = System.Drawing.Color.Red;
			scopefre.Channels[17].Points.Pen.Color = System.Drawing.Color.Red;
			scopefre.Channels[20].Points.Pen.Color = System.Drawing.Color.Red;
			
			scopefre.Channels[9].Color = System.Drawing.Color.Green;
			scopefre.Channels[12].Color = System.Drawing.Color.Green;
			scopefre.Channels[15].Color = System.Drawing.Color.Green;
			scopefre.Channels[18].Color = System.Drawing.Color.Green;
			scopefre.Channels[10].Color = System.Drawing.Color.Blue;
			scopefre.Channels[13].Color = System.Drawing.Color.Blue;
			scopefre.Channels[16].Color = System.Drawing.Color.Blue;
			scopefre.Channels[19].Color = System.Drawing.Color.Blue;
			scopefre.Channels[11].Color = System.Drawing.Color.Red;
			scopefre.Channels[14].Color = System.Drawing.Color.Red;
			scopefre.Channels[17].Color = System.Drawing.Color.Red;
			scopefre.Channels[20].Color = System.Drawing.Color.Red;

			OffsetCanalpar = scopefre.Channels.Count;
			
			// Partial segments are drawn only when the first fire file is not of type "FRE".
			if (ListaFireFile[0].tipoarchivo!="FRE")
			{
				CargarPar();
			}
			// With both bars at 0 the thresholds start at 0; both are replaced once the combo
			// selection below fires comboBoxcanal_SelectedIndexChanged.
			hScrollBarmax.Value = 0;
			hScrollBarmin.Value = 0;
			deltamin = hScrollBarmin.Value * -4/100;
			deltamax = hScrollBarmax.Value * 4/100;
			labelmax.Text = deltamax.ToString("N2");
			labelmin.Text = deltamin.ToString("N2");
			labelmed.Text = (deltamax-deltamin).ToString("N2");
			// lista always holds the plain channel names, even when the combo shows aliases, so
			// combo index i and lista[i] must name the same channel.
			lista = DatosCanales.GListaCanalesImprimiblesSplit.ToArray();
			if (!DatosCanales.GMostrarAlias)
			{
				foreach (string s in lista)
					this.comboBoxcanal.Items.Add(s);
			}
			else
			{
				foreach(string s in DatosCanales.GListaCanalesImprimiblesSplitSiAlias())
					this.comboBoxcanal.Items.Add(s);
			}
			// Moving from -1 to the last item raises SelectedIndexChanged, which computes min, max
			// and the 50% thresholds before any drawing.
			comboBoxcanal.SelectedIndex = lista.Length-1;
			if (!fijo)
				canal = lista[comboBoxcanal.SelectedIndex];
			AgregarCanalEscala(ref scopefre);
		}

		/// <summary>
		/// Adds a hidden channel holding two corner points placed a little beyond the circuit's
		/// extents; it must come last because CargarPar expects its segments to start at
		/// OffsetCanalpar.
		/// </summary>
		private void AgregarCanalEscala(ref Mitov.PlotLab.Scope grafico)
		{
			grafico.Channels.Add();
			grafico.Channels[grafico.Channels.Count-1].Width = 1;
			grafico.Channels[grafico.Channels.Count-1].Visible = false;
			grafico.Channels[grafico.Channels.Count-1].Points.Visible = false;

			double minlat;
			double maxlat;
			double minlong;
			double maxlong;
			// The two helpers swap columns: minlong/maxlong come from the CLati list and
			// minlat/maxlat from the CLong list, so below the X coordinates use CLong values and
			// the Y coordinates use CLati values, matching the tracks.
			GetExtremosCanallong(out minlong, out maxlong);
			GetExtremosCanallati(out minlat, out maxlat);
			// Padding is 10% of the difference of absolute values; for values -58.5 and -58.3 that
			// is |58.3 - 58.5| * 0.1 = 0.02. The first corner subtracts deltay from both
			// coordinates and the second adds deltaX to both.
			double deltay = Math.Abs(Math.Abs(maxlat)-Math.Abs(minlat))*.1;
			double deltaX = Math.Abs(Math.Abs(maxlong)-Math.Abs(minlong))*.1;
			grafico.Channels[grafico.Channels.Count-1].Data.AddXYPoint(minlat-deltay, minlong-deltay);
			grafico.Channels[grafico.Channels.Count-1].Data.AddXYPoint(maxlat+deltaX, maxlong+deltaX);
		}

		/// <summary>
		/// Scans the CLong circuit list; on an empty list the sentinels 9999999 and -9999999 come
		/// back unchanged.
		/// </summary>
		private void GetExtremosCanallati(out double min, out double max)
		{
			min = 9999999.0;
			max = -9999999.0;
			int zmin = 0;
			int zmax = 0;
			zmax = ArchivoPAR.listaCircuito[ArchivoPAR.CLong].Count;
			for (int i = zmin; i < zmax; i++)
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
		/// Scans the CLati circuit list, with the same sentinel results on an empty list.
		/// </summary>
		private void GetExtremosCanallong(out double min, out double max)
		{
			min = 9999999.0;
			max = -9999999.0;
			int zmin = 0;
			int zmax = 0;
			zmax = ArchivoPAR.listaCircuito[ArchivoPAR.CLati].Count;
			for (int i = zmin; i < zmax; i++)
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

		/// <summary>
		/// Re-reads the "velo" colours whatever the current channel is, and rebuilds the combo
		/// because names or alias display may have changed.
		/// </summary>
		public void ConfigCanales_Cambio()
		{
			CS = ClaseINI.Canal("velo");
			scopefre.Channels[1].Color = Color.FromArgb(CS.ColorPM);
			scopefre.Channels[2].Color = Color.FromArgb(CS.ColorC1);
			scopefre.Channels[3].Color = Color.FromArgb(CS.ColorC2);
			scopefre.Channels[4].Color = Color.FromArgb(CS.ColorC3);
			scopefre.Channels[5].Points.Pen.Color = Color.FromArgb(CS.ColorPM);
			scopefre.Channels[6].Points.Pen.Color = Color.FromArgb(CS.ColorC1);
			scopefre.Channels[7].Points.Pen.Color = Color.FromArgb(CS.ColorC2);
			scopefre.Channels[8].Points.Pen.Color = Color.FromArgb(CS.ColorC3);
			int selin = comboBoxcanal.SelectedIndex;
			comboBoxcanal.Items.Clear();
			lista = DatosCanales.GListaCanalesImprimiblesSplit.ToArray();
			if (!DatosCanales.GMostrarAlias)
			{
				foreach (string s in lista)
					this.comboBoxcanal.Items.Add(s);
			}
			else
			{
				foreach(string s in DatosCanales.GListaCanalesImprimiblesSplitSiAlias())
					this.comboBoxcanal.Items.Add(s);
			}

			// Restoring the index raises SelectedIndexChanged again, so the scroll bars and
			// thresholds return to 50% of the channel's extremes; the map is not redrawn.
			comboBoxcanal.SelectedIndex = selin;
			if (!fijo)
				canal = lista[comboBoxcanal.SelectedIndex];
		}

		/// <summary>
		/// Redraws one comparison from scratch, clearing its track and threshold channels but
		/// leaving its cursor channel, unlike RefrescarDeltas.
		/// </summary>
		public void Cargar_Comp(int comp)
		{
			if (ListaComps[comp].Load)
			{
				BorrarComp_Canal(comp);
				int item=0;
				double valor=0;
				
				int offsetdeltapositivos = comp*3 + OffsetCanalfrenado;  //el 9 es el offset que salta los canales del trayecto
				int offsetdeltanegativos = comp*3 + OffsetCanalfrenado + 2;
				int offsetdeltaint = comp*3 + OffsetCanalfrenado + 1;

				// Steps by two and stops before the last sample: with Items = 5 it plots items 0
				// and 2 only.
				for (item=0;item<ListaComps[comp].Items-1;item++,item++)
				{
					scopefre.Channels[comp + OffsetCanaltrayectoria].Data.AddXYPoint(
						ListaComps[comp].ListaDatos[GetOffsetListaCanal("long")][item],
						ListaComps[comp].ListaDatos[GetOffsetListaCanal("lati")][item]);
    
					// GetOffsetListaCanal returns 0 for an unknown name, so a channel missing from
					// the total list silently reads column 0.
					valor = ListaComps[comp].ListaDatos[GetOffsetListaCanal(canal)][item];
					// The three tests are independent; if deltamin >= deltamax a value can land in
					// both green and red and none in blue, e.g. both at 0 puts a value of 0 in
					// green and red.
					if (valor >= deltamax )
					{
						scopefre.Channels[offsetdeltapositivos].Data.AddXYPoint(
							ListaComps[comp].ListaDatos[GetOffsetListaCanal("long")][item],
							ListaComps[comp].ListaDatos[GetOffsetListaCanal("lati")][item]);
					}
					if (valor <= deltamin )
					{
						scopefre.Channels[offsetdeltanegativos].Data.AddXYPoint(
							ListaComps[comp].ListaDatos[GetOffsetListaCanal("long")][item],
							ListaComps[comp].ListaDatos[GetOffsetListaCanal("lati")][item]);
					}
					if (valor > deltamin && valor < deltamax)
					{
						scopefre.Channels[offsetdeltaint].Data.AddXYPoint(
							ListaComps[comp].ListaDatos[GetOffsetListaCanal("long")][item],
							ListaComps[comp].ListaDatos[GetOffsetListaCanal("lati")][item]);
					}
				}
			}
		}

		/// <summary>
		/// Extremes of one data column across the loaded comparisons among the first four, using
		/// every sample rather than every second; with none loaded the sentinels are returned.
		/// </summary>
		private void GetExtremosCanal(int canal, out double min, out double max)
		{
			min = 9999999.0;
			max = -9999999.0;
			int comp = 0;
			int zmin = 0;
			int zmax = 0;
			for (comp = 0; comp < 4; comp++) 
			{
				if (ListaComps[comp].Load)
				{
					zmax = ListaComps[comp].Items;
					for (int i = zmin; i < zmax; i++)
					{
						if (ListaComps[comp].ListaDatos[canal][i] < min)
						{
							min = ListaComps[comp].ListaDatos[canal][i];
						}
						if (ListaComps[comp].ListaDatos[canal][i] > max)
						{
							max = ListaComps[comp].ListaDatos[canal][i];
						}
					}
				}
			}
		}

		/// <summary>
		/// Builds the wide grey line channel that marks the part of the circuit inside the main
		/// chart's X zoom, and fills it with the whole distance range.
		/// </summary>
		private void CargarCanalZoom()
		{
			scopefre.Channels.Add();
			scopefre.Channels[scopefre.Channels.Count-1].Width = 40;
			scopefre.Channels[scopefre.Channels.Count-1].Visible = true;
			scopefre.Channels[scopefre.Channels.Count-1].Color = System.Drawing.Color.Gray;
			scopefre.Channels[scopefre.Channels.Count-1].ChannelMode = Mitov.PlotLab.ScopeChannelMode.Line;
			scopefre.Channels[scopefre.Channels.Count-1].Points.Shape = Mitov.PlotLab.ScopePointsShape.Rectangle;
			scopefre.Channels[scopefre.Channels.Count-1].Points.Size = 20;
			scopefre.Channels[scopefre.Channels.Count-1].Points.Pen.Width = 20;
			scopefre.Channels[scopefre.Channels.Count-1].Points.UseChannelColor = false;
			scopefre.Channels[scopefre.Channels.Count-1].Points.Visible = false;
			scopefre.Channels[scopefre.Channels.Count-1].Points.Pen.Color = System.Drawing.Color.Gray;
			OffsetCanalzoom = scopefre.Channels.Count-1;

			// Needs a non-empty CDist list and FormGrafico already assigned, as Cambiar_Zoom
			// queries its X-axis mode.
			Cambiar_Zoom(ArchivoPAR.listaCircuito[ArchivoPAR.CDist][0], ArchivoPAR.listaCircuito[ArchivoPAR.CDist][ArchivoPAR.listaCircuito[ArchivoPAR.CDist].Count - 1]);
		}

		/// <summary>
		/// One two-point segment per Parciales row, from (lon1, lat1) to (lon2, lat2); the row
		/// whose Nro equals the row count is drawn green-yellow, the others red.
		/// </summary>
		private void CargarPar()
		{
			short index = 0;
			int canal2 = OffsetCanalpar;
			foreach (System.Data.DataRow row in ArchivoPAR.Tablasparciales.Tables["Parciales"].Rows)
			{
				scopefre.Channels.Add();
				// Channels.Add appends, so channel canal2 exists only if the channel count
				// equalled OffsetCanalpar before the loop.
				if (Convert.ToInt16(ArchivoPAR.Tablasparciales.Tables["Parciales"].Rows[index]["Nro"]) == Convert.ToInt16(ArchivoPAR.Tablasparciales.Tables["Parciales"].Rows.Count))
				{
					this.scopefre.Channels[canal2].Color = Color.GreenYellow;
				}
				else
				{
					this.scopefre.Channels[canal2].Color = Color.Red; 
				}
				
				this.scopefre.Channels[canal2].Visible = true;
				this.scopefre.Channels[canal2].Width = 5;
				this.scopefre.Channels[canal2].XAxisIndex = 0;
				this.scopefre.Channels[canal2].YAxisIndex = 0;
				// The channel index is written back into the row's Canal column so other code can
				// find each segment's channel.
				ArchivoPAR.Tablasparciales.Tables["Parciales"].Rows[index]["Canal"] = canal2;

				this.scopefre.Channels[canal2].Data.AddXYPoint(System.Convert.ToDouble(ArchivoPAR.Tablasparciales.Tables["Parciales"].Rows[index]["lon1"]), System.Convert.ToDouble(ArchivoPAR.Tablasparciales.Tables["Parciales"].Rows[index]["lat1"]));
				this.scopefre.Channels[canal2].Data.AddXYPoint(System.Convert.ToDouble(ArchivoPAR.Tablasparciales.Tables["Parciales"].Rows[index]["lon2"]), System.Convert.ToDouble(ArchivoPAR.Tablasparciales.Tables["Parciales"].Rows[index]["lat2"]));
				index++;
				canal2++;
			}
		}

		/// <summary>
		/// Same drawing as Cargar_Comp for every loaded comparison, but BorrarComp also clears the
		/// cursor channels, so any cursor points are lost after a scroll.
		/// </summary>
		private void RefrescarDeltas()
		{
			double valor;

			for (int i = 0; i < 4; i++)
			{
				if (ListaComps[i].Load)
				{
					BorrarComp(i);
					int item = 0;
					valor = 0;
					int offsetdeltapositivos = i *3 + OffsetCanalfrenado;  //el 9 es el offset que salta los canales del trayecto
					int offsetdeltanegativos = i *3 + OffsetCanalfrenado + 2;
					int offsetdeltaint = i *3 + OffsetCanalfrenado + 1;
					for (item=0;item<ListaComps[i].Items-1;item++,item++)
					{
						scopefre.Channels[i + OffsetCanaltrayectoria].Data.AddXYPoint(
							ListaComps[i].ListaDatos[GetOffsetListaCanal("long")][item],
							ListaComps[i].ListaDatos[GetOffsetListaCanal("lati")][item]);
    
						valor = ListaComps[i].ListaDatos[GetOffsetListaCanal(canal)][item];
					
						if (valor >= deltamax )
						{
							scopefre.Channels[offsetdeltapositivos].Data.AddXYPoint(
								ListaComps[i].ListaDatos[GetOffsetListaCanal("long")][item],
								ListaComps[i].ListaDatos[GetOffsetListaCanal("lati")][item]);
						}
						if (valor <= deltamin )
						{
							scopefre.Channels[offsetdeltanegativos].Data.AddXYPoint(
								ListaComps[i].ListaDatos[GetOffsetListaCanal("long")][item],
								ListaComps[i].ListaDatos[GetOffsetListaCanal("lati")][item]);
						}
						if (valor > deltamin && valor < deltamax)
						{
							scopefre.Channels[offsetdeltaint].Data.AddXYPoint(
								ListaComps[i].ListaDatos[GetOffsetListaCanal("long")][item],
								ListaComps[i].ListaDatos[GetOffsetListaCanal("lati")][item]);
						}
					}
				}
			}
		}

		/// <summary>
		/// Comp is 0 to 3; an index failure is caught and only reported in a message box.
		/// </summary>
		public void BorrarComp(int comp)
		{
			try
			{
				scopefre.Channels[comp + OffsetCanaltrayectoria].Data.Clear();
				scopefre.Channels[comp*3 + OffsetCanalfrenado].Data.Clear();
				scopefre.Channels[comp*3 + OffsetCanalfrenado + 1].Data.Clear();
				scopefre.Channels[comp*3 + OffsetCanalfrenado + 2].Data.Clear();
				scopefre.Channels[comp + OffsetCanalcursor].Data.Clear();
			}
			catch
			{
				MessageBox.Show("Borrar Comp cir");
			}
		}

		private void BorrarComp_Canal(int comp)
		{
			try
			{
				scopefre.Channels[comp + OffsetCanaltrayectoria].Data.Clear();
				scopefre.Channels[comp*3 + OffsetCanalfrenado].Data.Clear();
				scopefre.Channels[comp*3 + OffsetCanalfrenado + 1].Data.Clear();
				scopefre.Channels[comp*3 + OffsetCanalfrenado + 2].Data.Clear();
			}
			catch
			{
				MessageBox.Show("Borrar Comp cir");
			}
		}

		/// <summary>
		/// Linear search in the full channel list; returns the first match, or 0 when the name is
		/// absent.
		/// </summary>
		private int GetOffsetListaCanal(string canal)
		{
			int offset = 0;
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

		/// <summary>
		/// Rebuilds the highlight between the two X limits given in the main chart's units,
		/// distance or position depending on FormGrafico.GetEJEX(); with neither mode the whole
		/// circuit except its last point is drawn.
		/// </summary>
		public void Cambiar_Zoom(double ZoomXmin, double ZoomXmax)
		{
			int zmin = 0;
			int zmax = ArchivoPAR.listaCircuito[ArchivoPAR.CDist].Count - 1;
			scopefre.Channels[OffsetCanalzoom].Data.Clear();
			if (FormGrafico.GetEJEX() == FormGrafico.EJEXenum.xDis) 
			{
				// The scan treats the list as ascending: zmin ends at the last index whose value
				// is <= ZoomXmin and zmax at the first index >= ZoomXmax. For CDist
				// [0,10,20,30,40] and limits 10 and 30, i runs 0 to 2, zmin becomes 1, no break
				// occurs, zmax stays 4, and points 1 to 3 are drawn.
				for (int i = 0; i < zmax - 1; i++)
				{
					if (ArchivoPAR.listaCircuito[ArchivoPAR.CDist][i] <= ZoomXmin)
					{
						zmin = i;
					}
					if (ArchivoPAR.listaCircuito[ArchivoPAR.CDist][i] >= ZoomXmax)
					{
						zmax = i;
						break;
					}
				}
			}

			if (FormGrafico.GetEJEX() == FormGrafico.EJEXenum.xPos)
			{
				for (int i = 0; i < zmax - 1; i++)
				{
					if (ArchivoPAR.listaCircuito[ArchivoPAR.CPosi][i] <= ZoomXmin)
					{
						zmin = i;
					}
					if (ArchivoPAR.listaCircuito[ArchivoPAR.CPosi][i] >= ZoomXmax)
					{
						zmax = i;
						break;
					}
				}
			}

			for (int i = zmin; i < zmax; i++)
			{
				scopefre.Channels[OffsetCanalzoom].Data.AddXYPoint(ArchivoPAR.listaCircuito[ArchivoPAR.CLong][i], ArchivoPAR.listaCircuito[ArchivoPAR.CLati][i]);
			}
		}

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

		/// <summary>
		/// The designer leaves the bar range at its defaults, so NewValue acts as a percentage of
		/// max: with max = 200 and NewValue 50, deltamax is 100. The map redraws at once.
		/// </summary>
		private void hScrollBarmax_Scroll(object sender, ScrollEventArgs e)
		{
			deltamax = e.NewValue * max/100;
			labelmax.Text = deltamax.ToString("N2");
			labelmin.Text = deltamin.ToString("N2");
			labelmed.Text = (deltamax-deltamin).ToString("N2");
			RefrescarDeltas();
		}

		private void hScrollBarmin_Scroll(object sender, ScrollEventArgs e)
		{
			// min is usually negative, so the lower threshold moves down from 0: with min = -80
			// and NewValue 25, deltamin is -20.
			deltamin = e.NewValue * min/100;
			labelmax.Text = deltamax.ToString("N2");
			labelmin.Text = deltamin.ToString("N2");
			labelmed.Text = (deltamax-deltamin).ToString("N2");
			RefrescarDeltas();
		}
		
		/// <summary>
		/// deltamax and deltamin are the colour thresholds; max and min are the selected channel's
		/// extremes, set only in comboBoxcanal_SelectedIndexChanged.
		/// </summary>
		private double deltamax;
		private double max;
		private double deltamin;
		private double min;
		private string canal;
		/// <summary>
		/// When true, canal stays as given to the constructor and combo changes do not replace it.
		/// </summary>
		private bool fijo = false;
		private string[] lista;

		/// <summary>
		/// The designer wires this to the context menu's own Click, so it runs for either item,
		/// including Refrescar, which also redraws through its own handler.
		/// </summary>
		private void zoomOutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			scopefre.ZoomOff();
		}

		/// <summary>
		/// Hooked to Panel1's Resize, as the chart is not docked: sets it square at Panel1's
		/// smaller side and centred in it.
		/// </summary>
		private void scopefre_Resize(object sender, EventArgs e)
		{
			// Example: a 496 x 567 panel gives a 496-pixel side placed at (0, 35).
			Size panel = splitContainer1.Panel1.ClientSize;
			int lado = Math.Min(panel.Width, panel.Height);
			scopefre.SetBounds((panel.Width - lado) / 2, (panel.Height - lado) / 2, lado, lado);
		}

		/// <summary>
		/// Resets both bars to 50, so the thresholds sit halfway to the extremes: min -80 and max
		/// 200 give -40 and 100, shown as 140 apart. Setting Value in code raises no Scroll event,
		/// so nothing is redrawn here.
		/// </summary>
		private void comboBoxcanal_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!fijo)
				canal = lista[comboBoxcanal.SelectedIndex];
			CS = ClaseINI.Canal(canal);
			GetExtremosCanal(GetOffsetListaCanal(canal), out min, out max);
			hScrollBarmax.Value = 50;
			hScrollBarmin.Value = 50;
			deltamin = hScrollBarmin.Value * min/100;
			deltamax = hScrollBarmax.Value * max/100;
			labelmax.Text = deltamax.ToString("N2");
			labelmin.Text = deltamin.ToString("N2");
			labelmed.Text = (deltamax-deltamin).ToString("N2");
		}

		private void buttongraficar_Click(object sender, EventArgs e)
		{
			// Redraws every loaded comparison, then checks PM; if another radio was checked, its
			// CheckedChanged hides that comparison's channels.
			for (int i = 0; i < 4; i++)
			{
				if (ListaComps[i].Load)
				{
					Cargar_Comp(i);
				}
			}
			rbPM.Checked = true;
		}

		private void buttonguardar_Click(object sender, EventArgs e)
		{
			// The .mag file stores a single line with the channel name, not the thresholds.
			SaveFileDialog grafico = new SaveFileDialog();
			grafico.InitialDirectory = ClaseINI.PATH_REP();
			grafico.Filter = "Archivo Gráfico Mapa|*.mag";
			grafico.Title = "Ingrese el nombre del archivo de gráfico Mapa";
			if (grafico.ShowDialog() == DialogResult.OK)
			{
				StreamWriter SW;
				SW = new StreamWriter(grafico.FileName);
				SW.Flush();
				string lin;
				lin = "$GPMAG" + "*" + canal + "*" + "elnom";
				SW.WriteLine(lin);
				SW.Flush();
				SW.Close();
			}
		}

		private void buttoncargar_Click(object sender, EventArgs e)
		{
			OpenFileDialog grafico = new OpenFileDialog();
			grafico.InitialDirectory = ClaseINI.PATH_REP();
			grafico.Filter = "Archivo Gráfico Mapa|*.mag";
			grafico.Title = "Seleccione el archivo de gráfico Mapa";
			if (grafico.ShowDialog() == DialogResult.OK)
			{
				string[] parte;
				// Each line is split on '*'; the last "$GPMAG" line decides canal.
				StreamReader SR = new StreamReader(grafico.FileName);
				while (!SR.EndOfStream)
				{
					string linea = SR.ReadLine();
					parte = linea.Split("*".ToCharArray());
					if (parte[0] == "$GPMAG")
					{
						canal = parte[1];
					}
				}
				SR.Close();
				int z = 0;
				// Selecting the matching item resets the thresholds through the combo handler only
				// if the index actually changes; if no name matches, canal keeps the loaded value.
				for (z = 0; z < lista.Length; z++)
				{
					if (lista[z] == canal)
					{
						comboBoxcanal.SelectedIndex = z;
					}
				}
				for (int j = 0; j < 4; j++)
				{
					if (ListaComps[j].Load)
					{
						Cargar_Comp(j);
					}
				}
				rbPM.Checked = true;
			}
		}

		private void bcolapsa_Click(object sender, EventArgs e)
		{
			// Tag holds "NO" while the control panel is shown and "SI" while it is collapsed; the
			// image is flipped on each change so its arrow points the other way.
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
		/// The four radio buttons share one group box, so only one comparison's track and threshold
		/// channels are visible at a time; cursor channels are not toggled.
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
			// C1 uses track channel 2 and threshold channels 12 to 14, following comp*3 + 9 with
			// comp = 1.
			scopefre.Channels[OffsetCanaltrayectoria + 1].Visible = rbC1.Checked;
			scopefre.Channels[OffsetCanalfrenado + 3].Visible = rbC1.Checked;
			scopefre.Channels[OffsetCanalfrenado + 4].Visible = rbC1.Checked;
			scopefre.Channels[OffsetCanalfrenado + 5].Visible = rbC1.Checked;
		}

		private void rbC2_CheckedChanged(object sender, EventArgs e)
		{
			scopefre.Channels[OffsetCanaltrayectoria + 2].Visible = rbC2.Checked;
			scopefre.Channels[OffsetCanalfrenado + 6].Visible = rbC2.Checked;
			scopefre.Channels[OffsetCanalfrenado + 7].Visible = rbC2.Checked;
			scopefre.Channels[OffsetCanalfrenado + 8].Visible = rbC2.Checked;
		}

		private void rbC3_CheckedChanged(object sender, EventArgs e)
		{
			scopefre.Channels[OffsetCanaltrayectoria + 3].Visible = rbC3.Checked;
			scopefre.Channels[OffsetCanalfrenado + 9].Visible = rbC3.Checked;
			scopefre.Channels[OffsetCanalfrenado + 10].Visible = rbC3.Checked;
			scopefre.Channels[OffsetCanalfrenado + 11].Visible = rbC3.Checked;
		}

		public void SaveBMP()
		{
			SaveFileDialog display = new SaveFileDialog();
			display.InitialDirectory = ClaseINI.PATH_REP();
			display.Filter = "Archivo Imagen|*.bmp";
			display.Title = "Ingrese el nombre del archivo imagen";
			if (display.ShowDialog() == DialogResult.OK)
			{
				scopefre.GetAsBitmap().Save(display.FileName);
			}
		}

		/// <summary>
		/// The preview uses the document and printer object built in SetupThePrinting, which
		/// returns false if the print dialog is cancelled.
		/// </summary>
		public void Imprimite()
		{
			if (SetupThePrinting())
			{
				PrintPreviewDialog printPreviewDialog1 = new PrintPreviewDialog();
				printPreviewDialog1.Document = MyPrintDocument;
				printPreviewDialog1.ShowDialog();
			}
		}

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

			if (MyPrintDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return false;

			// A new document and handler are created on each call; the document name is the
			// multi-line header text.
			MyPrintDocument = new System.Drawing.Printing.PrintDocument();
			MyPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.MyPrintDocument_PrintPage);
			MyPrintDocument.DocumentName = GenerarEncabezado();
			MyPrintDocument.PrinterSettings = MyPrintDialog.PrinterSettings;
			MyPrintDocument.DefaultPageSettings = MyPrintDialog.PrinterSettings.DefaultPageSettings;
			// Margins are in hundredths of an inch, so 40 is 0.4 inch on each side.
			MyPrintDocument.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(40, 40, 40, 40);

			Bitmap bmp;
			// The chart image is taken now, so later changes to the map do not reach this print
			// job.
			bmp = scopefre.GetAsBitmap();
			// The answer only changes the third GraficoPrinter argument.
			if (System.Windows.Forms.MessageBox.Show("Quiere que el reporte esté centrado en la página?", "Reporte - Centrado", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes )
			{
				MyGraficoPrinter = new GraficoPrinter(bmp, MyPrintDocument, true, true, MyPrintDocument.DocumentName, new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point), System.Drawing.Color.Black, true);
			}else
			{
				MyGraficoPrinter = new GraficoPrinter(bmp, MyPrintDocument, false, true, MyPrintDocument.DocumentName, new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point), System.Drawing.Color.Black, true);
			}
			
			return true;
		}

		/// <summary>
		/// Pagination is left to GraficoPrinter: each true result from DrawDataGridView asks for
		/// another page.
		/// </summary>
		private void MyPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			if (MyGraficoPrinter.DrawDataGridView(e.Graphics))
			{
				e.HasMorePages = true;
			}
		}

		/// <summary>
		/// Lists only the comparison whose radio button is checked and loaded, with its file name
		/// and NV, then the thresholds in default number format instead of the labels' N2.
		/// </summary>
		private string GenerarEncabezado()
		{
			string encabezado = "";
			encabezado = encabezado + "Reporte Mapa Programable" + "\n";
			if (rbPM.Checked && ListaComps[0].Load)
				encabezado = encabezado + "PM: " + ListaFireFile[ListaComps[0].NFF].MFileName + " V:  " + ListaComps[0].NV + "\n";
			if (rbC1.Checked && ListaComps[1].Load)
				encabezado = encabezado + "C1: " + ListaFireFile[ListaComps[1].NFF].MFileName + " V:  " + ListaComps[1].NV + "\n";
			if (rbC2.Checked && ListaComps[2].Load)
				encabezado = encabezado + "C2: " + ListaFireFile[ListaComps[2].NFF].MFileName + " V:  " + ListaComps[2].NV + "\n";
			if (rbC3.Checked && ListaComps[3].Load)
				encabezado = encabezado + "C3: " + ListaFireFile[ListaComps[3].NFF].MFileName + " V:  " + ListaComps[3].NV + "\n";
			encabezado = encabezado + "VERDE >" + deltamax.ToString() + "\n";
			encabezado = encabezado + "ROJO  <" + deltamin.ToString() + "\n";
			return encabezado;
		}

		private void refrescarToolStripMenuItem_Click(object sender, EventArgs e)
		{
			buttongraficar_Click(this, new System.EventArgs());
		}
	}
}
