/*
 * Draws a circuit map on one PlotLab scope, with longitude on X and latitude on Y. The control
 * keeps the comparisons, the channel name list, the .PAR circuit file and the chart form it was
 * given. On load it builds channels in a fixed order: a zoom highlight first, then four comparison
 * traces at 1 to 4 and their cursor markers at 5 to 8. After those come one segment per partial
 * and a hidden scale channel. The public methods take cursor and zoom values from outside, and
 * FormGrafico.GetEJEX decides whether those values are read against the circuit's distance list or
 * its position list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Mitov.PlotLab;
using Vcl;
using FontStyle = System.Drawing.FontStyle;

namespace WelleNor;

public class FormCircuito : UserControl
{
	private DatosCursor DatosCursor;

	/// <summary>
	/// Indexed by comparison number: comparison n draws its trace on channel n+1 and its marker on
	/// n+5, so only indices 0 to 3 have channels.
	/// </summary>
	private List<Comps> ListaComps;

	private List<Firefile> ListaFireFile;

	private Parfile ArchivoPAR;

	private CanalSettings CS;

	private DatosCanales DatosCanales;

	private FormGrafico FormGrafico;

	/// <summary>
	/// Index of the light-gray zoom highlight channel, set by CargarCanalZoom before its first
	/// Cambiar_Zoom call uses it.
	/// </summary>
	private int OffsetCanalzoom;

	private global::System.ComponentModel.IContainer components;

	public Mitov.PlotLab.Scope scopecir;

	private Label labelpar;

	private Label labelnpar;

	public FormCircuito(ref List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr, ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr, ref Parfile ArchivoPARr, ref FormGrafico FormGraficor)
	{
		InitializeComponent();
		DatosCursor = DatosCursorr;
		ListaComps = ListaCompsr;
		ListaFireFile = ListaFireFiler;
		DatosCanales = DatosCanalesr;
		ArchivoPAR = ArchivoPARr;
		FormGrafico = FormGraficor;
		CS = new CanalSettings();
		CS = ClaseINI.Canal("velo");
		// ArchivoPAR must be non-null here, as its filename fills labelpar at once.
		labelpar.Text = "Archivo .PAR: " + ArchivoPAR.filename;
	}

	private void FormCircuito_Load(object sender, EventArgs e)
	{
		// The zoom channel is added first, and the loops below index each new channel by their
		// counter, so they rely on the traces landing at 1 to 4 and the markers at 5 to 8.
		CargarCanalZoom();
		for (int i = 1; i < 5; i++)
		{
			scopecir.Channels.Add();
			scopecir.Channels[i].Width = 1;
			scopecir.Channels[i].Visible = true;
			scopecir.Channels[i].Points.Visible = false;
		}
		scopecir.Channels[1].Color = Color.FromArgb(CS.ColorPM);
		scopecir.Channels[2].Color = Color.FromArgb(CS.ColorC1);
		scopecir.Channels[3].Color = Color.FromArgb(CS.ColorC2);
		scopecir.Channels[4].Color = Color.FromArgb(CS.ColorC3);
		// Channels 5 to 8 carry the cursor markers, with a point pen colour set apart from the
		// channel colour to match the trace of the same comparison.
		for (int j = 5; j < 9; j++)
		{
			scopecir.Channels.Add();
			scopecir.Channels[j].Width = 10;
			scopecir.Channels[j].Visible = true;
			scopecir.Channels[j].ChannelMode = (ScopeChannelMode)3;
			scopecir.Channels[j].Points.Shape = (ScopePointsShape)4;
			scopecir.Channels[j].Points.Size = 10u;
			scopecir.Channels[j].Points.Pen.Width = 5;
			scopecir.Channels[j].Points.UseChannelColor = false;
			scopecir.Channels[j].Points.Visible = true;
		}
		scopecir.Channels[5].Points.Pen.Color = Color.FromArgb(CS.ColorPM);
		scopecir.Channels[6].Points.Pen.Color = Color.FromArgb(CS.ColorC1);
		scopecir.Channels[7].Points.Pen.Color = Color.FromArgb(CS.ColorC2);
		scopecir.Channels[8].Points.Pen.Color = Color.FromArgb(CS.ColorC3);
		Cargar_Comp(0);
		// Partial segments are added only when the first file's type is not FRE, and they go in
		// before the scale channel so their indices start at 9.
		if (ListaFireFile[0].tipoarchivo != "FRE")
		{
			CargarPar();
		}
		// Added last, so it sits at the final index whichever branch ran.
		AgregarCanalEscala(ref scopecir);
	}

	/// <summary>
	/// Adds an invisible channel holding two points just outside the circuit bounds, so the plotted
	/// range covers the whole track with a margin. X bounds come from the CLong list and Y bounds
	/// from CLati. Each margin is a tenth of the difference of the absolute extremes: for X from
	/// -58.50 to -58.40 that is |58.40 - 58.50| × 0.1 = 0.01.
	/// </summary>
	private void AgregarCanalEscala(ref Mitov.PlotLab.Scope grafico)
	{
		grafico.Channels.Add();
		grafico.Channels[grafico.Channels.Count - 1].Width = 1;
		grafico.Channels[grafico.Channels.Count - 1].Visible = false;
		grafico.Channels[grafico.Channels.Count - 1].Points.Visible = false;
		GetExtremosCanallong(out var minY, out var maxY);
		GetExtremosCanallati(out var minX, out var maxX);
		double margenX = Math.Abs(Math.Abs(maxX) - Math.Abs(minX)) * 0.1;
		double margenY = Math.Abs(Math.Abs(maxY) - Math.Abs(minY)) * 0.1;
		grafico.Channels[grafico.Channels.Count - 1].Data.AddXYPoint(minX - margenX, minY - margenX);
		grafico.Channels[grafico.Channels.Count - 1].Data.AddXYPoint(maxX + margenY, maxY + margenY);
	}

	/// <summary>
	/// Re-reads the colour settings and reapplies them to the four traces and their markers; the
	/// zoom, partial and scale channels keep their colours.
	/// </summary>
	public void ConfigCanales_Cambio()
	{
		CS = ClaseINI.Canal("velo");
		scopecir.Channels[1].Color = Color.FromArgb(CS.ColorPM);
		scopecir.Channels[2].Color = Color.FromArgb(CS.ColorC1);
		scopecir.Channels[3].Color = Color.FromArgb(CS.ColorC2);
		scopecir.Channels[4].Color = Color.FromArgb(CS.ColorC3);
		scopecir.Channels[5].Points.Pen.Color = Color.FromArgb(CS.ColorPM);
		scopecir.Channels[6].Points.Pen.Color = Color.FromArgb(CS.ColorC1);
		scopecir.Channels[7].Points.Pen.Color = Color.FromArgb(CS.ColorC2);
		scopecir.Channels[8].Points.Pen.Color = Color.FromArgb(CS.ColorC3);
	}

	/// <summary>
	/// Clears both channels of comparison comp, then, if it is loaded, sets its trace from the
	/// whole longitude and latitude arrays, found by channel name.
	/// </summary>
	public void Cargar_Comp(int comp)
	{
		BorrarComp(comp);
		if (ListaComps[comp].Load)
		{
			scopecir.Channels[comp + 1].Data.SetXYData(ListaComps[comp].ListaDatos[GetOffsetListaCanal("long")].ToArray(), ListaComps[comp].ListaDatos[GetOffsetListaCanal("lati")].ToArray());
		}
	}

	/// <summary>
	/// Linear search of the global channel name list for the first match. It returns 0 when nothing
	/// matches, which looks the same as a match at index 0.
	/// </summary>
	private int GetOffsetListaCanal(string canal)
	{
		int result = 0;
		for (int i = 0; i < DatosCanales.GListaCanalesTotalSplitCount; i++)
		{
			if (DatosCanales.GListaCanalesTotalSplit[i] == canal)
			{
				result = i;
				break;
			}
		}
		return result;
	}

	public void CambiarCursor_Pos(double CursorPos)
	{
		int canalCursor = 5;
		double lati = ListaComps[0].CCursorLati;
		double longi = ListaComps[0].CCursorLong;
		global::WelleNor.FormGrafico.EJEXenum ejeX;
		// A cursor at exactly 0,0 counts as unset, and the marker falls back to the middle sample:
		// with 1001 items it uses index 500.
		if (lati == 0.0 && longi == 0.0)
		{
			int offsetLati = GetOffsetListaCanal("lati");
			int offsetLong = GetOffsetListaCanal("long");
			int mitad = ListaComps[0].Items / 2;
			lati = ListaComps[0].ListaDatos[offsetLati][mitad];
			longi = ListaComps[0].ListaDatos[offsetLong][mitad];
		}
		ChannelData data = scopecir.Channels[canalCursor].Data;
		data.Clear();
		data.AddXYPoint(longi, lati);
		ejeX = FormGrafico.GetEJEX();
		// Partial numbering applies only on distance or position axes; on any other axis the
		// marker moves but the label keeps its old text.
		if (ejeX != global::WelleNor.FormGrafico.EJEXenum.xDis && ejeX != global::WelleNor.FormGrafico.EJEXenum.xPos)
		{
			return;
		}
		int cantidadParciales = ArchivoPAR.GetCantidadParciales();
		double limiteAnterior = 0.0;
		bool tipo_rally = ArchivoPAR.tipo_rally;
		bool porDistancia = ejeX == global::WelleNor.FormGrafico.EJEXenum.xDis;
		// Each range runs from the previous boundary (0 at first) to this one, with both ends
		// excluded. With boundaries 100 and 250, a cursor at 180 gives partial 2, shown as 1 in
		// rally mode; a cursor at exactly 100 or past 250 leaves the label unchanged.
		for (int i = 1; i <= cantidadParciales; i++)
		{
			double limite = (porDistancia ? ArchivoPAR.GetDist1Parcial(i) : ArchivoPAR.GetPosi1Parcial(i));
			if (CursorPos > limiteAnterior && CursorPos < limite)
			{
				int numeroParcial = (tipo_rally ? (i - 1) : i);
				labelnpar.Text = "#Parcial: " + numeroParcial;
				break;
			}
			limiteAnterior = limite;
		}
	}

	/// <summary>
	/// Scans the CLong list for its extremes; if the list is empty, the starting values of ±9999999
	/// come back unchanged.
	/// </summary>
	private void GetExtremosCanallati(out double min, out double max)
	{
		min = 9999999.0;
		max = -9999999.0;
		int inicio = 0;
		int cantidad = ArchivoPAR.listaCircuito[ArchivoPAR.CLong].Count;
		for (int i = inicio; i < cantidad; i++)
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

	private void GetExtremosCanallong(out double min, out double max)
	{
		min = 9999999.0;
		max = -9999999.0;
		int inicio = 0;
		int cantidad = ArchivoPAR.listaCircuito[ArchivoPAR.CLati].Count;
		for (int i = inicio; i < cantidad; i++)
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
	/// Redraws the zoom highlight from the circuit points whose distance or position lies in the
	/// window. BinarySearch needs the axis list sorted ascending, and a miss returns the complement
	/// of the insertion point. So with [0, 10, 20, 30] and a window of 15 to 25, the start is 2 and
	/// the end is 3. The longitude and latitude lists must line up with the axis list index for
	/// index.
	/// </summary>
	public void Cambiar_Zoom(double ZoomXmin, double ZoomXmax)
	{
		scopecir.Channels[OffsetCanalzoom].Data.Clear();
		FormGrafico.EJEXenum ejeX = FormGrafico.GetEJEX();
		List<double> listaEje;
		if (ejeX != global::WelleNor.FormGrafico.EJEXenum.xDis)
		{
			if (ejeX != global::WelleNor.FormGrafico.EJEXenum.xPos)
			{
				return;
			}
			listaEje = ArchivoPAR.listaCircuito[ArchivoPAR.CPosi];
		}
		else
		{
			listaEje = ArchivoPAR.listaCircuito[ArchivoPAR.CDist];
		}
		if (listaEje == null || listaEje.Count == 0)
		{
			return;
		}
		int inicio = listaEje.BinarySearch(ZoomXmin);
		if (inicio < 0)
		{
			inicio = ~inicio;
		}
		int fin = listaEje.BinarySearch(ZoomXmax);
		if (fin < 0)
		{
			fin = ~fin;
		}
		// A window that starts past the last value draws nothing, and an end past it is clamped to
		// the last index.
		if (inicio < listaEje.Count)
		{
			if (fin >= listaEje.Count)
			{
				fin = listaEje.Count - 1;
			}
			List<double> listaLong = ArchivoPAR.listaCircuito[ArchivoPAR.CLong];
			List<double> listaLati = ArchivoPAR.listaCircuito[ArchivoPAR.CLati];
			ChannelData data = scopecir.Channels[OffsetCanalzoom].Data;
			for (int i = inicio; i <= fin; i++)
			{
				data.AddXYPoint(listaLong[i], listaLati[i]);
			}
			scopecir.ZoomOff();
		}
	}

	/// <summary>
	/// Adds one two-point segment channel per row of the Parciales table, from lon1/lat1 to
	/// lon2/lat2, starting at index 9. The row whose Nro equals the row count is drawn gray and the
	/// rest red. Each row's Canal column receives its channel index.
	/// </summary>
	private void CargarPar()
	{
		short indiceFila = 0;
		short indiceCanal = 9;
		foreach (global::System.Data.DataRow row in ArchivoPAR.Tablasparciales.Tables["Parciales"].Rows)
		{
			scopecir.Channels.Add();
			if (Convert.ToInt16(ArchivoPAR.Tablasparciales.Tables["Parciales"].Rows[indiceFila]["Nro"]) == Convert.ToInt16(ArchivoPAR.Tablasparciales.Tables["Parciales"].Rows.Count))
			{
				scopecir.Channels[indiceCanal].Color = Color.Gray;
			}
			else
			{
				scopecir.Channels[indiceCanal].Color = Color.Red;
			}
			scopecir.Channels[indiceCanal].Visible = true;
			scopecir.Channels[indiceCanal].Width = 5;
			scopecir.Channels[indiceCanal].XAxisIndex = 0;
			scopecir.Channels[indiceCanal].YAxisIndex = 0;
			ArchivoPAR.Tablasparciales.Tables["Parciales"].Rows[indiceFila]["Canal"] = indiceCanal;
			scopecir.Channels[indiceCanal].Data.AddXYPoint(Convert.ToDouble(ArchivoPAR.Tablasparciales.Tables["Parciales"].Rows[indiceFila]["lon1"]), Convert.ToDouble(ArchivoPAR.Tablasparciales.Tables["Parciales"].Rows[indiceFila]["lat1"]));
			scopecir.Channels[indiceCanal].Data.AddXYPoint(Convert.ToDouble(ArchivoPAR.Tablasparciales.Tables["Parciales"].Rows[indiceFila]["lon2"]), Convert.ToDouble(ArchivoPAR.Tablasparciales.Tables["Parciales"].Rows[indiceFila]["lat2"]));
			indiceFila = (short)(indiceFila + 1);
			indiceCanal = (short)(indiceCanal + 1);
		}
	}

	/// <summary>
	/// Creates the zoom highlight channel, records its index and fills it over the whole range from
	/// the first to the last CDist value, so that list must hold at least one value.
	/// </summary>
	private void CargarCanalZoom()
	{
		scopecir.Channels.Add();
		scopecir.Channels[scopecir.Channels.Count - 1].Width = 10;
		scopecir.Channels[scopecir.Channels.Count - 1].Visible = true;
		scopecir.Channels[scopecir.Channels.Count - 1].ChannelMode = (ScopeChannelMode)0;
		scopecir.Channels[scopecir.Channels.Count - 1].Points.Shape = (ScopePointsShape)0;
		scopecir.Channels[scopecir.Channels.Count - 1].Points.Size = 10u;
		scopecir.Channels[scopecir.Channels.Count - 1].Points.Pen.Width = 5;
		scopecir.Channels[scopecir.Channels.Count - 1].Points.UseChannelColor = false;
		scopecir.Channels[scopecir.Channels.Count - 1].Points.Visible = true;
		scopecir.Channels[scopecir.Channels.Count - 1].Points.Pen.Color = Color.LightGray;
		OffsetCanalzoom = scopecir.Channels.Count - 1;
		Cambiar_Zoom(ArchivoPAR.listaCircuito[ArchivoPAR.CDist][0], ArchivoPAR.listaCircuito[ArchivoPAR.CDist][ArchivoPAR.listaCircuito[ArchivoPAR.CDist].Count - 1]);
	}

	/// <summary>
	/// Clears trace comp+1 and marker comp+5, and shows a message box instead of throwing on any
	/// failure, such as an index out of range.
	/// </summary>
	public void BorrarComp(int comp)
	{
		try
		{
			scopecir.Channels[comp + 1].Data.Clear();
			scopecir.Channels[comp + 4 + 1].Data.Clear();
		}
		catch
		{
			MessageBox.Show("Borrar Comp cir");
		}
	}

	private void scopecir_Resize(object sender, EventArgs e)
	{
		// Hooked to this view's Resize, as the scope is not docked: sets it square at the view's
		// smaller side and centred. A 374×349 view gives a 349×349 scope at Left 12.
		Size vista = base.ClientSize;
		int lado = Math.Min(vista.Width, vista.Height);
		scopecir.SetBounds((vista.Width - lado) / 2, (vista.Height - lado) / 2, lado, lado);
	}

	/// <summary>
	/// The designer container owns scopecir, as the scope was created with it.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds a black scope with its axes, legend, title and toolbar hidden and mouse, wheel and
	/// keyboard zoom off. It stacks the two labels at the top left and hooks this control's Resize
	/// and Load; the data channels are added later, in FormCircuito_Load.
	/// </summary>
	private void InitializeComponent()
	{
		components = new global::System.ComponentModel.Container();
		Mitov.PlotLab.ScopeDataView scopeDataView1 = new Mitov.PlotLab.ScopeDataView();
		DisplayViewBackground displayViewBackground1 = new DisplayViewBackground();
		DisplayGridLineSettings displayGridLineSettings1 = new DisplayGridLineSettings();
		global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(FormCircuito));
		DisplayHighlighting displayHighlighting1 = new DisplayHighlighting();
		ChannelItemHighlighting channelItemHighlighting1 = new ChannelItemHighlighting();
		ChannelItemHighlighting channelItemHighlighting2 = new ChannelItemHighlighting();
		DisplayItemHighlighting displayItemHighlighting1 = new DisplayItemHighlighting();
		DisplayItemHighlighting displayItemHighlighting2 = new DisplayItemHighlighting();
		DisplayItemHighlighting displayItemHighlighting3 = new DisplayItemHighlighting();
		DisplayItemHighlighting displayItemHighlighting4 = new DisplayItemHighlighting();
		ChannelMouseHitPoint channelMouseHitPoint1 = new ChannelMouseHitPoint();
		Mitov.SignalLab.OptionalLabel optionalLabel1 = new Mitov.SignalLab.OptionalLabel();
		DisplayItemHighlighting displayItemHighlighting5 = new DisplayItemHighlighting();
		OpenWire.Proxy.PinList pinList1 = new OpenWire.Proxy.PinList();
		ScopeLegendView scopeLegendView1 = new ScopeLegendView();
		DisplayViewBackground displayViewBackground2 = new DisplayViewBackground();
		LegendViewButtonSettings legendViewButtonSettings1 = new LegendViewButtonSettings();
		LegendGroup legendGroup1 = new LegendGroup();
		DisplayLabel displayLabel1 = new DisplayLabel();
		LegendGroup legendGroup2 = new LegendGroup();
		DisplayLabel displayLabel2 = new DisplayLabel();
		LegendGroup legendGroup3 = new LegendGroup();
		DisplayLabel displayLabel3 = new DisplayLabel();
		LegendGroup legendGroup4 = new LegendGroup();
		DisplayLabel displayLabel4 = new DisplayLabel();
		LegendGroup legendGroup5 = new LegendGroup();
		DisplayLabel displayLabel5 = new DisplayLabel();
		LegendGroup legendGroup6 = new LegendGroup();
		DisplayLabel displayLabel6 = new DisplayLabel();
		DisplayViewSize displayViewSize1 = new DisplayViewSize();
		LegendGroup legendGroup7 = new LegendGroup();
		DisplayLabel displayLabel7 = new DisplayLabel();
		DisplayTitle displayTitle1 = new DisplayTitle();
		DisplayViewBackground displayViewBackground3 = new DisplayViewBackground();
		DisplayViewSize displayViewSize2 = new DisplayViewSize();
		DisplayToolBar displayToolBar1 = new DisplayToolBar();
		DisplayToolBarButtons displayToolBarButtons1 = new DisplayToolBarButtons();
		DisplayToolBarButton displayToolBarButton1 = new DisplayToolBarButton();
		DisplayToolBarButton displayToolBarButton2 = new DisplayToolBarButton();
		DisplayToolBarButton displayToolBarButton3 = new DisplayToolBarButton();
		DisplayToolBarButton displayToolBarButton4 = new DisplayToolBarButton();
		DisplayToolBarButton displayToolBarButton5 = new DisplayToolBarButton();
		DisplayToolBarButton displayToolBarButton6 = new DisplayToolBarButton();
		DisplayToolBarButton displayToolBarButton7 = new DisplayToolBarButton();
		DisplayToolBarButton displayToolBarButton8 = new DisplayToolBarButton();
		DisplayToolBarButton displayToolBarButton9 = new DisplayToolBarButton();
		DisplayToolBarButton displayToolBarButton10 = new DisplayToolBarButton();
		DisplayToolBarButton displayToolBarButton11 = new DisplayToolBarButton();
		DisplayToolBarButton displayToolBarButton12 = new DisplayToolBarButton();
		ToolBarPosition toolBarPosition1 = new ToolBarPosition();
		DisplayTrails displayTrails1 = new DisplayTrails();
		ScopeXAxis scopeXAxis1 = new ScopeXAxis();
		DisplayTitleLabel displayTitleLabel1 = new DisplayTitleLabel();
		DisplayViewBackground displayViewBackground4 = new DisplayViewBackground();
		ViewButtonSettings viewButtonSettings1 = new ViewButtonSettings();
		DisplayAxisCursorSettings displayAxisCursorSettings1 = new DisplayAxisCursorSettings();
		DisplayGridDirectionalLinesSettings displayGridDirectionalLinesSettings1 = new DisplayGridDirectionalLinesSettings();
		DisplayGridLineSettings displayGridLineSettings2 = new DisplayGridLineSettings();
		DisplayGridLineSettings displayGridLineSettings3 = new DisplayGridLineSettings();
		AxisFormat axisFormat1 = new AxisFormat();
		MajorTicks majorTicks1 = new MajorTicks();
		TicksStart ticksStart1 = new TicksStart();
		MaxScopeAxisValue maxScopeAxisValue1 = new MaxScopeAxisValue();
		DisplayValueRange displayValueRange1 = new DisplayValueRange();
		DisplayOptionalValue displayOptionalValue1 = new DisplayOptionalValue();
		DisplayOptionalValue displayOptionalValue2 = new DisplayOptionalValue();
		BasicAxisValue basicAxisValue1 = new BasicAxisValue();
		ScopeMaxSample scopeMaxSample1 = new ScopeMaxSample();
		ScopeAxisValue scopeAxisValue1 = new ScopeAxisValue();
		DisplayValueRange displayValueRange2 = new DisplayValueRange();
		DisplayOptionalValue displayOptionalValue3 = new DisplayOptionalValue();
		DisplayOptionalValue displayOptionalValue4 = new DisplayOptionalValue();
		BasicAxisValue basicAxisValue2 = new BasicAxisValue();
		MinorTicks minorTicks1 = new MinorTicks();
		AxisToolBar axisToolBar1 = new AxisToolBar();
		AxisToolBarButtons axisToolBarButtons1 = new AxisToolBarButtons();
		DisplayToolBarButton displayToolBarButton13 = new DisplayToolBarButton();
		DisplayToolBarButton displayToolBarButton14 = new DisplayToolBarButton();
		DisplayToolBarButton displayToolBarButton15 = new DisplayToolBarButton();
		DisplayToolBarButton displayToolBarButton16 = new DisplayToolBarButton();
		ScopeXAxisUnitScale scopeXAxisUnitScale1 = new ScopeXAxisUnitScale();
		DisplayViewSize displayViewSize3 = new DisplayViewSize();
		DisplayAxisZoom displayAxisZoom1 = new DisplayAxisZoom();
		DisplayValueRange displayValueRange3 = new DisplayValueRange();
		DisplayOptionalValue displayOptionalValue5 = new DisplayOptionalValue();
		DisplayOptionalValue displayOptionalValue6 = new DisplayOptionalValue();
		OpenWire.Proxy.PinList pinList2 = new OpenWire.Proxy.PinList();
		ScopeYAxis scopeYAxis1 = new ScopeYAxis();
		ScopeAutoScaling scopeAutoScaling1 = new ScopeAutoScaling();
		ScopeAutoScalingSpace scopeAutoScalingSpace1 = new ScopeAutoScalingSpace();
		ScopeAutoScalingSpace scopeAutoScalingSpace2 = new ScopeAutoScalingSpace();
		DisplayTitleLabel displayTitleLabel2 = new DisplayTitleLabel();
		DisplayViewBackground displayViewBackground5 = new DisplayViewBackground();
		ViewButtonSettings viewButtonSettings2 = new ViewButtonSettings();
		DisplayAxisCursorSettings displayAxisCursorSettings2 = new DisplayAxisCursorSettings();
		DisplayGridDirectionalLinesSettings displayGridDirectionalLinesSettings2 = new DisplayGridDirectionalLinesSettings();
		DisplayGridLineSettings displayGridLineSettings4 = new DisplayGridLineSettings();
		DisplayGridLineSettings displayGridLineSettings5 = new DisplayGridLineSettings();
		AxisFormat axisFormat2 = new AxisFormat();
		MajorTicks majorTicks2 = new MajorTicks();
		TicksStart ticksStart2 = new TicksStart();
		BasicScopeAxisValue basicScopeAxisValue1 = new BasicScopeAxisValue();
		DisplayValueRange displayValueRange4 = new DisplayValueRange();
		DisplayOptionalValue displayOptionalValue7 = new DisplayOptionalValue();
		DisplayOptionalValue displayOptionalValue8 = new DisplayOptionalValue();
		BasicScopeAxisValue basicScopeAxisValue2 = new BasicScopeAxisValue();
		DisplayValueRange displayValueRange5 = new DisplayValueRange();
		DisplayOptionalValue displayOptionalValue9 = new DisplayOptionalValue();
		DisplayOptionalValue displayOptionalValue10 = new DisplayOptionalValue();
		MinorTicks minorTicks2 = new MinorTicks();
		AxisToolBar axisToolBar2 = new AxisToolBar();
		AxisToolBarButtons axisToolBarButtons2 = new AxisToolBarButtons();
		DisplayToolBarButton displayToolBarButton17 = new DisplayToolBarButton();
		DisplayToolBarButton displayToolBarButton18 = new DisplayToolBarButton();
		DisplayToolBarButton displayToolBarButton19 = new DisplayToolBarButton();
		DisplayToolBarButton displayToolBarButton20 = new DisplayToolBarButton();
		DisplayViewSize displayViewSize4 = new DisplayViewSize();
		DisplayAxisZoom displayAxisZoom2 = new DisplayAxisZoom();
		DisplayValueRange displayValueRange6 = new DisplayValueRange();
		DisplayOptionalValue displayOptionalValue11 = new DisplayOptionalValue();
		DisplayOptionalValue displayOptionalValue12 = new DisplayOptionalValue();
		DisplayZoom displayZoom1 = new DisplayZoom();
		scopecir = new Mitov.PlotLab.Scope(components);
		labelpar = new Label();
		labelnpar = new Label();
		((global::System.ComponentModel.ISupportInitialize)scopecir).BeginInit();
		((Control)this).SuspendLayout();
		((Control)scopecir).BackColor = Color.Black;
		((Control)scopecir).Cursor = Cursors.Default;
		displayViewBackground1.Color = Color.FromArgb(0, 0, 0);
		((CustomColorDisplayView)scopeDataView1).Background = displayViewBackground1;
		displayGridLineSettings1.Pen = new VclPen(Color.FromArgb(0, 128, 0), (PenMode)4, (PenStyle)0, 1);
		((VisibleDisplayProperty)displayGridLineSettings1).Visible = false;
		scopeDataView1.Border = displayGridLineSettings1;
		scopeDataView1.InternalData = (VclBinaryData)componentResourceManager.GetObject("scopeDataView1.InternalData");
		((DataChart)scopecir).DataView = scopeDataView1;
		((DisplayItemHighlighting)channelItemHighlighting1).Color = Color.FromArgb(0, 255, 0);
		displayHighlighting1.ChannelLinks = channelItemHighlighting1;
		((DisplayItemHighlighting)channelItemHighlighting2).Color = Color.FromArgb(0, 255, 0);
		((DisplayItemHighlighting)channelItemHighlighting2).HiglightFromLegend = false;
		((DisplayItemHighlighting)channelItemHighlighting2).HiglightLegendButton = false;
		displayHighlighting1.Channels = channelItemHighlighting2;
		displayItemHighlighting1.Color = Color.FromArgb(0, 255, 0);
		displayHighlighting1.CursorLinks = displayItemHighlighting1;
		displayItemHighlighting2.Color = Color.FromArgb(0, 255, 0);
		displayItemHighlighting2.HiglightFromLegend = false;
		displayItemHighlighting2.HiglightFromMouse = false;
		displayItemHighlighting2.HiglightLegendButton = false;
		displayHighlighting1.Cursors = displayItemHighlighting2;
		displayItemHighlighting3.Color = Color.FromArgb(0, 255, 0);
		displayHighlighting1.Ellipses = displayItemHighlighting3;
		displayItemHighlighting4.Color = Color.FromArgb(0, 255, 0);
		displayHighlighting1.Markers = displayItemHighlighting4;
		channelMouseHitPoint1.Color = Color.FromArgb(255, 0, 0);
		channelMouseHitPoint1.Enabled = false;
		((Mitov.SignalLab.BasicOptionalLabel)optionalLabel1).Font = new VclFont(Color.FromArgb(255, 255, 255), "Arial", (FontCharset)1, (FontPitch)0, true, 11, new FontStyles(0));
		optionalLabel1.Text = "";
		((Mitov.SignalLab.BasicOptionalLabel)optionalLabel1).Visible = false;
		channelMouseHitPoint1.PointLabel = optionalLabel1;
		displayHighlighting1.MouseHitPoint = channelMouseHitPoint1;
		displayItemHighlighting5.Color = Color.FromArgb(0, 255, 0);
		displayHighlighting1.Zones = displayItemHighlighting5;
		((DataChart)scopecir).Highlighting = displayHighlighting1;
		((OpenWire.Proxy.PinBase)pinList1).ConnectionData = (OpenWire.PinConnections)componentResourceManager.GetObject("pinList1.ConnectionData");
		((DataChart)scopecir).InputPins = pinList1;
		((Mitov.SignalLab.CustomControlItem)scopecir).InternalData = (VclBinaryData)componentResourceManager.GetObject("scopecir.InternalData");
		((CustomSizeDisplayView)scopeLegendView1).Align = (ViewAlign)3;
		displayViewBackground2.Color = Color.FromArgb(0, 0, 0);
		((CustomColorDisplayView)scopeLegendView1).Background = displayViewBackground2;
		legendViewButtonSettings1.BorderColor = Color.FromArgb(0, 128, 0);
		legendViewButtonSettings1.ButtonColor = Color.FromArgb(0, 0, 0);
		legendViewButtonSettings1.DisabledColor = Color.FromArgb(0, 128, 0);
		((ViewButtonSettings)legendViewButtonSettings1).Enabled = false;
		legendViewButtonSettings1.GlyphColor = Color.FromArgb(255, 255, 0);
		((ViewButtonSettings)legendViewButtonSettings1).MouseDownBorderColor = Color.FromArgb(255, 255, 0);
		((ViewButtonSettings)legendViewButtonSettings1).MouseDownColor = Color.FromArgb(128, 128, 0);
		((ViewButtonSettings)legendViewButtonSettings1).MouseOverBorderColor = Color.FromArgb(0, 255, 0);
		((ViewButtonSettings)legendViewButtonSettings1).MouseOverColor = Color.FromArgb(0, 128, 0);
		((LegendView)scopeLegendView1).Buttons = legendViewButtonSettings1;
		((Mitov.SignalLab.BasicOptionalLabel)displayLabel1).Font = new VclFont(Color.FromArgb(255, 255, 255), "Arial", (FontCharset)1, (FontPitch)0, true, 13, new FontStyles(0));
		((Mitov.SignalLab.OptionalLabel)displayLabel1).Text = "";
		((BasicLegendGroup)legendGroup1).Caption = displayLabel1;
		scopeLegendView1.ChannelLinks = legendGroup1;
		((Mitov.SignalLab.BasicOptionalLabel)displayLabel2).Font = new VclFont(Color.FromArgb(255, 255, 255), "Arial", (FontCharset)1, (FontPitch)0, true, 13, new FontStyles(0));
		((Mitov.SignalLab.OptionalLabel)displayLabel2).Text = "";
		((BasicLegendGroup)legendGroup2).Caption = displayLabel2;
		scopeLegendView1.Channels = legendGroup2;
		((Mitov.SignalLab.BasicOptionalLabel)displayLabel3).Font = new VclFont(Color.FromArgb(255, 255, 255), "Arial", (FontCharset)1, (FontPitch)0, true, 13, new FontStyles(0));
		((Mitov.SignalLab.OptionalLabel)displayLabel3).Text = "";
		((BasicLegendGroup)legendGroup3).Caption = displayLabel3;
		scopeLegendView1.CursorLinks = legendGroup3;
		((Mitov.SignalLab.BasicOptionalLabel)displayLabel4).Font = new VclFont(Color.FromArgb(255, 255, 255), "Arial", (FontCharset)1, (FontPitch)0, true, 13, new FontStyles(0));
		((Mitov.SignalLab.OptionalLabel)displayLabel4).Text = "";
		((BasicLegendGroup)legendGroup4).Caption = displayLabel4;
		scopeLegendView1.Cursors = legendGroup4;
		((Mitov.SignalLab.BasicOptionalLabel)displayLabel5).Font = new VclFont(Color.FromArgb(255, 255, 255), "Arial", (FontCharset)1, (FontPitch)0, true, 13, new FontStyles(0));
		((Mitov.SignalLab.OptionalLabel)displayLabel5).Text = "";
		((BasicLegendGroup)legendGroup5).Caption = displayLabel5;
		scopeLegendView1.Ellipses = legendGroup5;
		((LegendView)scopeLegendView1).Font = new VclFont(Color.FromArgb(255, 255, 255), "Arial", (FontCharset)1, (FontPitch)0, true, 11, new FontStyles(0));
		((LegendView)scopeLegendView1).InternalData = (VclBinaryData)componentResourceManager.GetObject("scopeLegendView1.InternalData");
		((Mitov.SignalLab.BasicOptionalLabel)displayLabel6).Font = new VclFont(Color.FromArgb(255, 255, 255), "Arial", (FontCharset)1, (FontPitch)0, true, 13, new FontStyles(0));
		((Mitov.SignalLab.OptionalLabel)displayLabel6).Text = "";
		((BasicLegendGroup)legendGroup6).Caption = displayLabel6;
		scopeLegendView1.MarkerGroups = legendGroup6;
		displayViewSize1.Size = 100u;
		((CustomSizeDisplayView)scopeLegendView1).ViewSize = displayViewSize1;
		((OptionalView)scopeLegendView1).Visible = false;
		((Mitov.SignalLab.BasicOptionalLabel)displayLabel7).Font = new VclFont(Color.FromArgb(255, 255, 255), "Arial", (FontCharset)1, (FontPitch)0, true, 13, new FontStyles(0));
		((Mitov.SignalLab.OptionalLabel)displayLabel7).Text = "";
		((BasicLegendGroup)legendGroup7).Caption = displayLabel7;
		scopeLegendView1.Zones = legendGroup7;
		((DataChart)scopecir).Legend = scopeLegendView1;
		((Control)scopecir).Location = new Point(0, 0);
		((Control)scopecir).Margin = new Padding(0);
		((Control)scopecir).Name = "scopecir";
		((DataChart)scopecir).RefreshInterval = 10u;
		((Control)scopecir).Size = new Size(374, 349);
		scopecir.SizeLimit = 0u;
		((Control)scopecir).TabIndex = 3;
		((Control)scopecir).Text = "Gráfico";
		displayViewBackground3.Color = Color.FromArgb(0, 0, 0);
		((CustomColorDisplayView)displayTitle1).Background = displayViewBackground3;
		displayTitle1.Font = new VclFont(Color.FromArgb(255, 255, 255), "Arial", (FontCharset)1, (FontPitch)0, true, 21, new FontStyles(1));
		displayTitle1.Text = "Scope";
		displayViewSize2.Size = 100u;
		((CustomSizeDisplayView)displayTitle1).ViewSize = displayViewSize2;
		((OptionalView)displayTitle1).Visible = false;
		((DataChart)scopecir).Title = displayTitle1;
		((BasicDisplayToolBar)displayToolBar1).BorderColor = Color.FromArgb(0, 128, 0);
		((BasicDisplayToolBar)displayToolBar1).ButtonColor = Color.FromArgb(0, 0, 0);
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
		((BasicDisplayToolBar)displayToolBar1).DisabledColor = Color.FromArgb(0, 128, 0);
		((BasicDisplayToolBar)displayToolBar1).GlyphColor = Color.FromArgb(255, 255, 0);
		((BasicDisplayToolBar)displayToolBar1).MouseDownBorderColor = Color.FromArgb(255, 255, 0);
		((BasicDisplayToolBar)displayToolBar1).MouseDownButtonColor = Color.FromArgb(128, 128, 0);
		((BasicDisplayToolBar)displayToolBar1).MouseOverBorderColor = Color.FromArgb(0, 255, 0);
		((BasicDisplayToolBar)displayToolBar1).MouseOverButtonColor = Color.FromArgb(0, 128, 0);
		toolBarPosition1.CoordinateMode = (Mitov.SignalLab.CoordinateMode)6;
		toolBarPosition1.HostView = (ToolBarHostView)1;
		displayToolBar1.Position = toolBarPosition1;
		((BasicDisplayToolBar)displayToolBar1).Visible = false;
		((DataDisplay)scopecir).ToolBar = displayToolBar1;
		displayTrails1.Color = Color.FromArgb(0, 255, 255);
		displayTrails1.Font = new VclFont(Color.FromArgb(255, 255, 255), "Arial", (FontCharset)1, (FontPitch)0, true, 11, new FontStyles(0));
		((DataChart)scopecir).Trails = displayTrails1;
		((DataDisplay)scopecir).Visible = true;
		((CustomSizeDisplayView)scopeXAxis1).Align = (ViewAlign)1;
		((Mitov.SignalLab.BasicOptionalLabel)displayTitleLabel1).Font = new VclFont(Color.FromArgb(255, 255, 255), "Arial", (FontCharset)1, (FontPitch)0, true, 13, new FontStyles(1));
		((Mitov.SignalLab.OptionalLabel)displayTitleLabel1).Text = "Distancia?";
		((DisplayAxis)scopeXAxis1).AxisLabel = displayTitleLabel1;
		displayViewBackground4.Color = Color.FromArgb(255, 255, 0);
		((CustomColorDisplayView)scopeXAxis1).Background = displayViewBackground4;
		viewButtonSettings1.MouseDownBorderColor = Color.FromArgb(255, 255, 0);
		viewButtonSettings1.MouseDownColor = Color.FromArgb(128, 128, 0);
		viewButtonSettings1.MouseOverBorderColor = Color.FromArgb(0, 255, 0);
		viewButtonSettings1.MouseOverColor = Color.FromArgb(0, 128, 0);
		((DisplayAxis)scopeXAxis1).Button = viewButtonSettings1;
		((DisplayAxis)scopeXAxis1).Color = Color.FromArgb(255, 255, 255);
		((BasicScopeXAxis)scopeXAxis1).CursorSettings = displayAxisCursorSettings1;
		displayGridLineSettings2.Pen = new VclPen(Color.FromArgb(0, 128, 0), (PenMode)4, (PenStyle)2, 1);
		((VisibleDisplayProperty)displayGridLineSettings2).Visible = false;
		displayGridDirectionalLinesSettings1.Lines = displayGridLineSettings2;
		displayGridLineSettings3.Pen = new VclPen(Color.FromArgb(255, 255, 255), (PenMode)4, (PenStyle)3, 1);
		((VisibleDisplayProperty)displayGridLineSettings3).Visible = false;
		displayGridDirectionalLinesSettings1.ZeroLine = displayGridLineSettings3;
		((BasicScopeXAxis)scopeXAxis1).DataView = displayGridDirectionalLinesSettings1;
		((DisplayAxis)scopeXAxis1).Font = new VclFont(Color.FromArgb(255, 255, 255), "Arial", (FontCharset)1, (FontPitch)0, true, 11, new FontStyles(0));
		axisFormat1.Precision = 3;
		((DisplayAxis)scopeXAxis1).Format = axisFormat1;
		((BasicScopeXAxis)scopeXAxis1).InternalData = (VclBinaryData)componentResourceManager.GetObject("scopeXAxis1.InternalData");
		ticksStart1.StartFrom = 0.0;
		majorTicks1.StartFrom = ticksStart1;
		majorTicks1.Step = 100.0;
		((TrackingOptionalAxis)scopeXAxis1).MajorTicks = majorTicks1;
		((BasicScopeAxisValue)maxScopeAxisValue1).DataValue = 1024.0;
		((BasicAxisValue)maxScopeAxisValue1).InternalData = (VclBinaryData)componentResourceManager.GetObject("maxScopeAxisValue1.InternalData");
		displayOptionalValue1.Enabled = false;
		displayOptionalValue1.Value = 1000.0;
		displayValueRange1.High = displayOptionalValue1;
		displayOptionalValue2.Enabled = true;
		displayOptionalValue2.Value = 0.0;
		displayValueRange1.Low = displayOptionalValue2;
		((BasicScopeAxisValue)maxScopeAxisValue1).Range = displayValueRange1;
		basicAxisValue1.InternalData = (VclBinaryData)componentResourceManager.GetObject("basicAxisValue1.InternalData");
		basicAxisValue1.Value = 1024.0;
		((ScopeAxisValue)maxScopeAxisValue1).Tick = basicAxisValue1;
		((BasicAxisValue)maxScopeAxisValue1).Value = 1024.0;
		((BasicScopeXAxis)scopeXAxis1).Max = maxScopeAxisValue1;
		scopeMaxSample1.Value = 1024u;
		((BasicScopeXAxis)scopeXAxis1).MaxSample = scopeMaxSample1;
		((BasicScopeAxisValue)scopeAxisValue1).DataValue = 0.0;
		((BasicAxisValue)scopeAxisValue1).InternalData = (VclBinaryData)componentResourceManager.GetObject("scopeAxisValue1.InternalData");
		displayOptionalValue3.Enabled = false;
		displayOptionalValue3.Value = 1000.0;
		displayValueRange2.High = displayOptionalValue3;
		displayOptionalValue4.Enabled = false;
		displayOptionalValue4.Value = -1000.0;
		displayValueRange2.Low = displayOptionalValue4;
		((BasicScopeAxisValue)scopeAxisValue1).Range = displayValueRange2;
		basicAxisValue2.InternalData = (VclBinaryData)componentResourceManager.GetObject("basicAxisValue2.InternalData");
		basicAxisValue2.Value = 0.0;
		scopeAxisValue1.Tick = basicAxisValue2;
		((BasicAxisValue)scopeAxisValue1).Value = 0.0;
		((BasicScopeXAxis)scopeXAxis1).Min = scopeAxisValue1;
		minorTicks1.Count = 0;
		((TrackingOptionalAxis)scopeXAxis1).MinorTicks = minorTicks1;
		((BasicDisplayToolBar)axisToolBar1).BorderColor = Color.FromArgb(0, 128, 0);
		((BasicDisplayToolBar)axisToolBar1).ButtonColor = Color.FromArgb(0, 0, 0);
		axisToolBarButtons1.ZoomIn = displayToolBarButton13;
		axisToolBarButtons1.ZoomOff = displayToolBarButton14;
		axisToolBarButtons1.ZoomOneDir = displayToolBarButton15;
		axisToolBarButtons1.ZoomOut = displayToolBarButton16;
		axisToolBar1.Buttons = axisToolBarButtons1;
		((BasicDisplayToolBar)axisToolBar1).DisabledColor = Color.FromArgb(0, 128, 0);
		((BasicDisplayToolBar)axisToolBar1).GlyphColor = Color.FromArgb(255, 255, 0);
		((BasicDisplayToolBar)axisToolBar1).MouseDownBorderColor = Color.FromArgb(255, 255, 0);
		((BasicDisplayToolBar)axisToolBar1).MouseDownButtonColor = Color.FromArgb(128, 128, 0);
		((BasicDisplayToolBar)axisToolBar1).MouseOverBorderColor = Color.FromArgb(0, 255, 0);
		((BasicDisplayToolBar)axisToolBar1).MouseOverButtonColor = Color.FromArgb(0, 128, 0);
		((DisplayAxis)scopeXAxis1).ToolBar = axisToolBar1;
		((TrackingOptionalAxis)scopeXAxis1).TrackColor = Color.FromArgb(255, 255, 0);
		scopeXAxisUnitScale1.Exponent = 0;
		((BasicScopeXAxis)scopeXAxis1).UnitScale = scopeXAxisUnitScale1;
		displayViewSize3.Size = 100u;
		((CustomSizeDisplayView)scopeXAxis1).ViewSize = displayViewSize3;
		((OptionalView)scopeXAxis1).Visible = false;
		displayOptionalValue5.Enabled = false;
		displayOptionalValue5.Value = 100000000.0;
		displayValueRange3.High = displayOptionalValue5;
		displayOptionalValue6.Enabled = true;
		displayOptionalValue6.Value = 1E-07;
		displayValueRange3.Low = displayOptionalValue6;
		displayAxisZoom1.Range = displayValueRange3;
		((BasicScopeXAxis)scopeXAxis1).Zooming = displayAxisZoom1;
		((DataChart)scopecir).XAxis = scopeXAxis1;
		((OpenWire.Proxy.PinBase)pinList2).ConnectionData = (OpenWire.PinConnections)componentResourceManager.GetObject("pinList2.ConnectionData");
		((DataChart)scopecir).XInputPins = pinList2;
		((CustomSizeDisplayView)scopeYAxis1).Align = (ViewAlign)2;
		scopeAutoScaling1.MaxHistory = 0u;
		scopeAutoScalingSpace1.Space = 20u;
		scopeAutoScalingSpace1.Threshold = 10u;
		scopeAutoScaling1.SpaceAbove = scopeAutoScalingSpace1;
		scopeAutoScalingSpace2.Space = 20u;
		scopeAutoScalingSpace2.Threshold = 10u;
		scopeAutoScaling1.SpaceBelow = scopeAutoScalingSpace2;
		((BasicScopeYAxis)scopeYAxis1).AutoScaling = scopeAutoScaling1;
		((Mitov.SignalLab.BasicOptionalLabel)displayTitleLabel2).Font = new VclFont(Color.FromArgb(255, 255, 255), "Arial", (FontCharset)1, (FontPitch)0, true, 13, new FontStyles(1));
		((Mitov.SignalLab.OptionalLabel)displayTitleLabel2).Text = "RPM";
		((DisplayAxis)scopeYAxis1).AxisLabel = displayTitleLabel2;
		displayViewBackground5.Color = Color.FromArgb(0, 0, 0);
		((CustomColorDisplayView)scopeYAxis1).Background = displayViewBackground5;
		viewButtonSettings2.MouseDownBorderColor = Color.FromArgb(255, 255, 0);
		viewButtonSettings2.MouseDownColor = Color.FromArgb(128, 128, 0);
		viewButtonSettings2.MouseOverBorderColor = Color.FromArgb(0, 255, 0);
		viewButtonSettings2.MouseOverColor = Color.FromArgb(0, 128, 0);
		((DisplayAxis)scopeYAxis1).Button = viewButtonSettings2;
		((DisplayAxis)scopeYAxis1).Color = Color.FromArgb(255, 255, 255);
		((BasicScopeYAxis)scopeYAxis1).CursorSettings = displayAxisCursorSettings2;
		displayGridLineSettings4.Pen = new VclPen(Color.FromArgb(0, 128, 0), (PenMode)4, (PenStyle)0, 1);
		((VisibleDisplayProperty)displayGridLineSettings4).Visible = false;
		displayGridDirectionalLinesSettings2.Lines = displayGridLineSettings4;
		displayGridLineSettings5.Pen = new VclPen(Color.FromArgb(255, 255, 255), (PenMode)4, (PenStyle)0, 1);
		((VisibleDisplayProperty)displayGridLineSettings5).Visible = false;
		displayGridDirectionalLinesSettings2.ZeroLine = displayGridLineSettings5;
		((BasicScopeYAxis)scopeYAxis1).DataView = displayGridDirectionalLinesSettings2;
		((DisplayAxis)scopeYAxis1).Font = new VclFont(Color.FromArgb(255, 255, 255), "Arial", (FontCharset)1, (FontPitch)0, true, 11, new FontStyles(0));
		axisFormat2.Precision = 3;
		((DisplayAxis)scopeYAxis1).Format = axisFormat2;
		((BasicDisplayYAxis)scopeYAxis1).InternalData = (VclBinaryData)componentResourceManager.GetObject("scopeYAxis1.InternalData");
		ticksStart2.StartFrom = 0.0;
		majorTicks2.StartFrom = ticksStart2;
		majorTicks2.Step = 10.0;
		((TrackingOptionalAxis)scopeYAxis1).MajorTicks = majorTicks2;
		basicScopeAxisValue1.DataValue = 1000.0;
		((BasicAxisValue)basicScopeAxisValue1).InternalData = (VclBinaryData)componentResourceManager.GetObject("basicScopeAxisValue1.InternalData");
		displayOptionalValue7.Enabled = false;
		displayOptionalValue7.Value = 1000.0;
		displayValueRange4.High = displayOptionalValue7;
		displayOptionalValue8.Enabled = false;
		displayOptionalValue8.Value = -1000.0;
		displayValueRange4.Low = displayOptionalValue8;
		basicScopeAxisValue1.Range = displayValueRange4;
		((BasicAxisValue)basicScopeAxisValue1).Value = 1000.0;
		((BasicScopeYAxis)scopeYAxis1).Max = basicScopeAxisValue1;
		basicScopeAxisValue2.DataValue = -1000.0;
		((BasicAxisValue)basicScopeAxisValue2).InternalData = (VclBinaryData)componentResourceManager.GetObject("basicScopeAxisValue2.InternalData");
		displayOptionalValue9.Enabled = false;
		displayOptionalValue9.Value = 1000.0;
		displayValueRange5.High = displayOptionalValue9;
		displayOptionalValue10.Enabled = false;
		displayOptionalValue10.Value = -1000.0;
		displayValueRange5.Low = displayOptionalValue10;
		basicScopeAxisValue2.Range = displayValueRange5;
		((BasicAxisValue)basicScopeAxisValue2).Value = -1000.0;
		((BasicScopeYAxis)scopeYAxis1).Min = basicScopeAxisValue2;
		minorTicks2.Count = 0;
		((TrackingOptionalAxis)scopeYAxis1).MinorTicks = minorTicks2;
		((BasicDisplayToolBar)axisToolBar2).BorderColor = Color.FromArgb(0, 128, 0);
		((BasicDisplayToolBar)axisToolBar2).ButtonColor = Color.FromArgb(0, 0, 0);
		axisToolBarButtons2.ZoomIn = displayToolBarButton17;
		axisToolBarButtons2.ZoomOff = displayToolBarButton18;
		axisToolBarButtons2.ZoomOneDir = displayToolBarButton19;
		axisToolBarButtons2.ZoomOut = displayToolBarButton20;
		axisToolBar2.Buttons = axisToolBarButtons2;
		((BasicDisplayToolBar)axisToolBar2).DisabledColor = Color.FromArgb(0, 128, 0);
		((BasicDisplayToolBar)axisToolBar2).GlyphColor = Color.FromArgb(255, 255, 0);
		((BasicDisplayToolBar)axisToolBar2).MouseDownBorderColor = Color.FromArgb(255, 255, 0);
		((BasicDisplayToolBar)axisToolBar2).MouseDownButtonColor = Color.FromArgb(128, 128, 0);
		((BasicDisplayToolBar)axisToolBar2).MouseOverBorderColor = Color.FromArgb(0, 255, 0);
		((BasicDisplayToolBar)axisToolBar2).MouseOverButtonColor = Color.FromArgb(0, 128, 0);
		((DisplayAxis)scopeYAxis1).ToolBar = axisToolBar2;
		((TrackingOptionalAxis)scopeYAxis1).TrackColor = Color.FromArgb(255, 255, 0);
		displayViewSize4.Size = 100u;
		((CustomSizeDisplayView)scopeYAxis1).ViewSize = displayViewSize4;
		((OptionalView)scopeYAxis1).Visible = false;
		displayOptionalValue11.Enabled = false;
		displayOptionalValue11.Value = 100000000.0;
		displayValueRange6.High = displayOptionalValue11;
		displayOptionalValue12.Enabled = false;
		displayOptionalValue12.Value = 1E-07;
		displayValueRange6.Low = displayOptionalValue12;
		displayAxisZoom2.Range = displayValueRange6;
		((BasicScopeYAxis)scopeYAxis1).Zooming = displayAxisZoom2;
		((DataChart)scopecir).YAxis = scopeYAxis1;
		displayZoom1.HoldOnZoom = false;
		displayZoom1.KeyboardZoom = false;
		displayZoom1.MouseWheelEnabled = false;
		displayZoom1.MouseZoom = false;
		displayZoom1.SelectionColor = Color.FromArgb(255, 255, 255);
		((DataDisplay)scopecir).Zooming = displayZoom1;
		base.Resize += scopecir_Resize;
		((Control)labelpar).AutoSize = true;
		((Control)labelpar).BackColor = Color.Black;
		((Control)labelpar).Font = new global::System.Drawing.Font("Russo One", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		((Control)labelpar).ForeColor = Color.White;
		((Control)labelpar).Location = new Point(0, 0);
		((Control)labelpar).Name = "labelpar";
		((Control)labelpar).Size = new Size(51, 16);
		((Control)labelpar).TabIndex = 4;
		((Control)labelpar).Text = "label1";
		((Control)labelnpar).AutoSize = true;
		((Control)labelnpar).BackColor = Color.Black;
		((Control)labelnpar).Font = new global::System.Drawing.Font("Russo One", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		((Control)labelnpar).ForeColor = Color.White;
		((Control)labelnpar).Location = new Point(0, 16);
		((Control)labelnpar).Name = "labelnpar";
		((Control)labelnpar).Size = new Size(80, 16);
		((Control)labelnpar).TabIndex = 5;
		((Control)labelnpar).Text = "#Parcial: ";
		((ContainerControl)this).AutoScaleDimensions = new SizeF(6f, 13f);
		((ContainerControl)this).AutoScaleMode = AutoScaleMode.Font;
		((Control)this).AutoSize = true;
		((Control)this).BackColor = Color.Black;
		((Control)this).Controls.Add((Control)(object)labelnpar);
		((Control)this).Controls.Add((Control)(object)labelpar);
		((Control)this).Controls.Add((Control)(object)scopecir);
		((Control)this).ForeColor = SystemColors.AppWorkspace;
		((Control)this).Margin = new Padding(0);
		((Control)this).Name = "FormCircuito";
		((Control)this).Size = new Size(374, 349);
		base.Load += FormCircuito_Load;
		((global::System.ComponentModel.ISupportInitialize)scopecir).EndInit();
		((Control)this).ResumeLayout(false);
		((Control)this).PerformLayout();
	}
}
