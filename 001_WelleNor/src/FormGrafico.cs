/*
 * Hosts the plot scopes, panels and context menus of a WinForms user control, showing recordings
 * and comparisons held in lists that the caller shares with it. The constructor keeps the caller's
 * objects, reads the graph settings from the INI file through ClaseINI, marks the active Set in
 * the menu and label, and then calls FormGrafico_ForceLoad. Changes are reported outward through
 * events, each raised by a protected Notify method that skips the call when nobody is subscribed.
 * ConfigGrafico_Cambio rereads the settings and reloads each loaded comparison.
 */
using Mitov.PlotLab;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using Nini.Config;

namespace WelleNor
{
    public partial class FormGrafico : UserControl
    {
        /// <summary>
        /// Raised only through NotifySetGraficoChanged.
        /// </summary>
        public event SetGraficoChangedHandler SetGrafico;
        protected virtual void NotifySetGraficoChanged(TiemposEventArgs e)
        {
            // With no subscribers the event field is null, and invoking it would throw a
            // NullReferenceException.
            if (SetGrafico != null)
                SetGrafico(this, e);
        }
        /// <summary>
        /// Public field that GetEJEX also returns, so callers can read or set it directly.
        /// </summary>
        public FormGrafico.EJEXenum EJEX;
        bool xDistancia = true;
        GraficoPrinter MyGraficoPrinter;
        PrintDocument MyPrintDocument;
        int CompLarga;                //Comparación mas larga que tiene camino a ser dibujada
        double CursorPosX;           //Posicion X del cursor
        int IndiceCursorPosXPlay;     //Indice de la posicion X del cursor
        int IndiceCursorPosXPlayMax;     //Indice de la posicion X del cursor MAYOR
        double CursorTiempoPlay;

        double CursorTiempoPlayMax;

        DatosCursor DatosCursor;
        DatosCanales DatosCanales;
        List<Comps> ListaComps;
        List<Firefile> ListaFireFile;
        Parfile ArchivoPAR;

        GraficoSettings GS;
        ConfigGraficoSettings CGS;

        KeyEventArgs ke;

        FormMedir ControlMedir;
        DatosMedir DatosMedir;


        double CursorMedir1;
        double CursorMedir2;

        int cantformmedir;

        bool IsDraged ;
        int contadrag = 100;

        int minpanel = 100;


        /// <summary>
        /// All six are created with the control, so these fields are never null before any cursor
        /// is drawn.
        /// </summary>
        DatosCursorLinea DatosUPIZQ = new DatosCursorLinea();
        DatosCursorLinea DatosMIIZQ= new DatosCursorLinea();
        DatosCursorLinea DatosDOIZQ=new DatosCursorLinea();
        DatosCursorLinea DatosUPDER=new DatosCursorLinea();
        DatosCursorLinea DatosMIDER=new DatosCursorLinea();
        DatosCursorLinea DatosDODER=new DatosCursorLinea();

        int Control_Y;

        public bool actualizarcanales;
        
        int CurrentnVref=-1;
        /// <summary>
        /// The graph opens on the first recording; CargarFireFilesscoperef selects another.
        /// </summary>
        int CurrenArchivoSeleccionado = 0;

        private Scope scopeup;
        private Scope scoperef;
        private Scope scopemi;
        private Scope scopedo;
        private ContextMenuStrip contextMenuStripGrafico;
        private ToolStripMenuItem toolStripMenuItemQuitarComp;
        private ToolStripMenuItem c1ToolStripMenuItem;
        private ToolStripMenuItem c2ToolStripMenuItem;
        private ToolStripMenuItem c3ToolStripMenuItem;
        private ToolStripMenuItem agregarValoresToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1REFAgregar;
        private ToolStripMenuItem PMtoolStripMenuItemREF;
        private ToolStripMenuItem C1toolStripMenuItemREF;
        private ToolStripMenuItem C2toolStripMenuItemREF;
        private ContextMenuStrip contextMenuSripRef;
        private ToolStripMenuItem C3toolStripMenuItemREF;
        private ToolStripTextBox toolStripTextBoxnVREF;
        private Scope scopepar;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem xTiempoToolStripMenuItem;
        private ToolStripMenuItem xDistanciaToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItemTodoaPM;
        private ToolStripMenuItem zoomOutToolStripMenuItem;
        private Button bmoveDO;
        private Panel ppar;
        private Panel pup;
        private Panel pmi;
        private Panel pdo;
        private Panel pref;
        private Button bmovedoMI;
        private Button bmoveupMI;
        private Button bmoveUP;
        private Panel panel1;
        private Scope scopedoref;
        private ToolStripMenuItem vermaxmintoolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItemVerSet;
        private ToolStripMenuItem toolStripMenuItemSet1;
        private ToolStripMenuItem toolStripMenuItemSet2;
        private ToolStripMenuItem toolStripMenuItemSet3;
        private Label labelSet;
        private ToolStripMenuItem xPosicionToolStripMenuItem;
        

