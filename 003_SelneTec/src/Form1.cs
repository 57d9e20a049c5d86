/*
 * Sends .bin images to an ESP-01S over HTTP from a WinForms window, either as program firmware or
 * as a LittleFS filesystem image. Both selection methods read the device IP from application
 * settings, show a file dialog, may ask for confirmation based on the file path, and then hand off
 * to SubirArchivoOTA. That method builds a multipart POST to /update and judges success only by
 * the text of the reply. buttonPasos_Click uses the button's own caption as a step counter: step 4
 * starts the LittleFS upload and step 6 starts the firmware upload.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SelneTec
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        // 1. EL MOTOR HTTP (Funciona para ambos)
        public async Task SubirArchivoOTA(string ipEsp01, string rutaArchivoBin, bool esLittleFS)
        {
            string url = $"http://{ipEsp01}/update";

            using (HttpClient client = new HttpClient())
            {
                // A two-minute limit leaves time for the device to receive and write the whole
                // image; when it runs out, the error ends up in the catch block below.
                client.Timeout = TimeSpan.FromMinutes(2);

                try
                {
                    using (var content = new MultipartFormDataContent())
                    {
                        // MultipartFormDataContent writes its generated boundary in quotes in the
                        // Content-Type header, and this step removes them so the header carries
                        // the bare boundary.
                        var boundary = content.Headers.ContentType.Parameters.FirstOrDefault(p => p.Name == "boundary");
                        if (boundary != null && boundary.Value.Contains("\""))
                        {
                            boundary.Value = boundary.Value.Replace("\"", "");
                        }

                        // The whole file is loaded into memory at once; a missing or locked file
                        // throws here and is reported by the catch block as a connection error.
                        byte[] binBytes = File.ReadAllBytes(rutaArchivoBin);
                        var fileContent = new ByteArrayContent(binBytes);
                        fileContent.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");

                        // EL TRUCO: Mandamos el campo correcto según lo que estemos subiendo
                        string nombreCampo = esLittleFS ? "filesystem" : "update";
                        string nombreArchivo = Path.GetFileName(rutaArchivoBin);
                        // Only the form field name changes between the two modes: "filesystem" for
                        // LittleFS and "update" for firmware. The header is added without
                        // validation so the quoted name and filename are sent exactly as written.
                        fileContent.Headers.TryAddWithoutValidation("Content-Disposition", $"form-data; name=\"{nombreCampo}\"; filename=\"{nombreArchivo}\"");

                        content.Add(fileContent);

                        string nombreAmigable = esLittleFS ? "LittleFS" : "Firmware";
                        // This box is modal and blocks until closed, so the POST only starts after
                        // the user clicks OK.
                        MessageBox.Show($"Enviando {nombreAmigable}... El ESP-01S procesará el archivo y se reiniciará.");

                        HttpResponseMessage response = await client.PostAsync(url, content);
                        // The HTTP status code is never checked; only the body text decides which
                        // message appears below.
                        string responseBody = await response.Content.ReadAsStringAsync();

                        // Evaluamos estrictamente si el ESP confirma el éxito
                        if (responseBody.Trim().ToUpper().Contains("UPDATE SUCCESS"))
                        {
                            MessageBox.Show($"¡{nombreAmigable} actualizado con éxito real!");
                        }
                        else
                        {
                            MessageBox.Show($"No se actualizó correctamente.\nRespuesta del ESP: {responseBody}", "Fallo en Flasheo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"Ocurrió un error de conexión: {ex.Message}");
                }
            }
        }

        // 2. INTERFAZ: SELECCIONAR Y SUBIR FIRMWARE
        public async Task SeleccionarYSubirFirmware(string numeroSerie)
        {
            // The IP comes from the application-scoped setting, whose default is 192.168.4.1.
            string ipEsp01 = Properties.Settings.Default.IpEsp01;

            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Title = $"Seleccionar archivo de FIRMWARE (.bin) para el equipo {numeroSerie}";
                openFileDialog.InitialDirectory = @"c:\";
                openFileDialog.Filter = "Archivos binarios (*.bin)|*.bin|Todos los archivos (*.*)|*.*";
                openFileDialog.FilterIndex = 1;
                openFileDialog.RestoreDirectory = true;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string rutaArchivo = openFileDialog.FileName;

                    // Seguridad: si intenta flashear el Firmware pero el archivo dice LittleFS
                    if (rutaArchivo.ToLower().Contains("littlefs") || rutaArchivo.ToLower().Contains("fs"))
                    {
                        var advertencia = MessageBox.Show("El archivo seleccionado parece ser un sistema de archivos (LittleFS) en lugar del Firmware. ¿Estás seguro de que deseas flashearlo en el área de programa?", "Peligro de Brickeo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        // Answering No ends the method before anything is sent; Yes carries on to
                        // the firmware upload.
                        if (advertencia == DialogResult.No) return;
                    }

                    // Closing or cancelling the dialog skips this call entirely, so nothing is
                    // uploaded.
                    await SubirArchivoOTA(ipEsp01, rutaArchivo, esLittleFS: false);
                }
            }
        }

        // 3. INTERFAZ: SELECCIONAR Y SUBIR LITTLEFS (Para archivos *LittleFS.bin)
        public async Task SeleccionarYSubirLittleFS(string numeroSerie)
        {
            string ipEsp01 = Properties.Settings.Default.IpEsp01;

            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Title = $"Seleccionar archivo LittleFS.bin para el equipo {numeroSerie}";
                openFileDialog.InitialDirectory = @"c:\";
                openFileDialog.Filter = "Archivos binarios (*.bin)|*.bin|Todos los archivos (*.*)|*.*";
                openFileDialog.FilterIndex = 1;
                openFileDialog.RestoreDirectory = true;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string rutaArchivo = openFileDialog.FileName;

                    // Only the word "firmware" in the lower-cased path triggers this warning.
                    if (rutaArchivo.ToLower().Contains("firmware"))
                    {
                        var advertencia = MessageBox.Show("El archivo seleccionado parece ser un Firmware en lugar de LittleFS. ¿Estás seguro de que deseas continuar?", "Advertencia", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (advertencia == DialogResult.No) return;
                    }

                    await SubirArchivoOTA(ipEsp01, rutaArchivo, esLittleFS: true);
                }
            }
        }

        // Botón mandando LittleFS
        private async void button1_Click(object sender, EventArgs e)
        {
            // The value only fills numeroSerie, which appears in the dialog title and nowhere
            // else.
            string ticket = "1"; 
            await SeleccionarYSubirLittleFS(ticket);
        }

        // Botón mandando Firmware
        private async void button2_Click(object sender, EventArgs e)
        {
            string ticket = "1";
            await SeleccionarYSubirFirmware(ticket);
        }
        private void textBoxinstrucciones_TextChanged(object sender, EventArgs e)
        {

        }
        // Maneja los pasos dados a realizar con los botones seleccionados
        private async void buttonPasos_Click(object sender, EventArgs e)
        {
            // Each case must match the button text exactly, starting from the designer's initial
            // "Paso 1 realizado"; any other text matches no case and the click does nothing.
            switch (buttonPasos.Text)
            {
                case "Paso 1 realizado":
                    // The caption moves on before any upload is awaited, so a cancelled or failed
                    // upload at step 4 or 6 still leaves the button on the next step.
                    buttonPasos.Text = "Paso 2 realizado";
                    break;
                case "Paso 2 realizado":
                    buttonPasos.Text = "Paso 3 realizado";
                    break;
                case "Paso 3 realizado":
                    buttonPasos.Text = "Paso 4 realizado";
                    break;
                case "Paso 4 realizado":
                    buttonPasos.Text = "Paso 5 realizado";
                    string ticket1 = "1"; 
                    // Clicking after step 4 moves the label to step 5 and sends the filesystem
                    // image; the firmware comes two clicks later.
                    await SeleccionarYSubirLittleFS(ticket1);
                    break;
                case "Paso 5 realizado":
                    buttonPasos.Text = "Paso 6 realizado";
                    break;
                case "Paso 6 realizado":
                    buttonPasos.Text = "Paso 7 realizado";
                    string ticket = "1";
                    await SeleccionarYSubirFirmware(ticket);
                    break;
                case "Paso 7 realizado":
                    // Step 7 is the last one: further clicks leave the caption unchanged and start
                    // nothing.
                    return;
            }
        }
    }
}
