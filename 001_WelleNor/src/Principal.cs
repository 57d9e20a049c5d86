/*
 * Runs the main window of a telemetry analysis tool. It owns one shared set of data: the loaded
 * files, four comparison slots, the channel definitions, cursor data and the project file. The
 * same references go to every chart, map, histogram, lap-time and video view it hosts. Views raise
 * events here when the cursor moves, the zoom changes, a comparison is added or removed, or
 * settings change, and the handlers pass each change to every other view, skipping on-demand views
 * that are still null. Loading starts with a project dialog in Principal_Load, whose Cargar event
 * runs CargarGraficos to build everything once; later loads go through AgregarGraficos. A periodic
 * timer drives playback by stepping the graph cursor, and menus export slot data as
 * semicolon-separated text, print or save the current tab, and keep window placement in ClaseINI.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Threading;

// <summary>
// NOMBRE: 			Principal
// DESCRIPCION:		 	CODIGO DE MANEJO DE LA VENTANA PRINCIPAL DEL PROYECTO "WelleNor Analiza"
//</summary>

namespace WelleNor
{
	/// <summary>
	/// The form owns the shared lists and settings objects and passes them by ref to each child
	/// view and dialog it creates, so every view works on the objects held in these fields.
	/// </summary>
	public class Principal : System.Windows.Forms.Form
	{
		/// <summary>
		/// The main scope. CargarGraficos builds it before the circuit, brake, lateral-g, friction,
		/// XY and map views, because each of those takes a reference to it in its constructor.
		/// </summary>
		private FormGrafico ControlGrafico;
		private FormCircuito ControlCircuito;
		private FormFriccion ControlFriccion;
		private FormFrenado ControlFrenado;
		private FormGLAT ControlGLAT;
		/// <summary>
		/// Lap-time table on its own tab; it raises TiemposChanged into OnTiemposChanged and is
		/// given the selected file by OnControlArchivosChanged and tabControl1_Click.
		/// </summary>
		private Tiempos Tiempos;
		/// <summary>
		/// Second lap-time table, placed in splitContainer7 beside the file list; it raises into
		/// the same OnTiemposChanged handler and is refreshed whenever the left tab control changes
		/// page.
		/// </summary>
		private TiemposTV TiemposV;
		private TiemposCruzados TiemposCruzados;
		private FormAcelvsFrenado ControlAcelvsFrenado;
		private DatosCursor DatosCursor;
		/// <summary>
		/// Channel-value panel on the Canales page; handlers call OcultarComps on it before the set
		/// of comparisons changes and RefrescarGraficados after the plotted channels change.
		/// </summary>
		private ControlDatosCursor CD;
		/// <summary>
		/// Comma-separated channel names built once in CargarGraficos from the first file's columns
		/// plus fixed extra names, then handed to the DatosCanales constructor.
		/// </summary>
		private string ListaCanales;
		/// <summary>
		/// File list shown beside TiemposV; it reports a selection through ControlArchivoChanged
		/// and a command such as loading or video sync through ControlArchivoFireFileChanged.
		/// </summary>
		private ControlArchivos CA;
		/// <summary>
		/// Index in listaFirefile of the file last chosen in CA; it starts at 0 and changes only
		/// when OnControlArchivosChanged receives an index other than -1.
		/// </summary>
		private int CurrenArchivoSeleccionado;
		private int CurrenTabSelected;
		/// <summary>
		/// Project settings object created in Principal_Load before the first OpenProject dialog,
		/// then passed by ref to later dialogs and to most views.
		/// </summary>
		private Parfile ArchivoPAR;
		/// <summary>
		/// ControlXY, the MULTI views, ControlMapa, ControlHisto and ControlHistoRPM stay null
		/// until their tab is first shown in tabControl1_Click, which is why other handlers check
		/// them before use. ControlMapaRPM is also built in CargarGraficos.
		/// </summary>
		private FormProgXY ControlXY;
		private FormProgXY ControlXYMULTI1;
		private FormMapa ControlMapaMULTI1;
		private FormProgHisto ControlHistoMULTI1;
		private FormProgHisto ControlHistoMULTI2;
		private FormProgXY ControlAereoLON;
		private FormProgXY ControlAereoLAT;
		private FormProgXY ControlTrayectorias;
		private FormProgXY ControlRPMVELO;
		private FormMapa ControlMapa;
		private FormMapa ControlMapaRPM;
		private FormProgHisto ControlHisto;
		private FormProgHisto ControlHistoRPM;
		private DatosCanales DatosCanales;
		private FormCrearCanal FC;
		/// <summary>
		/// File type reported by the last OpenProject dialog; 'ACE' makes AgregarGraficos rebuild
		/// the main views, 'FRE' makes CargarGraficos switch off some menus, and the value is
		/// passed back into later OpenProject dialogs.
		/// </summary>
		private string tipodearchivo;
		private FormInfo FI;
		/// <summary>
		/// Video-sync window opened by CA_ControlArchivoFireFileChanged for the 'VIDEOSYNC'
		/// command; each command creates a new one and replaces this reference.
		/// </summary>
		private FormVideoSync FVS;
		/// <summary>
		/// Video form for slot 0, created by pMToolStripMenuItem_Click and set back to null by
		/// FV_VideoClose when it reports closing with form number 0.
		/// </summary>
		private FormVideo3 FVPM;
		/// <summary>
		/// One video form shared by comparison slots 1 to 3; the three menu entries reload it with
		/// another slot number when it is already open.
		/// </summary>
		private FormVideo3 FVC1;
		/// <summary>
		/// Playback mode; the video menu handlers set Video, while CheckModoPlay and FV_VideoClose
		/// set Play.
		/// </summary>
		private ModoPlay MPlay;
		
		/// <summary>
		/// Cursor step passed to IncrementaCursorCursorPlay on each timer tick and each single
		/// step; the speed buttons set it to 200, 400 or 800.
		/// </summary>
		private double avancecursor = 200.0;		
		/// <summary>
		/// Play timer configured in Principal_Load; each tick runs MMTImerPlay_Tick. It is stopped
		/// and disposed in Principal_FormClosing, not by Dispose.
		/// </summary>
		private Timer MMTImerPlay = new Timer ();		
		// FIREFILE >>>> LOS ARCHIVOS CARGADOS EN WELLENOR !!!!!!
		private System.Collections.Generic.List<Firefile> listaFirefile = new System.Collections.Generic.List<Firefile> ();		
		// COMPS >>>>>> SON LAS COMPARACIONES POSIBLES !!!!!!
		private System.Collections.Generic.List<Comps> listaComps = new System.Collections.Generic.List<Comps> ();
		// CURSOR >>>>>> POSICIONES DEL CURSOR Y ZOOM
		private CursorPosEventArgs current_cursor = new CursorPosEventArgs (0.0, 0.0, 0.0);		
		/// <summary>
		/// Creates the class
		/// </summary>
		public Principal()
		{			
			// Sets en-US as the culture for the UI thread before any control is built, so numbers
			// are shown and parsed with a dot as decimal mark; the two CSV writers switch to es-AR
			// only while writing and then set en-US back.
			Application.CurrentCulture = new CultureInfo("en-US");
			
			InitializeComponent ();
			// Set after InitializeComponent, so it replaces any icon the form resources applied
			// there.
			this.Icon = WelleNor.Properties.Resources.iconofireico;			
			//---------- SET path en INI
			string mydoc = System.Environment.GetFolderPath (Environment.SpecialFolder.Personal);
			// The working folder is a fixed subfolder of the user's Personal folder, the one
			// Environment.SpecialFolder.Personal returns.
			mydoc = Path.Combine (mydoc, "Mi WelleNor");
			if (File.Exists (mydoc) == false) {
				Directory.CreateDirectory (mydoc);
				// Each subfolder is created and its full path handed to the matching ClaseINI
				// PATH_ setter on the same line; SaveCSV and SaveReceRender later read the reports
				// path back as the dialog's starting folder.
				Directory.CreateDirectory (Path.Combine (mydoc, "Archivos PAR"));		ClaseINI.PATH_PAR (Path.Combine (mydoc, "Archivos PAR"));
				Directory.CreateDirectory (Path.Combine (mydoc, "Archivos REPORTES"));	ClaseINI.PATH_REP (Path.Combine (mydoc, "Archivos REPORTES"));
				Directory.CreateDirectory (Path.Combine (mydoc, "Archivos CANALES MAT")); ClaseINI.PATH_MAT (Path.Combine (mydoc, "Archivos CANALES MAT"));
				Directory.CreateDirectory (Path.Combine (mydoc, "Archivos DATOS")); ClaseINI.PATH_DAT (Path.Combine (mydoc, "Archivos DATOS"));
				Directory.CreateDirectory (Path.Combine (mydoc, "Archivos PILOTOS")); ClaseINI.PATH_PIL (Path.Combine (mydoc, "Archivos PILOTOS"));
				Directory.CreateDirectory (Path.Combine (mydoc, "Archivos CONFIG ADQ")); ClaseINI.PATH_ADQ (Path.Combine (mydoc, "Archivos CONFIG ADQ"));		
				// One save writes all six folder paths to the INI store.
				ClaseINI.Save ();
			} //endif
		}
		
		#region CURSOR2D Y ZOOM ----------------------

		#region CURSOR POS
		// EVENTO DISPARADO DESDE FormGrafico, 
		// GRAFICO DE TIEMPOS O DISTANCIA
		private void CursorPos_Grafico_Change (Object sender, CursorPosEventArgs e)
		{			
			// CIRCUITO
			ControlCircuito.CambiarCursor_Pos (e.CursorX);									
			// VIDEO 
			if (FVPM != null) {FVPM.CambiarCursor_Pos (e.CursorX);}
			// Video forms follow the cursor only while their field is set; FV_VideoClose sets them
			// back to null when a video form closes.
			if (FVC1 != null) {FVC1.CambiarCursor_Pos (e.CursorX);}			
			// GUARDAR CURSOR Y ZOOM
			this.current_cursor.CursorX = e.CursorX;
			// current_cursor keeps the last cursor position and zoom range so that views on hidden
			// tabs can be brought up to date in tabControl1_Click when their tab is shown. The
			// line above stores CursorX.
			this.current_cursor.ZoomXMin = e.ZoomXMin;
			this.current_cursor.ZoomXMax = e.ZoomXMax;
			// Y SI ESTÁ ACTIVE TAB ESE CURSOR Y EL DEL ZOOM
			string s = this.tabControlGraficos.SelectedTab.Name;
			// Only the view on the selected tab moves now; views on other tabs are skipped here
			// and catch up from current_cursor when selected. Tabs are matched by page Name.
			if (s==this.tabPage1Friccion.Name)		this.ControlFriccion.CambiarCursor_Pos (e.CursorX);
			if (s==this.tabPageEfectosAereosR.Name)	this.ControlAereoLON.CambiarCursor_Pos (e.CursorX);
			if (s==this.tabPageEfectosAereosC.Name)	this.ControlAereoLAT.CambiarCursor_Pos (e.CursorX);
			if (s==this.tabPageRPMVELO.Name) 		this.ControlRPMVELO.CambiarCursor_Pos (e.CursorX);			
		}
		#endregion
		
		#region ZOOM POS
		// EVENTO DISPARADO DESDE FormGrafico, 
		// GRAFICO DE TIEMPOS O DISTANCIA
		private void ZoomPos_Grafico_Change (Object sender, CursorPosEventArgs e)
		{
			// GUARDAR CURSOR Y ZOOM
			this.current_cursor.CursorX = e.CursorX;
			// Same stored state as in CursorPos_Grafico_Change; a zoom event also carries the
			// cursor, so all three values are refreshed before the views are told.
			this.current_cursor.ZoomXMin = e.ZoomXMin;
			this.current_cursor.ZoomXMax = e.ZoomXMax;
			// CIRCUITO
			this.ControlCircuito.Cambiar_Zoom (e.ZoomXMin, e.ZoomXMax);
			// Y SI ESTÁ ACTIVE TAB ESE CURSOR Y EL DEL ZOOM
			string s = this.tabControlGraficos.SelectedTab.Name;
			// Friction, aero and RPM/speed views receive the cursor along with the zoom range; the
			// brake map, lateral-g map and the map views further down get the range only.
			if (s==this.tabPage1Friccion.Name)		this.ControlFriccion.Cambiar_Zoom (e.ZoomXMin, e.ZoomXMax, e.CursorX);
			if (s==this.tabPageEfectosAereosR.Name)	this.ControlAereoLON.Cambiar_Zoom (e.ZoomXMin, e.ZoomXMax, e.CursorX);
			if (s==this.tabPageEfectosAereosC.Name)	this.ControlAereoLAT.Cambiar_Zoom (e.ZoomXMin, e.ZoomXMax, e.CursorX);
			if (s==this.tabPageMapadeFrenado.Name)	this.ControlFrenado.Cambiar_Zoom (e.ZoomXMin, e.ZoomXMax);
			if (s==this.tabPageMapaGlat.Name) 		this.ControlGLAT.Cambiar_Zoom (e.ZoomXMin, e.ZoomXMax);
			if (s==this.tabPageRPMVELO.Name)		this.ControlRPMVELO.Cambiar_Zoom (e.ZoomXMin, e.ZoomXMax, e.CursorX);
			// Map views may still be null here: ControlMapa and the MULTI map are built on the
			// first visit to their tab, and AgregarGraficos disposes and nulls them on an 'ACE'
			// load.
			if (s==this.tabPageMapa.Name)			if (this.ControlMapa!=null) 		this.ControlMapa.Cambiar_Zoom (e.ZoomXMin, e.ZoomXMax);
			if (s==this.tabPageMapaRPM.Name)		if (this.ControlMapaRPM!=null) 		this.ControlMapaRPM.Cambiar_Zoom (e.ZoomXMin, e.ZoomXMax);
			if (s==this.tabPageMULTI.Name)			if (this.ControlMapaMULTI1!=null) 	this.ControlMapaMULTI1.Cambiar_Zoom (e.ZoomXMin, e.ZoomXMax);			
		}
		#endregion
		#endregion
		
		#region CAMBIO DESDE FormConfigCanales ---------------
		// EVENTO DISPARADO DESDE FormConfigCanales, 
		// SI YA TOCÓ ALGÚN ITEM
		private void ConfigCanales_Cambio (Object sender, System.EventArgs e)
		{
			// HABILITO
			this.Enablethis (true);
			// CARGO NUEVO SETEO DE COLORES DE CANALES EN GRAFICO
			this.ControlGrafico.ConfigCanales_Cambio ();
			// Every view re-reads the channel settings. Views built in CargarGraficos are called
			// without a check; views built on demand in tabControl1_Click are checked for null
			// first.
			this.ControlCircuito.ConfigCanales_Cambio ();
			// CD restyles its own channel list from the same settings.
			this.CD.RefrescarEstilos ();
			this.ControlFriccion.ConfigCanales_Cambio ();
			this.ControlFrenado.ConfigCanales_Cambio ();
			this.ControlGLAT.ConfigCanales_Cambio ();
			this.ControlAereoLON.ConfigCanales_Cambio ();
			this.ControlAereoLAT.ConfigCanales_Cambio ();
			this.ControlTrayectorias.ConfigCanales_Cambio ();
			this.ControlRPMVELO.ConfigCanales_Cambio ();
			if (ControlXY!=null) {this.ControlXY.ConfigCanales_Cambio ();}
			if (ControlMapa!=null) {this.ControlMapa.ConfigCanales_Cambio ();}
			if (ControlMapaRPM!=null) {this.ControlMapaRPM.ConfigCanales_Cambio ();}
			if (ControlHisto!=null) {this.ControlHisto.ConfigCanales_Cambio ();}
			if (this.ControlHistoRPM!=null) {this.ControlHistoRPM.ConfigCanales_Cambio ();}
			if (this.ControlXYMULTI1!=null) {this.ControlXYMULTI1.ConfigCanales_Cambio ();}
			if (this.ControlMapaMULTI1!=null) {this.ControlMapaMULTI1.ConfigCanales_Cambio ();}
			if (this.ControlHistoMULTI1!=null) {this.ControlHistoMULTI1.ConfigCanales_Cambio ();}
			if (this.ControlHistoMULTI2!=null) {this.ControlHistoMULTI2.ConfigCanales_Cambio ();}			
			// The comparison labels take their colours from the 'velo' channel settings, which may
			// have just changed, so they are redrawn.
			this.RefrescarrtbArchivos ();
			// Runs after every view has taken the new settings, so the cursor panel lists what the
			// graph now plots.
			this.CD.RefrescarGraficados ();
		}
		#endregion
		
		#region QUITA UNA COMPARACION  Y  AGREGA COMPARACION
		/// <summary>
		/// Handler for the graph's Quita_Comp event. It stops playback, hides comparison text in CD
		/// and tells each view to drop slot e.comp, skipping on-demand views that are still null.
		/// It then refreshes labels and the remove menu. Unlike QuitarComparacion, it does not call
		/// ControlGrafico.QuitarComp or clear the slot's Load flag.
		/// </summary>
		private void QuitaComp_Grafico (Object sender, TiemposEventArgs e)
		{
			// bstop_Click is the common way to halt the timer and any open video before the set of
			// comparisons changes.
			this.bstop_Click (this, new System.EventArgs ());
			this.CD.OcultarComps ();
			// CIRCUITO
			this.ControlCircuito.BorrarComp (e.comp);
			// GRAFICO
			this.ControlGrafico.BorrarComp (e.comp);
			// FRICCION
			this.ControlFriccion.BorrarComp (e.comp);
			// FRENADO
			this.ControlFrenado.BorrarComp (e.comp);
			// GLAT
			this.ControlGLAT.BorrarComp (e.comp);
			// AEREO LON, LAT
			this.ControlAereoLON.BorrarComp (e.comp);
			this.ControlAereoLAT.BorrarComp (e.comp);
			// TRAYECTORIAS
			this.ControlTrayectorias.BorrarComp (e.comp);
			// RPM/VELO
			this.ControlRPMVELO.BorrarComp (e.comp);
			// VIDEO
			if (this.FVPM!=null) {this.FVPM.BorrarComp (e.comp);}
			if (this.FVC1!=null) {this.FVC1.BorrarComp (e.comp);}
			// XY, MAPA, HISTO, ETC
			if (this.ControlXY!=null) {this.ControlXY.BorrarComp (e.comp);}
			if (this.ControlMapa!=null) {this.ControlMapa.BorrarComp (e.comp);}
			if (this.ControlMapaRPM!=null) {this.ControlMapaRPM.BorrarComp (e.comp);}
			if (this.ControlHisto!=null) {this.ControlHisto.BorrarComp (e.comp);}
			if (this.ControlHistoRPM!=null) {this.ControlHistoRPM.BorrarComp (e.comp);}
			if (this.ControlXYMULTI1!=null) {this.ControlXYMULTI1.BorrarComp (e.comp);}
			if (this.ControlMapaMULTI1!=null) {this.ControlMapaMULTI1.BorrarComp (e.comp);}
			if (this.ControlHistoMULTI1!=null) {this.ControlHistoMULTI1.BorrarComp (e.comp);}
			if (this.ControlHistoMULTI2!=null) {this.ControlHistoMULTI2.BorrarComp (e.comp);}
			// COLORES
			this.RefrescarrtbArchivos ();
			// Enables only the single-remove menu entries whose scope position still belongs to a
			// loaded slot.
			this.ActualizarMenu ();
		}

		// CARGA DE OTRA COMPARACION
		private void AgregaComp_Grafico (Object sender, TiemposEventArgs e)
		{
			#region ----- Cerrar cualquier otro Form abierto
			// Handler for the graph's Agrega_Comp event, also called directly at the end of
			// CargarGraficos with slot 0. Playback stops and CD hides comparison text before the
			// views load the slot.
			this.bstop_Click (this, new System.EventArgs ());
			this.CD.OcultarComps ();
			this.RefrescarrtbArchivos ();
			#endregion
			
			// Each view loads slot e.comp from listaComps, with on-demand views null-checked;
			// ControlGrafico is not among the views called here.
			this.ControlCircuito.Cargar_Comp (e.comp);
			this.ControlFrenado.Cargar_Comp (e.comp);
			this.ControlGLAT.Cargar_Comp (e.comp);
			this.ControlAereoLON.Cargar_Comp (e.comp);
			this.ControlAereoLAT.Cargar_Comp (e.comp);
			this.ControlTrayectorias.Cargar_Comp (e.comp);
			this.ControlRPMVELO.Cargar_Comp (e.comp);
			if (ControlXY!=null) {this.ControlXY.Cargar_Comp (e.comp);}
			if (ControlMapa!=null) {this.ControlMapa.Cargar_Comp (e.comp);}
			if (ControlMapaRPM!=null) {this.ControlMapaRPM.Cargar_Comp (e.comp);}
			if (ControlHisto!=null) {this.ControlHisto.Cargar_Comp (e.comp);}
			if (ControlHistoRPM!=null) {this.ControlHistoRPM.Cargar_Comp (e.comp);}
			if (this.ControlXYMULTI1!=null) {this.ControlXYMULTI1.Cargar_Comp (e.comp);}
			if (this.ControlMapaMULTI1!=null) {this.ControlMapaMULTI1.Cargar_Comp (e.comp);}
			if (this.ControlHistoMULTI1!=null) {this.ControlHistoMULTI1.Cargar_Comp (e.comp);}
			if (this.ControlHistoMULTI2!=null) {this.ControlHistoMULTI2.Cargar_Comp (e.comp);}
			if (this.FVPM!=null) {this.FVPM.BorrarComp (e.comp);}
			if (this.FVC1!=null) {this.FVC1.BorrarComp (e.comp);}
			// MENU
			this.ActualizarMenu ();
		}
		#endregion
		
		#region CAMBIO DESDE FormgraficoConfig ---------------
		// EVENTO DISPARADO DESDE FormConfigGrafico, 
		// SI YA TOCÓ ALGÚN ITEM
		private void ConfigGrafico_Cambio (Object sender, System.EventArgs e)
		{
			// HABILITO
			this.Enablethis (true);
			// CARGO NUEVO SETEO DE COLORES DE GRAFICO
			this.ControlGrafico.ConfigGrafico_Cambio ();
			// The graph applies the new display settings first, and then the cursor panel
			// refreshes its list of plotted channels.
			this.CD.RefrescarGraficados ();
		}
		#endregion
		
		#region TIEMPOS -----------------------------------
		// CAMBIO DESDE CONTROL DE TIEMPOS
		private void OnTiemposChanged (Object sender, TiemposEventArgs e)
		{
			#region ----- Cerrar cualquier otro Form abierto
			// Raised by Tiempos and TiemposV when a lap is picked, and called by
			// QuitartodastoolStripMenuItem2_Click. Playback stops and the graph tab is brought
			// forward before any data changes.
			this.bstop_Click (this, new System.EventArgs ());
			// If another tab was showing, selecting the graph page raises SelectedIndexChanged,
			// which runs tabControl1_Click.
			this.tabControlGraficos.SelectTab (this.tabPage1Grafico.Name);
			#endregion
			
			// GRAFICO-------
			// CARGA DATOS EN SCOPE
			this.ControlGrafico.CargarFireFiles (e.comp, true);
			
			#region ----- OTROS CONTROLES -----
			// The graph has already loaded slot e.comp through CargarFireFiles on the line above;
			// each of the other views now loads the same slot, with on-demand views null-checked.
			this.ControlCircuito.Cargar_Comp (e.comp);
			this.ControlFrenado.Cargar_Comp (e.comp);
			this.ControlGLAT.Cargar_Comp (e.comp);
			this.ControlAereoLON.Cargar_Comp (e.comp);
			this.ControlAereoLAT.Cargar_Comp (e.comp);
			this.ControlTrayectorias.Cargar_Comp (e.comp);
			this.ControlRPMVELO.Cargar_Comp (e.comp);
			// DATOS IMPORTA
			this.CD.OcultarComps ();
			// XY, MAPA, ETC
			if (ControlXY!=null) {this.ControlXY.Cargar_Comp (e.comp);}
			if (ControlMapa!=null) {this.ControlMapa.Cargar_Comp (e.comp);}
			if (ControlMapaRPM!=null) {this.ControlMapaRPM.Cargar_Comp (e.comp);}
			if (ControlHisto!=null) {this.ControlHisto.Cargar_Comp (e.comp);}
			if (ControlHistoRPM!=null) {this.ControlHistoRPM.Cargar_Comp (e.comp);}
			if (this.ControlXYMULTI1!=null) {this.ControlXYMULTI1.Cargar_Comp (e.comp);}
			if (this.ControlMapaMULTI1!=null) {this.ControlMapaMULTI1.Cargar_Comp (e.comp);}
			if (this.ControlHistoMULTI1!=null) {this.ControlHistoMULTI1.Cargar_Comp (e.comp);}
			if (this.ControlHistoMULTI2!=null) {this.ControlHistoMULTI2.Cargar_Comp (e.comp);}
			if (this.FVPM!=null) {this.FVPM.BorrarComp (e.comp);}
			if (this.FVC1!=null) {this.FVC1.BorrarComp (e.comp);}
			#endregion
			// COLORES
			this.RefrescarrtbArchivos ();
			// Labels and the remove menu are refreshed last, after every view holds the new slot.
			this.ActualizarMenu ();
		}
		#endregion
		
		#region ControlArchivos-----------------------------
		// ARCHIVO SELECCIONADO
		private void OnControlArchivosChanged (Object sender, ControlArchivoEventArgs e)
		{
			// An index of -1 means no file is selected in CA, and the event is ignored. Otherwise
			// the index updates both lap tables, is kept for later tab visits and menu actions,
			// and becomes the reference in the graph and in the acceleration-vs-braking view.
			if (e.archivoseleccionado!=-1) {
				this.Tiempos.TiemposCambio (e.archivoseleccionado);
				this.TiemposV.TiemposCambio (e.archivoseleccionado);
				// Read again by tabControl1_Click, tiemposToolStripMenuItem_Click,
				// tabControl2_SelectedIndexChanged and QuitartodastoolStripMenuItem2_Click.
				this.CurrenArchivoSeleccionado = e.archivoseleccionado;
				this.ControlGrafico.CargarFireFilesscoperef (e.archivoseleccionado);			// PONER COMO REFERENCIA
				this.ControlAcelvsFrenado.FormAcelvsFrenadoCambio (e.archivoseleccionado);	// PONER COMO REFERENCIA
			}
		}
		// eventos que pasan desde CA
		private void CA_ControlArchivoFireFileChanged (Object sender, ControlArchivoEventArgs e)
		{
			#region ----- Cerrar cualquier otro Form abierto
			// JUSTO AHORA PARO EL PLAY (CIRCUITO FRENA...)
			this.bstop_Click (this, new System.EventArgs ());
			#endregion
			// The command string from CA decides the path. 'VIDEOSYNC' opens the video-sync form
			// for the selected file and leaves this window enabled; any other command goes to an
			// OpenProject dialog together with the current file type, and this window is disabled
			// meanwhile.
			if (e.comando!="VIDEOSYNC") {
				// CARGAR EL ARCHIVO <<<<---------------------------------
				OpenProject dia = new OpenProject (ref this.listaFirefile, ref this.ArchivoPAR, e.comando, this.tipodearchivo);
				// Agregar leads to dia_Agregar and AgregarGraficos, and CloseThis only re-enables.
				// These two events are what bring this window back after the Enablethis(false)
				// call below.
				dia.Agregar += new OpenProject.AgregarHandler (this.dia_Agregar);
				dia.CloseThis += new OpenProject.CloseHandler (this.dia_CloseThis);		// EVENTO CLOSE DIA
				dia.BringToFront ();
				dia.Show ();
				// DESHABILITO
				this.Enablethis (false);
			} else {
				// SYNC VIDEO-TELEMETRIA <<<<---------------------------------
				this.FVS = new FormVideoSync (ref this.listaFirefile, ref this.DatosCursor, ref this.listaComps, ref this.DatosCanales, e.archivoseleccionado);
				this.FVS.BringToFront ();
				this.FVS.Show ();
			}
			// TRUCO RAPIDO PARA LIBERAR MEMORIA
			GC.Collect ();
		}
		// EVENTOS QUE VIENEN DE FileOpen
		private void dia_CloseThis (Object sender, System.EventArgs e)
		{
			// HABILITO
			this.Enablethis (true);
			// TRUCO RAPIDO PARA LIBERAR MEMORIA
			GC.Collect ();
		}
		/// <summary>
		/// HABILITO / DESABILITO TODO
		/// </summary>
		/// <param name="what"></param>
		private void Enablethis (bool what)
		{
			// Stops playback first, so any handler that disables the window for a dialog also
			// halts the timer and videos.
			this.bstop_Click (this, new System.EventArgs ());
			if (what==false) {
				// this.Controls holds only splitContainer3, the single control InitializeComponent
				// adds to the form. Disabling a container disables all controls inside it, so one
				// pass blocks the menu, play buttons and every tab view until a dialog reports
				// back.
				foreach (Control c in this.Controls) {
					c.Enabled = what;
				}
			} else {
				foreach (Control c in this.Controls) {
					c.Enabled = what;
				}
				// Brings the main window in front again once it is re-enabled.
				this.BringToFront ();
			}
		}
		// CUANDO CARGO ARCHIVOS
		private void dia_Agregar (Object sender, TipoArchivo e)
		{
			// HABILITO
			this.Enablethis (true);
			// SETEO TIPO DE ARCHIVO
			this.tipodearchivo = e.tipo;
			// AGREGADO
			AgregarGraficos ();
		}
		#endregion

		#region PRINCIPAL LOAD
		/// <summary>
		/// Runs when the form first loads. It configures the play timer, restores window state,
		/// position and size from ClaseINI, then opens the first OpenProject dialog. No view or
		/// comparison slot exists yet: listaComps stays empty and the views stay null until the
		/// dialog's Cargar event reaches CargarGraficos.
		/// </summary>
		private void Principal_Load (System.Object sender, System.EventArgs e)
		{
			// PLAY TIMER
			MMTImerPlay.Resolution = 10;
			// Period 200 is also the divisor of the speed label: with avancecursor at 200 the
			// label reads 1x, at 400 2x and at 800 4x.
			MMTImerPlay.Period = 200;
			MMTImerPlay.Mode = TimerMode.Periodic;
			// Each tick runs MMTImerPlay_Tick; the timer is only started by the play buttons.
			MMTImerPlay.Tick += new EventHandler (MMTImerPlay_Tick);
			MMTImerPlay.SynchronizingObject = this;
			
			// CAJITA DE INFO
			this.rtbArchivos2.ReadOnly = true;
							
			// VENTANA QUE ESTABA ABIERTA ANTES
			if (ClaseINI.WindowState () == System.Windows.Forms.FormWindowState.Maximized.ToString ()) {
				// The stored state is the enum name that Principal_Resize writes ('Maximized',
				// 'Minimized' or 'Normal'); any other stored string leaves the state the form
				// resources set.
				this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			}
			if (ClaseINI.WindowState () == System.Windows.Forms.FormWindowState.Minimized.ToString ()) {
				this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
			}
			if (ClaseINI.WindowState () == System.Windows.Forms.FormWindowState.Normal.ToString ()) {
				this.WindowState = System.Windows.Forms.FormWindowState.Normal;
			}
			
			// POsiCIÓN UC VENTANA PRINCIPAL
			Rectangle r = ClaseINI.Ventana (this.Name);
			// A negative Left or Top sends the window to the corner: a stored Left of -8 with Top
			// 30 gives Top 0 and Left 0, not Top 30.
			if (r.Left<0 || r.Top<0) {
				this.Top = 0;
				this.Left = 0;
			} else {
				this.Top = r.Top;
				this.Left = r.Left;
			}			
			// A width or height under 100, such as a stored 0x0 rectangle, resets both dimensions
			// to DefaultSize; otherwise the stored size is used as is.
			if (r.Width<100 || r.Height<100) {
				this.Width = this.DefaultSize.Width;
				this.Height = this.DefaultSize.Height;
			} else {
				this.Width = r.Width;
				this.Height = r.Height;
			}
			
			// ABRIMOS ARCHIVOS
			this.ArchivoPAR = new Parfile ();
			// This first dialog gets no command string. Its Cargar event leads to dia_Cargar and
			// CargarGraficos; CloseThis only re-enables the window without loading anything.
			OpenProject dia = new OpenProject (ref this.listaFirefile, ref this.ArchivoPAR);
			// This is the only place shown that wires dia_Cargar, so CargarGraficos runs through
			// this first dialog.
			dia.Cargar += new OpenProject.CargarHandler (this.dia_Cargar);
			dia.CloseThis += new OpenProject.CloseHandler (this.dia_CloseThis);
			dia.Show ();
			dia.BringToFront ();
			// DESHABILITO
			this.Enablethis (false);
		}
		
		// CUANDO CARGO ARCHIVOS
		private void dia_Cargar (Object sender, TipoArchivo e)
		{
			// HABILITO
			this.Enablethis (true);
			// SETEO TIPO DE ARCHIVO
			this.tipodearchivo = e.tipo;
			// CARGO GRAFICOS
			this.CargarGraficos ();			
		}
		#endregion
		
		#region CargarGraficos  --- AgregarGraficos
		// comp0 referencia, comp1-2-3 son comparaciones
		public void AgregarGraficos ()
		{			
			// SELECCIONAR TABS
			this.tabControlGraficos.SelectTab (0);
			// Runs after files are added. It selects the first chart tab and page 1 of tabControl2
			// (the file list page, in the order InitializeComponent adds pages), then has CA
			// reload its list from listaFirefile.
			this.tabControl2.SelectTab (1);			
			// CARGA ARCHIVO EN EL CONTROL DE ARCHIVOS
			this.CA.CargarFireFiles ();	// YA CARGA TODOS LO QUE HAGA FALTA
			
			#region ----- CIRCUITO, GRAFICO, FRENADO -----
			// GRAFICO
			if (tipodearchivo=="ACE") {
				// CIRCUITO
				this.ControlCircuito.Dispose ();
				// GRAFICO
				this.ControlGrafico.Dispose ();	
				// FRENADO - GLAT
				this.ControlFrenado.Dispose ();
				// For 'ACE' files the circuit, graph, brake and lateral-g views are disposed and
				// rebuilt below with new event wiring. The map and MULTI views are disposed and
				// set to null, so tabControl1_Click rebuilds them on their next tab visit.
				this.ControlGLAT.Dispose ();	
				// DISPOSE XY + MAPA
				if (ControlMapa!=null) {this.ControlMapa.Dispose(); this.ControlMapa = null;}
				if (ControlMapaRPM!=null) {this.ControlMapaRPM.Dispose(); this.ControlMapaRPM = null;}				
				// DISPOSE MULTI
				if (this.ControlXYMULTI1!=null) {this.ControlXYMULTI1.Dispose(); this.ControlXYMULTI1 = null;}
				if (this.ControlMapaMULTI1!=null) {this.ControlMapaMULTI1.Dispose(); this.ControlMapaMULTI1 = null;}
				if (this.ControlHistoMULTI1!=null) {this.ControlHistoMULTI1.Dispose(); this.ControlHistoMULTI1 = null;}
				if (this.ControlHistoMULTI2!=null) {this.ControlHistoMULTI2.Dispose(); this.ControlHistoMULTI2 = null;}				
				// SCOPE
				this.ControlGrafico = new FormGrafico (ref this.listaFirefile, ref this.DatosCursor, ref this.listaComps, ref this.DatosCanales, ref this.ArchivoPAR);
				// The wiring repeats CargarGraficos, so the rebuilt graph still reports
				// comparison, cursor, zoom and plot changes to this form.
				this.ControlGrafico.Quita_Comp += new FormGrafico.GraficoChangedHandler (this.QuitaComp_Grafico);
				this.ControlGrafico.Agrega_Comp += new FormGrafico.GraficoChangedHandler (this.AgregaComp_Grafico);
				this.ControlGrafico.CursorGrafico_Pos += new FormGrafico.GraficoChangedHandler2 (this.CursorPos_Grafico_Change);
				this.ControlGrafico.ZoomGrafico_Pos += new FormGrafico.GraficoChangedHandler2 (this.ZoomPos_Grafico_Change);
				this.ControlGrafico.SetGrafico += new FormGrafico.SetGraficoChangedHandler (this.ControlGrafico_SetGrafico);				
				// AGREGAR TAB
				this.tabControlGraficos.Dock = DockStyle.Fill;
				this.ControlGrafico.Dock = DockStyle.Fill;
				// The rebuilt graph goes on the graph page and the rebuilt circuit on
				// splitContainer2's second panel, the same places CargarGraficos uses.
				this.tabPage1Grafico.Controls.Add (this.ControlGrafico);
				this.ControlGrafico.Show ();				
				
				// CIRCUITO
				this.ControlCircuito = new FormCircuito (ref this.listaFirefile, ref this.DatosCursor, ref this.listaComps, ref this.DatosCanales, ref this.ArchivoPAR, ref this.ControlGrafico);
				this.ControlCircuito.Dock = DockStyle.Fill;
				this.splitContainer2.Panel2.Controls.Add (this.ControlCircuito);
				this.ControlCircuito.Show ();								
				// FRENADO
				this.ControlFrenado = new FormFrenado (ref this.listaFirefile, ref this.DatosCursor, ref this.listaComps, ref this.DatosCanales, ref this.ArchivoPAR, ref this.ControlGrafico);
				this.ControlFrenado.Dock = DockStyle.Fill;
				this.tabPageMapadeFrenado.Controls.Add (this.ControlFrenado);
				this.ControlFrenado.Show ();
				// GLA		
				this.ControlGLAT = new FormGLAT (ref this.listaFirefile, ref this.DatosCursor, ref this.listaComps, ref this.DatosCanales, ref this.ArchivoPAR, ref this.ControlGrafico);
				this.ControlGLAT.Dock = DockStyle.Fill;
				this.tabPageMapaGlat.Controls.Add (this.ControlGLAT);
				this.ControlGLAT.Show ();
			}
			#endregion
			// CLEAR SETEO PREVIO
			for (int i=0; i<4; i++) {
				// Clears every loaded slot from CD and from each view, then marks it unloaded. For
				// example, with slots 0 and 2 loaded, both are dropped everywhere and both Load
				// flags become false.
				if (this.listaComps[i].Load==true) {
					//	LIMPIO CAMPOS CON TEXTO{ESTAD./VENT. VELO/TIEMPO,ETC.}
					this.CD.OcultarComps ();
					this.ControlCircuito.BorrarComp (i);
					// GRAFICO.. MASSS
					this.ControlGrafico.BorrarComp (i);
					this.ControlFriccion.BorrarComp (i);
					this.ControlFrenado.BorrarComp (i);
					this.ControlGLAT.BorrarComp (i);
					this.ControlAereoLON.BorrarComp (i);
					this.ControlAereoLAT.BorrarComp (i);
					this.ControlTrayectorias.BorrarComp (i);
					this.ControlRPMVELO.BorrarComp (i);
					if (ControlXY!=null) {this.ControlXY.BorrarComp (i);}
					if (ControlMapa!=null) {this.ControlMapa.BorrarComp (i);}
					if (ControlMapaRPM!=null) {this.ControlMapaRPM.BorrarComp (i);}
					if (ControlHisto!=null) {this.ControlHisto.BorrarComp (i);}
					if (this.ControlHistoRPM!=null) {this.ControlHistoRPM.BorrarComp (i);}
					if (this.ControlXYMULTI1!=null) {this.ControlXYMULTI1.BorrarComp (i);}
					if (this.ControlMapaMULTI1!=null) {this.ControlMapaMULTI1.BorrarComp (i);}
					if (this.ControlHistoMULTI1!=null) {this.ControlHistoMULTI1.BorrarComp (i);}
					if (this.ControlHistoMULTI2!=null) {this.ControlHistoMULTI2.BorrarComp (i);}
					// Load is cleared only after every view has dropped the slot.
					this.listaComps[i].Load = false;
				} //endif
			} //endfor
			// COLOREO RTBARCHIVOS
			this.RefrescarrtbArchivos ();
			// GRAFICO REFERENCIA
			this.listaComps[0].Load = true;
			// Slot 0, with Load set on the line above, is pointed at vehicle 0 and at the first
			// file in listaFirefile; NCC and Texto keep their earlier values.
			this.listaComps[0].NV = 0;
			this.listaComps[0].NFF = 0;
			// CARGAR COMP 0
			this.ControlGrafico.CargarFireFiles (0, true);
			
			// After the graph loads slot 0, only the two histograms reload it, null-checked, and
			// TiemposCruzados recalculates.
			if (this.ControlHisto!=null) {this.ControlHisto.Cargar_Comp(0);}
			if (this.ControlHistoRPM!=null) {this.ControlHistoRPM.Cargar_Comp(0);}
			// TiemposCruzados is built in CargarGraficos, so this call needs that first load to
			// have run.
			this.TiemposCruzados.Recalcular();
		}

		// EVENTO DE CAMBIO EN SCOPE
		private void ControlGrafico_SetGrafico (System.Object sender, TiemposEventArgs e)
		{
			// Whenever the scope reports a change in what it plots, the cursor panel refreshes its
			// list of plotted channels.
			this.CD.RefrescarGraficados ();
		}

		//--------------------- SEGUNDA PARTE EN CASO QUE CARGUEMOS MAS ARCHIVOS
		public void CargarGraficos ()
		{
			// CREA DatosCanales, CON LA NUEVA LISTA
			foreach (DataColumn dc in this.listaFirefile[0].Datos.Tables[0].Columns) {
				// Needs at least one loaded file with a first table. ListaCanales starts null, and
				// null plus a string gives that string, so columns 'tiem' and 'velo' produce
				// 'tiem,velo,' before the fixed names are added.
				this.ListaCanales = this.ListaCanales + dc.ColumnName.ToString() + ",";
			} //endforeach
			// Eleven fixed names follow the file's own columns: 'ventaja', 'mat0' to 'mat8' and
			// '---'. With the example above the full list is
			// 'tiem,velo,ventaja,mat0,...,mat8,---,', ending in a comma.
			this.ListaCanales = this.ListaCanales + "ventaja,";
			this.ListaCanales = this.ListaCanales + "mat0,";
			this.ListaCanales = this.ListaCanales + "mat1,";
			this.ListaCanales = this.ListaCanales + "mat2,";
			this.ListaCanales = this.ListaCanales + "mat3,";
			this.ListaCanales = this.ListaCanales + "mat4,";
			this.ListaCanales = this.ListaCanales + "mat5,";
			this.ListaCanales = this.ListaCanales + "mat6,";
			this.ListaCanales = this.ListaCanales + "mat7,";
			this.ListaCanales = this.ListaCanales + "mat8,";
			this.ListaCanales = this.ListaCanales + "---,";
			// CREO DatosCanales
			this.DatosCanales = new DatosCanales (ref this.ListaCanales);
			
			// CREO ITEM1 DE COMPARACION
			Comps comparacion;
			// Four slots are added in order, all over the same DatosCanales: index 0 is the
			// reference and 1 to 3 are comparisons. Code elsewhere indexes them 0 to 3 with no
			// count check, so this must run before any of it. Each run appends to ListaCanales and
			// listaComps again.
			comparacion = new Comps (ref this.DatosCanales);
			this.listaComps.Add (comparacion);
			// CREO ITEM2 DE COMPARACION
			Comps comparacion2;
			comparacion2 = new Comps (ref this.DatosCanales);
			this.listaComps.Add (comparacion2);
			// CREO ITEM3 DE COMPARACION
			Comps comparacion3;
			comparacion3 = new Comps (ref this.DatosCanales);
			this.listaComps.Add (comparacion3);
			// CREO ITEM4 DE COMPARACION
			Comps comparacion4;
			comparacion4 = new Comps (ref this.DatosCanales);
			this.listaComps.Add (comparacion4);
			
			// CONFIGURO DatosCursor
			this.DatosCursor = new DatosCursor (ref this.DatosCanales, ref this.listaComps);
			
			// DATOS CURSOR DEL SCOPE DE CANALES
			this.CD = new ControlDatosCursor (ref this.DatosCursor, ref this.listaComps, ref this.DatosCanales);
			// CD raises Resalta into CD_Resalta, which highlights a line in the graph unless
			// playback is running.
			this.CD.Resalta += new ControlDatosCursor.ResaltaHandler (this.CD_Resalta);
			this.CD.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabPage1Canales.Controls.Add (this.CD);
			this.CD.Show ();
			
			// CAMBIO INDICES DE STRUCT DE COMPARACIONES
			this.listaComps[0].NV = 0;		// NUM VEHICULO (HOY 1 O 2)
			this.listaComps[0].NFF = 0;		// NUM DE ARCHIVO FIRE EN LISTA
			this.listaComps[0].NCC = 0;		// POSICIÓN FISICA DE CADA GRAFICO EN SCOPE
			// Slot 0 starts loaded with empty label text; the AgregaComp_Grafico call further down
			// loads it into the views.
			this.listaComps[0].Load = true;
			this.listaComps[0].Texto = "";
			
			#region ----- CIRCUITO, GRAFICO, FRENADO -----
			// GRAFICO
			this.ControlGrafico = new FormGrafico (ref this.listaFirefile, ref this.DatosCursor, ref this.listaComps, ref this.DatosCanales, ref this.ArchivoPAR);
			// The graph's five events are wired here; AgregarGraficos repeats this wiring when it
			// rebuilds the graph for an 'ACE' load.
			this.ControlGrafico.Quita_Comp += new FormGrafico.GraficoChangedHandler (this.QuitaComp_Grafico);
			this.ControlGrafico.Agrega_Comp += new FormGrafico.GraficoChangedHandler (this.AgregaComp_Grafico);
			this.ControlGrafico.CursorGrafico_Pos += new FormGrafico.GraficoChangedHandler2 (this.CursorPos_Grafico_Change);
			this.ControlGrafico.ZoomGrafico_Pos += new FormGrafico.GraficoChangedHandler2 (this.ZoomPos_Grafico_Change);
			this.ControlGrafico.SetGrafico += new FormGrafico.SetGraficoChangedHandler (this.ControlGrafico_SetGrafico);
			// AGREGO TAB
			this.tabControlGraficos.Dock = DockStyle.Fill;
			this.ControlGrafico.Dock = DockStyle.Fill;
			this.tabPage1Grafico.Controls.Add (this.ControlGrafico);
			this.ControlGrafico.Show ();
			// FRENADO
			this.ControlFrenado = new FormFrenado (ref this.listaFirefile, ref this.DatosCursor, ref this.listaComps, ref this.DatosCanales, ref this.ArchivoPAR, ref this.ControlGrafico);
			this.ControlFrenado.Dock = DockStyle.Fill;
			this.tabPageMapadeFrenado.Controls.Add (this.ControlFrenado);
			this.ControlFrenado.Show ();
			// MAPAGLAT		
			this.ControlGLAT = new FormGLAT (ref this.listaFirefile, ref this.DatosCursor, ref this.listaComps, ref this.DatosCanales, ref this.ArchivoPAR, ref this.ControlGrafico);
			this.ControlGLAT.Dock = DockStyle.Fill;
			this.tabPageMapaGlat.Controls.Add (this.ControlGLAT);
			this.ControlGLAT.Show ();
			// CIRCUITO
			this.ControlCircuito = new FormCircuito (ref this.listaFirefile, ref this.DatosCursor, ref this.listaComps, ref this.DatosCanales, ref this.ArchivoPAR, ref this.ControlGrafico);
			this.ControlCircuito.Dock = DockStyle.Fill;
			this.splitContainer2.Panel2.Controls.Add (this.ControlCircuito);
			this.ControlCircuito.Show ();
			#endregion
			
			#region ----- CARGO LOS OTROS FORMS, CAMBIOS POR LA MATEMATICA
			// FRICCIÓN
			this.ControlFriccion = new FormFriccion (ref this.listaFirefile, ref this.DatosCursor, ref this.listaComps, ref this.DatosCanales, ref this.ArchivoPAR, ref this.ControlGrafico);
			this.ControlFriccion.Dock = DockStyle.Fill;
			this.tabPage1Friccion.Controls.Add (this.ControlFriccion);
			this.ControlFriccion.Show ();
			// TIEMPOS
			this.Tiempos = new Tiempos (ref this.listaFirefile, ref this.listaComps);
			this.Tiempos.Dock = DockStyle.Fill;
			this.tabPage2Tiempos.Controls.Add (this.Tiempos);
			this.Tiempos.TiemposChanged += new Tiempos.TiemposChangedHandler (this.OnTiemposChanged);
			this.Tiempos.Show ();
			// TIEMPSO VUELTAS
			this.TiemposV = new TiemposTV (ref this.listaFirefile, ref this.listaComps);
			this.TiemposV.Dock = DockStyle.Fill;
			this.splitContainer7.Panel2.Controls.Add (this.TiemposV);
			this.TiemposV.TiemposChanged += new TiemposTV.TiemposChangedHandler (this.OnTiemposChanged);
			this.TiemposV.Show ();
			// ARCHIVOS
			this.CA = new ControlArchivos (ref this.listaFirefile, ref this.listaComps, ref this.DatosCanales);
			this.CA.Dock = DockStyle.Fill;
			this.splitContainer7.Panel1.Controls.Add (this.CA);
			// CA is added to splitContainer7's first panel, and TiemposV sits in the second panel
			// of the same container.
			this.CA.ControlArchivoChanged += new ControlArchivos.ControlArchivoChangedHandler (this.OnControlArchivosChanged);
			this.CA.ControlArchivoFireFileChanged += new ControlArchivos.ControlArchivoFireFileHandler (this.CA_ControlArchivoFireFileChanged);
			this.CA.Show ();
			
			// ACEL_VS_FRENADO
			this.ControlAcelvsFrenado = new FormAcelvsFrenado (ref this.listaFirefile);
			this.ControlAcelvsFrenado.Dock = DockStyle.Fill;
			this.tabPageAcelvsFrenado.Controls.Add (this.ControlAcelvsFrenado);
			// EFECTOS AEREOS LON
			this.ControlAereoLON = new FormProgXY (ref this.listaFirefile, ref this.DatosCursor, ref this.listaComps, ref this.DatosCanales, ref this.ArchivoPAR, "velo", "glon", ref this.ControlGrafico);
			this.ControlAereoLON.Dock = DockStyle.Fill;
			this.tabPageEfectosAereosR.Controls.Add (this.ControlAereoLON);
			this.ControlAereoLON.Show ();
			// EFECTOS AERO LAT
			this.ControlAereoLAT = new FormProgXY (ref this.listaFirefile, ref this.DatosCursor, ref this.listaComps, ref this.DatosCanales, ref this.ArchivoPAR, "velo", "glat", ref this.ControlGrafico);
			this.ControlAereoLAT.Dock = DockStyle.Fill;
			this.tabPageEfectosAereosC.Controls.Add (this.ControlAereoLAT);
			this.ControlAereoLAT.Show ();
			// TRAYECTORIAS
			this.ControlTrayectorias = new FormProgXY (ref this.listaFirefile, ref this.DatosCursor, ref this.listaComps, ref this.DatosCanales, ref this.ArchivoPAR, "long", "lati", ref this.ControlGrafico);
			this.ControlTrayectorias.Dock = DockStyle.Fill;
			this.tabPageTrayectorias.Controls.Add (this.ControlTrayectorias);
			this.ControlTrayectorias.Show ();
			// PROG-XY-VELO-RPM
			this.ControlRPMVELO = new FormProgXY (ref this.listaFirefile, ref this.DatosCursor, ref this.listaComps, ref this.DatosCanales, ref this.ArchivoPAR, "velo", "rpm", ref this.ControlGrafico);
			this.ControlRPMVELO.Dock = DockStyle.Fill;
			this.tabPageRPMVELO.Controls.Add (this.ControlRPMVELO);
			this.ControlRPMVELO.Show ();
			// TIEMPOS CURZADOS
			this.TiemposCruzados = new TiemposCruzados (ref this.listaFirefile, ref this.listaComps);
			this.TiemposCruzados.Dock = DockStyle.Fill;
			this.tabPageTiemposCruzados.Controls.Add (this.TiemposCruzados);
			// MAPA
			this.ControlMapaRPM = new FormMapa (ref this.listaFirefile, ref this.DatosCursor, ref this.listaComps, ref this.DatosCanales, ref this.ArchivoPAR, "rpm", true, ref this.ControlGrafico);
			this.ControlMapaRPM.Dock = DockStyle.Fill;
			this.tabPageMapaRPM.Controls.Add (this.ControlMapaRPM);
			this.ControlMapaRPM.Show ();
			#endregion
			
			// AGREGO PRIMER GRAFICO
			this.AgregaComp_Grafico (this, new TiemposEventArgs (0));
			// SELECCIONAR TABS
			this.tabControlGraficos.SelectTab (0);
			this.tabControl2.SelectTab (1);
			// COLOREO RTBARCHIVOS
			this.rtbArchivos2.Text = "";
			this.RefrescarrtbArchivos ();
			
			// TRUCO PARA ACE
			if (tipodearchivo=="FRE") {
				// AGREGAR - QUITAR
				this.AgragarQuitartoolStripMenuItem2.Enabled = false;				
				// EXPORTAR KML/CSV
				this.exportarRaceRenderToolStripMenuItem.Enabled = false;
				// For 'FRE' files, adding files, the lap-by-lap export and the video menu are
				// switched off, and the graph is put on a time axis.
				this.videToolStripMenuItem.Enabled = false;
				
				// CAMBIAR A TIEMPO
				this.ControlGrafico.Cambia_a_xTiempo ();
			}
			
			// CONTROL DATOS CURSOR
			this.CD.Visible = true;
			// CD is shown only after all views exist and slot 0 is loaded.
			this.CD.Show ();
		}

		// EVENTOS DESDE CONTROL SCOPE (RESALTA LINEA)
		private void CD_Resalta (Object sender, HelpEventArgs e)
		{
			// Highlighting is skipped while the play timer runs.
			if (MMTImerPlay.IsRunning==false) {
				ControlGrafico.Resalta (e.help);		}
		}
		#endregion

		// CHANGE COLORES RTFARCHIVOS
		private void RefrescarrtbArchivos ()
		{
			int vueltas = 0;
			// Rebuilds the label box from scratch. Slots with Load set are written in order 0 to
			// 3, each in the 'velo' channel's colour for that slot (ColorPM, ColorC1, ColorC2,
			// ColorC3), and each is followed by three spaces.
			this.rtbArchivos2.Text = "";
			CanalSettings canalVelo = new CanalSettings ();
			canalVelo = ClaseINI.Canal ("velo");
			for (int i=0; i < 4; i++) {
				if (this.listaComps[i].Load == true) {
					// Setting SelectionColor before assigning SelectedText makes the inserted text
					// take that colour.
					if (i==0) { this.rtbArchivos2.SelectionColor = Color.FromArgb (canalVelo.ColorPM);}
					if (i==1) { this.rtbArchivos2.SelectionColor = Color.FromArgb (canalVelo.ColorC1);}
					if (i==2) { this.rtbArchivos2.SelectionColor = Color.FromArgb (canalVelo.ColorC2);}
					if (i==3) { this.rtbArchivos2.SelectionColor = Color.FromArgb (canalVelo.ColorC3);}
					this.rtbArchivos2.SelectedText = this.listaComps[i].Texto + "   ";
					this.rtbArchivos2.AppendText (this.rtbArchivos2.SelectedText);
					vueltas++;
				}
			}
		}
		
		// CLOSING FORM PRINCIPAL
		private void Principal_FormClosing (System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Saves the current bounds under this form's Name; Principal_Load reads them back with
			// ClaseINI.Ventana and checks them against its limits.
			ClaseINI.Ventana (this.Name, new Rectangle (this.Left, this.Top, this.Width, this.Height));
			ClaseINI.Save ();
			
			// CLOSING TIMER
			if (MMTImerPlay.IsRunning == true) {
				MMTImerPlay.Stop ();		}
			// The timer is disposed here because the form's Dispose releases only the components
			// container, and the timer was never added to it.
			MMTImerPlay.Dispose ();
		}
		
		// GUARDO ESTADO DE VENTANA
		private void Principal_Resize (System.Object sender, System.EventArgs e)
		{
			// Every resize writes the current state name ('Normal', 'Minimized' or 'Maximized'),
			// which is the string Principal_Load compares against.
			ClaseINI.WindowState (this.WindowState.ToString ());
		}
		
		#region ACTUALIZAR 2DO GRAFICO
		/// <summary>
		/// Wired to both Click and SelectedIndexChanged of the chart tab control, so a click that
		/// changes tab can run it twice. First it refreshes, or creates on first visit, the view of
		/// the tab now shown. Then, for tabs whose view follows the graph, it replays the stored
		/// zoom and cursor from current_cursor. Needs CargarGraficos to have run, since the fixed
		/// views are used without a null check.
		/// </summary>
		private void tabControl1_Click (System.Object sender, System.EventArgs e)
		{
			string s = this.tabControlGraficos.SelectedTab.Name;
			
			// Lap times are redrawn for the file last chosen in CA.
			if (s==this.tabPage2Tiempos.Name) {
				this.Tiempos.TiemposCambio (CurrenArchivoSeleccionado);
			} else if (s==this.tabPageTrayectorias.Name) {
				this.ControlTrayectorias.RefrescarZoom ();
			} else if (s==this.tabPageTiemposCruzados.Name) {
				this.TiemposCruzados.PonerEstilo ();
			} else if (s==this.tabPageAcelvsFrenado.Name) {	// AGREGAR NUEVO COMP
				this.ControlAcelvsFrenado.FormAcelvsFrenadoCambio (CurrenArchivoSeleccionado);
			} else if (s==this.tabPageProgXY.Name) {		// AGRGAR NUEVO NUEVOS
				// A view on one of these tabs is created on the first visit and added to its page;
				// until then handlers elsewhere find it null and skip it.
				if (this.ControlXY==null) {
					this.ControlXY = new FormProgXY (ref this.listaFirefile, ref this.DatosCursor, ref this.listaComps, ref this.DatosCanales, ref this.ArchivoPAR, ref this.ControlGrafico);
					this.ControlXY.Dock = DockStyle.Fill;
					this.tabPageProgXY.Controls.Add (this.ControlXY);
					this.ControlXY.Show ();
				}
			} else if (s==this.tabPageMULTI.Name) {		// AGRGAR NUEVO NUEVOS
				// The MULTI tab's four views are created together, gated only on ControlXYMULTI1:
				// an XY view and a histogram in the two panels of splitContainer5, and a map and a
				// second histogram in splitContainer6.
				if (this.ControlXYMULTI1==null) {
					this.ControlXYMULTI1 = new FormProgXY (ref this.listaFirefile, ref this.DatosCursor, ref this.listaComps, ref this.DatosCanales, ref this.ArchivoPAR, ref this.ControlGrafico);
					this.ControlXYMULTI1.Dock = DockStyle.Fill;
					this.splitContainer5.Panel1.Controls.Add (this.ControlXYMULTI1);
					this.ControlXYMULTI1.Show ();
					// MAPA
					this.ControlMapaMULTI1 = new FormMapa (ref this.listaFirefile, ref this.DatosCursor, ref this.listaComps, ref this.DatosCanales, ref this.ArchivoPAR, ref this.ControlGrafico);
					this.ControlMapaMULTI1.Dock = DockStyle.Fill;
					this.splitContainer6.Panel1.Controls.Add (this.ControlMapaMULTI1);
					this.ControlMapaMULTI1.Show ();
					// HISTO
					this.ControlHistoMULTI1 = new FormProgHisto (ref this.listaFirefile, ref this.DatosCursor, ref this.listaComps, ref this.DatosCanales);
					this.ControlHistoMULTI1.Dock = DockStyle.Fill;
					this.splitContainer5.Panel2.Controls.Add (this.ControlHistoMULTI1);
					this.ControlHistoMULTI1.Show ();
					this.ControlHistoMULTI2 = new FormProgHisto (ref this.listaFirefile, ref this.DatosCursor, ref this.listaComps, ref this.DatosCanales);
					this.ControlHistoMULTI2.Dock = DockStyle.Fill;
					this.splitContainer6.Panel2.Controls.Add (this.ControlHistoMULTI2);
					this.ControlHistoMULTI2.Show ();
				}				
			} else if (s==this.tabPageMapa.Name) {
				if (this.ControlMapa==null) {
					this.ControlMapa = new FormMapa (ref this.listaFirefile, ref this.DatosCursor, ref this.listaComps, ref this.DatosCanales, ref this.ArchivoPAR, ref this.ControlGrafico);
					this.ControlMapa.Dock = DockStyle.Fill;
					this.tabPageMapa.Controls.Add (this.ControlMapa);
					this.ControlMapa.Show ();
				}
			} else if (s==this.tabPageMapaRPM.Name) {
				if (this.ControlMapaRPM==null) {
					// The RPM map and RPM histogram pass 'rpm' and true to their constructors; the
					// plain map and histogram use the shorter constructors.
					this.ControlMapaRPM = new FormMapa (ref this.listaFirefile, ref this.DatosCursor, ref this.listaComps, ref this.DatosCanales, ref this.ArchivoPAR, "rpm", true, ref this.ControlGrafico);
					this.ControlMapaRPM.Dock = DockStyle.Fill;
					this.tabPageMapaRPM.Controls.Add (this.ControlMapaRPM);
					this.ControlMapaRPM.Show ();
				}
			} else if (s==this.tabPageProgHisto.Name) {
				if (this.ControlHisto==null) {
					this.ControlHisto = new FormProgHisto (ref this.listaFirefile, ref this.DatosCursor, ref this.listaComps, ref this.DatosCanales);
					this.ControlHisto.Dock = DockStyle.Fill;
					this.tabPageProgHisto.Controls.Add (this.ControlHisto);
					this.ControlHisto.Show ();
				}
			} else if (s==this.tabPageHistoRPM.Name) {
				if (this.ControlHistoRPM==null) {
					this.ControlHistoRPM = new FormProgHisto (ref this.listaFirefile, ref this.DatosCursor, ref this.listaComps, ref this.DatosCanales, "rpm", true);
					this.ControlHistoRPM.Dock = DockStyle.Fill;
					this.tabPageHistoRPM.Controls.Add (this.ControlHistoRPM);
					this.ControlHistoRPM.Show ();
				}
			}
			
			// CAMBIO DE CURSOR DE ACUERDO A POS ANTERIOR
			if (s==this.tabPage1Friccion.Name) {
				// Replays the stored zoom range first and then the cursor. Each branch returns, so
				// only the selected tab's view is updated.
				this.ControlFriccion.Cambiar_Zoom (this.current_cursor.ZoomXMin, this.current_cursor.ZoomXMax, this.current_cursor.CursorX);
				this.ControlFriccion.CambiarCursor_Pos (this.current_cursor.CursorX);
				return;
			} else if (s==this.tabPageEfectosAereosR.Name) {
				this.ControlAereoLON.Cambiar_Zoom (this.current_cursor.ZoomXMin, this.current_cursor.ZoomXMax, this.current_cursor.CursorX);
				this.ControlAereoLON.CambiarCursor_Pos (this.current_cursor.CursorX);
				return;
			} else if (s==this.tabPageRPMVELO.Name) {
				this.ControlRPMVELO.Cambiar_Zoom (this.current_cursor.ZoomXMin, this.current_cursor.ZoomXMax, this.current_cursor.CursorX);
				this.ControlRPMVELO.CambiarCursor_Pos (this.current_cursor.CursorX);
				return;
			} else if (s==this.tabPageEfectosAereosC.Name) {
				this.ControlAereoLAT.Cambiar_Zoom (this.current_cursor.ZoomXMin, this.current_cursor.ZoomXMax, this.current_cursor.CursorX);
				this.ControlAereoLAT.CambiarCursor_Pos (this.current_cursor.CursorX);
				return;
			} else if (s==this.tabPageMapadeFrenado.Name) {
				// The brake and lateral-g maps take only the zoom range, with no cursor.
				this.ControlFrenado.Cambiar_Zoom (this.current_cursor.ZoomXMin, this.current_cursor.ZoomXMax);
				return;
			} else if (s==this.tabPageMapaGlat.Name) {
				this.ControlGLAT.Cambiar_Zoom (this.current_cursor.ZoomXMin, this.current_cursor.ZoomXMax);
				return;
			} else if (s==this.tabPageMapaRPM.Name) {
				if (this.ControlMapaRPM!=null) {this.ControlMapaRPM.Cambiar_Zoom (this.current_cursor.ZoomXMin, this.current_cursor.ZoomXMax);}
				return;
			}
		} // TAB PAGE1
		#endregion
		#region TEMA QUE TAB GRAFICO TIENE SELECCIONADO
		private void tabControl1_Selected (System.Object sender, System.Windows.Forms.TabControlEventArgs e)
		{
			CurrenTabSelected = this.tabControlGraficos.SelectedIndex;
		} //endfunc
		#endregion
		#region CLICK  TAB LISTA DE ARCHIVOS - ACTUALZAR2da OPCION
		/// <summary>
		/// With the Canales page selected, the graph is told to keep updating channel values
		/// (actualizarcanales true); any other page turns that off. Either way
		/// ActualizarDatosCursor runs at the stored cursor, so the panel matches the current
		/// position.
		/// </summary>
		private void tabControl2_Click (System.Object sender, System.EventArgs e)
		{
			if (this.tabControl2.SelectedTab == this.tabPage1Canales) {
				this.ControlGrafico.actualizarcanales = true;
				this.ControlGrafico.ActualizarDatosCursor (this.current_cursor.CursorX);
			} else {
				this.ControlGrafico.actualizarcanales = false;
				this.ControlGrafico.ActualizarDatosCursor (this.current_cursor.CursorX);
			} //endif
		}
		#endregion
		
		#region CONTROLES -- CONFIG CANALES Y GRAFICOS ETC.
		/// <summary>
		/// Stops playback, opens the graph settings window without blocking, and disables this
		/// window. ConfigGrafico_Cambio applies the change and re-enables;
		/// CG_ConfigGrafico_NO_Cambio only re-enables.
		/// </summary>
		private void ConfigGraficotoolStripMenuItem2_Click (System.Object sender, System.EventArgs e)
		{
			this.bstop_Click (this, new System.EventArgs ());
			// CONFIGURACIÓN DE GRAFICOS
			ConfigGrafico2 cg = new ConfigGrafico2 (ref this.DatosCanales);
			cg.BringToFront ();
			cg.Show ();
			cg.ConfigGrafico_Cambio += new EventHandler (this.ConfigGrafico_Cambio);	// evento recibe el cambio
			cg.ConfigGrafico_NO_Cambio += new EventHandler (this.CG_ConfigGrafico_NO_Cambio);
			// DESHABILITO
			this.Enablethis (false);
		}
		// SI NO HUBO CAMBIOS EN CONFIG DE GRAFICOS
		private void CG_ConfigGrafico_NO_Cambio (Object sender, System.EventArgs e)
		{
			// HABILITO
			this.Enablethis (true);
		}
		
		// AGREGAR - QUITAR
		private void AgragarQuitartoolStripMenuItem2_Click (System.Object sender, System.EventArgs e)
		{
			// Opens OpenProject with the 'CARGAR' command and the current file type. Files added
			// there arrive through dia_Agregar, which runs AgregarGraficos; closing without adding
			// only re-enables this window.
			this.bstop_Click (this, new System.EventArgs ());
			// CARGAR ARCHIVOS <<<<---------------------------------
			OpenProject dia = new OpenProject (ref this.listaFirefile, ref this.ArchivoPAR, "CARGAR", this.tipodearchivo);
			dia.Agregar += new OpenProject.AgregarHandler (this.dia_Agregar);
			dia.CloseThis += new OpenProject.CloseHandler(this.dia_CloseThis);		// EVENTO CLOSE DIA
			dia.BringToFront ();
			dia.Show ();
			// DESHABILITO
			this.Enablethis (false);
		}
		
		// QUITAR TODAS LAS COMPARACIONES
		private void QuitartodastoolStripMenuItem2_Click (System.Object sender, System.EventArgs e)
		{
			// Drops every loaded slot, including the reference slot 0, through QuitarComparacion,
			// so each one is cleared from the scope and from every view.
			for (int i=0; i < 4; i++) {
				if (this.listaComps[i].Load == true) {
					this.QuitarComparacion (i);
				}
			}
			
			// CAMBIO INDICES DE STRUCT DE COMPARACIONES
			this.listaComps[0].NV = 0;
			this.listaComps[0].NFF = this.CurrenArchivoSeleccionado;
			this.listaComps[0].NCC = 0;
			this.listaComps[0].Load = true;
			this.listaComps[0].Texto = "PM:" + this.listaFirefile[listaComps[0].NFF].MFileName + " /TODO /T:" + this.listaFirefile[listaComps[0].NFF].TtiempoTotalstr;
			
			// ESTO DIBUJA 1da Comparacion
			TiemposEventArgs eventarg = new TiemposEventArgs (this.listaComps[0].NCC);
			// NCC is 0 here, and it is passed as the slot number, so OnTiemposChanged loads the
			// graph and every view from slot 0.
			this.OnTiemposChanged (this, eventarg);
			
			// VERIFICOS MENU
			this.ActualizarMenu ();
		}
		// ACTUALIZA MENU
		private void ActualizarMenu ()
		{
			// The three single-remove entries start disabled, and each is enabled when a loaded
			// slot has NCC 1, 2 or 3. For example, loaded slots with NCC 0 and 2 leave only the C2
			// entry enabled. NCC 0 has no entry.
			this.QuitarC1toolStripMenuItem2.Enabled = false;
			this.QuitarC2toolStripMenuItem2.Enabled = false;
			this.QuitarC3toolStripMenuItem2.Enabled = false;
			for (int i=0; i < 4; i++) {
				if (this.listaComps[i].Load == true) {
					if (this.listaComps[i].NCC==1) {this.QuitarC1toolStripMenuItem2.Enabled=true;}
					if (this.listaComps[i].NCC==2) {this.QuitarC2toolStripMenuItem2.Enabled=true;}
					if (this.listaComps[i].NCC==3) {this.QuitarC3toolStripMenuItem2.Enabled=true;}
				} //endif
			} //endfor
		}
		// QUITAR UNA SOLA COMPARACION
		private void QuitarComparacion (int comp)
		{
			// REFRESCO SCOPE
			this.ControlGrafico.QuitarComp (comp);
			// LIMPIO FLAG
			this.listaComps[comp].Load = false;
			// LIMPIO CAMPOS CON TEXTO{ESTAD./VENT. VELO/TIEMPO,ETC.}
			this.CD.OcultarComps ();
			// Removes slot comp everywhere. The scope drops its plot, the Load flag is cleared, CD
			// hides comparison text, and every view drops the slot, with on-demand views
			// null-checked. Labels and the remove menu are refreshed at the end. Unlike
			// QuitaComp_Grafico, this does not stop playback.
			this.ControlCircuito.BorrarComp (comp);
			this.ControlGrafico.BorrarComp (comp);
			this.ControlFriccion.BorrarComp (comp);
			this.ControlFrenado.BorrarComp (comp);
			this.ControlGLAT.BorrarComp (comp);
			this.ControlAereoLON.BorrarComp (comp);
			this.ControlAereoLAT.BorrarComp (comp);
			this.ControlTrayectorias.BorrarComp (comp);
			this.ControlRPMVELO.BorrarComp (comp);
			if (ControlXY!=null) {this.ControlXY.BorrarComp (comp);}
			if (ControlMapa!=null) {this.ControlMapa.BorrarComp (comp);}
			if (ControlMapaRPM!=null) {this.ControlMapaRPM.BorrarComp (comp);}
			if (ControlHisto!=null) {this.ControlHisto.BorrarComp (comp);}
			if (this.ControlHistoRPM != null) {this.ControlHistoRPM.BorrarComp(comp);}
			// MULTI
			if (this.ControlXYMULTI1!=null) {this.ControlXYMULTI1.BorrarComp (comp);}
			if (this.ControlMapaMULTI1!=null) {this.ControlMapaMULTI1.BorrarComp (comp);}
			if (this.ControlHistoMULTI1!=null) {this.ControlHistoMULTI1.BorrarComp (comp);}
			if (this.ControlHistoMULTI2!=null) {this.ControlHistoMULTI2.BorrarComp (comp);}
			
			// REFRESCO RTBARCHIVOS
			this.RefrescarrtbArchivos ();
			// VERIFICOS MENU
			this.ActualizarMenu ();
		}
		
		/// <summary>
		/// Removes listaComps[1]; the C2 and C3 entries below remove listaComps[2] and
		/// listaComps[3].
		/// </summary>
		private void QuitarC1toolStripMenuItem2_Click (System.Object sender, System.EventArgs e)
		{
			this.QuitarComparacion (1);
		}
		
		private void QuitarC2toolStripMenuItem2_Click (System.Object sender, System.EventArgs e)
		{
			this.QuitarComparacion (2);
		}
		
		private void QuitarC3toolStripMenuItem2_Click (System.Object sender, System.EventArgs e)
		{
			this.QuitarComparacion (3);
		}
		
		/// <summary>
		/// Stops playback, opens FormCrearCanal over the shared data without blocking, and disables
		/// this window. CanalChanged reloads the graph; CanalChanged_NO_Cambio only re-enables.
		/// </summary>
		private void crearToolStripMenuItem_Click (System.Object sender, System.EventArgs e)
		{
			this.bstop_Click (this, new System.EventArgs ());
			this.FC = new FormCrearCanal (ref this.listaFirefile, ref this.DatosCursor, ref this.listaComps, ref this.DatosCanales);
			this.FC.CanalChanged += new FormCrearCanal.CanalChangedHandler (this.FC_CanalChanged);
			this.FC.CanalChanged_NO_Cambio += new EventHandler (this.FC_CanalChanged_NO_Cambio);
			this.FC.BringToFront ();
			this.FC.Show ();
			// DESHABILITO
			this.Enablethis (false);
		}
		
		private void FC_CanalChanged_NO_Cambio (Object sender, System.EventArgs e)
		{
			// HABILITO
			this.Enablethis (true);
		}
		
		/// <summary>
		/// Only the graph is reloaded after a new channel is created.
		/// </summary>
		private void FC_CanalChanged (Object sender, System.EventArgs e)
		{
			// HABILITO
			this.Enablethis (true);
			// RELOAD TODO DE NUEVO ... SI HAY QUE HACER CANALES DE CANALES
			this.ControlGrafico.ReloadAll ();
		}
		
		/// <summary>
		/// Opens ConfigCanales over DatosCanales. A confirmed change reaches ConfigCanales_Cambio,
		/// which re-enables this window and pushes the new settings to every view.
		/// </summary>
		private void configurarToolStripMenuItem_Click (System.Object sender, System.EventArgs e)
		{
			this.bstop_Click (this, new System.EventArgs ());
			// CONFIGURACIÓN DE CANALES
			ConfigCanales cc = new ConfigCanales (ref this.DatosCanales);
			cc.BringToFront ();
			cc.Show ();
			cc.ConfigCanales_Cambio += new EventHandler (this.ConfigCanales_Cambio);	// evento recibe el cambio
			cc.ConfigCanales_NO_Cambio += new EventHandler (this.CC_ConfigCanales_NO_Cambio);
			// DESHABILITO
			this.Enablethis (false);
		}
		// SI NO HUBO CAMBIOS
		private void CC_ConfigCanales_NO_Cambio (Object sender, System.EventArgs e)
		{
			// HABILITO
			this.Enablethis (true);
		}
		
		/// <summary>
		/// Opens the acquisition setup window and disables this window, which also stops playback
		/// through Enablethis. Both of its outcome events only re-enable this window.
		/// </summary>
		private void configADQToolStripMenuItem_Click (System.Object sender, System.EventArgs e)
		{
			// CONFIGURACIÓN DE ADQUISICION
			ConfigADQ cc = new ConfigADQ();
			cc.ConfigADQ_Cambio += new EventHandler(this.CADQ_ConfigADQ_Cambio);					// evento recibe el cambio
			cc.ConfigADQ_NO_Cambio += new EventHandler(this.CADQ_ConfigADQ_NO_Cambio);
			cc.BringToFront();
			cc.Show();
			// DESHABILITO
			this.Enablethis(false);			
			
			// TRUCO RAPIDO PARA LIBERAR MEMORIA
			GC.Collect();
		}
		private void CADQ_ConfigADQ_Cambio (Object sender, System.EventArgs e)
		{
			// HABILITO
			this.Enablethis (true);
		}
		private void CADQ_ConfigADQ_NO_Cambio (Object sender, System.EventArgs e)
		{
			// HABILITO
			this.Enablethis (true);
		}
		
		private void button1_Click (System.Object sender, System.EventArgs e)
		{
		}
		#endregion
		
		#region PLAY
		/// <summary>
		/// Sets MPlay to Play. Every play, pause and stop handler calls this before it tests MPlay.
		/// </summary>
		private void CheckModoPlay ()
		{
			this.MPlay = ModoPlay.Play;			
		}
		
		#region ZOOM A CURSOR
		/// <summary>
		/// Starts playback from the graph's current cursor instead of from zero. The menu strip is
		/// disabled while playing and bstop_Click enables it again. Pause and stop become
		/// available; single steps and this button stay off until pause.
		/// </summary>
		private void bplaycursor_Click (System.Object sender, System.EventArgs e)
		{
			this.CheckModoPlay ();
			// BOTONES ACTIVADOS
			this.menuStrip1.Enabled = false;
			this.bpause.Enabled = true;
			this.bstop.Enabled = true;
			this.badelante.Enabled = false;
			this.batras.Enabled = false;
			this.bplaycursor.Enabled = false;
			// PUNTERO AL INICIO
			// Avanzar
			this.ControlGrafico.InicializarAvanceCursorPlay_De_CursorX ();
			// VELO
			if (this.MPlay == ModoPlay.Play) {
				// FF
				this.bplay1x.Enabled = true;
				this.bplay2x.Enabled = true;
				this.bplay4x.Enabled = true;
				// The label shows avancecursor divided by Period and rounded by 'N0': 400 / 200
				// gives '2x'.
				this.labelplayx.Text = (this.avancecursor / this.MMTImerPlay.Period).ToString ("N0") + "x";
			} else {
				// VIDEO
				this.bplay1x.Enabled = false;
				this.bplay2x.Enabled = false;
				this.bplay4x.Enabled = false;
				this.labelplayx.Text = (this.avancecursor / 200.0).ToString ("N0") + "v";
				// DESACTIVO CARGAR VIDEO JUNTO A LA TELEMETRIA
				this.videToolStripMenuItem.Enabled = false;
			}
			// VIDEO - PUNTO INICIAL
			if (this.FVPM!=null) {
				// Each video form is used only while its field is set and the form is not
				// disposed.
				if (this.FVPM.IsDisposed==false) {this.FVPM.DoStart ();}
			}
			if (this.FVC1!=null) {
				if (this.FVC1.IsDisposed==false) {this.FVC1.DoStart ();}
			}
			// EJECUTO PLAY
			this.MMTImerPlay.Start ();
		}
		#endregion
		
		#region PLAY DESDE 0 - PARAR - PAUSA - FF - GO BACK - Y SETEO VELO
		/// <summary>
		/// Starts playback from the beginning of the data. The button states match
		/// bplaycursor_Click, but the cursor is reset with InicializarAvanceCursorPlay_De_Cero and
		/// the video forms get DoPlay instead of DoStart.
		/// </summary>
		private void bplay_Click (System.Object sender, System.EventArgs e)
		{
			this.CheckModoPlay ();
			
			// BOTONES ACTIVADOS
			this.menuStrip1.Enabled = false;
			this.bpause.Enabled = true;
			this.bstop.Enabled = true;
			this.badelante.Enabled = false;
			this.batras.Enabled = false;
			this.bplaycursor.Enabled = false;
			// PUNTERO AL INICIO
			// Avanzar
			this.ControlGrafico.InicializarAvanceCursorPlay_De_Cero ();						
			// VELO
			if (this.MPlay == ModoPlay.Play) {
				// FF
				this.bplay1x.Enabled = true;
				this.bplay2x.Enabled = true;
				this.bplay4x.Enabled = true;
				this.labelplayx.Text = (this.avancecursor / this.MMTImerPlay.Period).ToString ("N0") + "x";
			} //endif
			// VIDEO - PUNTO INICIAL
			if (this.FVPM!=null) {
				if (this.FVPM.IsDisposed==false) this.FVPM.DoPlay ();
			}
			if (this.FVC1!=null) {
				if (this.FVC1.IsDisposed==false) this.FVC1.DoPlay ();
			}
			// EJECUTO PLAY
			this.MMTImerPlay.Start ();
		}
		#endregion
		
		// PARAR Y LLEVAR AL PRINCIPIO
		private void bstop_Click (System.Object sender, System.EventArgs e)
		{
			// The full stop, also called by most handlers before they change data. Every transport
			// button except play is disabled, including play-from-cursor, which only pause enables
			// again. The timer and video forms stop, and the menu strip is enabled.
			this.CheckModoPlay ();
			// BOTONES ACTIVADOS
			this.bpause.Enabled = false;
			this.bstop.Enabled = false;
			this.badelante.Enabled = false;
			this.batras.Enabled = false;
			this.bplay1x.Enabled = false;
			this.bplay2x.Enabled = false;
			this.bplay4x.Enabled = false;
			this.bplaycursor.Enabled = false;
			// After a stop, play from the start is the only transport action left.
			this.bplay.Enabled = true;
			// TERMINO DE EJECUTAR
			this.MMTImerPlay.Stop ();
			// VIDEO
			if (this.FVPM!=null) {
				if (this.FVPM.IsDisposed==false) this.FVPM.DoStop ();
			}
			if (this.FVC1!=null) {
				if (this.FVC1.IsDisposed==false) this.FVC1.DoStop ();
			}
			if (this.MPlay == ModoPlay.Play) {
				this.labelplayx.Text = (this.avancecursor / this.MMTImerPlay.Period).ToString ("N0") + "x";
			}
			// ACTIVO IMPUT
			this.menuStrip1.Enabled = true;
			// TRUCO RAPIDO PARA LIBERAR MEMORIA
			GC.Collect ();
		}
		
		// PAUSAR
		private void bpause_Click (System.Object sender, System.EventArgs e)
		{
			// BOTONES ACTIVADOS
			this.bpause.Enabled = false;
			// Pause keeps the cursor where it is and enables stop, single steps and
			// play-from-cursor. The speed buttons stay off until playback starts again.
			this.bstop.Enabled = true;
			this.badelante.Enabled = true;
			this.batras.Enabled = true;
			this.bplaycursor.Enabled = true;
			this.bplay1x.Enabled = false;
			this.bplay2x.Enabled = false;
			this.bplay4x.Enabled = false;
			this.CheckModoPlay ();
			// TERMINO DE EJECUTAR
			this.MMTImerPlay.Stop ();
			// VIDEO
			if (this.FVPM!=null) {
				if (this.FVPM.IsDisposed==false) this.FVPM.DoPause ();
			}
			if (this.FVC1!=null) {
				if (this.FVC1.IsDisposed==false) this.FVC1.DoPause ();
			}
			if (this.MPlay == ModoPlay.Play) {
				this.labelplayx.Text = (this.avancecursor / this.MMTImerPlay.Period).ToString ("N0") + "x";
			}
			// TRUCO RAPIDO PARA LIBERAR MEMORIA
			GC.Collect ();
		}
		
		// IR ADELANTE UN SEGUNDO
		private void badelante_Click (System.Object sender, System.EventArgs e)
		{
			// Moves the cursor forward by one play step, avancecursor, which is 200 at 1x. When
			// IncrementaCursorCursorPlay returns false, bstop_Click runs.
			if (this.ControlGrafico.IncrementaCursorCursorPlay (this.avancecursor) == false) {
				this.bstop_Click (this, new System.EventArgs ());
			}
		}

		// IR ATRAS UN SEGUNDO
		private void batras_Click (System.Object sender, System.EventArgs e)
		{
			// The same step backwards with the negated value, for example -400 at 2x.
			if (this.ControlGrafico.IncrementaCursorCursorPlay (-avancecursor) == false) {
				this.bstop_Click (this, new System.EventArgs ());
			}
		}
		
		// SETEO A 1X
		private void bplay1x_Click (System.Object sender, System.EventArgs e)
		{
			// The three speed buttons set the step to 200, 400 or 800 and pass the same value to
			// any open video form as its rate.
			this.avancecursor = 200.0;
			this.labelplayx.Text = (this.avancecursor / this.MMTImerPlay.Period).ToString ("N0") + "x";
			// VIDEO
			if (this.FVPM!=null) {
				if (this.FVPM.IsDisposed==false) this.FVPM.DoRate (this.avancecursor);
			}
			if (this.FVC1!=null) {
				if (this.FVC1.IsDisposed==false) this.FVC1.DoRate (this.avancecursor);
			}
		}
		
		// SETEO A 2X
		private void bplay2x_Click (System.Object sender, System.EventArgs e)
		{
			// With Period at 200, a step of 400 gives the label '2x'.
			this.avancecursor = 400.0;
			this.labelplayx.Text = (this.avancecursor / this.MMTImerPlay.Period).ToString ("N0") + "x";
			// VIDEO
			if (this.FVPM!=null) {
				if (this.FVPM.IsDisposed==false) this.FVPM.DoRate (this.avancecursor);
			}
			if (this.FVC1!=null) {
				if (this.FVC1.IsDisposed==false) this.FVC1.DoRate (this.avancecursor);
				}
		}
		
		// SETEO A 4X
		private void bplay4x_Click (System.Object sender, System.EventArgs e)
		{
			// A step of 800 over a Period of 200 gives '4x'.
			this.avancecursor = 800.0;
			this.labelplayx.Text = (this.avancecursor / this.MMTImerPlay.Period).ToString ("N0") + "x";
			// VIDEO
			if (this.FVPM!=null) {
				if (this.FVPM.IsDisposed==false) this.FVPM.DoRate (this.avancecursor);
			}
			if (this.FVC1!=null) {
				if (this.FVC1.IsDisposed==false) this.FVC1.DoRate (this.avancecursor);
				}
		}
		
		// ACCION DEL PLAY.TICK
		private void MMTImerPlay_Tick (Object sender, EventArgs e)
		{			
			// Each tick moves the cursor forward by avancecursor, so at 2x each tick covers twice
			// the 1x step. A false result from the graph stops playback through bstop_Click.
			if (this.ControlGrafico.IncrementaCursorCursorPlay (this.avancecursor) == false) {
				this.bstop_Click (this, new System.EventArgs ());
			}
		}

		#endregion
		
		#region TAB CONTROL SEGÚN SELEÇÇÃO
		/// <summary>
		/// Stops playback and opens the manual file from a fixed folder on the shared desktop with
		/// the program the system associates with it.
		/// </summary>
		private void manualToolStripMenuItem_Click (System.Object sender, System.EventArgs e)
		{
			this.bstop_Click (this, new System.EventArgs ());
			// buscar
			string escritorio = Environment.GetFolderPath (System.Environment.SpecialFolder.CommonDesktopDirectory);
			// The manual is looked for in the "Wellenor EXTRA" folder on the all-users desktop,
			// with a fixed file name.
			string carpeta = "Wellenor EXTRA";
			string ruta = Path.Combine (escritorio, carpeta);
			// Any failure to start the file, such as a missing file or no program registered for
			// its type, is caught and ends in a message box.
			try {
				System.Diagnostics.Process.Start (ruta + @"\wellenor_manual_7_1.pdf");
			} catch {
				System.Windows.Forms.MessageBox.Show("No se encuentra el manual o no está instalado Adobe Acrobat");
			}
		}
		
		/// <summary>
		/// The menu entries below only select a tab. SelectTab raises SelectedIndexChanged when the
		/// tab actually changes, so tabControl1_Click does the on-demand creation and the cursor
		/// replay.
		/// </summary>
		private void gráficoToolStripMenuItem_Click (System.Object sender, System.EventArgs e)
		{
			this.tabControlGraficos.SelectTab (this.tabPage1Grafico.Name);
		}
		
		private void toolStripMenuItemMapaRPM_Click (System.Object sender, System.EventArgs e)
		{
			this.tabControlGraficos.SelectTab (this.tabPageMapaRPM.Name);
		}
		
		private void toolStripMenuItem2_Click (System.Object sender, System.EventArgs e)
		{
			this.tabControlGraficos.SelectTab (this.tabPageHistoRPM.Name);
		}
		
		/// <summary>
		/// TiemposCambio is also called here because selecting the page already shown raises no
		/// SelectedIndexChanged.
		/// </summary>
		private void tiemposToolStripMenuItem_Click (System.Object sender, System.EventArgs e)
		{
			this.tabControlGraficos.SelectTab (this.tabPage2Tiempos.Name);
			this.Tiempos.TiemposCambio (this.CurrenArchivoSeleccionado);
		}
		
		private void acelVsFrenadoToolStripMenuItem_Click (System.Object sender, System.EventArgs e)
		{
			this.tabControlGraficos.SelectTab (this.tabPageAcelvsFrenado.Name);
		}
		
		private void fricciónToolStripMenuItem_Click (System.Object sender, System.EventArgs e)
		{
			this.tabControlGraficos.SelectTab (this.tabPage1Friccion.Name);
		}

		private void mapaFrenadoToolStripMenuItem_Click (System.Object sender, System.EventArgs e)
		{
			this.tabControlGraficos.SelectTab (this.tabPageMapadeFrenado.Name);
		}

		private void mapaGLATToolStripMenuItem_Click (System.Object sender, System.EventArgs e)
		{
			this.tabControlGraficos.SelectTab (this.tabPageMapaGlat.Name);
		}
		
		private void aereosRECTAToolStripMenuItem_Click (System.Object sender, System.EventArgs e)
		{
			this.tabControlGraficos.SelectTab (this.tabPageEfectosAereosR.Name);
		}
		
		private void aereosCURVAToolStripMenuItem_Click (System.Object sender, System.EventArgs e)
		{
			this.tabControlGraficos.SelectTab (this.tabPageEfectosAereosC.Name);
		}
		
		private void progXYToolStripMenuItem_Click (System.Object sender, System.EventArgs e)
		{
			this.tabControlGraficos.SelectTab (this.tabPageProgXY.Name);
		}
		
		private void progMapaToolStripMenuItem_Click (System.Object sender, System.EventArgs e)
		{
			this.tabControlGraficos.SelectTab (this.tabPageMapa.Name);
		}
		
		private void progHistoToolStripMenuItem_Click (System.Object sender, System.EventArgs e)
		{
			this.tabControlGraficos.SelectTab (this.tabPageProgHisto.Name);
		}
		private void tiemposCruzadosToolStripMenuItem_Click (System.Object sender, System.EventArgs e)
		{
			this.tabControlGraficos.SelectTab (this.tabPageTiemposCruzados.Name);
		}
		
		private void trayectoriasToolStripMenuItem_Click (System.Object sender, System.EventArgs e)
		{
			this.tabControlGraficos.SelectTab (this.tabPageTrayectorias.Name);
		}
		#endregion
		#region BOTONES DE COMPARACIONES
		/// <summary>
		/// Stops playback and opens FormInfo over the comparison slots; every click creates a new
		/// form, and FI keeps the latest one.
		/// </summary>
		private void binfo_Click (System.Object sender, System.EventArgs e)
		{
			this.bstop_Click (this, new System.EventArgs ());
			this.FI = new FormInfo (ref this.listaComps);
			this.FI.BringToFront ();
			this.FI.Show ();
		}
		#endregion
			
		#region IMPRIMIR -----------------
		/// <summary>
		/// Stops playback and prints the view of the selected tab. Tabs with no branch, such as
		/// MULTI, print nothing.
		/// </summary>
		private void imprimirToolStripMenuItem_Click (System.Object sender, System.EventArgs e)
		{
			this.bstop_Click (this, new System.EventArgs ());
			//
			if (this.tabControlGraficos.SelectedTab.Name == this.tabPage1Grafico.Name) {
				this.ControlGrafico.Imprimite ();
			}
			if (this.tabControlGraficos.SelectedTab.Name == this.tabPage2Tiempos.Name) {
				this.Tiempos.Imprimite ();
			}
			if (this.tabControlGraficos.SelectedTab.Name == this.tabPageTiemposCruzados.Name) {
				this.TiemposCruzados.Imprimite ();
			}
			if (this.tabControlGraficos.SelectedTab.Name == this.tabPageAcelvsFrenado.Name) {
				this.ControlAcelvsFrenado.Imprimite ();
			}
			if (this.tabControlGraficos.SelectedTab.Name == this.tabPageProgXY.Name) {
				// ControlXY, ControlMapa, ControlHisto and ControlHistoRPM are called without a
				// null check. tabControl1_Click creates each one when its tab is shown, so each is
				// set whenever its tab is the selected one.
				this.ControlXY.Imprimite ();
			}
			if (this.tabControlGraficos.SelectedTab.Name == this.tabPageRPMVELO.Name) {
				this.ControlRPMVELO.Imprimite ();
			}
			if (this.tabControlGraficos.SelectedTab.Name == this.tabPageTrayectorias.Name) {
				this.ControlTrayectorias.Imprimite ();
			}
			if (this.tabControlGraficos.SelectedTab.Name == this.tabPageMapa.Name) {
				this.ControlMapa.Imprimite ();
			}
			if (this.tabControlGraficos.SelectedTab.Name == this.tabPageProgHisto.Name) {
				this.ControlHisto.Imprimite ();
			}
			if (this.tabControlGraficos.SelectedTab.Name == this.tabPageHistoRPM.Name) {
				this.ControlHistoRPM.Imprimite ();
			}
			if (this.tabControlGraficos.SelectedTab.Name == this.tabPageMapaRPM.Name) {
				this.ControlMapaRPM.Imprimite ();
			}
			if (this.tabControlGraficos.SelectedTab.Name == this.tabPage1Friccion.Name) {
				this.ControlFriccion.Imprimite ();
			}
			if (this.tabControlGraficos.SelectedTab.Name == this.tabPageEfectosAereosR.Name) {
				this.ControlAereoLON.Imprimite ();
			}
			if (this.tabControlGraficos.SelectedTab.Name == this.tabPageEfectosAereosC.Name) {
				this.ControlAereoLAT.Imprimite ();
			}
			if (this.tabControlGraficos.SelectedTab.Name == this.tabPageMapadeFrenado.Name) {
				this.ControlFrenado.Imprimite ();
			}
			if (this.tabControlGraficos.SelectedTab.Name == this.tabPageMapaGlat.Name) {
				this.ControlGLAT.Imprimite ();
			}
			
			// TRUCO RAPIDO PARA LIBERAR MEMORIA
			GC.Collect ();
		}

		/// <summary>
		/// Saves a bitmap of the selected tab's view. The lap-time, crossed-time,
		/// acceleration-vs-braking and MULTI tabs have no branch here, and the same rule on
		/// on-demand views holds as for printing.
		/// </summary>
		private void BMPToolStripMenuItem_Click (System.Object sender, EventArgs e)
		{
			this.bstop_Click (this, new System.EventArgs ());
			//
			if (this.tabControlGraficos.SelectedTab.Name == this.tabPage1Grafico.Name) {
				this.ControlGrafico.SaveBMP ();
			}
			if (this.tabControlGraficos.SelectedTab.Name == this.tabPageProgXY.Name) {
				this.ControlXY.SaveBMP ();
			}
			if (this.tabControlGraficos.SelectedTab.Name == this.tabPageRPMVELO.Name) {
				this.ControlRPMVELO.SaveBMP ();
			}
			if (this.tabControlGraficos.SelectedTab.Name == this.tabPageTrayectorias.Name) {
				this.ControlTrayectorias.SaveBMP ();
			}
			if (this.tabControlGraficos.SelectedTab.Name == this.tabPageMapa.Name) {
				this.ControlMapa.SaveBMP ();
			}
			if (this.tabControlGraficos.SelectedTab.Name == this.tabPageProgHisto.Name) {
				this.ControlHisto.SaveBMP ();
			}
			if (this.tabControlGraficos.SelectedTab.Name == this.tabPageHistoRPM.Name) {
				this.ControlHistoRPM.SaveBMP ();
			}
			if (this.tabControlGraficos.SelectedTab.Name == this.tabPageMapaRPM.Name) {
				this.ControlMapaRPM.SaveBMP ();
			}
			if (this.tabControlGraficos.SelectedTab.Name == this.tabPage1Friccion.Name) {
				this.ControlFriccion.SaveBMP ();
			}
			if (this.tabControlGraficos.SelectedTab.Name == this.tabPageEfectosAereosR.Name) {
				this.ControlAereoLON.SaveBMP ();
			}
			if (this.tabControlGraficos.SelectedTab.Name == this.tabPageEfectosAereosC.Name) {
				this.ControlAereoLAT.SaveBMP ();
			}
			if (this.tabControlGraficos.SelectedTab.Name == this.tabPageMapadeFrenado.Name) {
				this.ControlFrenado.SaveBMP ();
			}
			if (this.tabControlGraficos.SelectedTab.Name == this.tabPageMapaGlat.Name) {
				this.ControlGLAT.SaveBMP ();
			}
		}

		#region VIDEO
		private void button2_Click (System.Object sender, System.EventArgs e)
		{
		}
		
		private void bVideoC1_Click (System.Object sender, System.EventArgs e)
		{
		}
		#endregion
		#endregion
		
		//CONTROL
		private void verC1ToolStripMenuItem_Click (Object sender, EventArgs e)
		{
			// Comparison slots 1 to 3 share one video form, FVC1; if it is already open, it is
			// reloaded with slot 1 and nothing else changes.
			if (FVC1 != null) {
				FVC1.Reload (1);
				return;
			}
			// Otherwise the main window is set to Normal, placed at the top-left, and made 500
			// pixels narrower than the primary screen's working area. For example, a 1920-wide
			// work area gives a 1420-wide window with a free strip on the right.
			int width = Screen.PrimaryScreen.WorkingArea.Width;
			int height = Screen.PrimaryScreen.WorkingArea.Height;
			this.WindowState = FormWindowState.Normal;
			this.Width = width - 500;
			this.Height = height;
			this.Top = 0;
			this.Left = 0;
			// The last argument is the slot the video follows; its close event goes to
			// FV_VideoClose.
			FVC1 = new FormVideo3 (ref this.listaFirefile, ref this.DatosCursor, ref this.listaComps, ref this.DatosCanales, 1);
			FVC1.VideoClose += new FormVideo3.VideoCloseHandler (this.FV_VideoClose);
			FVC1.BringToFront ();
			FVC1.Show ();
			// Marks that a video form is open; FV_VideoClose sets Play again once no video form
			// remains.
			MPlay = ModoPlay.Video;
		}
		//CONTROL + ALT
		private void verC2ToolStripMenuItem_Click (Object sender, EventArgs e)
		{
			// Same as verC1ToolStripMenuItem_Click, for slot 2.
			if (FVC1 != null) {
				FVC1.Reload (2);
				return;
			}
			
			int width = Screen.PrimaryScreen.WorkingArea.Width;
			int height = Screen.PrimaryScreen.WorkingArea.Height;
			this.WindowState = FormWindowState.Normal;
			this.Width = width - 500;
			this.Height = height;
			this.Top = 0;
			this.Left = 0;
			FVC1 = new FormVideo3 (ref this.listaFirefile, ref this.DatosCursor, ref this.listaComps, ref this.DatosCanales, 2);
			FVC1.VideoClose += new FormVideo3.VideoCloseHandler (this.FV_VideoClose);
			FVC1.BringToFront ();
			FVC1.Show ();
			MPlay = ModoPlay.Video;
		}
		//CONTROL + ALT + F11
		private void verC3ToolStripMenuItem_Click (Object sender, EventArgs e)
		{
			// Same as verC1ToolStripMenuItem_Click, for slot 3.
			if (FVC1 != null) {
				FVC1.Reload (3);
				return;
			}
			
			int width = Screen.PrimaryScreen.WorkingArea.Width;
			int height = Screen.PrimaryScreen.WorkingArea.Height;
			this.WindowState = FormWindowState.Normal;
			this.Width = width - 500;
			this.Height = height;
			this.Top = 0;
			this.Left = 0;
			FVC1 = new FormVideo3 (ref this.listaFirefile, ref this.DatosCursor, ref this.listaComps, ref this.DatosCanales, 3);
			FVC1.VideoClose += new FormVideo3.VideoCloseHandler (this.FV_VideoClose);
			FVC1.BringToFront ();
			FVC1.Show ();
			MPlay = ModoPlay.Video;
		}		
		
		//EVENTOS
		private void FV_AvanceCursor (Object sender, CursorPosEventArgs e)
		{
		}
		// ON FORM-VIDEO-EVENTOS CLOSING
		private void FV_VideoClose (Object sender, VideoEventArgs e)
		{
			// LIMPIO REFERENCIA
			if (e.nform==0) {this.FVPM = null;}
			// Slots 1 to 3 all use FVC1, so a close from any of them clears that field; form
			// number 0 clears FVPM.
			if (e.nform==1) {this.FVC1 = null;}
			if (e.nform==2) {this.FVC1 = null;}
			if (e.nform==3) {this.FVC1 = null;}
			// VERIFICO OTROS
			if (this.FVPM != null || this.FVC1 != null) {
				// If another video form is still open, the mode stays Video and the window is left
				// as it is.
				this.MPlay = ModoPlay.Video;
				return;
			}
			// RESCATAMOS AL PILOTO!
			this.MPlay = ModoPlay.Play;
			// With no video form left, play mode returns, the window is maximized again and the
			// video menu is enabled.
			this.WindowState = FormWindowState.Maximized;
			this.videToolStripMenuItem.Enabled = true;
		}
		//M1
		private void pMToolStripMenuItem_Click (Object sender, EventArgs e)
		{
			// Opens a video form for slot 0 into FVPM, using the same window layout as the
			// comparison videos. Unlike those, it builds a new form on every click and assigns it
			// over any earlier one.
			int width = Screen.PrimaryScreen.WorkingArea.Width;
			int height = Screen.PrimaryScreen.WorkingArea.Height;
			this.WindowState = FormWindowState.Normal;
			this.Width = width - 500;
			this.Height = height;
			this.Top = 0;
			this.Left = 0;
			// Form number 0 is the value FV_VideoClose matches to clear FVPM.
			FVPM = new FormVideo3 (ref this.listaFirefile, ref this.DatosCursor, ref this.listaComps, ref this.DatosCanales, 0);
			FVPM.VideoClose += new FormVideo3.VideoCloseHandler (this.FV_VideoClose);
			FVPM.BringToFront ();
			FVPM.Show ();
			MPlay = ModoPlay.Video;
		}

		/// <summary>
		/// Stops playback and shows the About window.
		/// </summary>
		private void acercaDeToolStripMenuItem_Click (Object sender, EventArgs e)
		{
			this.bstop_Click (this, new System.EventArgs ());
			// CARGA
			About ab = new About ();
			ab.Show ();
			ab.BringToFront ();
		}
		#region videToolStripMenuItem_Click (System.Object sender, System.EventArgs e)
		private void videToolStripMenuItem_Click (System.Object sender, System.EventArgs e)
		{
		}
		#endregion
		#region SAVE CVS - M1 / C1 / C2 / C3
		/// <summary>
		/// The CSV entries export slots 0 to 3 through SaveCSV.
		/// </summary>
		private void pMToolStripMenuItem1_Click (Object sender, EventArgs e)
		{
			SaveCSV (0);
		}
		
		private void c1ToolStripMenuItem_Click (Object sender, EventArgs e)
		{
			SaveCSV (1);
		}
		private void c2ToolStripMenuItem_Click (Object sender, EventArgs e)
		{
			SaveCSV (2);
		}
		
		private void c3ToolStripMenuItem_Click (Object sender, EventArgs e)
		{
			SaveCSV (3);
		}

		// SAVE DATA M1
		private void SaveCSV (int compa)
		{
			// Asks for a target file, starting in the reports folder stored in ClaseINI. On OK a
			// writer is created and handed to GetCSV, which writes and closes it; cancelling
			// writes nothing.
			SaveFileDialog saveFileDialog = new SaveFileDialog ();
			saveFileDialog.InitialDirectory = ClaseINI.PATH_REP ();
			saveFileDialog.Filter = "Archivo separado por comas|*.csv";
			saveFileDialog.Title = "Ingrese el nombre del archivo .csv";
			if (saveFileDialog.ShowDialog () == DialogResult.OK) {
				// The StreamWriter path constructor creates the chosen file or overwrites it.
				StreamWriter writer = new StreamWriter (saveFileDialog.FileName);
				// STREAM FLUSH
				writer.Flush ();
				// DATOS
				GetCSV (compa, writer);
				// MENSAJE
				MessageBox.Show ("Datos exportados");
			} //endif
			
			// TRUCO RAPIDO PARA LIBERAR MEMORIA
			GC.Collect ();
		}
		// GETDATA
		private void GetCSV (int compa, StreamWriter writer)
		{
			// Writes a header of every printable channel name, then one line per sample of slot
			// compa with each channel's value for that sample. Every field ends with ';' and every
			// data line begins with '\n', so the file ends without a newline.
			string linea = "";
			
			// GUI VMD
			OpenGUI.Mostrar (true);
			// OpenGUI shows a progress window during the export and is closed at the end.
			OpenGUI.Texto = "Exportando...";
			OpenGUI.Porcentaje = 0;
			
			// COLOCO EL STRING CON TODOS LOS NOMBRES
			double d;
			int items = 0;
			int procesado = 0;
			// es-AR writes doubles with a comma as decimal mark, so d.ToString() turns 12.5 into
			// '12,5'; fields are separated by ';'.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo ("es-AR");
			foreach (string canal in this.DatosCanales.GListaCanalesImprimiblesSplit) {
				linea = linea + canal + ";";
			}
			writer.Write (linea);
			linea = "";
			
			// FIN STRING DE CABECERA. SIGUIENTE LINEA PARA ITEMS
			items = this.listaComps[compa].Items;
			// Items is the slot's sample count. With 0 items only the header is written, and the
			// percentage division below never runs.
			for (int i=0; i < this.listaComps[compa].Items; i++) {
				linea = linea + "\n";
				// CARGO CADA ITEM
				foreach (string canal in this.DatosCanales.GListaCanalesImprimiblesSplit) {
					// Each value looks up its channel's index by name through GetOffsetListaCanal,
					// a linear search repeated for every channel of every sample; a name not found
					// gives index 9999.
					d = this.listaComps[compa].ListaDatos[GetOffsetListaCanal (canal)][i];
					linea = linea + d.ToString ();
					linea = linea + ";";
				}
				// SECUENCIAMENTO DE ESCRITURA
				writer.Write (linea);
				// Each line is flushed as soon as it is written, so the file grows row by row.
				writer.Flush ();
				linea = "";
				// GUI
				procesado++;
				// The percentage uses integer division: with 250 items, row 1 gives 100 / 250 = 0
				// and row 3 gives 300 / 250 = 1.
				OpenGUI.Porcentaje = Convert.ToInt32 (procesado * 100 / items);
			}
			
			writer.Flush ();
			// The writer is closed here, not in SaveCSV.
			writer.Close ();
			
			// The thread goes back to en-US, the culture the constructor set, not to whatever
			// culture was current before the export.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo ("en-US");
			// GUI
			OpenGUI.Cerrar ();
		}

		// BUSCO OFFSET DE UN CANAL EN GListaCanalesTotalSplit
		private int GetOffsetListaCanal (string canal)
		{
			// Returns the index of the first entry in GListaCanalesTotalSplit equal to canal,
			// using ==, which is an ordinal, case-sensitive comparison, or 9999 when none matches.
			// For the list 'tiem', 'velo', 'glat', the name 'velo' gives 1.
			int off = 9999;
			for (int i=0; i < this.DatosCanales.GListaCanalesTotalSplitCount; i++) {
				if (this.DatosCanales.GListaCanalesTotalSplit[i] == canal) {
					off = i;
					break;
				}
			}
			return off;
		}
		#endregion
		
		#region SAVE RACERENDER - M1 / M2 / M3 -------------
		// DATOS
		private void pMToolStripMenuItem2_Click (Object sender, EventArgs e)
		{
			// Building a KML object with the slot list, slot index 0 and the channel data is all
			// this handler does; the object is not kept.
			new KML (ref this.listaComps, 0, ref this.DatosCanales);
			
			// TRUCO RAPIDO PARA LIBERAR MEMORIA
			GC.Collect ();
		}

		// DATOS
		private void c1ToolStripMenuItem1_Click (Object sender, EventArgs e)
		{
			// Same KML call for slot 1; the two handlers below pass slots 2 and 3.
			new KML (ref this.listaComps, 1, ref this.DatosCanales);
			
			// TRUCO RAPIDO PARA LIBERAR MEMORIA
			GC.Collect ();
		}
		// DATOS
		private void c2ToolStripMenuItem1_Click (Object sender, EventArgs e)
		{
			new KML (ref this.listaComps, 2, ref this.DatosCanales);
			
			// TRUCO RAPIDO PARA LIBERAR MEMORIA
			GC.Collect ();
		}

		// DATOS
		private void c3ToolStripMenuItem1_Click (Object sender, EventArgs e)
		{
			new KML (ref this.listaComps, 3, ref this.DatosCanales);
			
			// TRUCO RAPIDO PARA LIBERAR MEMORIA
			GC.Collect ();
		}
		#endregion
		// EXPORTAR RACE RENDER
		private void exportarRaceRenderToolStripMenuItem_Click (Object sender, EventArgs e)
		{
			// Runs the lap-by-lap export through SaveReceRender.
			this.SaveReceRender ();
		}

		// JUST SAVE M1 - RACE RENDER
		private void SaveReceRender ()
		{
			// Same file dialog and folder as SaveCSV; on OK, GetCSVRaceRender writes and closes
			// the file.
			SaveFileDialog saveFileDialog = new SaveFileDialog ();
			saveFileDialog.InitialDirectory = ClaseINI.PATH_REP ();
			saveFileDialog.Filter = "Archivo separado por comas|*.csv";
			saveFileDialog.Title = "Ingrese el nombre del archivo .csv";
			if (saveFileDialog.ShowDialog () == DialogResult.OK) {
				StreamWriter writer = new StreamWriter (saveFileDialog.FileName);
				// STREAM FLUSH
				writer.Flush ();
				// DATOS
				GetCSVRaceRender (writer);
				// MENSAJE
				MessageBox.Show ("Datos exportados a RaceRender");
			} //endif
			
			// TRUCO RAPIDO PARA LIBERAR MEMORIA
			GC.Collect ();
		}

		// GETDATA
		private void GetCSVRaceRender (StreamWriter writer)
		{
			// Writes a header, then the rows of data table 1 marked as the out lap, then every row
			// of each lap table with its lap number. Each row starts with a running time in
			// integer units and ends with that time formatted by Tiempo_a_string. Values are
			// written in es-AR while the export runs.
			string linea = "";
			int videooff;
			// SÓLO M1
			
			// PARA EVITAR PROBLEMAS
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo ("es-AR");
			
			// M1-PM
			int nff = 0;
			// nff is fixed at 0, and BuscaVideoUno is told to read file 0 as well, so the export
			// uses the first file in listaFirefile. Table 1 starts at the returned row, which is 0
			// when no row carries the video mark.
			videooff = this.BuscaVideoUno (this.listaComps[0].NFF, 0);
			// COLOCO EL STRING CON TODOS LOS NOMBRES		
			// 'tiem' es en este caso el tiempo en el formato que me pide entero, y es necesario, no lo usa igual
			foreach (string titulo in new System.Collections.Generic.List<string>{ "GPS Time", "Latitude", "Longitude", "KPH", "Heading", "Y", "X", 
				"GComb", "Radio", "Inv_Radio", "Potencia", "RPM", "Inv_RPM", "Volante", "Pedal_Freno", "Pedal_Acelerador", "Lambda", "Temp1", 
				"Temp2", "Delta_Distancia", "Delta_Tiempo", "Parcial", "Distancia", "Tiempo", "Video", "Lap", "Tiempo_MMSSmmm"	
			}) {
				// The header has 27 names. Each data row writes its running time, every column of
				// its table, a lap field and the formatted time, so rows line up with the header
				// when a table has 24 columns.
				linea = linea + titulo + ";";
			} // endforeach
			writer.Write(linea);
			writer.Flush ();
			
			linea = "";
			// The running time starts at 1 and adds each row's 'tiem' value converted to int,
			// across table 1 and all lap tables; 'tiem' values 20, 20 and 21 give 21, 41 and 62.
			int tiemreal = 1;		// ESTE ES EL TIEMPO QUE NECESITO
			// OUTLAP
			for (int i = videooff; i < (this.listaFirefile[nff].Datos.Tables[1].Rows.Count - 1); i++)
			{
		
				// Rows of table 1 run from videooff up to the row before the last one; every field
				// is text in the current culture and is followed by ';'.
				linea = linea + "\n";
		
				// TIEMPO REAL OBTENIDO DE TIEM
				tiemreal += Convert.ToInt32( this.listaFirefile[nff].Datos.Tables[1].Rows[i]["tiem"] );
				// The value written is the running time after this row's 'tiem' has been added.
				linea = linea + tiemreal.ToString();
				linea = linea + ";";
		
				// CARGO CADA ITEM
				foreach (DataColumn dc in this.listaFirefile[nff].Datos.Tables[1].Columns) {
					// Convert.ToString on each cell uses the thread culture, es-AR here, so
					// decimals come out with a comma.
					linea = linea + Convert.ToString(this.listaFirefile[nff].Datos.Tables[1].Rows[i][dc]);
					linea = linea + ";";
				} //endforeach
				// OUTLAP??					
				linea = linea + "OUTLAP;";
		
				//
				linea = linea + Tiempo_a_string (tiemreal);
				linea = linea + ";";
		
				// SECUENCIAMENTO DE ESCRITURA
				writer.Write(linea);
				// Every line is flushed right after it is written, as in GetCSV.
				writer.Flush ();
				linea = "";
			} //endfor
			
			// GUIs
			int from;
			int to;
			{
				// Lap tables are tables 2 to Count - 3; the last two tables of the DataSet are not
				// written.
				from = 2;
				// With 7 tables the loop covers tables 2, 3 and 4, and each row's lap field is i -
				// 1, so they are written as laps 1, 2 and 3.
				to = this.listaFirefile[nff].Datos.Tables.Count;
				// LAPS
				for (int i = from; i < to-2; i++) {
					// LINEAS
					for (int j = 0; j < this.listaFirefile[nff].Datos.Tables[i].Rows.Count; j++) {
						linea = linea + "\n";
						// TIEMPO REAL OBTENIDO DE TIEM
						tiemreal += Convert.ToInt32( this.listaFirefile[nff].Datos.Tables[i].Rows[j]["tiem"] );
						linea = linea + tiemreal.ToString();
						linea = linea + ";";
						// COLOCO CADA COLUMNA
						foreach (DataColumn dc in this.listaFirefile[nff].Datos.Tables[i].Columns) {
							linea = linea + Convert.ToString(this.listaFirefile[nff].Datos.Tables[i].Rows[j][dc]);
							linea = linea + ";";
						} //endforeach
						// IMPORTANTE
						linea = linea + Convert.ToString(i - 1);
						// The lap field is closed with ';' before the formatted time is added.
						linea = linea + ";";
						
						//
						linea = linea + Tiempo_a_string (tiemreal);
						linea = linea + ";";
						
						// SECUENCIAMENTO DE ESCRITURA
						writer.Write(linea);
						writer.Flush ();
						linea = "";
					} //endfor
				} //endfor
			}
			
			writer.Flush ();
			// Closed here; SaveReceRender does not use the writer afterwards.
			writer.Close ();
			
			// Sets en-US back, as GetCSV does.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo ("en-US");
		}

		// BUSCA VIDEO = 1
		private int BuscaVideoUno (int nff, int comp)
		{
			// Scans every row of table 1 of the file at index comp and keeps overwriting off on
			// each match. The result is the last row whose "video" value equals 1, not the first.
			// If rows 40 to 45 are all 1, it returns 45. The nff argument is not read.
			int offset = 0;
			int off = 0;
			foreach (DataRow dr in this.listaFirefile[comp].Datos.Tables[1].Rows) {
				// offset counts rows in step with the foreach, and each 'video' value is converted
				// to double and compared to exactly 1.
				if ( System.Convert.ToDouble( this.listaFirefile[comp].Datos.Tables[1].Rows[offset]["video"] ) == 1 ) {
					off = offset;
				}
				
				offset++;
			}
			
			// MI AVISITO
			if (off == 0) {
				// The warning appears when no row is marked, and also when only row 0 is; in both
				// cases the export starts at row 0.
				MessageBox.Show("El archivo no tiene canal de Video sincronizado. Se exportará TODO EL ARCHIVO.");
			}
			
			// DEVUELO OFFSET
			return off;
		}
		
		// TIEMPO
		public string Tiempo_a_string (int tiempo)
		{
			// Splits a millisecond count into minutes, seconds and milliseconds. For example,
			// 83456 gives segundos = 83, then mili = 83456 - 83000 = 456, minutos = 83 / 60 = 1, and
			// segundos = 83 - 60 = 23. Integer division does all the truncation, so a negative input
			// yields negative parts.
			int segundos = tiempo / 1000;
			// No padding is added: 61005 gives segundos 61, mili 5, minutos 1 and then segundos 1,
			// written as '1:1.5'.
			int mili = tiempo - segundos * 1000;
			int minutos = segundos / 60;
			segundos = segundos - minutos * 60;
			// STRINGS
			return minutos.ToString () + ":" + segundos.ToString () + "." + mili.ToString ();
		}

		private void MultiGraficoToolStripMenuItem4_Click (Object sender, EventArgs e)
		{
			this.tabControlGraficos.SelectTab (this.tabPageMULTI.Name);
		}
		
		private void rPMVsVelToolStripMenuItem_Click (Object sender, EventArgs e)
		{
			this.tabControlGraficos.SelectTab (this.tabPageRPMVELO.Name);
		}
		
		/// <summary>
		/// Runs whenever the left tab control changes page; the lap times in TiemposV are refreshed
		/// for the file last chosen in CA, whichever page is now shown.
		/// </summary>
		private void tabControl2_SelectedIndexChanged (Object sender, EventArgs e)
		{
			// BASICAMENTE POR CUESTIONES DE MEMORIA FINITAS
			// ASÍ SABE SI TIENE QUE REDIBUJAR! O NO
			this.TiemposV.TiemposCambio (this.CurrenArchivoSeleccionado);
		}

		/// <summary>
		/// Double-clicking the logo opens a web address with the system's default handler.
		/// </summary>
		private void pictureBox1_DoubleClick (Object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start ( "www.vendor.example" );
		}
		
		/// <summary>
		/// The two help entries open web pages through the same shell call.
		/// </summary>
		private void ayudaInterpretaciónToolStripMenuItem_Click (Object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start ("https://www.vendor.example/blog/blog.html");
		}
		
		private void envíenosSusDudasToolStripMenuItem_Click (Object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start ( "https://www.vendor.example/soporte.html" );
		}
		
		#region DISEÑO DEL FORM
		/// <summary>
		/// Designer container that owns the tab image list; Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.SplitContainer splitContainer2;
		/// <summary>
		/// Chart tab control; handlers identify its pages by comparing page Name values.
		/// </summary>
		private System.Windows.Forms.TabControl tabControlGraficos;
		private System.Windows.Forms.TabPage tabPage1Grafico;
		private System.Windows.Forms.TabPage tabPage2Tiempos;
		/// <summary>
		/// Left tab control with the channel panel (page 0), the file list (page 1) and the
		/// comparison labels (page 2), in the order InitializeComponent adds them.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl2;
		private System.Windows.Forms.TabPage tabPage1Canales;
		private System.Windows.Forms.TabPage tabpage2Archivo;
		private System.Windows.Forms.TabPage tabPage1Friccion;
		private System.Windows.Forms.TabPage tabPageAcelvsFrenado;
		private System.Windows.Forms.TabPage tabPageMapadeFrenado;
		private System.Windows.Forms.TabPage tabPageEfectosAereosR;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem graficoToolStripMenuItem;
		private System.Windows.Forms.SplitContainer splitContainer3;
		private System.Windows.Forms.TabPage tabPageMapaGlat;
		private System.Windows.Forms.TabPage tabPageProgXY;
		private System.Windows.Forms.TabPage tabPageMapa;
		private System.Windows.Forms.TabPage tabPageProgHisto;
		private System.Windows.Forms.ToolStripMenuItem ConfigGraficotoolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem ConfigCanalestoolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem ArchivotoolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem AgragarQuitartoolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem ComparacionestoolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem QuitartodastoolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem QuitarC1toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem QuitarC2toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem QuitarC3toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem configurarToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem crearToolStripMenuItem;
		/// <summary>
		/// Holds the transport buttons, the speed label and the menu strip.
		/// </summary>
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ImageList ilTab1;
		private System.Windows.Forms.TabPage tabPageEfectosAereosC;
		private System.Windows.Forms.Button bstop;
		private System.Windows.Forms.Button bplay;
		private System.Windows.Forms.TabPage tabPageTiemposCruzados;
		private System.Windows.Forms.Button bpause;
		private System.Windows.Forms.Button bplay4x;
		private System.Windows.Forms.Button bplay2x;
		private System.Windows.Forms.Button badelante;
		private System.Windows.Forms.Button batras;
		/// <summary>
		/// Speed text such as '1x', written by the play, pause, stop and speed handlers.
		/// </summary>
		private System.Windows.Forms.Label labelplayx;
		private System.Windows.Forms.ToolStripMenuItem ayudaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem manualToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem acercaDeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem reportesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem gráficoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tiemposToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem acelVsFrenadoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem fricciónToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mapaFrenadoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mapaGLATToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aereosRECTAToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aereosCURVAToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem progXYToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem progMapaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem progHistoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tiemposCruzadosToolStripMenuItem;
		private System.Windows.Forms.Button bplay1x;
		private System.Windows.Forms.Button binfo;
		private System.Windows.Forms.ToolStripMenuItem imprimirToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem videToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pMToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem verC1ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem verC2ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem verC3ToolStripMenuItem;
		private System.Windows.Forms.Button bplaycursor;
		private System.Windows.Forms.ToolStripMenuItem erramientasToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem cVSToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem kMLToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem BMPToolStripMenuItem;
		private System.Windows.Forms.TabPage tabPageTrayectorias;
		private System.Windows.Forms.ToolStripMenuItem trayectoriasToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pMToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem c1ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem c2ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem c3ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pMToolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem c1ToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem c2ToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem c3ToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem exportarRaceRenderToolStripMenuItem;
		private System.Windows.Forms.TabPage tabPageMapaRPM;
		private System.Windows.Forms.TabPage tabPageHistoRPM;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMapaRPM;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private System.Windows.Forms.TabPage tabPageMULTI;
		private System.Windows.Forms.SplitContainer splitContainer4;
		private System.Windows.Forms.SplitContainer splitContainer5;
		private System.Windows.Forms.SplitContainer splitContainer6;
		private System.Windows.Forms.ToolStripMenuItem MultiGraficoToolStripMenuItem4;
		private System.Windows.Forms.TabPage tabPageRPMVELO;
		private System.Windows.Forms.ToolStripMenuItem rPMVsVelToolStripMenuItem;
		private System.Windows.Forms.TabPage tabPage3Comps;
		/// <summary>
		/// Comparison labels rebuilt by RefrescarrtbArchivos; Principal_Load makes it read-only.
		/// </summary>
		private System.Windows.Forms.RichTextBox rtbArchivos2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.SplitContainer splitContainer7;
		private System.Windows.Forms.ToolStripMenuItem ayudaInterpretaciónToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem envíenosSusDudasToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.PictureBox pictureBox2;
		
		/// <summary>
		/// Releases the designer container. The play timer is not in it and is disposed in
		/// Principal_FormClosing instead.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose ();
			}
			base.Dispose (disposing);
		}
		
		/// <summary>
		/// Builds the form's layout in the standard Windows Forms designer pattern: every control
		/// is created first, layout is suspended while properties, children and events are set, and
		/// then it is resumed from the inner containers outwards. Most sizes, positions and texts
		/// come from the form's resources through ApplyResources.
		/// </summary>
		private void InitializeComponent ()
		{
			this.components = new System.ComponentModel.Container ();
			// The resource manager supplies per-control properties keyed by control name; '$this'
			// is the form itself.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (Principal));
			this.splitContainer2 = new System.Windows.Forms.SplitContainer ();
			this.tabControl2 = new System.Windows.Forms.TabControl ();
			this.tabPage1Canales = new System.Windows.Forms.TabPage ();
			this.tabpage2Archivo = new System.Windows.Forms.TabPage ();
			this.splitContainer7 = new System.Windows.Forms.SplitContainer ();
			this.tabPage3Comps = new System.Windows.Forms.TabPage ();
			this.binfo = new System.Windows.Forms.Button ();
			this.rtbArchivos2 = new System.Windows.Forms.RichTextBox ();
			this.ilTab1 = new System.Windows.Forms.ImageList (this.components);
			this.splitContainer1 = new System.Windows.Forms.SplitContainer ();
			this.tabControlGraficos = new System.Windows.Forms.TabControl ();
			this.tabPage1Grafico = new System.Windows.Forms.TabPage ();
			this.tabPage2Tiempos = new System.Windows.Forms.TabPage ();
			this.tabPageTiemposCruzados = new System.Windows.Forms.TabPage ();
			this.tabPage1Friccion = new System.Windows.Forms.TabPage ();
			this.tabPageTrayectorias = new System.Windows.Forms.TabPage ();
			this.tabPageMapadeFrenado = new System.Windows.Forms.TabPage ();
			this.tabPageMapaGlat = new System.Windows.Forms.TabPage ();
			this.tabPageMapaRPM = new System.Windows.Forms.TabPage ();
			this.tabPageHistoRPM = new System.Windows.Forms.TabPage ();
			this.tabPageEfectosAereosR = new System.Windows.Forms.TabPage ();
			this.tabPageEfectosAereosC = new System.Windows.Forms.TabPage ();
			this.tabPageProgXY = new System.Windows.Forms.TabPage ();
			this.tabPageMapa = new System.Windows.Forms.TabPage ();
			this.tabPageProgHisto = new System.Windows.Forms.TabPage ();
			this.tabPageAcelvsFrenado = new System.Windows.Forms.TabPage ();
			this.tabPageMULTI = new System.Windows.Forms.TabPage ();
			this.splitContainer4 = new System.Windows.Forms.SplitContainer ();
			this.splitContainer5 = new System.Windows.Forms.SplitContainer ();
			this.splitContainer6 = new System.Windows.Forms.SplitContainer ();
			this.tabPageRPMVELO = new System.Windows.Forms.TabPage ();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip ();
			this.ArchivotoolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem ();
			this.AgragarQuitartoolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem ();
			this.ConfigGraficotoolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem ();
			this.ConfigCanalestoolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem ();
			this.configurarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.crearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.ComparacionestoolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem ();
			this.QuitartodastoolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem ();
			this.QuitarC1toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem ();
			this.QuitarC2toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem ();
			this.QuitarC3toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem ();
			this.reportesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.gráficoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.tiemposToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.tiemposCruzadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.trayectoriasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.fricciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.mapaFrenadoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.mapaGLATToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.toolStripMenuItemMapaRPM = new System.Windows.Forms.ToolStripMenuItem ();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem ();
			this.aereosRECTAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.aereosCURVAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.progXYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.progMapaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.progHistoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.acelVsFrenadoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.MultiGraficoToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem ();
			this.rPMVsVelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.imprimirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.videToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.pMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.verC1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.verC2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.verC3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.erramientasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.cVSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.pMToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem ();
			this.c1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.c2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.c3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.kMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.pMToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem ();
			this.c1ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem ();
			this.c2ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem ();
			this.c3ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem ();
			this.BMPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.exportarRaceRenderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.ayudaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.manualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.acercaDeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator ();
			this.ayudaInterpretaciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.envíenosSusDudasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem ();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem ();
			this.graficoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.splitContainer3 = new System.Windows.Forms.SplitContainer ();
			this.pictureBox2 = new System.Windows.Forms.PictureBox ();
			this.pictureBox1 = new System.Windows.Forms.PictureBox ();
			this.panel1 = new System.Windows.Forms.Panel ();
			this.bplaycursor = new System.Windows.Forms.Button ();
			this.bplay1x = new System.Windows.Forms.Button ();
			this.labelplayx = new System.Windows.Forms.Label ();
			this.bplay4x = new System.Windows.Forms.Button ();
			this.bplay2x = new System.Windows.Forms.Button ();
			this.badelante = new System.Windows.Forms.Button ();
			this.batras = new System.Windows.Forms.Button ();
			this.bpause = new System.Windows.Forms.Button ();
			this.bstop = new System.Windows.Forms.Button ();
			this.bplay = new System.Windows.Forms.Button ();
			((System.ComponentModel.ISupportInitialize) (this.splitContainer2)).BeginInit ();
			this.splitContainer2.Panel1.SuspendLayout ();
			this.splitContainer2.SuspendLayout ();
			this.tabControl2.SuspendLayout ();
			this.tabpage2Archivo.SuspendLayout ();
			((System.ComponentModel.ISupportInitialize) (this.splitContainer7)).BeginInit ();
			this.splitContainer7.SuspendLayout ();
			this.tabPage3Comps.SuspendLayout ();
			((System.ComponentModel.ISupportInitialize) (this.splitContainer1)).BeginInit ();
			this.splitContainer1.Panel1.SuspendLayout ();
			this.splitContainer1.Panel2.SuspendLayout ();
			this.splitContainer1.SuspendLayout ();
			this.tabControlGraficos.SuspendLayout ();
			this.tabPageMULTI.SuspendLayout ();
			((System.ComponentModel.ISupportInitialize) (this.splitContainer4)).BeginInit ();
			this.splitContainer4.Panel1.SuspendLayout ();
			this.splitContainer4.Panel2.SuspendLayout ();
			this.splitContainer4.SuspendLayout ();
			((System.ComponentModel.ISupportInitialize) (this.splitContainer5)).BeginInit ();
			this.splitContainer5.SuspendLayout ();
			((System.ComponentModel.ISupportInitialize) (this.splitContainer6)).BeginInit ();
			this.splitContainer6.SuspendLayout ();
			this.menuStrip1.SuspendLayout ();
			((System.ComponentModel.ISupportInitialize) (this.splitContainer3)).BeginInit ();
			this.splitContainer3.Panel1.SuspendLayout ();
			this.splitContainer3.Panel2.SuspendLayout ();
			this.splitContainer3.SuspendLayout ();
			((System.ComponentModel.ISupportInitialize) (this.pictureBox2)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.pictureBox1)).BeginInit ();
			this.panel1.SuspendLayout ();
			// Layout of the form itself is suspended here and resumed by the last line of this
			// method.
			this.SuspendLayout ();
			// 
			// splitContainer2
			// 
			this.splitContainer2.BackColor = System.Drawing.Color.Black;
			this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources (this.splitContainer2, "splitContainer2");
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Panel1.BackColor = System.Drawing.Color.Black;
			// splitContainer2 holds tabControl2 in Panel1; Panel2 stays empty here and receives
			// ControlCircuito once files are loaded.
			this.splitContainer2.Panel1.Controls.Add (this.tabControl2);
			this.splitContainer2.Panel2.BackColor = System.Drawing.Color.Black;
			this.splitContainer2.Panel2.ForeColor = System.Drawing.Color.Black;
			// 
			// tabControl2
			// 
			resources.ApplyResources (this.tabControl2, "tabControl2");
			this.tabControl2.Controls.Add (this.tabPage1Canales);
			this.tabControl2.Controls.Add (this.tabpage2Archivo);
			this.tabControl2.Controls.Add (this.tabPage3Comps);
			// Both tab controls use ilTab1 for their tab icons.
			this.tabControl2.ImageList = this.ilTab1;
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			// Page change and click go to separate handlers: tabControl2_SelectedIndexChanged
			// refreshes lap times, and tabControl2_Click switches channel updates in the graph on
			// or off.
			this.tabControl2.SelectedIndexChanged += new System.EventHandler (this.tabControl2_SelectedIndexChanged);
			this.tabControl2.Click += new System.EventHandler (this.tabControl2_Click);
			// 
			// tabPage1Canales
			// 
			this.tabPage1Canales.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources (this.tabPage1Canales, "tabPage1Canales");
			this.tabPage1Canales.Name = "tabPage1Canales";
			// 
			// tabpage2Archivo
			// 
			this.tabpage2Archivo.BackColor = System.Drawing.Color.White;
			// The file page holds splitContainer7, whose two panels later receive CA and TiemposV.
			this.tabpage2Archivo.Controls.Add (this.splitContainer7);
			resources.ApplyResources (this.tabpage2Archivo, "tabpage2Archivo");
			this.tabpage2Archivo.Name = "tabpage2Archivo";
			// 
			// splitContainer7
			// 
			resources.ApplyResources (this.splitContainer7, "splitContainer7");
			this.splitContainer7.Name = "splitContainer7";
			this.splitContainer7.Panel1.BackColor = System.Drawing.Color.Black;
			this.splitContainer7.Panel2.BackColor = System.Drawing.Color.Black;
			// 
			// tabPage3Comps
			// 
			this.tabPage3Comps.Controls.Add (this.binfo);
			this.tabPage3Comps.Controls.Add (this.rtbArchivos2);
			resources.ApplyResources (this.tabPage3Comps, "tabPage3Comps");
			this.tabPage3Comps.Name = "tabPage3Comps";
			this.tabPage3Comps.UseVisualStyleBackColor = true;
			// 
			// binfo
			// 
			resources.ApplyResources (this.binfo, "binfo");
			this.binfo.BackColor = System.Drawing.Color.Black;
			this.binfo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.binfo.ForeColor = System.Drawing.Color.White;
			this.binfo.Image = WelleNor.Properties.Resources.binfo;
			this.binfo.Name = "binfo";
			this.binfo.UseVisualStyleBackColor = false;
			this.binfo.Click += new System.EventHandler (this.binfo_Click);
			// 
			// rtbArchivos2
			// 
			this.rtbArchivos2.BackColor = System.Drawing.Color.Black;
			this.rtbArchivos2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rtbArchivos2.Cursor = System.Windows.Forms.Cursors.No;
			resources.ApplyResources (this.rtbArchivos2, "rtbArchivos2");
			this.rtbArchivos2.Name = "rtbArchivos2";
			// 
			// ilTab1
			// 
			this.ilTab1.ImageStream = ((System.Windows.Forms.ImageListStreamer) (resources.GetObject ("ilTab1.ImageStream")));
			this.ilTab1.TransparentColor = System.Drawing.Color.White;
			this.ilTab1.Images.SetKeyName (0, "barchivohlg.png");
			this.ilTab1.Images.SetKeyName (1, "canales.bmp");
			this.ilTab1.Images.SetKeyName (2, "bhistoblanco.png");
			this.ilTab1.Images.SetKeyName (3, "baereoblanco.png");
			this.ilTab1.Images.SetKeyName (4, "bacelfrenadoblanco.png");
			this.ilTab1.Images.SetKeyName (5, "bmapablanco.png");
			this.ilTab1.Images.SetKeyName (6, "btrayectoriablanco.png");
			this.ilTab1.Images.SetKeyName (7, "bgraficoblanco.png");
			this.ilTab1.Images.SetKeyName (8, "btiemposblanco.png");
			this.ilTab1.Images.SetKeyName (9, "bfriccionblanco.png");
			// 
			// splitContainer1
			// 
			this.splitContainer1.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources (this.splitContainer1, "splitContainer1");
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.BackColor = System.Drawing.Color.Black;
			// splitContainer1 puts the chart tabs in Panel1 and splitContainer2, with the left tab
			// control and the circuit, in Panel2.
			this.splitContainer1.Panel1.Controls.Add (this.tabControlGraficos);
			this.splitContainer1.Panel1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.splitContainer1.Panel2.Controls.Add (this.splitContainer2);
			// 
			// tabControlGraficos
			// 
			resources.ApplyResources (this.tabControlGraficos, "tabControlGraficos");
			// Page order here fixes the tab indices: index 0 is the graph page, which
			// AgregarGraficos and CargarGraficos select with SelectTab(0).
			this.tabControlGraficos.Controls.Add (this.tabPage1Grafico);
			this.tabControlGraficos.Controls.Add (this.tabPage2Tiempos);
			this.tabControlGraficos.Controls.Add (this.tabPageTiemposCruzados);
			this.tabControlGraficos.Controls.Add (this.tabPage1Friccion);
			this.tabControlGraficos.Controls.Add (this.tabPageTrayectorias);
			this.tabControlGraficos.Controls.Add (this.tabPageMapadeFrenado);
			this.tabControlGraficos.Controls.Add (this.tabPageMapaGlat);
			this.tabControlGraficos.Controls.Add (this.tabPageMapaRPM);
			this.tabControlGraficos.Controls.Add (this.tabPageHistoRPM);
			this.tabControlGraficos.Controls.Add (this.tabPageEfectosAereosR);
			this.tabControlGraficos.Controls.Add (this.tabPageEfectosAereosC);
			this.tabControlGraficos.Controls.Add (this.tabPageProgXY);
			this.tabControlGraficos.Controls.Add (this.tabPageMapa);
			this.tabControlGraficos.Controls.Add (this.tabPageProgHisto);
			this.tabControlGraficos.Controls.Add (this.tabPageAcelvsFrenado);
			this.tabControlGraficos.Controls.Add (this.tabPageMULTI);
			this.tabControlGraficos.Controls.Add (this.tabPageRPMVELO);
			this.tabControlGraficos.ImageList = this.ilTab1;
			this.tabControlGraficos.Name = "tabControlGraficos";
			this.tabControlGraficos.SelectedIndex = 0;
			// SelectedIndexChanged and Click both run tabControl1_Click.
			this.tabControlGraficos.SelectedIndexChanged += new System.EventHandler (this.tabControl1_Click);
			this.tabControlGraficos.Selected += new System.Windows.Forms.TabControlEventHandler (this.tabControl1_Selected);
			this.tabControlGraficos.Click += new System.EventHandler (this.tabControl1_Click);
			// 
			// tabPage1Grafico
			// 
			this.tabPage1Grafico.BackColor = System.Drawing.Color.Black;
			this.tabPage1Grafico.ForeColor = System.Drawing.Color.Black;
			resources.ApplyResources (this.tabPage1Grafico, "tabPage1Grafico");
			this.tabPage1Grafico.Name = "tabPage1Grafico";
			// 
			// tabPage2Tiempos
			// 
			this.tabPage2Tiempos.BackColor = System.Drawing.SystemColors.AppWorkspace;
			resources.ApplyResources (this.tabPage2Tiempos, "tabPage2Tiempos");
			this.tabPage2Tiempos.Name = "tabPage2Tiempos";
			this.tabPage2Tiempos.UseVisualStyleBackColor = true;
			// 
			// tabPageTiemposCruzados
			// 
			resources.ApplyResources (this.tabPageTiemposCruzados, "tabPageTiemposCruzados");
			this.tabPageTiemposCruzados.Name = "tabPageTiemposCruzados";
			this.tabPageTiemposCruzados.UseVisualStyleBackColor = true;
			// 
			// tabPage1Friccion
			// 
			resources.ApplyResources (this.tabPage1Friccion, "tabPage1Friccion");
			this.tabPage1Friccion.Name = "tabPage1Friccion";
			this.tabPage1Friccion.UseVisualStyleBackColor = true;
			// 
			// tabPageTrayectorias
			// 
			resources.ApplyResources (this.tabPageTrayectorias, "tabPageTrayectorias");
			this.tabPageTrayectorias.Name = "tabPageTrayectorias";
			this.tabPageTrayectorias.UseVisualStyleBackColor = true;
			// 
			// tabPageMapadeFrenado
			// 
			resources.ApplyResources (this.tabPageMapadeFrenado, "tabPageMapadeFrenado");
			this.tabPageMapadeFrenado.Name = "tabPageMapadeFrenado";
			this.tabPageMapadeFrenado.UseVisualStyleBackColor = true;
			// 
			// tabPageMapaGlat
			// 
			resources.ApplyResources (this.tabPageMapaGlat, "tabPageMapaGlat");
			this.tabPageMapaGlat.Name = "tabPageMapaGlat";
			this.tabPageMapaGlat.UseVisualStyleBackColor = true;
			// 
			// tabPageMapaRPM
			// 
			resources.ApplyResources (this.tabPageMapaRPM, "tabPageMapaRPM");
			this.tabPageMapaRPM.Name = "tabPageMapaRPM";
			this.tabPageMapaRPM.UseVisualStyleBackColor = true;
			// 
			// tabPageHistoRPM
			// 
			resources.ApplyResources (this.tabPageHistoRPM, "tabPageHistoRPM");
			this.tabPageHistoRPM.Name = "tabPageHistoRPM";
			this.tabPageHistoRPM.UseVisualStyleBackColor = true;
			// 
			// tabPageEfectosAereosR
			// 
			resources.ApplyResources (this.tabPageEfectosAereosR, "tabPageEfectosAereosR");
			this.tabPageEfectosAereosR.Name = "tabPageEfectosAereosR";
			this.tabPageEfectosAereosR.UseVisualStyleBackColor = true;
			// 
			// tabPageEfectosAereosC
			// 
			resources.ApplyResources (this.tabPageEfectosAereosC, "tabPageEfectosAereosC");
			this.tabPageEfectosAereosC.Name = "tabPageEfectosAereosC";
			this.tabPageEfectosAereosC.UseVisualStyleBackColor = true;
			// 
			// tabPageProgXY
			// 
			resources.ApplyResources (this.tabPageProgXY, "tabPageProgXY");
			this.tabPageProgXY.Name = "tabPageProgXY";
			this.tabPageProgXY.UseVisualStyleBackColor = true;
			// 
			// tabPageMapa
			// 
			resources.ApplyResources (this.tabPageMapa, "tabPageMapa");
			this.tabPageMapa.Name = "tabPageMapa";
			this.tabPageMapa.UseVisualStyleBackColor = true;
			// 
			// tabPageProgHisto
			// 
			resources.ApplyResources (this.tabPageProgHisto, "tabPageProgHisto");
			this.tabPageProgHisto.Name = "tabPageProgHisto";
			this.tabPageProgHisto.UseVisualStyleBackColor = true;
			// 
			// tabPageAcelvsFrenado
			// 
			resources.ApplyResources (this.tabPageAcelvsFrenado, "tabPageAcelvsFrenado");
			this.tabPageAcelvsFrenado.Name = "tabPageAcelvsFrenado";
			this.tabPageAcelvsFrenado.UseVisualStyleBackColor = true;
			// 
			// tabPageMULTI
			// 
			this.tabPageMULTI.Controls.Add (this.splitContainer4);
			resources.ApplyResources (this.tabPageMULTI, "tabPageMULTI");
			this.tabPageMULTI.Name = "tabPageMULTI";
			this.tabPageMULTI.UseVisualStyleBackColor = true;
			// 
			// splitContainer4
			// 
			this.splitContainer4.BackColor = System.Drawing.SystemColors.AppWorkspace;
			resources.ApplyResources (this.splitContainer4, "splitContainer4");
			this.splitContainer4.Name = "splitContainer4";
			this.splitContainer4.Panel1.BackColor = System.Drawing.Color.Transparent;
			// The MULTI page nests splitContainer5 and splitContainer6 inside splitContainer4;
			// tabControl1_Click fills their panels on the first visit.
			this.splitContainer4.Panel1.Controls.Add (this.splitContainer5);
			this.splitContainer4.Panel2.Controls.Add (this.splitContainer6);
			// 
			// splitContainer5
			// 
			this.splitContainer5.BackColor = System.Drawing.SystemColors.AppWorkspace;
			resources.ApplyResources (this.splitContainer5, "splitContainer5");
			this.splitContainer5.Name = "splitContainer5";
			// 
			// splitContainer6
			// 
			this.splitContainer6.BackColor = System.Drawing.SystemColors.AppWorkspace;
			resources.ApplyResources (this.splitContainer6, "splitContainer6");
			this.splitContainer6.Name = "splitContainer6";
			this.splitContainer6.Panel2.BackColor = System.Drawing.Color.Transparent;
			// 
			// tabPageRPMVELO
			// 
			resources.ApplyResources (this.tabPageRPMVELO, "tabPageRPMVELO");
			this.tabPageRPMVELO.Name = "tabPageRPMVELO";
			this.tabPageRPMVELO.UseVisualStyleBackColor = true;
			// 
			// menuStrip1
			// 
			this.menuStrip1.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources (this.menuStrip1, "menuStrip1");
			this.menuStrip1.ImageScalingSize = new System.Drawing.Size (30, 30);
			// Top-level menu entries in display order; the whole strip is disabled during
			// playback.
			this.menuStrip1.Items.AddRange (new System.Windows.Forms.ToolStripItem[] {
				this.ArchivotoolStripMenuItem2,
				this.ConfigGraficotoolStripMenuItem2,
				this.ConfigCanalestoolStripMenuItem2,
				this.ComparacionestoolStripMenuItem2,
				this.reportesToolStripMenuItem,
				this.imprimirToolStripMenuItem,
				this.videToolStripMenuItem,
				this.erramientasToolStripMenuItem,
				this.ayudaToolStripMenuItem});
			this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			// 
			// ArchivotoolStripMenuItem2
			// 
			this.ArchivotoolStripMenuItem2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			// The file menu has only the add/remove entry, which CargarGraficos disables for 'FRE'
			// files.
			this.ArchivotoolStripMenuItem2.DropDownItems.AddRange (new System.Windows.Forms.ToolStripItem[] {
				this.AgragarQuitartoolStripMenuItem2});
			this.ArchivotoolStripMenuItem2.Image = WelleNor.Properties.Resources.bcargarhlg;
			this.ArchivotoolStripMenuItem2.Name = "ArchivotoolStripMenuItem2";
			resources.ApplyResources (this.ArchivotoolStripMenuItem2, "ArchivotoolStripMenuItem2");
			// 
			// AgragarQuitartoolStripMenuItem2
			// 
			this.AgragarQuitartoolStripMenuItem2.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources (this.AgragarQuitartoolStripMenuItem2, "AgragarQuitartoolStripMenuItem2");
			this.AgragarQuitartoolStripMenuItem2.ForeColor = System.Drawing.Color.White;
			this.AgragarQuitartoolStripMenuItem2.Name = "AgragarQuitartoolStripMenuItem2";
			this.AgragarQuitartoolStripMenuItem2.Click += new System.EventHandler (this.AgragarQuitartoolStripMenuItem2_Click);
			// 
			// ConfigGraficotoolStripMenuItem2
			// 
			this.ConfigGraficotoolStripMenuItem2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ConfigGraficotoolStripMenuItem2.ForeColor = System.Drawing.Color.Black;
			this.ConfigGraficotoolStripMenuItem2.Image = WelleNor.Properties.Resources.bconfiggrafico;
			this.ConfigGraficotoolStripMenuItem2.Name = "ConfigGraficotoolStripMenuItem2";
			resources.ApplyResources (this.ConfigGraficotoolStripMenuItem2, "ConfigGraficotoolStripMenuItem2");
			this.ConfigGraficotoolStripMenuItem2.Click += new System.EventHandler (this.ConfigGraficotoolStripMenuItem2_Click);
			// 
			// ConfigCanalestoolStripMenuItem2
			// 
			this.ConfigCanalestoolStripMenuItem2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ConfigCanalestoolStripMenuItem2.DropDownItems.AddRange (new System.Windows.Forms.ToolStripItem[] {
				this.configurarToolStripMenuItem,
				this.crearToolStripMenuItem});
			this.ConfigCanalestoolStripMenuItem2.Image = WelleNor.Properties.Resources.bconfigcanales;
			this.ConfigCanalestoolStripMenuItem2.Name = "ConfigCanalestoolStripMenuItem2";
			resources.ApplyResources (this.ConfigCanalestoolStripMenuItem2, "ConfigCanalestoolStripMenuItem2");
			// 
			// configurarToolStripMenuItem
			// 
			this.configurarToolStripMenuItem.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources (this.configurarToolStripMenuItem, "configurarToolStripMenuItem");
			this.configurarToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.configurarToolStripMenuItem.Name = "configurarToolStripMenuItem";
			this.configurarToolStripMenuItem.Click += new System.EventHandler (this.configurarToolStripMenuItem_Click);
			// 
			// crearToolStripMenuItem
			// 
			this.crearToolStripMenuItem.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources (this.crearToolStripMenuItem, "crearToolStripMenuItem");
			this.crearToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.crearToolStripMenuItem.Name = "crearToolStripMenuItem";
			this.crearToolStripMenuItem.Click += new System.EventHandler (this.crearToolStripMenuItem_Click);
			// 
			// ComparacionestoolStripMenuItem2
			// 
			this.ComparacionestoolStripMenuItem2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ComparacionestoolStripMenuItem2.DropDownItems.AddRange (new System.Windows.Forms.ToolStripItem[] {
				this.QuitartodastoolStripMenuItem2,
				this.QuitarC1toolStripMenuItem2,
				this.QuitarC2toolStripMenuItem2,
				this.QuitarC3toolStripMenuItem2});
			resources.ApplyResources (this.ComparacionestoolStripMenuItem2, "ComparacionestoolStripMenuItem2");
			this.ComparacionestoolStripMenuItem2.Image = WelleNor.Properties.Resources.bquitarmenu;
			this.ComparacionestoolStripMenuItem2.Name = "ComparacionestoolStripMenuItem2";
			// 
			// QuitartodastoolStripMenuItem2
			// 
			this.QuitartodastoolStripMenuItem2.BackColor = System.Drawing.Color.Black;
			this.QuitartodastoolStripMenuItem2.ForeColor = System.Drawing.Color.White;
			this.QuitartodastoolStripMenuItem2.Image = WelleNor.Properties.Resources.bqtodo;
			this.QuitartodastoolStripMenuItem2.Name = "QuitartodastoolStripMenuItem2";
			resources.ApplyResources (this.QuitartodastoolStripMenuItem2, "QuitartodastoolStripMenuItem2");
			this.QuitartodastoolStripMenuItem2.Click += new System.EventHandler (this.QuitartodastoolStripMenuItem2_Click);
			// 
			// QuitarC1toolStripMenuItem2
			// 
			this.QuitarC1toolStripMenuItem2.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources (this.QuitarC1toolStripMenuItem2, "QuitarC1toolStripMenuItem2");
			this.QuitarC1toolStripMenuItem2.ForeColor = System.Drawing.Color.White;
			this.QuitarC1toolStripMenuItem2.Image = WelleNor.Properties.Resources.bq1;
			this.QuitarC1toolStripMenuItem2.Name = "QuitarC1toolStripMenuItem2";
			this.QuitarC1toolStripMenuItem2.Click += new System.EventHandler (this.QuitarC1toolStripMenuItem2_Click);
			// 
			// QuitarC2toolStripMenuItem2
			// 
			this.QuitarC2toolStripMenuItem2.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources (this.QuitarC2toolStripMenuItem2, "QuitarC2toolStripMenuItem2");
			this.QuitarC2toolStripMenuItem2.ForeColor = System.Drawing.Color.White;
			this.QuitarC2toolStripMenuItem2.Image = WelleNor.Properties.Resources.bq2;
			this.QuitarC2toolStripMenuItem2.Name = "QuitarC2toolStripMenuItem2";
			this.QuitarC2toolStripMenuItem2.Click += new System.EventHandler (this.QuitarC2toolStripMenuItem2_Click);
			// 
			// QuitarC3toolStripMenuItem2
			// 
			this.QuitarC3toolStripMenuItem2.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources (this.QuitarC3toolStripMenuItem2, "QuitarC3toolStripMenuItem2");
			this.QuitarC3toolStripMenuItem2.ForeColor = System.Drawing.Color.White;
			this.QuitarC3toolStripMenuItem2.Image = WelleNor.Properties.Resources.bq3;
			this.QuitarC3toolStripMenuItem2.Name = "QuitarC3toolStripMenuItem2";
			this.QuitarC3toolStripMenuItem2.Click += new System.EventHandler (this.QuitarC3toolStripMenuItem2_Click);
			// 
			// reportesToolStripMenuItem
			// 
			this.reportesToolStripMenuItem.DropDownItems.AddRange (new System.Windows.Forms.ToolStripItem[] {
				this.gráficoToolStripMenuItem,
				this.tiemposToolStripMenuItem,
				this.tiemposCruzadosToolStripMenuItem,
				this.trayectoriasToolStripMenuItem,
				this.fricciónToolStripMenuItem,
				this.mapaFrenadoToolStripMenuItem,
				this.mapaGLATToolStripMenuItem,
				this.toolStripMenuItemMapaRPM,
				this.toolStripMenuItem2,
				this.aereosRECTAToolStripMenuItem,
				this.aereosCURVAToolStripMenuItem,
				this.progXYToolStripMenuItem,
				this.progMapaToolStripMenuItem,
				this.progHistoToolStripMenuItem,
				this.acelVsFrenadoToolStripMenuItem,
				this.MultiGraficoToolStripMenuItem4,
				this.rPMVsVelToolStripMenuItem});
			// The reports menu has one entry per chart tab, and each entry's handler only selects
			// its tab.
			this.reportesToolStripMenuItem.Image = WelleNor.Properties.Resources.bereportesmenu;
			this.reportesToolStripMenuItem.Name = "reportesToolStripMenuItem";
			resources.ApplyResources (this.reportesToolStripMenuItem, "reportesToolStripMenuItem");
			// 
			// gráficoToolStripMenuItem
			// 
			this.gráficoToolStripMenuItem.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources (this.gráficoToolStripMenuItem, "gráficoToolStripMenuItem");
			this.gráficoToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.gráficoToolStripMenuItem.Image = WelleNor.Properties.Resources.bgrafico;
			this.gráficoToolStripMenuItem.Name = "gráficoToolStripMenuItem";
			this.gráficoToolStripMenuItem.Click += new System.EventHandler (this.gráficoToolStripMenuItem_Click);
			// 
			// tiemposToolStripMenuItem
			// 
			this.tiemposToolStripMenuItem.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources (this.tiemposToolStripMenuItem, "tiemposToolStripMenuItem");
			this.tiemposToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.tiemposToolStripMenuItem.Image = WelleNor.Properties.Resources.btiempos;
			this.tiemposToolStripMenuItem.Name = "tiemposToolStripMenuItem";
			this.tiemposToolStripMenuItem.Click += new System.EventHandler (this.tiemposToolStripMenuItem_Click);
			// 
			// tiemposCruzadosToolStripMenuItem
			// 
			this.tiemposCruzadosToolStripMenuItem.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources (this.tiemposCruzadosToolStripMenuItem, "tiemposCruzadosToolStripMenuItem");
			this.tiemposCruzadosToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.tiemposCruzadosToolStripMenuItem.Image = WelleNor.Properties.Resources.btiempos;
			this.tiemposCruzadosToolStripMenuItem.Name = "tiemposCruzadosToolStripMenuItem";
			this.tiemposCruzadosToolStripMenuItem.Click += new System.EventHandler (this.tiemposCruzadosToolStripMenuItem_Click);
			// 
			// trayectoriasToolStripMenuItem
			// 
			this.trayectoriasToolStripMenuItem.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources (this.trayectoriasToolStripMenuItem, "trayectoriasToolStripMenuItem");
			this.trayectoriasToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.trayectoriasToolStripMenuItem.Image = WelleNor.Properties.Resources.btrayectoias;
			this.trayectoriasToolStripMenuItem.Name = "trayectoriasToolStripMenuItem";
			this.trayectoriasToolStripMenuItem.Click += new System.EventHandler (this.trayectoriasToolStripMenuItem_Click);
			// 
			// fricciónToolStripMenuItem
			// 
			this.fricciónToolStripMenuItem.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources (this.fricciónToolStripMenuItem, "fricciónToolStripMenuItem");
			this.fricciónToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.fricciónToolStripMenuItem.Image = WelleNor.Properties.Resources.bfriccion;
			this.fricciónToolStripMenuItem.Name = "fricciónToolStripMenuItem";
			this.fricciónToolStripMenuItem.Click += new System.EventHandler (this.fricciónToolStripMenuItem_Click);
			// 
			// mapaFrenadoToolStripMenuItem
			// 
			this.mapaFrenadoToolStripMenuItem.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources (this.mapaFrenadoToolStripMenuItem, "mapaFrenadoToolStripMenuItem");
			this.mapaFrenadoToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.mapaFrenadoToolStripMenuItem.Image = WelleNor.Properties.Resources.bmapa;
			this.mapaFrenadoToolStripMenuItem.Name = "mapaFrenadoToolStripMenuItem";
			this.mapaFrenadoToolStripMenuItem.Click += new System.EventHandler (this.mapaFrenadoToolStripMenuItem_Click);
			// 
			// mapaGLATToolStripMenuItem
			// 
			this.mapaGLATToolStripMenuItem.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources (this.mapaGLATToolStripMenuItem, "mapaGLATToolStripMenuItem");
			this.mapaGLATToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.mapaGLATToolStripMenuItem.Image = WelleNor.Properties.Resources.bmapa;
			this.mapaGLATToolStripMenuItem.Name = "mapaGLATToolStripMenuItem";
			this.mapaGLATToolStripMenuItem.Click += new System.EventHandler (this.mapaGLATToolStripMenuItem_Click);
			// 
			// toolStripMenuItemMapaRPM
			// 
			this.toolStripMenuItemMapaRPM.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources (this.toolStripMenuItemMapaRPM, "toolStripMenuItemMapaRPM");
			this.toolStripMenuItemMapaRPM.ForeColor = System.Drawing.Color.White;
			this.toolStripMenuItemMapaRPM.Image = WelleNor.Properties.Resources.bmapa;
			this.toolStripMenuItemMapaRPM.Name = "toolStripMenuItemMapaRPM";
			this.toolStripMenuItemMapaRPM.Click += new System.EventHandler (this.toolStripMenuItemMapaRPM_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources (this.toolStripMenuItem2, "toolStripMenuItem2");
			this.toolStripMenuItem2.ForeColor = System.Drawing.Color.White;
			this.toolStripMenuItem2.Image = WelleNor.Properties.Resources.bhisto;
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Click += new System.EventHandler (this.toolStripMenuItem2_Click);
			// 
			// aereosRECTAToolStripMenuItem
			// 
			this.aereosRECTAToolStripMenuItem.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources (this.aereosRECTAToolStripMenuItem, "aereosRECTAToolStripMenuItem");
			this.aereosRECTAToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.aereosRECTAToolStripMenuItem.Image = WelleNor.Properties.Resources.baereo;
			this.aereosRECTAToolStripMenuItem.Name = "aereosRECTAToolStripMenuItem";
			this.aereosRECTAToolStripMenuItem.Click += new System.EventHandler (this.aereosRECTAToolStripMenuItem_Click);
			// 
			// aereosCURVAToolStripMenuItem
			// 
			this.aereosCURVAToolStripMenuItem.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources (this.aereosCURVAToolStripMenuItem, "aereosCURVAToolStripMenuItem");
			this.aereosCURVAToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.aereosCURVAToolStripMenuItem.Image = WelleNor.Properties.Resources.baereo;
			this.aereosCURVAToolStripMenuItem.Name = "aereosCURVAToolStripMenuItem";
			this.aereosCURVAToolStripMenuItem.Click += new System.EventHandler (this.aereosCURVAToolStripMenuItem_Click);
			// 
			// progXYToolStripMenuItem
			// 
			this.progXYToolStripMenuItem.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources (this.progXYToolStripMenuItem, "progXYToolStripMenuItem");
			this.progXYToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.progXYToolStripMenuItem.Image = WelleNor.Properties.Resources.bgrafico;
			this.progXYToolStripMenuItem.Name = "progXYToolStripMenuItem";
			this.progXYToolStripMenuItem.Click += new System.EventHandler (this.progXYToolStripMenuItem_Click);
			// 
			// progMapaToolStripMenuItem
			// 
			this.progMapaToolStripMenuItem.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources (this.progMapaToolStripMenuItem, "progMapaToolStripMenuItem");
			this.progMapaToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.progMapaToolStripMenuItem.Image = WelleNor.Properties.Resources.bmapa;
			this.progMapaToolStripMenuItem.Name = "progMapaToolStripMenuItem";
			this.progMapaToolStripMenuItem.Click += new System.EventHandler (this.progMapaToolStripMenuItem_Click);
			// 
			// progHistoToolStripMenuItem
			// 
			this.progHistoToolStripMenuItem.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources (this.progHistoToolStripMenuItem, "progHistoToolStripMenuItem");
			this.progHistoToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.progHistoToolStripMenuItem.Image = WelleNor.Properties.Resources.bhisto;
			this.progHistoToolStripMenuItem.Name = "progHistoToolStripMenuItem";
			this.progHistoToolStripMenuItem.Click += new System.EventHandler (this.progHistoToolStripMenuItem_Click);
			// 
			// acelVsFrenadoToolStripMenuItem
			// 
			this.acelVsFrenadoToolStripMenuItem.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources (this.acelVsFrenadoToolStripMenuItem, "acelVsFrenadoToolStripMenuItem");
			this.acelVsFrenadoToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.acelVsFrenadoToolStripMenuItem.Image = WelleNor.Properties.Resources.bacelfrenado;
			this.acelVsFrenadoToolStripMenuItem.Name = "acelVsFrenadoToolStripMenuItem";
			this.acelVsFrenadoToolStripMenuItem.Click += new System.EventHandler (this.acelVsFrenadoToolStripMenuItem_Click);
			// 
			// MultiGraficoToolStripMenuItem4
			// 
			this.MultiGraficoToolStripMenuItem4.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources (this.MultiGraficoToolStripMenuItem4, "MultiGraficoToolStripMenuItem4");
			this.MultiGraficoToolStripMenuItem4.ForeColor = System.Drawing.Color.White;
			this.MultiGraficoToolStripMenuItem4.Image = WelleNor.Properties.Resources.bgrafico;
			this.MultiGraficoToolStripMenuItem4.Name = "MultiGraficoToolStripMenuItem4";
			this.MultiGraficoToolStripMenuItem4.Click += new System.EventHandler (this.MultiGraficoToolStripMenuItem4_Click);
			// 
			// rPMVsVelToolStripMenuItem
			// 
			this.rPMVsVelToolStripMenuItem.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources (this.rPMVsVelToolStripMenuItem, "rPMVsVelToolStripMenuItem");
			this.rPMVsVelToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.rPMVsVelToolStripMenuItem.Image = WelleNor.Properties.Resources.bgrafico;
			this.rPMVsVelToolStripMenuItem.Name = "rPMVsVelToolStripMenuItem";
			this.rPMVsVelToolStripMenuItem.Click += new System.EventHandler (this.rPMVsVelToolStripMenuItem_Click);
			// 
			// imprimirToolStripMenuItem
			// 
			this.imprimirToolStripMenuItem.Image = WelleNor.Properties.Resources.bimprimir;
			this.imprimirToolStripMenuItem.Name = "imprimirToolStripMenuItem";
			resources.ApplyResources (this.imprimirToolStripMenuItem, "imprimirToolStripMenuItem");
			this.imprimirToolStripMenuItem.Click += new System.EventHandler (this.imprimirToolStripMenuItem_Click);
			// 
			// videToolStripMenuItem
			// 
			this.videToolStripMenuItem.DropDownItems.AddRange (new System.Windows.Forms.ToolStripItem[] {
				this.pMToolStripMenuItem,
				this.verC1ToolStripMenuItem,
				this.verC2ToolStripMenuItem,
				this.verC3ToolStripMenuItem});
			// The video menu lists slot 0 and comparisons C1 to C3; its own Click handler is
			// empty.
			resources.ApplyResources (this.videToolStripMenuItem, "videToolStripMenuItem");
			this.videToolStripMenuItem.Image = WelleNor.Properties.Resources.bvideo;
			this.videToolStripMenuItem.Name = "videToolStripMenuItem";
			this.videToolStripMenuItem.Click += new System.EventHandler (this.videToolStripMenuItem_Click);
			// 
			// pMToolStripMenuItem
			// 
			this.pMToolStripMenuItem.BackColor = System.Drawing.Color.Black;
			this.pMToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.pMToolStripMenuItem.Image = WelleNor.Properties.Resources.bvideopm;
			this.pMToolStripMenuItem.Name = "pMToolStripMenuItem";
			resources.ApplyResources (this.pMToolStripMenuItem, "pMToolStripMenuItem");
			this.pMToolStripMenuItem.Click += new System.EventHandler (this.pMToolStripMenuItem_Click);
			// 
			// verC1ToolStripMenuItem
			// 
			this.verC1ToolStripMenuItem.BackColor = System.Drawing.Color.Black;
			this.verC1ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.verC1ToolStripMenuItem.Image = WelleNor.Properties.Resources.bvideoc1;
			this.verC1ToolStripMenuItem.Name = "verC1ToolStripMenuItem";
			resources.ApplyResources (this.verC1ToolStripMenuItem, "verC1ToolStripMenuItem");
			this.verC1ToolStripMenuItem.Click += new System.EventHandler (this.verC1ToolStripMenuItem_Click);
			// 
			// verC2ToolStripMenuItem
			// 
			this.verC2ToolStripMenuItem.BackColor = System.Drawing.Color.Black;
			this.verC2ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.verC2ToolStripMenuItem.Image = WelleNor.Properties.Resources.bvideosc2;
			this.verC2ToolStripMenuItem.Name = "verC2ToolStripMenuItem";
			resources.ApplyResources (this.verC2ToolStripMenuItem, "verC2ToolStripMenuItem");
			this.verC2ToolStripMenuItem.Click += new System.EventHandler (this.verC2ToolStripMenuItem_Click);
			// 
			// verC3ToolStripMenuItem
			// 
			this.verC3ToolStripMenuItem.BackColor = System.Drawing.Color.Black;
			this.verC3ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.verC3ToolStripMenuItem.Image = WelleNor.Properties.Resources.bvideoc3;
			this.verC3ToolStripMenuItem.Name = "verC3ToolStripMenuItem";
			resources.ApplyResources (this.verC3ToolStripMenuItem, "verC3ToolStripMenuItem");
			this.verC3ToolStripMenuItem.Click += new System.EventHandler (this.verC3ToolStripMenuItem_Click);
			// 
			// erramientasToolStripMenuItem
			// 
			this.erramientasToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			// The last tools entry is built inline with its text, icon and click handler, so it
			// has no field of its own.
			this.erramientasToolStripMenuItem.DropDownItems.AddRange (new System.Windows.Forms.ToolStripItem[] {
				this.cVSToolStripMenuItem,
				this.kMLToolStripMenuItem,
				this.BMPToolStripMenuItem,
				this.exportarRaceRenderToolStripMenuItem,
				new System.Windows.Forms.ToolStripMenuItem ("Configuración de adquisición", WelleNor.Properties.Resources.bconfigf6, this.configADQToolStripMenuItem_Click) { BackColor = System.Drawing.Color.Black, ForeColor = System.Drawing.Color.White }});
			this.erramientasToolStripMenuItem.Image = WelleNor.Properties.Resources.bexportar;
			this.erramientasToolStripMenuItem.Name = "erramientasToolStripMenuItem";
			resources.ApplyResources (this.erramientasToolStripMenuItem, "erramientasToolStripMenuItem");
			// 
			// cVSToolStripMenuItem
			// 
			this.cVSToolStripMenuItem.BackColor = System.Drawing.Color.Black;
			// The CSV submenu's four entries export slots 0 to 3.
			this.cVSToolStripMenuItem.DropDownItems.AddRange (new System.Windows.Forms.ToolStripItem[] {
				this.pMToolStripMenuItem1,
				this.c1ToolStripMenuItem,
				this.c2ToolStripMenuItem,
				this.c3ToolStripMenuItem});
			resources.ApplyResources (this.cVSToolStripMenuItem, "cVSToolStripMenuItem");
			this.cVSToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.cVSToolStripMenuItem.Name = "cVSToolStripMenuItem";
			// 
			// pMToolStripMenuItem1
			// 
			this.pMToolStripMenuItem1.BackColor = System.Drawing.Color.Black;
			this.pMToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
			this.pMToolStripMenuItem1.Name = "pMToolStripMenuItem1";
			resources.ApplyResources (this.pMToolStripMenuItem1, "pMToolStripMenuItem1");
			this.pMToolStripMenuItem1.Click += new System.EventHandler (this.pMToolStripMenuItem1_Click);
			// 
			// c1ToolStripMenuItem
			// 
			this.c1ToolStripMenuItem.BackColor = System.Drawing.Color.Black;
			this.c1ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.c1ToolStripMenuItem.Name = "c1ToolStripMenuItem";
			resources.ApplyResources (this.c1ToolStripMenuItem, "c1ToolStripMenuItem");
			this.c1ToolStripMenuItem.Click += new System.EventHandler (this.c1ToolStripMenuItem_Click);
			// 
			// c2ToolStripMenuItem
			// 
			this.c2ToolStripMenuItem.BackColor = System.Drawing.Color.Black;
			this.c2ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.c2ToolStripMenuItem.Name = "c2ToolStripMenuItem";
			resources.ApplyResources (this.c2ToolStripMenuItem, "c2ToolStripMenuItem");
			this.c2ToolStripMenuItem.Click += new System.EventHandler (this.c2ToolStripMenuItem_Click);
			// 
			// c3ToolStripMenuItem
			// 
			this.c3ToolStripMenuItem.BackColor = System.Drawing.Color.Black;
			this.c3ToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.c3ToolStripMenuItem.Name = "c3ToolStripMenuItem";
			resources.ApplyResources (this.c3ToolStripMenuItem, "c3ToolStripMenuItem");
			this.c3ToolStripMenuItem.Click += new System.EventHandler (this.c3ToolStripMenuItem_Click);
			// 
			// kMLToolStripMenuItem
			// 
			this.kMLToolStripMenuItem.BackColor = System.Drawing.Color.Black;
			// The KML submenu's four entries pass slots 0 to 3.
			this.kMLToolStripMenuItem.DropDownItems.AddRange (new System.Windows.Forms.ToolStripItem[] {
				this.pMToolStripMenuItem2,
				this.c1ToolStripMenuItem1,
				this.c2ToolStripMenuItem1,
				this.c3ToolStripMenuItem1});
			resources.ApplyResources (this.kMLToolStripMenuItem, "kMLToolStripMenuItem");
			this.kMLToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.kMLToolStripMenuItem.Name = "kMLToolStripMenuItem";
			// 
			// pMToolStripMenuItem2
			// 
			this.pMToolStripMenuItem2.BackColor = System.Drawing.Color.Black;
			this.pMToolStripMenuItem2.ForeColor = System.Drawing.Color.White;
			this.pMToolStripMenuItem2.Name = "pMToolStripMenuItem2";
			resources.ApplyResources (this.pMToolStripMenuItem2, "pMToolStripMenuItem2");
			this.pMToolStripMenuItem2.Click += new System.EventHandler (this.pMToolStripMenuItem2_Click);
			// 
			// c1ToolStripMenuItem1
			// 
			this.c1ToolStripMenuItem1.BackColor = System.Drawing.Color.Black;
			this.c1ToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
			this.c1ToolStripMenuItem1.Name = "c1ToolStripMenuItem1";
			resources.ApplyResources (this.c1ToolStripMenuItem1, "c1ToolStripMenuItem1");
			this.c1ToolStripMenuItem1.Click += new System.EventHandler (this.c1ToolStripMenuItem1_Click);
			// 
			// c2ToolStripMenuItem1
			// 
			this.c2ToolStripMenuItem1.BackColor = System.Drawing.Color.Black;
			this.c2ToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
			this.c2ToolStripMenuItem1.Name = "c2ToolStripMenuItem1";
			resources.ApplyResources (this.c2ToolStripMenuItem1, "c2ToolStripMenuItem1");
			this.c2ToolStripMenuItem1.Click += new System.EventHandler (this.c2ToolStripMenuItem1_Click);
			// 
			// c3ToolStripMenuItem1
			// 
			this.c3ToolStripMenuItem1.BackColor = System.Drawing.Color.Black;
			this.c3ToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
			this.c3ToolStripMenuItem1.Name = "c3ToolStripMenuItem1";
			resources.ApplyResources (this.c3ToolStripMenuItem1, "c3ToolStripMenuItem1");
			this.c3ToolStripMenuItem1.Click += new System.EventHandler (this.c3ToolStripMenuItem1_Click);
			// 
			// BMPToolStripMenuItem
			// 
			this.BMPToolStripMenuItem.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources (this.BMPToolStripMenuItem, "BMPToolStripMenuItem");
			this.BMPToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.BMPToolStripMenuItem.Name = "BMPToolStripMenuItem";
			this.BMPToolStripMenuItem.Click += new System.EventHandler (this.BMPToolStripMenuItem_Click);
			// 
			// exportarRaceRenderToolStripMenuItem
			// 
			this.exportarRaceRenderToolStripMenuItem.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources (this.exportarRaceRenderToolStripMenuItem, "exportarRaceRenderToolStripMenuItem");
			this.exportarRaceRenderToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.exportarRaceRenderToolStripMenuItem.Name = "exportarRaceRenderToolStripMenuItem";
			this.exportarRaceRenderToolStripMenuItem.Click += new System.EventHandler (this.exportarRaceRenderToolStripMenuItem_Click);
			// 
			// ayudaToolStripMenuItem
			// 
			this.ayudaToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			// The help menu holds the manual, About, a separator and the two web-page entries.
			this.ayudaToolStripMenuItem.DropDownItems.AddRange (new System.Windows.Forms.ToolStripItem[] {
				this.manualToolStripMenuItem,
				this.acercaDeToolStripMenuItem,
				this.toolStripSeparator1,
				this.ayudaInterpretaciónToolStripMenuItem,
				this.envíenosSusDudasToolStripMenuItem});
			this.ayudaToolStripMenuItem.Image = WelleNor.Properties.Resources.bhelp;
			this.ayudaToolStripMenuItem.Name = "ayudaToolStripMenuItem";
			resources.ApplyResources (this.ayudaToolStripMenuItem, "ayudaToolStripMenuItem");
			// 
			// manualToolStripMenuItem
			// 
			this.manualToolStripMenuItem.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources (this.manualToolStripMenuItem, "manualToolStripMenuItem");
			this.manualToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.manualToolStripMenuItem.Name = "manualToolStripMenuItem";
			this.manualToolStripMenuItem.Click += new System.EventHandler (this.manualToolStripMenuItem_Click);
			// 
			// acercaDeToolStripMenuItem
			// 
			this.acercaDeToolStripMenuItem.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources (this.acercaDeToolStripMenuItem, "acercaDeToolStripMenuItem");
			this.acercaDeToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.acercaDeToolStripMenuItem.Name = "acercaDeToolStripMenuItem";
			this.acercaDeToolStripMenuItem.Click += new System.EventHandler (this.acercaDeToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.BackColor = System.Drawing.Color.White;
			this.toolStripSeparator1.ForeColor = System.Drawing.Color.White;
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources (this.toolStripSeparator1, "toolStripSeparator1");
			// 
			// ayudaInterpretaciónToolStripMenuItem
			// 
			this.ayudaInterpretaciónToolStripMenuItem.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources (this.ayudaInterpretaciónToolStripMenuItem, "ayudaInterpretaciónToolStripMenuItem");
			this.ayudaInterpretaciónToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.ayudaInterpretaciónToolStripMenuItem.Name = "ayudaInterpretaciónToolStripMenuItem";
			this.ayudaInterpretaciónToolStripMenuItem.Click += new System.EventHandler (this.ayudaInterpretaciónToolStripMenuItem_Click);
			// 
			// envíenosSusDudasToolStripMenuItem
			// 
			this.envíenosSusDudasToolStripMenuItem.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources (this.envíenosSusDudasToolStripMenuItem, "envíenosSusDudasToolStripMenuItem");
			this.envíenosSusDudasToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.envíenosSusDudasToolStripMenuItem.Name = "envíenosSusDudasToolStripMenuItem";
			this.envíenosSusDudasToolStripMenuItem.Click += new System.EventHandler (this.envíenosSusDudasToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			resources.ApplyResources (this.toolStripMenuItem1, "toolStripMenuItem1");
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			resources.ApplyResources (this.toolStripMenuItem3, "toolStripMenuItem3");
			// 
			// graficoToolStripMenuItem
			// 
			this.graficoToolStripMenuItem.Name = "graficoToolStripMenuItem";
			resources.ApplyResources (this.graficoToolStripMenuItem, "graficoToolStripMenuItem");
			// 
			// splitContainer3
			// 
			this.splitContainer3.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources (this.splitContainer3, "splitContainer3");
			// Panel1, with the logos, transport buttons and menu, keeps its size when the window
			// resizes, so only Panel2 with the charts grows or shrinks.
			this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer3.Name = "splitContainer3";
			this.splitContainer3.Panel1.BackColor = System.Drawing.Color.Black;
			this.splitContainer3.Panel1.Controls.Add (this.pictureBox2);
			this.splitContainer3.Panel1.Controls.Add (this.pictureBox1);
			this.splitContainer3.Panel1.Controls.Add (this.panel1);
			this.splitContainer3.Panel2.BackColor = System.Drawing.Color.Transparent;
			this.splitContainer3.Panel2.Controls.Add (this.splitContainer1);
			// 
			// pictureBox2
			// 
			resources.ApplyResources (this.pictureBox2, "pictureBox2");
			this.pictureBox2.Image = WelleNor.Properties.Resources.logofenrozoCONFONDO;
			this.pictureBox2.InitialImage = WelleNor.Properties.Resources.logofire;
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox1
			// 
			resources.ApplyResources (this.pictureBox1, "pictureBox1");
			this.pictureBox1.Image = WelleNor.Properties.Resources.logofire;
			this.pictureBox1.InitialImage = WelleNor.Properties.Resources.logofire;
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// The logo's double-click is the only event wired on the picture boxes.
			this.pictureBox1.DoubleClick += new System.EventHandler (this.pictureBox1_DoubleClick);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Black;
			// The transport buttons share this panel with the menu strip; their enabled states are
			// managed by the play, pause and stop handlers.
			this.panel1.Controls.Add (this.bplaycursor);
			this.panel1.Controls.Add (this.bplay1x);
			this.panel1.Controls.Add (this.labelplayx);
			this.panel1.Controls.Add (this.bplay4x);
			this.panel1.Controls.Add (this.bplay2x);
			this.panel1.Controls.Add (this.badelante);
			this.panel1.Controls.Add (this.batras);
			this.panel1.Controls.Add (this.bpause);
			this.panel1.Controls.Add (this.bstop);
			this.panel1.Controls.Add (this.bplay);
			this.panel1.Controls.Add (this.menuStrip1);
			resources.ApplyResources (this.panel1, "panel1");
			this.panel1.ForeColor = System.Drawing.Color.White;
			this.panel1.Name = "panel1";
			// 
			// bplaycursor
			// 
			resources.ApplyResources (this.bplaycursor, "bplaycursor");
			this.bplaycursor.BackColor = System.Drawing.Color.Black;
			this.bplaycursor.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.bplaycursor.FlatAppearance.BorderSize = 0;
			this.bplaycursor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.bplaycursor.ForeColor = System.Drawing.Color.Black;
			this.bplaycursor.Image = WelleNor.Properties.Resources.playcursor;
			this.bplaycursor.Name = "bplaycursor";
			this.bplaycursor.UseVisualStyleBackColor = false;
			this.bplaycursor.Click += new System.EventHandler (this.bplaycursor_Click);
			// 
			// bplay1x
			// 
			resources.ApplyResources (this.bplay1x, "bplay1x");
			this.bplay1x.BackColor = System.Drawing.Color.Black;
			this.bplay1x.FlatAppearance.BorderSize = 0;
			this.bplay1x.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.bplay1x.ForeColor = System.Drawing.Color.Black;
			this.bplay1x.Image = WelleNor.Properties.Resources.play1x;
			this.bplay1x.Name = "bplay1x";
			this.bplay1x.UseVisualStyleBackColor = false;
			this.bplay1x.Click += new System.EventHandler (this.bplay1x_Click);
			// 
			// labelplayx
			// 
			resources.ApplyResources (this.labelplayx, "labelplayx");
			this.labelplayx.BackColor = System.Drawing.Color.Black;
			this.labelplayx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// The speed label shows the no-entry cursor, marking it as display only.
			this.labelplayx.Cursor = System.Windows.Forms.Cursors.No;
			this.labelplayx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelplayx.Name = "labelplayx";
			// 
			// bplay4x
			// 
			resources.ApplyResources (this.bplay4x, "bplay4x");
			this.bplay4x.BackColor = System.Drawing.Color.Black;
			this.bplay4x.FlatAppearance.BorderSize = 0;
			this.bplay4x.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.bplay4x.ForeColor = System.Drawing.Color.Black;
			this.bplay4x.Image = WelleNor.Properties.Resources.play4x;
			this.bplay4x.Name = "bplay4x";
			this.bplay4x.UseVisualStyleBackColor = false;
			this.bplay4x.Click += new System.EventHandler (this.bplay4x_Click);
			// 
			// bplay2x
			// 
			resources.ApplyResources (this.bplay2x, "bplay2x");
			this.bplay2x.BackColor = System.Drawing.Color.Black;
			this.bplay2x.FlatAppearance.BorderSize = 0;
			this.bplay2x.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.bplay2x.ForeColor = System.Drawing.Color.Black;
			this.bplay2x.Image = WelleNor.Properties.Resources.play2x;
			this.bplay2x.Name = "bplay2x";
			this.bplay2x.UseVisualStyleBackColor = false;
			this.bplay2x.Click += new System.EventHandler (this.bplay2x_Click);
			// 
			// badelante
			// 
			resources.ApplyResources (this.badelante, "badelante");
			this.badelante.BackColor = System.Drawing.Color.Black;
			this.badelante.FlatAppearance.BorderSize = 0;
			this.badelante.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.badelante.ForeColor = System.Drawing.Color.Black;
			this.badelante.Image = WelleNor.Properties.Resources.adelante;
			this.badelante.Name = "badelante";
			this.badelante.UseVisualStyleBackColor = false;
			this.badelante.Click += new System.EventHandler (this.badelante_Click);
			// 
			// batras
			// 
			resources.ApplyResources (this.batras, "batras");
			this.batras.BackColor = System.Drawing.Color.Black;
			this.batras.FlatAppearance.BorderSize = 0;
			this.batras.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.batras.ForeColor = System.Drawing.Color.Black;
			this.batras.Image = WelleNor.Properties.Resources.atras;
			this.batras.Name = "batras";
			this.batras.UseVisualStyleBackColor = false;
			this.batras.Click += new System.EventHandler (this.batras_Click);
			// 
			// bpause
			// 
			resources.ApplyResources (this.bpause, "bpause");
			this.bpause.BackColor = System.Drawing.Color.Black;
			this.bpause.FlatAppearance.BorderSize = 0;
			this.bpause.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.bpause.ForeColor = System.Drawing.Color.Black;
			this.bpause.Image = WelleNor.Properties.Resources.pause;
			this.bpause.Name = "bpause";
			this.bpause.UseVisualStyleBackColor = false;
			this.bpause.Click += new System.EventHandler (this.bpause_Click);
			// 
			// bstop
			// 
			resources.ApplyResources (this.bstop, "bstop");
			this.bstop.BackColor = System.Drawing.Color.Black;
			this.bstop.FlatAppearance.BorderSize = 0;
			this.bstop.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.bstop.ForeColor = System.Drawing.Color.Black;
			this.bstop.Image = WelleNor.Properties.Resources.stop;
			this.bstop.Name = "bstop";
			this.bstop.UseVisualStyleBackColor = false;
			// bstop_Click is wired to the button here and is also called directly by most handlers
			// that change data or open dialogs.
			this.bstop.Click += new System.EventHandler (this.bstop_Click);
			// 
			// bplay
			// 
			resources.ApplyResources (this.bplay, "bplay");
			this.bplay.BackColor = System.Drawing.Color.Black;
			this.bplay.FlatAppearance.BorderSize = 0;
			this.bplay.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.bplay.ForeColor = System.Drawing.Color.Black;
			this.bplay.Image = WelleNor.Properties.Resources.play;
			this.bplay.Name = "bplay";
			this.bplay.UseVisualStyleBackColor = false;
			this.bplay.Click += new System.EventHandler (this.bplay_Click);
			// 
			// Principal
			// 
			resources.ApplyResources (this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Black;
			// splitContainer3 is the only control added directly to the form, and Enablethis
			// relies on that to disable or enable everything in one pass.
			this.Controls.Add (this.splitContainer3);
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.HelpButton = true;
			this.Name = "Principal";
			// Closing, first-load and resize handlers are attached here, so Principal_Load runs
			// only after this whole layout exists.
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler (this.Principal_FormClosing);
			this.Load += new System.EventHandler (this.Principal_Load);
			this.Resize += new System.EventHandler (this.Principal_Resize);
			this.splitContainer2.Panel1.ResumeLayout (false);
			((System.ComponentModel.ISupportInitialize) (this.splitContainer2)).EndInit ();
			this.splitContainer2.ResumeLayout (false);
			this.tabControl2.ResumeLayout (false);
			this.tabpage2Archivo.ResumeLayout (false);
			((System.ComponentModel.ISupportInitialize) (this.splitContainer7)).EndInit ();
			this.splitContainer7.ResumeLayout (false);
			this.tabPage3Comps.ResumeLayout (false);
			this.splitContainer1.Panel1.ResumeLayout (false);
			this.splitContainer1.Panel2.ResumeLayout (false);
			((System.ComponentModel.ISupportInitialize) (this.splitContainer1)).EndInit ();
			this.splitContainer1.ResumeLayout (false);
			this.tabControlGraficos.ResumeLayout (false);
			this.tabPageMULTI.ResumeLayout (false);
			this.splitContainer4.Panel1.ResumeLayout (false);
			this.splitContainer4.Panel2.ResumeLayout (false);
			((System.ComponentModel.ISupportInitialize) (this.splitContainer4)).EndInit ();
			this.splitContainer4.ResumeLayout (false);
			((System.ComponentModel.ISupportInitialize) (this.splitContainer5)).EndInit ();
			this.splitContainer5.ResumeLayout (false);
			((System.ComponentModel.ISupportInitialize) (this.splitContainer6)).EndInit ();
			this.splitContainer6.ResumeLayout (false);
			this.menuStrip1.ResumeLayout (false);
			// The menu strip gets a layout pass after resuming, since it holds items added in this
			// method.
			this.menuStrip1.PerformLayout ();
			this.splitContainer3.Panel1.ResumeLayout (false);
			this.splitContainer3.Panel2.ResumeLayout (false);
			((System.ComponentModel.ISupportInitialize) (this.splitContainer3)).EndInit ();
			this.splitContainer3.ResumeLayout (false);
			((System.ComponentModel.ISupportInitialize) (this.pictureBox2)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.pictureBox1)).EndInit ();
			this.panel1.ResumeLayout (false);
			this.panel1.PerformLayout ();
			// Resumes the form's own layout last, after every nested container has resumed.
			this.ResumeLayout (false);
		}
		#endregion
		
		/// <summary>
		/// Playback mode: Play for telemetry-only playback with speed buttons, Video while a video
		/// form is open.
		/// </summary>
		private enum ModoPlay
		{
			Play,
			Video
		}
	}	
}
