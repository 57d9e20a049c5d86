using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WelleNor.Tests
{
    // OpenProject, the first dialog: .HLG files go through the loader into a tab's list, and Aceptar
    // hands them to the main window's list with the tab's type. Runs under Xvfb.
    public class OpenProjectTests
    {
        // A 6F recording of 3 s at 10 Hz, heading east at 72 km/h.
        static string Grabacion()
        {
            var records = new List<byte[]>();
            for (int i = 0; i < 30; i++)
            {
                records.Add(Hlg.Record6F(0x01, -34.6, -58.4 + i * 0.00002, 72, 90));
            }
            return Hlg.Write(Hlg.File("$T,0930,250317\r\n$0,F,1000,*\r\n$1,JUAN,GALVEZ,*\r\n", records));
        }

        // A PAR with its finish line across the recording's track, as Abrir leaves it: circuit files need one.
        static Parfile ParCargado()
        {
            var par = new Parfile();
            par.CargarPar(-58.3997, -58.3997, -34.5999, -34.6001, "VUELTA", "TIPO", 30, 0, 0);
            par.Loaded = true;
            return par;
        }

        static object Llamar(OpenProject op, string metodo, params object[] args)
        {
            return typeof(OpenProject).GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(op, args);
        }

        static T Control<T>(OpenProject op, string nombre)
        {
            return (T)typeof(OpenProject).GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(op);
        }

        [Fact]
        public void FilesDroppedOnTheCircuitList_AreHandedOverAsCIROnAceptar()
        {
            var lista = new List<Firefile>();
            var par = ParCargado();
            var op = new OpenProject(ref lista, ref par);
            string tipo = null;
            op.Cargar += (s, e) => tipo = e.tipo;
            op.Show();

            var drop = new DataObject(DataFormats.FileDrop, new[] { Grabacion() });
            Llamar(op, "listBoxHLG_DragDrop", op, new DragEventArgs(drop, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));

            Assert.Single(Control<ListBox>(op, "listBoxHLG").Items);
            Assert.Empty(lista);
            Assert.True(Control<Button>(op, "buttonAceptar").Enabled);
            Llamar(op, "buttonAceptar_Click", op, EventArgs.Empty);
            Assert.Equal("CIR", tipo);
            Assert.Single(lista);
            Assert.Equal("CIR", lista[0].tipoarchivo);
            Assert.NotEmpty(lista[0].Datos.Tables[0].Rows);
            Assert.True(op.IsDisposed);
        }

        [Fact]
        public void FilesOfTheDataTab_AreHandedOverAsFRE()
        {
            var lista = new List<Firefile>();
            var par = new Parfile();
            var op = new OpenProject(ref lista, ref par);
            string tipo = null;
            op.Cargar += (s, e) => tipo = e.tipo;
            op.Show();
            Control<TabControl>(op, "tabControl1").SelectedIndex = 2;

            Llamar(op, "AgregarArchivos", new[] { Grabacion() }, 2);
            Llamar(op, "buttonAceptar_Click", op, EventArgs.Empty);

            Assert.Equal("FRE", tipo);
            Assert.Single(lista);
            Assert.Equal("FRE", lista[0].tipoarchivo);
        }

        [Fact]
        public void AddMode_CancelarRaisesCloseThisAndKeepsTheList()
        {
            var par = new Parfile();
            Firefile cargado = new CalculosFirefile().Cargar(Grabacion(), "CIR", par);
            var lista = new List<Firefile> { cargado };
            var op = new OpenProject(ref lista, ref par, "CARGAR", "CIR");
            bool cerrado = false;
            op.CloseThis += (s, e) => cerrado = true;
            op.Show();

            Llamar(op, "AgregarArchivos", new[] { Grabacion() }, 0);
            Assert.Equal(2, Control<ListBox>(op, "listBoxHLG").Items.Count);
            Llamar(op, "botonCancelar_Click", op, EventArgs.Empty);

            Assert.True(cerrado);
            Assert.Equal(new[] { cargado }, lista);
        }

        [Fact]
        public void AddMode_AceptarRaisesAgregarWithTheAddedFile()
        {
            var par = ParCargado();
            Firefile cargado = new CalculosFirefile().Cargar(Grabacion(), "CIR", par);
            var lista = new List<Firefile> { cargado };
            var op = new OpenProject(ref lista, ref par, "CARGAR", "CIR");
            string agregado = null;
            op.Agregar += (s, e) => agregado = e.tipo;
            op.Cargar += (s, e) => Assert.Fail("Cargar is the first open's event");
            op.Show();

            Llamar(op, "AgregarArchivos", new[] { Grabacion() }, 0);
            Llamar(op, "buttonAceptar_Click", op, EventArgs.Empty);

            Assert.Equal("CIR", agregado);
            Assert.Equal(2, lista.Count);
            Assert.Same(cargado, lista[0]);
        }
        [Fact]
        public void ParChosenInTheList_IsOpenedIntoTheMainWindowsParAndClosed()
        {
            string dir = Path.GetDirectoryName(Grabacion());
            var guardado = new Parfile();
            guardado.CargarPar(-58.3997, -58.3997, -34.5999, -34.6001, "VUELTA", "TIPO", 30, 0, 0);
            guardado.GuardarPAR(new StreamWriter(Path.Combine(dir, "pista.par")));
            string antes = ClaseINI.PATH_PAR();
            ClaseINI.PATH_PAR(dir);
            try
            {
                var lista = new List<Firefile>();
                var par = new Parfile();
                var op = new OpenProject(ref lista, ref par);
                op.Show();

                Control<ComboBox>(op, "comboBoxPars").SelectedIndex = 0;
                Assert.True(par.Loaded);
                Assert.Equal("VUELTA", par.parciales.Rows[0]["Nombre"]);
                Assert.Equal("Archivo .PAR: pista.par", Control<Label>(op, "labelPAR").Text);
                Llamar(op, "buttonCerrarPAR_Click", op, EventArgs.Empty);
                Assert.False(par.Loaded);
                Assert.False(Control<Button>(op, "buttonCerrarPAR").Enabled);
                op.Close();
            }
            finally
            {
                ClaseINI.PATH_PAR(antes);
            }
        }

        // 15 s from standstill to 150 km/h at 3 km/h a sample, then steady: a 0-402 m run, and too
        // short for the 60 km/h - 1000 m preset checked at start.
        internal static string Arranque()
        {
            var records = new List<byte[]>();
            for (int i = 0; i < 150; i++)
            {
                records.Add(Hlg.Record6F(0x01, -34.6, -58.4 + i * 0.00004, Math.Min(150, i * 3), 90));
            }
            return Hlg.Write(Hlg.File("$T,0930,250317\r\n$0,F,1000,*\r\n$1,JUAN,GALVEZ,*\r\n", records));
        }

        // The PAR group is on the CIRCUITO tab only: with no PAR open, an acceleration test (tab 1)
        // and free data (tab 2) reach the main window, whose views take the first file's trajectory
        // as their reference lap; the PAR is neither marked loaded nor saved.
        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void NoPar_AccelerationAndFreeData_BuildTheMainWindow(int tab)
        {
            var principal = new Principal();
            principal.Show();
            PrincipalJobsTests.Esperar(300);
            try
            {
                OpenProject op = Application.OpenForms.OfType<OpenProject>().Single();
                Control<TabControl>(op, "tabControl1").SelectedIndex = tab;
                Control<RadioButton>(op, "rb0402").Checked = true;
                Llamar(op, "AgregarArchivos", new[] { Arranque() }, tab);
                Llamar(op, "buttonAceptar_Click", op, EventArgs.Empty);
                PrincipalJobsTests.Esperar(300);

                Assert.True(op.IsDisposed);
                Firefile f = PrincipalJobsTests.Campo<List<Firefile>>(principal, "listaFirefile").Single();
                Parfile par = PrincipalJobsTests.Campo<Parfile>(principal, "ArchivoPAR");
                Assert.False(par.Loaded);
                Assert.False(par.Saved);
                var filas = f.Datos.Tables[0].Rows.Cast<DataRow>();
                Assert.Equal(filas.Select(r => (double)r["adist"]), par.listaCircuito[par.CDist]);
                Assert.Equal(filas.Select(r => (double)r["long"]), par.listaCircuito[par.CLong]);
                Assert.Equal(filas.Select(r => (double)r["lati"]), par.listaCircuito[par.CLati]);
                FormGrafico grafico = PrincipalJobsTests.Campo<FormGrafico>(principal, "ControlGrafico");
                Assert.NotEmpty(PrincipalJobsTests.Campo<Mitov.PlotLab.Scope>(grafico, "scopeup").Channels[0].Data.GetYData());
                Assert.NotNull(PrincipalJobsTests.Campo<FormFrenado>(principal, "ControlFrenado"));
                Assert.NotNull(PrincipalJobsTests.Campo<ControlArchivos>(principal, "CA"));
                DataGridView tiempos = PrincipalJobsTests.Campo<DataGridView>(PrincipalJobsTests.Campo<Tiempos>(principal, "Tiempos"), "dGVTiempos");
                Assert.Equal(tab == 1 ? 1 + 4 + 3 : 0, tiempos.Rows.Count);
            }
            finally
            {
                foreach (Form abierto in Application.OpenForms.OfType<OpenProject>().ToList())
                    abierto.Close();
                principal.Close();
            }
        }

        [Fact]
        public void AplicarTest_FindsTheChosenPresetsRunInTheLoadedFiles()
        {
            string path = Arranque();
            var lista = new List<Firefile>();
            var par = new Parfile();
            var op = new OpenProject(ref lista, ref par);
            op.Show();
            Llamar(op, "AgregarArchivos", new[] { path }, 1);
            Assert.Contains("Tests: SIN DATOS", Control<Label>(op, "labelFirefile2").Text);

            Control<RadioButton>(op, "rb0402").Checked = true;
            Llamar(op, "buttonCorrerTest_Click", op, EventArgs.Empty);

            Assert.Contains("Tests: 1", Control<Label>(op, "labelFirefile2").Text);
            op.Close();
        }
        [Fact]
        public void Download_IsSavedInPathDatNamedFromDateDriverAndTrackAndOffered()
        {
            // The image the logger sends after $GEDAT, as DataReceived leaves it in the buffer (no port here).
            byte[] imagen = File.ReadAllBytes(Grabacion());
            string dir = Path.GetDirectoryName(Grabacion());
            string antes = ClaseINI.PATH_DAT();
            ClaseINI.PATH_DAT(dir);
            try
            {
                var lista = new List<Firefile>();
                var par = new Parfile();
                var op = new OpenProject(ref lista, ref par);
                op.Show();
                object datos = Control<object>(op, "Datos");
                imagen.CopyTo((byte[])datos.GetType().GetField("databyte").GetValue(datos), 0);
                foreach (var campo in new Dictionary<string, object> { { "Estado", "BAJANDO" }, { "offset", imagen.Length }, { "RECIBIDO", true } })
                {
                    typeof(OpenProject).GetField(campo.Key, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(op, campo.Value);
                }

                ListBox listBox = Control<ListBox>(op, "listBoxHLG");
                for (int i = 0; i < 250 && listBox.Items.Count == 0; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }

                string nombre = (string)Assert.Single(listBox.Items);
                Assert.EndsWith(" JUAN GALVEZ.HLG", nombre);
                Assert.Equal(imagen, File.ReadAllBytes(Path.Combine(dir, nombre)));
                op.Close();
            }
            finally
            {
                ClaseINI.PATH_DAT(antes);
            }
        }
    }
}
