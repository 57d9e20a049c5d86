using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SelneTec;
using Xunit;

namespace WelleNor.Tests
{
    [CollectionDefinition("SelneTec", DisableParallelization = true)]
    public class SelneTecColeccion { }

    // Form1 runs on a UI thread of its own under Xvfb; its modal dialogs (Mono's message box and file dialog)
    // are answered from a timer there.
    [Collection("SelneTec")]
    public class SelneTecTests : IDisposable
    {
        readonly string carpeta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "selnetec" + Guid.NewGuid().ToString("N"))).FullName;

        Process equipo;

        public void Dispose()
        {
            equipo?.Kill();
            equipo?.WaitForExit();
            Directory.Delete(carpeta, true);
        }

        // Points Form1's device address setting at a free loopback port.
        static string Apuntar()
        {
            var libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            string direccion = "127.0.0.1:" + ((IPEndPoint)libre.LocalEndpoint).Port;
            libre.Stop();
            var settings = (ApplicationSettingsBase)typeof(Form1).Assembly.GetType("SelneTec.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["IpEsp01"] = direccion;
            return direccion;
        }

        // Starts the device stand-in where Form1 now points; it listens once it has said so. It runs as its own
        // program: a listener inside the test process makes Mono crash now and then when it unloads the tests.
        void Equipo()
        {
            string programa = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Esp01Device.exe");
            equipo = Process.Start(new ProcessStartInfo("mono", $"\"{programa}\" {Apuntar()} \"{Path.Combine(carpeta, "esp")}\"") { UseShellExecute = false, RedirectStandardOutput = true });
            equipo.StandardOutput.ReadLine();
        }

        string Archivo(string nombre, int largo)
        {
            string ruta = Path.Combine(carpeta, nombre);
            File.WriteAllBytes(ruta, Enumerable.Range(0, largo).Select(i => (byte)(i * 7 + largo)).ToArray());
            return ruta;
        }

        // Shows Form1 and runs each step, then pumps its messages until the message boxes seen reach the count
        // given with the step. A file dialog gets the next of archivos; a message box is noted and answered respuesta.
        static List<string> Correr(Queue<string> archivos, DialogResult respuesta, params (Action<Form1> accion, int mensajes)[] pasos)
        {
            var notas = new List<string>();
            Exception error = null;
            var hilo = new Thread(() =>
            {
                try
                {
                    using (var form = new Form1())
                    using (var respondedor = new System.Windows.Forms.Timer { Interval = 50 })
                    {
                        WindowsFormsSynchronizationContext.AutoInstall = false;
                        SynchronizationContext.SetSynchronizationContext(new ContextoDe(form));
                        respondedor.Tick += (s, e) =>
                        {
                            var dialogo = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Visible);
                            var texto = dialogo?.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                            if (texto != null)
                            {
                                notas.Add((string)texto.GetValue(dialogo));
                                dialogo.DialogResult = respuesta;
                            }
                            else if (dialogo != null)
                            {
                                dialogo.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = archivos.Dequeue();
                                ((Button)dialogo.AcceptButton).PerformClick();
                            }
                        };
                        respondedor.Start();
                        form.Show();
                        var limite = DateTime.Now.AddSeconds(30);
                        foreach (var (accion, mensajes) in pasos)
                        {
                            accion(form);
                            while (notas.Count < mensajes || Application.OpenForms.Cast<Form>().Any(f => f != form && f.Visible))
                            {
                                if (DateTime.Now > limite)
                                    throw new TimeoutException("Form1 did not finish: " + string.Join(" | ", notas) + " OPEN " + string.Join(",", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + ":" + f.Visible)));
                                Application.DoEvents();
                                Thread.Sleep(20);
                            }
                        }
                    }
                }
                catch (Exception ex) { error = ex; }
                finally { WindowsFormsSynchronizationContext.AutoInstall = true; }
            }) { IsBackground = true };
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.Start();
            Assert.True(hilo.Join(TimeSpan.FromSeconds(60)), "Form1 did not finish: " + string.Join(" | ", notas));
            if (error != null)
                throw error;
            return notas;
        }

        // Mono's WinForms context sends every await back to the first thread of the process that made a control;
        // this one sends it to Form1's own thread, where Correr pumps the messages.
        class ContextoDe : SynchronizationContext
        {
            readonly Control control;
            public ContextoDe(Control control) => this.control = control;
            public override void Post(SendOrPostCallback d, object state) => control.BeginInvoke(d, state);
        }

        static void Pulsar(Form1 form) => ((Button)form.Controls["buttonPasos"]).PerformClick();

        [Fact]
        public void Pasos_SubenLittleFSEnElPaso5YFirmwareEnElPaso7()
        {
            string littleFS = Archivo("LittleFS.bin", 300), firmware = Archivo("app.bin", 1000), boton = null;
            Equipo();
            var notas = Correr(new Queue<string>(new[] { littleFS, firmware }), DialogResult.OK,
                (Pulsar, 0), (Pulsar, 0), (Pulsar, 0), (Pulsar, 2), (Pulsar, 2), (Pulsar, 4), (Pulsar, 4),
                (f => boton = f.Controls["buttonPasos"].Text, 4));

            Assert.Equal(new[] {
                "Enviando LittleFS... El ESP-01S procesará el archivo y se reiniciará.", "¡LittleFS actualizado con éxito real!",
                "Enviando Firmware... El ESP-01S procesará el archivo y se reiniciará.", "¡Firmware actualizado con éxito real!" }, notas);
            Assert.Equal("Paso 7 realizado", boton);
            Assert.Equal(File.ReadAllBytes(littleFS), File.ReadAllBytes(Path.Combine(carpeta, "esp", "filesystem")));
            Assert.Equal(File.ReadAllBytes(firmware), File.ReadAllBytes(Path.Combine(carpeta, "esp", "update")));
        }

        [Fact]
        public void SubirFirmware_RespuestaSinUpdateSuccessEsFallo()
        {
            Equipo();
            var notas = Correr(new Queue<string>(new[] { Archivo("vacio.bin", 0) }), DialogResult.OK, (f => f.SeleccionarYSubirFirmware("1"), 2));

            Assert.Equal("No se actualizó correctamente.\nRespuesta del ESP: Update error: empty file", notas[1]);
        }

        [Fact]
        public void SubirFirmware_DireccionSinEquipoEsErrorDeConexion()
        {
            Apuntar();
            var notas = Correr(new Queue<string>(new[] { Archivo("app.bin", 10) }), DialogResult.OK, (f => f.SeleccionarYSubirFirmware("1"), 2));

            Assert.StartsWith("Ocurrió un error de conexión: ", notas[1]);
        }

        [Fact]
        public void SubirFirmware_ArchivoLittleFSSeCancelaConNo()
        {
            Equipo();
            var notas = Correr(new Queue<string>(new[] { Archivo("LittleFS.bin", 10) }), DialogResult.No, (f => f.SeleccionarYSubirFirmware("1"), 1));

            Assert.StartsWith("El archivo seleccionado parece ser un sistema de archivos (LittleFS)", Assert.Single(notas));
            Assert.False(File.Exists(Path.Combine(carpeta, "esp", "update")));
        }
    }
}
