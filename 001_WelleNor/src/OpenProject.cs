/*
 * Gathers .HLG recordings into three per-tab lists, keeps the caller's PAR file in step with them,
 * and talks to the logger over a serial port. A tab index t picks the same slot in tipos,
 * archivos, listas, detalles and quitar. Row i of listas[t] always shows archivos[t][i], because
 * every add and remove touches both at the same index. Opening, closing or creating a PAR, and
 * changing the lap window, re-split the CIR files through RecalcularVueltas. Serial bytes arrive
 * on the port's thread, RECIBIDO marks a complete reply, and FormUpdateTimer_Tick passes it on the
 * UI thread to ProcesaRespuesta, which sends the next query or starts ReadWriteThread to save a
 * download.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace WelleNor
{
    /// <summary>
    /// "Abrir archivos": loads .HLG files into one of three tabs (CIR, ACE, FRE), opens, closes or
    /// creates the PAR file, runs the acceleration test and downloads recordings from the logger.
    /// The files stay in the dialog until Aceptar hands the selected tab's files to the main
    /// window's list; Cancelar leaves that list as it was.
    /// </summary>
    public partial class OpenProject : Form
    {
        /// <summary>
        /// Both event delegates carry the chosen tab's type, so the caller knows which views to
        /// build.
        /// </summary>
        public delegate void CargarHandler(object sender, TipoArchivo e);
        public delegate void AgregarHandler(object sender, TipoArchivo e);
        /// <summary>
        /// Carries no data; raised only by Cancelar.
        /// </summary>
        public delegate void CloseHandler(object sender, EventArgs e);
        /// <summary>Aceptar on the first open: the main window builds its views.</summary>
        public event CargarHandler Cargar;
        /// <summary>Aceptar in "CARGAR" mode: the main window reloads its views.</summary>
        public event AgregarHandler Agregar;
        /// <summary>Cancelar: nothing was handed over.</summary>
        public event CloseHandler CloseThis;

        /// <summary>
        /// The caller's list object, shared rather than copied, so Clear and AddRange in
        /// buttonAceptar_Click change what the caller sees.
        /// </summary>
        private List<Firefile> listaFirefile;
        /// <summary>
        /// The caller's PAR object; ParfileLoad, Cerrar and ReferenciaSinPAR change it in place for
        /// the caller too.
        /// </summary>
        private Parfile ArchivoPAR;
        /// <summary>
        /// "CARGAR" (second constructor) makes Aceptar raise Agregar; any other value raises
        /// Cargar.
        /// </summary>
        private string comando = "";
        /// <summary>
        /// One loader for all tabs: decoding, lap splitting with the PAR, and the acceleration
        /// test.
        /// </summary>
        private CalculosFirefile Calculos = new CalculosFirefile();
        /// <summary>
        /// Kept while the PAR editor covers the dialog; replaced on each Crear.
        /// </summary>
        private ParNuevo PN;

        // One entry per tab, in the tabs' order.
        private string[] tipos = { "CIR", "ACE", "FRE" };
        /// <summary>
        /// Files per tab, index-aligned with tipos and with the rows of the matching ListBox in
        /// listas.
        /// </summary>
        private List<Firefile>[] archivos = { new List<Firefile>(), new List<Firefile>(), new List<Firefile>() };
        /// <summary>
        /// Filled in the constructor in tab order, so listas[t], detalles[t] and quitar[t] belong
        /// to tab t.
        /// </summary>
        private ListBox[] listas;
        private Label[] detalles;
        private Button[] quitar;

        // Acceleration test: start speed in km/h (or rpm) and distance in metres.
        private bool porRPM;
        /// <summary>
        /// Start speed, or rpm when porRPM; kept so files loaded later into ACE get the same test.
        /// </summary>
        private double inicio;
        private double distancia;

        // Logger on the serial port, with ConfigADQ's text protocol: every reply ends with $GPEND.
        private ComFirePICDatos Datos = new ComFirePICDatos();
        /// <summary>
        /// Connection state shared by the handlers: DESCONECTADO, CONECTADO, DESCONECTAR (a request
        /// timer1_Tick carries out), BAJANDO (download running) and GUARDANDO (worker writing the
        /// file).
        /// </summary>
        private string Estado = "DESCONECTADO";
        /// <summary>
        /// Counted up by timer1_Tick; Conectar gives each port five ticks.
        /// </summary>
        private int SerialTimeOut = 0;
        /// <summary>
        /// Bytes held so far in Datos.databyte; the next read writes from here.
        /// </summary>
        private int offset = 0;
        /// <summary>
        /// Volatile because the port's thread sets it and the UI timer reads and clears it.
        /// </summary>
        private volatile bool RECIBIDO = false;
        /// <summary>Set by ReadWriteThread: the .HLG written, or "" when it failed.</summary>
        private volatile string archivobajado = null;

        private System.ComponentModel.IContainer components;
        private GroupBox groupBoxArchivoHLG;
        private Button buttoncargarHLG;
        private GroupBox groupBox1;
        private Label labelFirefile;
        private NumericUpDown nudmasmenos;
        private ListBox listBoxHLG;
        private Label label2;
        private Button buttonQuitarHLG;
        private NumericUpDown nudVCreible;
        private Label label1;
        private Label labelBateria;
        private ProgressBar progressBarnivelbateria;
        private ProgressBar progressBarbajada;
        private CheckBox checkBoxborrarmemoria;
        private ProgressBar progressBarmem;
        private Label labelestado;
        private Label labellogs;
        private Button bbajar;
        private GroupBox groupBoxPAR;
        private ComboBox comboBoxPars;
        private Mitov.PlotLab.Scope scopecir;
        private Label labelPAR;
        private CheckBox cBProxima;
        private Button buttonCrearPAR;
        private Button buttonCerrarPAR;
        private Button buttonAbrirPAR;
        private OpenFileDialog openFileDialog1;
        private Button buttonAceptar;
        private Button botonCancelar;
        private TabControl tabControl1;
        private TabPage tabCIR;
        private TabPage tabACE;
        private GroupBox gbTestACE;
        private Label labelcanal;
        private Label label10;
        private Label labelinicio;
        private Label labelcada;
        private Label labelfin;
        private Label label5;
        private Label label11;
        private Label label4;
        private PictureBox pictureBox1;
        private Label label12;
        private Label label3;
        private NumericUpDown nudRPMfinalenmetros;
        private Button bCorrerTest;
        private NumericUpDown numericUpDowndistanciafinal;
        private NumericUpDown nudRPMinicio;
        private NumericUpDown numericUpDownVeloInicio;
        private RadioButton rbRPMDIST;
        private RadioButton radioButton1;
        private RadioButton rb80500;
        private RadioButton rb60500;
        private RadioButton rb0250;
        private RadioButton rb0402;
        private RadioButton rb801000;
        private RadioButton rb601000;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private Label labelFirefile2;
        private ListBox listBoxHLG2;
        private Button buttonQuitarSP;
        private Button buttonCargarSP;
        private TabPage tabFRE;
        private Label label8;
        private GroupBox groupBox5;
        private GroupBox groupBox6;
        private Label labelFirefile3;
        private ListBox listBoxHLG3;
        private Button buttonQuitarFRE;
        private Button buttonCargarFRE;
        private ImageList imageListOpenPro;
        private SerialPort serialPort1;
        private System.Windows.Forms.Timer timer1;
        private Button bborrar;
        private CheckBox checkBoxnoborrarmejor;
        private Button bborrart;
        private Label labeltiempos;
        private ProgressBar progressBartiempos;
        private Button bconectar;
        private Label labelversion;
        private Label label9;
        private System.Windows.Forms.Timer FormUpdateTimer;
        private BackgroundWorker ReadWriteThread;
        private Label labelSerie;
        private Label labelmemoria;

        /// <summary>
        /// First open. listaFirefile and ArchivoPAR are the main window's: the list is filled on
        /// Aceptar, the PAR is opened, closed or created in place.
        /// </summary>
        public OpenProject(ref List<Firefile> listaFirefile, ref Parfile ArchivoPAR)
        {
            // Must run first: the arrays below hold the controls it creates.
            InitializeComponent();
            this.listaFirefile = listaFirefile;
            this.ArchivoPAR = ArchivoPAR;
            // Same order as tipos, so index 0 is CIR, 1 ACE, 2 FRE.
            listas = new ListBox[] { listBoxHLG, listBoxHLG2, listBoxHLG3 };
            detalles = new Label[] { labelFirefile, labelFirefile2, labelFirefile3 };
            quitar = new Button[] { buttonQuitarHLG, buttonQuitarSP, buttonQuitarFRE };
            // Trajectory of the selected CIR file.
            scopecir.Channels.Add();
            // Lines only, no point markers, two pixels wide.
            scopecir.Channels[0].Width = 2;
            scopecir.Channels[0].Color = Color.White;
            scopecir.Channels[0].Points.Visible = false;
            // The preset the designer checks.
            rb601000_CheckedChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// comando "CARGAR": the files already loaded come into the tab of their type, tipo, to be
        /// added to or removed from; only that tab is usable, Aceptar raises Agregar.
        /// </summary>
        public OpenProject(ref List<Firefile> listaFirefile, ref Parfile ArchivoPAR, string comando, string tipo)
            : this(ref listaFirefile, ref ArchivoPAR)
        {
            // Stored after the chained constructor, so by then the first-open setup has already
            // run.
            this.comando = comando;
            // An unknown tipo gives IndexOf -1, which Math.Max turns into 0, the CIR tab.
            int t = Math.Max(Array.IndexOf(tipos, tipo), 0);
            // The caller's Firefile objects go in as they are, with no reload; names are taken
            // from MFileName.
            archivos[t].AddRange(listaFirefile);
            foreach (Firefile f in listaFirefile)
            {
                listas[t].Items.Add(f.MFileName);
            }
            tabControl1.SelectedIndex = t;
            foreach (TabPage tp in tabControl1.TabPages)
            {
                // Disables every tab but t, so Aceptar can only hand back files of the type that
                // came in.
                tp.Enabled = tabControl1.TabPages.IndexOf(tp) == t;
            }
            // Only here: on the first open the main window has no views to go back to.
            botonCancelar.Enabled = true;
            // Selects the last file and sets the buttons as if the files had just been loaded.
            Actualizar(t);
        }

        private void OpenProject_Load(object sender, EventArgs e)
        {
            // Setting Value raises ValueChanged, but those handlers compare with the INI and find
            // no change, so the files are not re-split here; a value outside the designer's range
            // (30–300 and 5–60) makes NumericUpDown throw.
            nudVCreible.Value = ClaseINI.vlogica();
            nudmasmenos.Value = ClaseINI.vlogicarango();
            LlenarPars();
            buttonAbrirPAR.Enabled = true;
            // Reopens the remembered PAR only if none is loaded yet, the INI asks for it and the
            // file still exists.
            if (!ArchivoPAR.Loaded && ClaseINI.CargarParProxima() && File.Exists(ClaseINI.UltimoPar()))
            {
                // cBProxima is still unchecked here, so AbrirPAR does not rewrite UltimoPar.
                AbrirPAR(ClaseINI.UltimoPar());
            }
            // Going from false to true raises cBProxima_CheckedChanged, which writes the same flag
            // and path back and saves the INI.
            cBProxima.Checked = ArchivoPAR.Loaded && ClaseINI.CargarParProxima();
            MostrarPAR();
        }

        private void OpenProject_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the timers and closes the port so no tick or port event runs against a closing
            // form.
            FormUpdateTimer.Stop();
            timer1.Stop();
            if (serialPort1.IsOpen)
            {
                serialPort1.Close();
            }
        }

        /// <summary>
        /// The container holds the scope, image list, serial port and both timers, all created with
        /// this.components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Archivos .HLG
        /// <summary>
        /// Decodes each file with the loader for tab t; a file the readers reject (the loader has
        /// shown why) is left out.
        /// </summary>
        private void AgregarArchivos(string[] paths, int t)
        {
            // The wait cursor covers the whole batch, and Actualizar runs once at the end, not per
            // file.
            Cursor = Cursors.WaitCursor;
            foreach (string path in paths)
            {
                // Cargar also receives the PAR, so CIR files are split into laps as they load.
                Firefile f = Calculos.Cargar(path, tipos[t], ArchivoPAR);
                if (f.error)
                {
                    continue;
                }
                // Set again after loading, so the type always matches the tab the file sits in.
                f.tipoarchivo = tipos[t];
                if (t == 1)
                {
                    // ACE files get the test chosen at load time; changing the test later needs
                    // Aplicar Test.
                    Calculos.AplicarTest(f, porRPM, inicio, distancia);
                }
                // List and ListBox grow together, keeping row i and archivos[t][i] the same file.
                archivos[t].Add(f);
                listas[t].Items.Add(f.MFileName);
            }
            Cursor = Cursors.Default;
            Actualizar(t);
        }

        private void CargarArchivos(int t)
        {
            // Starts in the last folder used, or in PATH_DAT when no folder is remembered yet.
            openFileDialog1.InitialDirectory = ClaseINI.UltimoPATH_DAT() != "" ? ClaseINI.UltimoPATH_DAT() : ClaseINI.PATH_DAT();
            openFileDialog1.Filter = "Archivo de datos|*.HLG";
            openFileDialog1.Title = "Seleccione los archivos .HLG";
            // Clears the designer's "openFileDialog1" default so the dialog opens with an empty
            // name box.
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Multiselect is on; the folder of the first selected file is remembered and saved
                // at once.
                ClaseINI.UltimoPATH_DAT(Path.GetDirectoryName(openFileDialog1.FileName));
                ClaseINI.Save();
                AgregarArchivos(openFileDialog1.FileNames, t);
            }
        }

        private void Quitar(int t)
        {
            int i = listas[t].SelectedIndex;
            // With nothing selected (index -1) the click does nothing.
            if (i < 0)
            {
                return;
            }
            // Removes the same index from both lists to keep them aligned.
            archivos[t].RemoveAt(i);
            listas[t].Items.RemoveAt(i);
            Actualizar(t);
        }

        /// <summary>
        /// After tab t's list changed: selects its last file and sets the buttons that need files.
        /// </summary>
        private void Actualizar(int t)
        {
            // An empty list gets -1, which clears the selection and the details.
            listas[t].SelectedIndex = listas[t].Items.Count - 1;
            // Called directly because listBoxHLG3 has no selection handler and setting an
            // unchanged index raises no event.
            MostrarDetalles(t);
            quitar[t].Enabled = archivos[t].Count > 0;
            // Aceptar needs files in at least one tab; buttonAceptar_Click then checks the
            // selected tab.
            buttonAceptar.Enabled = archivos.Any(a => a.Count > 0);
            // Crear PAR needs a CIR file as reference, so buttonCrearPAR_Click1 can always index
            // archivos[0].
            buttonCrearPAR.Enabled = archivos[0].Count > 0;
            gbTestACE.Enabled = archivos[1].Count > 0;
        }

        private void MostrarDetalles(int t)
        {
            int i = listas[t].SelectedIndex;
            // With no selection the label goes back to the dashes the designer shows.
            detalles[t].Text = i >= 0 ? archivos[t][i].GetTextoDatos() : "-------";
            if (t == 0)
            {
                // Only the CIR tab has a scope; it is cleared first so a removed file's track does
                // not remain.
                scopecir.Channels[0].Data.Clear();
                if (i >= 0)
                {
                    foreach (System.Data.DataRow dr in archivos[0][i].Datos.Tables[0].Rows)
                    {
                        // Longitude is X and latitude Y, one point per data row, drawing the track
                        // as seen from above.
                        scopecir.Channels[0].Data.AddXYPoint(Convert.ToDouble(dr["long"]), Convert.ToDouble(dr["lati"]));
                    }
                }
                scopecir.Refresh();
            }
        }

        private void buttonCargar_Click(object sender, EventArgs e)
        {
            CargarArchivos(0);
        }

        private void buttonQuitarHLG_Click(object sender, EventArgs e)
        {
            Quitar(0);
        }

        private void listBoxHLG_SelectedIndexChanged(object sender, EventArgs e)
        {
            MostrarDetalles(0);
        }

        private void listBoxHLG_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get Copy; with None the list raises no DragDrop.
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void listBoxHLG_DragDrop(object sender, DragEventArgs e)
        {
            // Dropped files always go to CIR, the only list with AllowDrop.
            AgregarArchivos((string[])e.Data.GetData(DataFormats.FileDrop), 0);
        }

        private void buttonCargarSP_Click(object sender, EventArgs e)
        {
            CargarArchivos(1);
        }

        private void buttonQuitarSP_Click(object sender, EventArgs e)
        {
            Quitar(1);
        }

        private void listBoxHLG2_SelectedIndexChanged(object sender, EventArgs e)
        {
            MostrarDetalles(1);
        }

        private void buttonCargarFRE_Click(object sender, EventArgs e)
        {
            CargarArchivos(2);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Quitar(2);
        }

        /// <summary>
        /// Lap-time window (seconds and +-) used when laps are split: kept in the INI, and the
        /// loaded CIR files are split again.
        /// </summary>
        private void nudVCreible_ValueChanged(object sender, EventArgs e)
        {
            // The guard skips re-splitting when the value equals the INI, as happens when
            // OpenProject_Load sets it.
            if ((int)nudVCreible.Value != ClaseINI.vlogica())
            {
                // Changes ClaseINI in memory; it reaches disk at the next Save, for example in
                // Aceptar.
                ClaseINI.vlogica((int)nudVCreible.Value);
                RecalcularVueltas();
            }
        }

        private void nudmasmenos_ValueChanged(object sender, EventArgs e)
        {
            if ((int)nudmasmenos.Value != ClaseINI.vlogicarango())
            {
                ClaseINI.vlogicarango((int)nudmasmenos.Value);
                RecalcularVueltas();
            }
        }

        private void RecalcularVueltas()
        {
            // Only CIR files are split into laps; ACE and FRE are untouched.
            foreach (Firefile f in archivos[0])
            {
                Calculos.CalcularVueltas(f, ArchivoPAR);
            }
            // The selected file's details are redrawn after its laps change.
            MostrarDetalles(0);
        }
        #endregion

        #region Archivo .PAR
        private void LlenarPars()
        {
            // Clearing can raise SelectedIndexChanged with index -1, which
            // comboBoxPars_SelectedIndexChanged ignores.
            comboBoxPars.Items.Clear();
            if (Directory.Exists(ClaseINI.PATH_PAR()))
            {
                foreach (string par in Directory.GetFiles(ClaseINI.PATH_PAR(), "*.par"))
                {
                    comboBoxPars.Items.Add(Path.GetFileName(par));
                }
            }
            // With no .par files, or no PAR folder, the list stays empty and disabled.
            comboBoxPars.Enabled = comboBoxPars.Items.Count > 0;
        }

        private void AbrirPAR(string path)
        {
            // ParfileLoad fills the shared ArchivoPAR; name and path are set after it.
            ArchivoPAR.ParfileLoad(new StreamReader(path));
            ArchivoPAR.pathname = path;
            ArchivoPAR.filename = Path.GetFileName(path);
            // The path is remembered only when "Próxima vez" is checked; it is saved later.
            if (cBProxima.Checked)
            {
                ClaseINI.UltimoPar(path);
            }
            MostrarPAR();
            // The CIR files already loaded are split again with the new PAR.
            RecalcularVueltas();
        }

        private void MostrarPAR()
        {
            labelPAR.Text = ArchivoPAR.Loaded ? "Archivo .PAR: " + ArchivoPAR.filename : "Archivo de parciales";
            buttonCerrarPAR.Enabled = ArchivoPAR.Loaded;
            // Remembering a PAR only makes sense while one is open.
            cBProxima.Enabled = ArchivoPAR.Loaded;
        }

        private void comboBoxPars_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the -1 index left by LlenarPars clearing the list.
            if (comboBoxPars.SelectedIndex >= 0)
            {
                AbrirPAR(Path.Combine(ClaseINI.PATH_PAR(), comboBoxPars.Text));
            }
        }

        private void buttonAbrirPAR_Click(object sender, EventArgs e)
        {
            // A separate dialog, so openFileDialog1's HLG filter, folder and multiselect are left
            // as they are.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = ClaseINI.PATH_PAR();
            openFileDialog.Filter = "Archivo Parciales|*.par";
            openFileDialog.Title = "Seleccione el archivo de parciales";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                AbrirPAR(openFileDialog.FileName);
            }
        }

        private void buttonCerrarPAR_Click(object sender, EventArgs e)
        {
            // The tables are cleared and Loaded drops, but pathname stays, so
            // cBProxima_CheckedChanged can still write it.
            ArchivoPAR.Tablasparciales.Clear();
            ArchivoPAR.Loaded = false;
            MostrarPAR();
            // Without a PAR the CIR files are split again without partials.
            RecalcularVueltas();
        }

        private void cBProxima_CheckedChanged(object sender, EventArgs e)
        {
            ClaseINI.CargarParProxima(cBProxima.Checked);
            // The current path is written whether the box is checked or cleared, and the INI is
            // saved at once.
            ClaseINI.UltimoPar(ArchivoPAR.pathname);
            ClaseINI.Save();
        }

        /// <summary>
        /// ParNuevo covers the dialog and edits ArchivoPAR on the selected CIR file; it disposes
        /// itself when it saves the PAR or is cancelled.
        /// </summary>
        private void buttonCrearPAR_Click1(object sender, EventArgs e)
        {
            // The selected CIR file, or the first when none is selected (Math.Max turns -1 into
            // 0); the button is enabled only when archivos[0] has a file.
            List<Firefile> referencia = new List<Firefile> { archivos[0][Math.Max(listBoxHLG.SelectedIndex, 0)] };
            PN = new ParNuevo(ref referencia, ref ArchivoPAR);
            PN.Dock = DockStyle.Fill;
            // Creating a PAR refreshes the .par list; closing the editor refreshes the label and
            // the laps.
            PN.ParNuevoCreado += new ParNuevo.ParNuevoChangedHandler(PN_ParNuevoCreado);
            PN.Disposed += new EventHandler(PN_Disposed);
            Controls.Add(PN);
            PN.BringToFront();
        }

        private void PN_ParNuevoCreado(object sender, EventArgs e)
        {
            // The new file appears in the combo without reopening the dialog.
            LlenarPars();
        }

        private void PN_Disposed(object sender, EventArgs e)
        {
            // The editor may have loaded or changed ArchivoPAR, so the label, buttons and laps are
            // refreshed.
            MostrarPAR();
            RecalcularVueltas();
        }
        #endregion

        #region Test de aceleracion
        private void Test(bool porRPM, double inicio, double distancia)
        {
            // Stored for AgregarArchivos and buttonCorrerTest_Click; existing ACE files are not
            // re-tested here.
            this.porRPM = porRPM;
            this.inicio = inicio;
            this.distancia = distancia;
            // For example, Test(false, 60, 1000) shows "velo", "60 Km/h" and "1000 mts".
            labelcanal.Text = porRPM ? "rpm" : "velo";
            labelinicio.Text = inicio + (porRPM ? " RPM" : " Km/h");
            labelfin.Text = distancia + " mts";
        }

        private void rb601000_CheckedChanged(object sender, EventArgs e)
        {
            // Each preset applies only when it becomes checked; the handler of the one being
            // unchecked does nothing.
            if (rb601000.Checked) Test(false, 60, 1000);
        }

        private void rb801000_CheckedChanged(object sender, EventArgs e)
        {
            if (rb801000.Checked) Test(false, 80, 1000);
        }

        private void rb0402_CheckedChanged(object sender, EventArgs e)
        {
            if (rb0402.Checked) Test(false, 0, 402);
        }

        private void rb0250_CheckedChanged(object sender, EventArgs e)
        {
            if (rb0250.Checked) Test(false, 0, 250);
        }

        private void rb60500_CheckedChanged(object sender, EventArgs e)
        {
            if (rb60500.Checked) Test(false, 60, 500);
        }

        private void rb80500_CheckedChanged(object sender, EventArgs e)
        {
            if (rb80500.Checked) Test(false, 80, 500);
        }

        /// <summary>Programmable by speed: "de: [km/h] Km/h a: [metres] mts".</summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // The five controls are enabled only while this option is checked; unchecking disables
            // them and leaves the test to the new choice.
            label3.Enabled = numericUpDownVeloInicio.Enabled = label4.Enabled = numericUpDowndistanciafinal.Enabled = label5.Enabled = radioButton1.Checked;
            // The values are read only when the option is checked, so editing them while another
            // preset is chosen has no effect.
            if (radioButton1.Checked) Test(false, (double)numericUpDownVeloInicio.Value, (double)numericUpDowndistanciafinal.Value);
        }

        /// <summary>Programmable by engine speed: "de: [rpm] RPM a: [metres] mts".</summary>
        private void rbRPMDIST_CheckedChanged(object sender, EventArgs e)
        {
            label12.Enabled = nudRPMinicio.Enabled = label11.Enabled = nudRPMfinalenmetros.Enabled = label10.Enabled = rbRPMDIST.Checked;
            if (rbRPMDIST.Checked) Test(true, (double)nudRPMinicio.Value, (double)nudRPMfinalenmetros.Value);
        }

        private void numericUpDownVeloInicio_ValueChanged(object sender, EventArgs e)
        {
            // Any change to either value goes through the option's handler, so it applies only
            // while "Programable" is checked.
            radioButton1_CheckedChanged(sender, e);
        }

        private void numericUpDowndistanciafinal_ValueChanged(object sender, EventArgs e)
        {
            radioButton1_CheckedChanged(sender, e);
        }

        private void numericUpDown4_ValueChanged(object sender, EventArgs e)
        {
            rbRPMDIST_CheckedChanged(sender, e);
        }

        private void nudRPMfinalenmetros_ValueChanged(object sender, EventArgs e)
        {
            rbRPMDIST_CheckedChanged(sender, e);
        }

        private void buttonCorrerTest_Click(object sender, EventArgs e)
        {
            // Re-runs the current test on every ACE file, including those loaded under an earlier
            // test.
            foreach (Firefile f in archivos[1])
            {
                Calculos.AplicarTest(f, porRPM, inicio, distancia);
            }
            // Only the selected file's details are shown again.
            MostrarDetalles(1);
        }
        #endregion

        #region Aceptar / Cancelar
        private void buttonAceptar_Click(object sender, EventArgs e)
        {
            // Only the visible tab's files are handed over; files in other tabs are dropped.
            int t = tabControl1.SelectedIndex;
            if (archivos[t].Count == 0)
            {
                MessageBox.Show("No hay archivos .HLG cargados en " + tabControl1.SelectedTab.Text);
                return;
            }
            // The circuit views split and mark the laps with the PAR.
            if (tipos[t] == "CIR" && !ArchivoPAR.Loaded)
            {
                MessageBox.Show("Abra o cree un archivo .PAR para los archivos de " + tabControl1.SelectedTab.Text);
                return;
            }
            // Replaces the caller's list contents in place, as the caller holds the same object.
            listaFirefile.Clear();
            listaFirefile.AddRange(archivos[t]);
            // Reached only for ACE and FRE, since CIR without a PAR returned above; the first file
            // becomes the reference.
            if (!ArchivoPAR.Loaded)
            {
                ReferenciaSinPAR(listaFirefile[0]);
            }
            // Writes the INI settings changed in this dialog, such as the lap window and last
            // folder.
            ClaseINI.Save();
            // Exactly one event is raised, and only when someone has subscribed to it.
            if (comando == "CARGAR")
            {
                if (Agregar != null) Agregar(this, new TipoArchivo(tipos[t]));
            }
            else if (Cargar != null)
            {
                Cargar(this, new TipoArchivo(tipos[t]));
            }
            Close();
        }

        /// <summary>
        /// The main window's views read their reference lap from ArchivoPAR, which acceleration
        /// tests and free data load without: with no PAR open it gets f's trajectory, its adist
        /// (metres, as ParNuevo stores the lap), long and lati rows, adist also as the position
        /// axis. It stays in memory only: the PAR is neither marked loaded nor saved.
        /// </summary>
        private void ReferenciaSinPAR(Firefile f)
        {
            // Every list in listaCircuito is emptied, not only the four filled below, so nothing
            // from an earlier PAR remains.
            foreach (List<double> lista in ArchivoPAR.listaCircuito)
            {
                lista.Clear();
            }
            foreach (System.Data.DataRow dr in f.Datos.Tables[0].Rows)
            {
                // One entry per data row in each list, so the lists stay the same length and
                // index-aligned.
                ArchivoPAR.listaCircuito[ArchivoPAR.CDist].Add(Convert.ToDouble(dr["adist"]));
                ArchivoPAR.listaCircuito[ArchivoPAR.CLong].Add(Convert.ToDouble(dr["long"]));
                ArchivoPAR.listaCircuito[ArchivoPAR.CLati].Add(Convert.ToDouble(dr["lati"]));
            }
            // The position axis is a copy of the distances; for example, rows with adist 0, 5.2,
            // 10.1 give both lists [0, 5.2, 10.1].
            ArchivoPAR.listaCircuito[ArchivoPAR.CPosi].AddRange(ArchivoPAR.listaCircuito[ArchivoPAR.CDist]);
        }

        private void botonCancelar_Click(object sender, EventArgs e)
        {
            // The caller's list is left untouched; only the event tells it the dialog ended.
            if (CloseThis != null) CloseThis(this, new EventArgs());
            Close();
        }
        #endregion

        #region Equipo (puerto serie)
        private void bconectar_Click(object sender, EventArgs e)
        {
            // The caption tells the connection state, as in ConfigADQ.
            if (bconectar.Text == "Conectar")
            {
                Conectar();
            }
            else
            {
                // The port is closed on the next timer1 tick, not here.
                Estado = "DESCONECTAR";
            }
        }

        /// <summary>
        /// Tries the ports from the last to the first, as ConfigADQ does, waiting up to five
        /// timer1 ticks on each for the $gpcon reply.
        /// </summary>
        private void Conectar()
        {
            // timer1 is started before the loop and left running after a connection, so it can
            // later carry out DESCONECTAR.
            string[] puertos = SerialPort.GetPortNames();
            timer1.Start();
            for (int i = puertos.Length - 1; i >= 0; i--)
            {
                string s = puertos[i];
                // A name whose last character is not a digit loses that one character; "COM7"
                // stays as it is.
                if (!char.IsDigit(s[s.Length - 1]))
                {
                    s = s.Remove(s.Length - 1);
                }
                Estado = "DESCONECTADO";
                try
                {
                    // Failures of PortName, Open or Write fall into the empty catch, and the next
                    // port is tried.
                    serialPort1.PortName = s;
                    serialPort1.Open();
                    labelestado.Text = "CONECTANDO...";
                    serialPort1.Write("$GPCON\n");
                    // DoEvents keeps the message loop running, so timer1 raises SerialTimeOut and
                    // FormUpdateTimer can process the $gpcon reply that sets CONECTADO.
                    SerialTimeOut = 0;
                    while (Estado == "DESCONECTADO" && SerialTimeOut < 5) Application.DoEvents();
                }
                catch
                {
                }
                // Once one port connects, the loop stops and that port stays open.
                if (Estado == "CONECTADO")
                {
                    bconectar.Text = "Desconectar";
                    bconectar.Image = global::WelleNor.Properties.Resources.bdesconectar;
                    return;
                }
                // A port that opened but did not answer in time is closed before the next one is
                // tried.
                serialPort1.Close();
            }
            labelestado.Text = "DESCONECTADO";
            MessageBox.Show("No se puede conectar con el equipo");
        }

        private void Escribir(string comando)
        {
            try
            {
                serialPort1.Write(comando);
            }
            catch
            {
                MessageBox.Show("Error en la comunicación!");
                // A failed write becomes a disconnect request, which timer1_Tick carries out while
                // timer1 is running.
                Estado = "DESCONECTAR";
            }
        }

        private void MostrarEquipo(bool visible)
        {
            // All of the device's data and memory controls are shown or hidden together; they
            // appear after the first $gemem reply.
            foreach (Control c in new Control[] { bbajar, bborrar, bborrart, checkBoxborrarmemoria, checkBoxnoborrarmejor, progressBarmem, labelmemoria, labellogs, progressBartiempos, labeltiempos })
            {
                c.Visible = visible;
            }
        }

        /// <summary>
        /// Counts the wait loops and turns a DESCONECTAR request into a closed port.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Keeps counting after a connection; only Conectar reads the count.
            SerialTimeOut++;
            if (Estado == "DESCONECTAR")
            {
                Estado = "DESCONECTADO";
                labelestado.Text = "DESCONECTADO";
                bconectar.Text = "Conectar";
                bconectar.Image = global::WelleNor.Properties.Resources.bconectar;
                MostrarEquipo(false);
                progressBarbajada.Visible = false;
                // Stopped here, so the next Conectar has to start it again.
                timer1.Stop();
                serialPort1.Close();
            }
        }

        /// <summary>
        /// On the port's thread: the bytes go into Datos' buffer until $GPEND, which may come split
        /// over two reads; the form handles the reply on its next FormUpdateTimer tick.
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // The read is capped at the space left in databyte; when the buffer is full nothing is
            // read and no marker is looked for.
            int count = serialPort1.Read(Datos.databyte, offset, Math.Min(serialPort1.BytesToRead, Datos.databyte.Length - offset));
            offset += count;
            // Checks only the 6-byte windows ending in the new bytes, with at least 5 bytes before
            // the end so fin - 5 >= 0. For example, going from offset 10 to 14 checks windows
            // ending at 10 through 13, which also catches "$GP" from one read followed by "END"
            // from the next.
            for (int fin = Math.Max(offset - count, 5); fin < offset; fin++)
            {
                if (Encoding.ASCII.GetString(Datos.databyte, fin - 5, 6) == "$GPEND")
                {
                    RECIBIDO = true;
                }
            }
        }

        /// <summary>
        /// Shows the download's progress, handles a complete reply and, once ReadWriteThread has
        /// written a download, offers the .HLG to the selected tab.
        /// </summary>
        private void FormUpdateTimer_Tick(object sender, EventArgs e)
        {
            // The designer runs this timer every 50 ms; during a download the bar follows the
            // bytes received, capped at its maximum.
            if (Estado == "BAJANDO")
            {
                progressBarbajada.Value = Math.Min(offset, progressBarbajada.Maximum);
            }
            if (RECIBIDO)
            {
                // Cleared before processing so a reply is handled once.
                RECIBIDO = false;
                ProcesaRespuesta();
            }
            if (archivobajado != null)
            {
                // Read and cleared before use; null means nothing is pending and "" means the save
                // failed.
                string path = archivobajado;
                archivobajado = null;
                Estado = "CONECTADO";
                labelestado.Text = "CONECTADO";
                progressBarbajada.Visible = false;
                if (path == "")
                {
                    MessageBox.Show("No se pudo guardar el archivo bajado");
                    return;
                }
                // The download goes into whichever tab is selected and is loaded like any other
                // file.
                AgregarArchivos(new string[] { path }, tabControl1.SelectedIndex);
                if (checkBoxborrarmemoria.Checked)
                {
                    // Asks the logger to clear its data memory only after the file has been
                    // written and loaded.
                    Escribir("$SECLM\n");
                }
            }
        }

        /// <summary>
        /// After connecting the host asks, one reply at a time, for the version ($GEVER), the
        /// memory ($GEMEM: bytes used, .HLG count, battery) and the laps stored ($GEMVT: a
        /// "$gemvt," line each).
        /// </summary>
        private void ProcesaRespuesta()
        {
            if (Estado == "BAJANDO")
            {
                // During a download the complete reply is the recording: the filled buffer goes to
                // the worker, and a fresh one takes the port's next bytes.
                Estado = "GUARDANDO";
                labelestado.Text = "GUARDANDO";
                ReadWriteThread.RunWorkerAsync(Datos);
                Datos = new ComFirePICDatos();
                offset = 0;
                return;
            }
            // Only the text before $GPEND is kept; the used bytes are zeroed and offset reset for
            // the next reply.
            string texto = Encoding.ASCII.GetString(Datos.databyte, 0, offset);
            texto = texto.Substring(0, texto.IndexOf("$GPEND"));
            Array.Clear(Datos.databyte, 0, offset);
            offset = 0;
            string[] campos = texto.Split(',');
            // The replies form a chain: $gpcon sends $GEVER, $gever sends $GEMEM, $gemem sends
            // $GEMVT.
            if (texto.StartsWith("$gpcon"))
            {
                Estado = "CONECTADO";
                labelestado.Text = "CONECTADO";
                Escribir("$GEVER\n");
            }
            if (texto.StartsWith("$gever"))
            {
                // For example, "$gever,1,2,3,X" shows "A:1 F:2 H:3" and serial "X"; fewer than
                // four fields show "A:XX F:XX H:XX".
                labelversion.Text = campos.Length > 3 ? "A:" + campos[1] + " F:" + campos[2] + " H:" + campos[3] : "A:XX F:XX H:XX";
                if (campos.Length > 4)
                {
                    labelSerie.Text = campos[4];
                }
                Escribir("$GEMEM\n");
            }
            if (texto.StartsWith("$gemem") && campos.Length > 3)
            {
                // The used bytes are capped at the bar's maximum of 2093057 before the percent is
                // taken.
                progressBarmem.Value = Math.Min(Convert.ToInt32(campos[1]), progressBarmem.Maximum);
                // Integer percent: 1046528 bytes gives 100 * 1046528 / 2093057 = 49.
                labelmemoria.Text = "MEMORIA " + (100 * progressBarmem.Value / progressBarmem.Maximum) + "%";
                labellogs.Text = "#HLGs " + campos[2];
                // The battery field is capped at the bar's maximum of 110.
                progressBarnivelbateria.Value = Math.Min(Convert.ToInt32(campos[3]), progressBarnivelbateria.Maximum);
                MostrarEquipo(true);
                Escribir("$GEMVT\n");
            }
            if (texto.StartsWith("$gemvt"))
            {
                // Counts the lines that start with "$gemvt,", one per stored lap, and caps the bar
                // at 4096.
                int vueltas = texto.Split('\n').Count(l => l.StartsWith("$gemvt,"));
                progressBartiempos.Value = Math.Min(vueltas, progressBartiempos.Maximum);
                labeltiempos.Text = "#VUELTAS " + vueltas;
            }
            if (texto.StartsWith("$seclm") || texto.StartsWith("$seclt"))
            {
                MessageBox.Show("Memoria borrada");
                // After a clear, the memory is queried again, which refreshes the memory, battery
                // and lap figures through the chain.
                Escribir("$GEMEM\n");
            }
        }

        private void bbajar_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws while the worker is still running, so a second download waits
            // until the first file is written.
            if (ReadWriteThread.IsBusy)
            {
                return;
            }
            // A fresh buffer and offset 0 make sure the recording starts at byte 0.
            Datos = new ComFirePICDatos();
            offset = 0;
            // BAJANDO makes ProcesaRespuesta treat the next complete reply as the recording.
            Estado = "BAJANDO";
            labelestado.Text = "BAJANDO DATOS";
            progressBarbajada.Value = 0;
            progressBarbajada.Visible = true;
            Escribir("$GEDAT\n");
        }

        /// <summary>
        /// Writes the downloaded image into PATH_DAT, named from its date, driver and track.
        /// </summary>
        private void ReadWriteThread_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker's thread; the result goes back only through the volatile
            // archivobajado, which FormUpdateTimer_Tick reads.
            ComFirePICDatos bajada = (ComFirePICDatos)e.Argument;
            try
            {
                bajada.Trimend();
                bajada.SearchTIME();
                // Hyphens in the time keep the name valid as a Windows file name; the driver and
                // track text is trimmed.
                string path = Path.Combine(ClaseINI.PATH_DAT(), bajada.date.ToString("yyyy-MM-dd HH-mm") + " " + (bajada.piloto + " " + bajada.pista).Trim() + ".HLG");
                FileStream fs = new FileStream(path, FileMode.Create);
                // Writes fin + 1 bytes, so fin is the index of the last byte kept.
                fs.Write(bajada.databyte, 0, bajada.fin + 1);
                fs.Close();
                archivobajado = path;
            }
            catch
            {
                // Any failure in the trim, search or write gives "", which the timer reports as a
                // failed save.
                archivobajado = "";
            }
        }

        private void checkBoxborrarmemoria_CheckedChanged(object sender, EventArgs e)
        {
            // Only warns when the box is checked; the clear itself is sent after the next
            // download.
            if (checkBoxborrarmemoria.Checked)
            {
                MessageBox.Show("Atención: esto borrará la memoria de datos!");
            }
        }

        private void buttonborrar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Atención: esto borrará la memoria de datos!", "Borrar", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // Nothing is sent unless the user confirms with OK.
                Escribir("$SECLM\n");
            }
        }

        /// <summary>
        /// $SECLT carries 1 when the best lap is to stay in the logger's memory.
        /// </summary>
        private void bborrart_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Atención: esto borrará la memoria de tiempos!", "Borrar", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // For example, with the box checked the logger receives "$SECLT,1\n".
                Escribir("$SECLT," + (checkBoxnoborrarmejor.Checked ? "1" : "0") + "\n");
            }
        }
        #endregion

        // Wired by the designer; nothing to do.
        private void OpenProject_Shown(object sender, EventArgs e) { }
        private void comboBoxPars_SelectedValueChanged(object sender, EventArgs e) { }
        private void tabCIR_Click(object sender, EventArgs e) { }
        private void tabPage2_Click(object sender, EventArgs e) { }
        private void groupBox5_Enter(object sender, EventArgs e) { }
        private void label7_Click(object sender, EventArgs e) { }
        private void label8_Click(object sender, EventArgs e) { }
    }
}
