// Stand-in for the ESP-01S Wi-Fi device that SelneTec flashes: its HTTP update page, run on this machine.
// It listens on the address it is given (127.0.0.1:port), takes POST /update with a multipart body, writes
// the received part to <folder>/<part name> ("update" is the firmware area, "filesystem" the LittleFS area)
// and answers "Update Success! Rebooting..." for a non-empty file under either name, a failure text otherwise.
// Start: mono Esp01Device.exe 127.0.0.1:8266 <folder>
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace Esp01Device
{
    static class Program
    {
        static void Main(string[] args)
        {
            Directory.CreateDirectory(args[1]);
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://{args[0]}/");
            listener.Start();
            Console.WriteLine($"ESP-01S stand-in: http://{args[0]}/update -> {args[1]}");
            while (true)
                Atender(listener.GetContext(), args[1]);
        }

        static void Atender(HttpListenerContext contexto, string carpeta)
        {
            string respuesta = "Not found";
            if (contexto.Request.HttpMethod == "POST" && contexto.Request.Url.AbsolutePath == "/update")
                respuesta = Guardar(contexto.Request, carpeta);
            else
                contexto.Response.StatusCode = 404;
            byte[] datos = Encoding.UTF8.GetBytes(respuesta);
            contexto.Response.ContentType = "text/plain";
            contexto.Response.ContentLength64 = datos.Length;
            contexto.Response.OutputStream.Write(datos, 0, datos.Length);
            contexto.Response.Close();
        }

        // Writes the first part of the multipart body to the area its name selects.
        static string Guardar(HttpListenerRequest pedido, string carpeta)
        {
            var cuerpo = new MemoryStream();
            pedido.InputStream.CopyTo(cuerpo);
            byte[] bytes = cuerpo.ToArray();
            // ISO-8859-1 maps each byte to one char, so string positions are byte positions.
            string texto = Encoding.GetEncoding("ISO-8859-1").GetString(bytes);
            string limite = "--" + Regex.Match(pedido.ContentType ?? "", "boundary=\"?([^\";]+)").Groups[1].Value;
            int inicio = texto.IndexOf(limite + "\r\n", StringComparison.Ordinal);
            int cabeceras = inicio < 0 ? -1 : texto.IndexOf("\r\n\r\n", inicio, StringComparison.Ordinal);
            int fin = cabeceras < 0 ? -1 : texto.IndexOf("\r\n" + limite, cabeceras, StringComparison.Ordinal);
            if (limite == "--" || fin < 0)
                return "Update error: no multipart part";
            string encabezado = texto.Substring(inicio, cabeceras - inicio);
            string nombre = Regex.Match(encabezado, "[; ]name=\"([^\"]*)\"").Groups[1].Value;
            int largo = fin - cabeceras - 4;
            if (nombre != "update" && nombre != "filesystem")
                return $"Update error: unknown part \"{nombre}\"";
            if (!encabezado.Contains("filename=") || largo == 0)
                return "Update error: empty file";
            using (var archivo = File.Create(Path.Combine(carpeta, nombre)))
                archivo.Write(bytes, cabeceras + 4, largo);
            return "Update Success! Rebooting...";
        }
    }
}