        /// <summary>
        /// The ref parameters are copied into fields once. Items added to or removed from the
        /// shared lists are seen here, but a later reassignment of the caller's variables is not.
        /// </summary>
        public FormGrafico(ref List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr, ref List<Comps> ListaCompsr,ref DatosCanales DatosCanalesr,ref Parfile ArchivoPARr)
        {
            
            // Must run first, because the menu items and labelSet changed below are created here.
            InitializeComponent();
            DatosCursor = DatosCursorr;

            ListaComps = ListaCompsr;

            ListaFireFile = ListaFireFiler;
            DatosCanales = DatosCanalesr;

            ArchivoPAR = ArchivoPARr;

            GS = new GraficoSettings();
            // Replaces the instance made on the line above with the settings read from the INI
            // file.
            GS = ClaseINI.GraficoSet();

            CGS = new ConfigGraficoSettings();
            CGS = ClaseINI.ConfigGraficoSet();

            // Only the values 1, 2 and 3 are handled. For example, SetCorriente 2 checks only Set2
            // and shows "Set2". Any other value leaves the check marks and label text as the
            // designer set them.
            if (GS.SetCorriente==1)
            {
                this.toolStripMenuItemSet1.Checked = true;
                this.toolStripMenuItemSet2.Checked = false;
                this.toolStripMenuItemSet3.Checked = false;
                this.labelSet.Text = "Set1";
            }
            if (GS.SetCorriente==2)
            {
                this.toolStripMenuItemSet1.Checked = false;
                this.toolStripMenuItemSet2.Checked = true;
                this.toolStripMenuItemSet3.Checked = false;
                this.labelSet.Text = "Set2";
            }
            if (GS.SetCorriente==3)
            {
                this.toolStripMenuItemSet1.Checked = false;
                this.toolStripMenuItemSet2.Checked = false;
                this.toolStripMenuItemSet3.Checked = true;
                this.labelSet.Text = "Set3";
            }

            // Runs last, so the settings and shared references are already in place when the graph
            // first loads.
            FormGrafico_ForceLoad();
            
        }


        /// <summary>
        /// Agrega_Comp and Quita_Comp use the same handler type and are raised by separate Notify
        /// methods.
        /// </summary>
        public event GraficoChangedHandler Agrega_Comp;
        protected virtual void NotifyGraficoChanged(TiemposEventArgs e)
        {
            if (Agrega_Comp != null)
                Agrega_Comp(this, e);
        }


        public event GraficoChangedHandler Quita_Comp;

        protected virtual void NotifyQuita_Comp(TiemposEventArgs e)
        {
            if (Quita_Comp != null)
                Quita_Comp(this, e);
        }

        /// <summary>
        /// Both position events use GraficoChangedHandler2 and carry CursorPosEventArgs.
        /// </summary>
        public event GraficoChangedHandler2 ZoomGrafico_Pos;

        public event GraficoChangedHandler2 CursorGrafico_Pos;

        protected virtual void NotifyCursorGrafico_Pos(CursorPosEventArgs e)
        {
            if (CursorGrafico_Pos != null)
                CursorGrafico_Pos(this, e);
        }

        protected virtual void NotifyZoomGrafico_Pos(CursorPosEventArgs e)
        {
            if (ZoomGrafico_Pos != null)
                ZoomGrafico_Pos(this, e);
        }

        /// <summary>
        /// Returns the same value as the public EJEX field.
        /// </summary>
        public FormGrafico.EJEXenum GetEJEX()
        {
            return EJEX;
        }

        /// <summary>
        /// Returns a running maximum, starting from the max passed in, so callers can chain it
        /// across several channels. For pm {2, 7, 5} and max 4 it returns 7. A null or empty array
        /// returns max unchanged.
        /// </summary>
        double GetMaxChannel(double[] pm, double max)
        {
            if (pm == null)
                return max;

            int longitud = pm.Length;
            for (int i = 0; i < longitud; i++)
            {
                Double valor = pm[i];
                if (valor > max)
                    max = valor;
            }
            return max;
        }

        /// <summary>
        /// This is the mirror of GetMaxChannel. For pm {3, -1} and min 0 it returns -1. A null or
        /// empty array returns min unchanged.
        /// </summary>
        double GetMinChannel(double[] pm, double min)
        {
            if (pm == null)
                return min;

            int longitud = pm.Length;
            for (int i = 0; i < longitud; i++)
            {
                Double valor = pm[i];
                if (valor < min)
                    min = valor;
            }
            return min;
        }

        /// <summary>
        /// Rereads only GS. CGS keeps the values it got in the constructor.
        /// </summary>
        public void ConfigGrafico_Cambio()
        {
            GS = ClaseINI.GraficoSet();

            // Reads indexes 0 to 3 of ListaComps, so the list must hold at least four entries, or
            // an ArgumentOutOfRangeException is thrown.
            for (int x = 0; x < 4; x++)
            {
                if (ListaComps[x].Load)
                {
                    // Only comparisons whose Load flag is set are reloaded, each with the second
                    // argument true.
                    CargarFireFiles(x, true);
                }
            }
            
        }
    }
}
