using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WelleNor.Tests
{
    // The logger configuration (ConfigADQ) and the download parser (ComFirePICDatos), driven without a port: a reply
    // is put in databyte as serialPort1_DataReceived leaves it when $GPEND arrives, then handed to ProcesaMemoriaI.
    public class ConfigADQTests
    {
        const BindingFlags Todos = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        // The device's config dump, lines as CreateConfigF6 writes them.
        const string Dump = "$0,60,950,*\n$1,JUAN,GALVEZ,*\n$2,4.5,0.5,5,0,4.8,0.2,5,0,5,0,5,0,4,1,3,1,*\n$3,2,*\n"
            + "$4,2,8000,1,*\n$5,1,200,0,*\n$6,5,,1,*\n$7,1,*\n$8,2,*\n$9,58399000,34599000,2,1100,6100,3000,2000,GALVEZ.par,0,*\n"
            + "$10,2,9000,*\n$11,80,*\n$12,1,*\n";

        public ConfigADQTests()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        static object Get(object o, string name)
        {
            return o.GetType().GetField(name, Todos).GetValue(o);
        }

        static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, Todos).Invoke(o, args);
        }

        static void Reply(ConfigADQ form, string reply)
        {
            Encoding.ASCII.GetBytes(reply + "$GPEND").CopyTo(form.databyte, 0);
            Call(form, "ProcesaMemoriaI", form, EventArgs.Empty);
        }

        // Answers the modal windows the form opens on this thread: a file dialog gets the next path typed into its
        // name box and is accepted, a message box is accepted and counted.
        sealed class Modales : IDisposable
        {
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            readonly Queue<string> rutas;
            public int Mensajes;

            public Modales(params string[] rutas)
            {
                this.rutas = new Queue<string>(rutas);
                timer.Tick += delegate
                {
                    Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => !x.InvokeRequired && !(x is ConfigADQ));
                    if (f == null || f.AcceptButton == null) return;
                    if (f.GetType().Name == "MessageBoxForm") Mensajes++;
                    else f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = this.rutas.Dequeue();
                    ((Button)f.AcceptButton).PerformClick();
                };
                timer.Start();
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }

        [Fact]
        public void HerramientasOpensConfigADQ_WhichHandsTheMainWindowBackOnCancel()
        {
            var principal = new Principal();
            var herramientas = (ToolStripMenuItem)Get(principal, "erramientasToolStripMenuItem");
            using (var modales = new Modales())
            {
                // With no logger on any port, the config request of its Load fails with one error box.
                herramientas.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Configuración de adquisición").PerformClick();
                Assert.Equal(1, modales.Mensajes);
            }
            ConfigADQ config = Application.OpenForms.OfType<ConfigADQ>().Single();
            Assert.False(herramientas.Owner.Enabled);

            Call(config, "botonCancelar_Click", config, EventArgs.Empty);
            Assert.True(config.IsDisposed);
            Assert.True(herramientas.Owner.Enabled);
            principal.Dispose();
        }

        [Fact]
        public void VersionReplySetsTheModelAndItsOptions_AndAClosedPortAsksToDisconnect()
        {
            var form = new ConfigADQ();
            using (var modales = new Modales())
            {
                Reply(form, "$gever,6.0,1.2,AS,");
                // With no port the two $GECNF requests fail: one error box, and a disconnect request for timer1.
                Assert.Equal(1, modales.Mensajes);
            }
            Assert.Equal("AS", Get(form, "VERSION"));
            Assert.Equal("A:6.0 F:1.2 H:AS", ((Label)Get(form, "labelversion")).Text);
            Assert.True(((GroupBox)Get(form, "groupBoxANA")).Enabled);
            Assert.True(((CheckBox)Get(form, "checkBoxAdon")).Checked);
            Assert.False(((RadioButton)Get(form, "radioIniVel")).Enabled);
            Assert.Equal("DESCONECTAR", form.Estado);
        }

        [Fact]
        public void ConfigDumpFillsTheSettingsAndTheForm()
        {
            var form = new ConfigADQ();
            Reply(form, Dump);

            var datos = (DatosADQ)Get(form, "DatosADQ");
            Assert.Equal("60", datos.Inicio_ADQ);
            Assert.Equal(950, datos.Masa);
            Assert.Equal(2, datos.PulsosPorVuelta);
            Assert.True(datos.adon);
            Assert.Equal("$9,58399000,34599000,2,1100,6100,3000,2000,GALVEZ.par,", datos.referencias);
            Assert.False(datos.tipopista);
            Assert.Equal("JUAN", ((TextBox)Get(form, "tbpiloto")).Text);
            Assert.Equal("GALVEZ", ((TextBox)Get(form, "tbpista")).Text);
            Assert.True(((RadioButton)Get(form, "radioIniVel")).Checked);
            Assert.Equal(80m, ((NumericUpDown)Get(form, "numericUpDownVeloVideo")).Value);
            Assert.Equal("4.8", ((TextBox)Get(form, "textBoxGAN2")).Text);
            Assert.Equal("1", ((TextBox)Get(form, "textBoxCER7")).Text);
            Assert.Equal(5, ((ComboBox)Get(form, "comboBoxcanalL1")).SelectedIndex);
            Assert.Equal("8000", ((TextBox)Get(form, "textBoxdatoL3")).Text);
            Assert.Equal(2, ((ComboBox)Get(form, "comboBoxTV")).SelectedIndex);
            Assert.Equal(9000m, ((NumericUpDown)Get(form, "numericUpDownmaxbarra")).Value);
            Assert.Equal("GALVEZ.par", ((Label)Get(form, "labelpar")).Text);
            Assert.True(((RadioButton)Get(form, "radioBKart")).Checked);
            Assert.Equal("CONECTADO", ((Label)Get(form, "labelestado")).Text);
        }

        [Fact]
        public void SavedAdqLoadsBackWithTheSameSettings()
        {
            string dir = Path.Combine(Path.GetTempPath(), "adq" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, "GALVEZ.ADQ");

            var form = new ConfigADQ();
            using (var modales = new Modales(path))
            {
                Reply(form, "$gever,6.0,1.2,AS,");
                Reply(form, Dump);
                // A voltage that is not a number (the key filter lets a second '.' through) is
                // reported and nothing is saved.
                TextBox gan0 = (TextBox)Get(form, "textBoxGAN0");
                string valido = gan0.Text;
                int mensajes = modales.Mensajes;
                gan0.Text = "4.5.";
                Call(form, "buttonguardar_Click", form, EventArgs.Empty);
                Assert.Equal(mensajes + 1, modales.Mensajes);
                Assert.False(File.Exists(path));
                gan0.Text = valido;
                Call(form, "buttonguardar_Click", form, EventArgs.Empty);
            }
            Assert.Equal("AS", File.ReadLines(path).First());
            Assert.Equal(path, ClaseINI.UltimoArchivoADQ());

            var cargado = new ConfigADQ();
            using (new Modales(path))
                Call(cargado, "buttonCargarHLG_Click", cargado, EventArgs.Empty);

            Assert.Equal("AS", Get(cargado, "VERSION"));
            string config = (string)Call(form, "CreateConfigF6");
            Assert.StartsWith("$0,60,950,*\n$1,JUAN,GALVEZ,*\n$2,4.5,0.5,", config);
            Assert.Equal(config, (string)Call(cargado, "CreateConfigF6"));
        }

        [Fact]
        public void ReferenceLineFromAParFile_PutsTheLapLineFirst()
        {
            var par = new Parfile();
            par.CargarPar(-58.4010, -58.4030, -34.6020, -34.6000, "PARCIAL", "TIPO", 500, 3, 2);
            par.CargarPar(-58.4100, -58.4120, -34.6100, -34.6120, "PARCIAL", "TIPO", 1500, 4, 3);
            par.CargarPar(-58.4000, -58.4002, -34.6050, -34.6052, "VUELTA", "TIPO", 3000, 5, 4);
            string path = Path.Combine(Path.GetTempPath(), "ConfigADQTests.par");
            par.GuardarPAR(new StreamWriter(path));

            var form = new ConfigADQ();
            Call(form, "CargaPar", path, "CIR.par");

            // Base: the smallest |lon| and |lat| less 0.001 degrees, in millionths; then the line count, the lap line's
            // midpoint and the other midpoints as offsets from the base, and the file name.
            Assert.Equal("$9,58399000,34599000,3,1100,6100,3000,2000,12000,12000,CIR.par,", ((DatosADQ)Get(form, "DatosADQ")).referencias);
            Assert.True(((GroupBox)Get(form, "groupBoxTipoPista")).Enabled);
        }

        [Fact]
        public void DownloadedImageGivesItsDateDriverAndTrack()
        {
            byte[] imagen = Hlg.File("$GPTIME,093015.0,250317\r\n$1,JUAN,GALVEZ,*\r\n",
                new List<byte[]> { Hlg.Record6F(0x01, -34.6, -58.4, 50, 90) });
            object datos = Activator.CreateInstance(typeof(ConfigADQ).Assembly.GetType("WelleNor.ComFirePICDatos"));
            imagen.CopyTo((byte[])Get(datos, "databyte"), 0);

            Call(datos, "Trimend");
            Call(datos, "SearchTIME");

            Assert.Equal(imagen.Length - 1, Get(datos, "fin"));
            Assert.Equal(new DateTime(2017, 3, 25, 9, 30, 15).ToLocalTime(), Get(datos, "date"));
            Assert.Equal("JUAN", Get(datos, "piloto"));
            Assert.Equal("GALVEZ", Get(datos, "pista"));
        }
    }
}
