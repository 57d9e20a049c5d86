using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using LibVLCSharp.Shared;
using LibVLCSharp.WinForms;

namespace WelleNor
{
	/// <summary>
	/// Links a video file to a recording: the user picks the file and the moment in it where lap 1
	/// starts, seeing that frame, and the form stores both on the Firefile, where FormVideo3 reads
	/// them.
	/// </summary>
	public partial class FormVideoSync : Form
	{
		private List<Firefile> ListaFireFile;
		private DatosCursor DatosCursor;
		private List<Comps> ListaComps;
		private DatosCanales DatosCanales;
		private Firefile archivo;
		// Recording times in ms: the last video mark before lap 1 (where the camera started) and
		// the start of lap 1.
		private double marca;
		private double inicioV1;
		private LibVLC _libVLC;
		private MediaPlayer _mediaPlayer;
		private VideoView _videoView;

		public FormVideoSync(ref List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr, ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr, int nff)
		{
			InitializeComponent();
			ListaFireFile = ListaFireFiler;
			DatosCursor = DatosCursorr;
			ListaComps = ListaCompsr;
			DatosCanales = DatosCanalesr;
			// With no file selected in the list (-1) the first file is synced.
			archivo = ListaFireFile[Math.Max(nff, 0)];
			if (archivo.Datos.Tables.Contains("Tiempos"))
			{
				inicioV1 = Convert.ToDouble(archivo.Datos.Tables["Tiempos"].Rows[0]["mV"]);
			}
			foreach (DataRow r in archivo.Datos.Tables[0].Rows)
			{
				if (Convert.ToInt32(r["video"]) == 1 && Convert.ToDouble(r["atiem"]) <= inicioV1)
				{
					marca = Convert.ToDouble(r["atiem"]);
				}
			}
			labelDatos.Text = archivo.MFileName + "\nMarca de video: " + archivo.Tiempo_a_string((int)marca, true) + "   Inicio V1: " + archivo.Tiempo_a_string((int)inicioV1, true);
			Core.Initialize();
			_libVLC = new LibVLC();
			_mediaPlayer = new MediaPlayer(_libVLC);
			_videoView = new VideoView { Dock = DockStyle.Fill, MediaPlayer = _mediaPlayer };
			panelVideo.Controls.Add(_videoView);
			// Not synced yet: the video is taken to start at the mark, so lap 1 starts
			// inicioV1 - marca into it.
			numericUpDownInicio.Value = (decimal)((archivo.videosyncrinizado ? archivo.offsetcursorvideoV1 : inicioV1 - marca) / 1000.0);
			textBoxVideo.Text = archivo.archivovideopath;
		}

		private void buttonBuscar_Click(object sender, EventArgs e)
		{
			OpenFileDialog dialogo = new OpenFileDialog();
			dialogo.Filter = "Video|*.mp4;*.MP4;*.avi;*.AVI;*.mov;*.MOV;*.mkv;*.mts;*.MTS|Todos|*.*";
			dialogo.Title = "Seleccione el video de la sesión";
			if (dialogo.ShowDialog() == DialogResult.OK)
			{
				textBoxVideo.Text = dialogo.FileName;
			}
		}

		private void textBoxVideo_TextChanged(object sender, EventArgs e)
		{
			if (!File.Exists(textBoxVideo.Text))
			{
				return;
			}
			_mediaPlayer.Media = new Media(_libVLC, new Uri(Path.GetFullPath(textBoxVideo.Text)));
			_mediaPlayer.Play();
			// As FormVideo3 does: up to 1.5 s for playback to start and report the length, then
			// paused on the chosen moment.
			for (int intento = 0; (!_mediaPlayer.IsPlaying || _mediaPlayer.Length <= 0) && intento < 150; intento++)
			{
				System.Threading.Thread.Sleep(10);
				Application.DoEvents();
			}
			_mediaPlayer.SetPause(true);
			trackBarVideo.Maximum = (int)Math.Max(_mediaPlayer.Length, 0);
			numericUpDownInicio_ValueChanged(sender, e);
		}

		private void numericUpDownInicio_ValueChanged(object sender, EventArgs e)
		{
			long tiempo = (long)(numericUpDownInicio.Value * 1000);
			_mediaPlayer.Time = tiempo;
			trackBarVideo.Value = (int)Math.Min(tiempo, trackBarVideo.Maximum);
		}

		private void trackBarVideo_Scroll(object sender, EventArgs e)
		{
			numericUpDownInicio.Value = trackBarVideo.Value / 1000m;
		}

		private void buttonAceptar_Click(object sender, EventArgs e)
		{
			if (!File.Exists(textBoxVideo.Text))
			{
				MessageBox.Show("Seleccione el archivo de video");
				return;
			}
			archivo.archivovideopath = Path.GetFullPath(textBoxVideo.Text);
			archivo.archivovideoname = Path.GetFileName(textBoxVideo.Text);
			archivo.offsetcursorvideoV1 = (double)numericUpDownInicio.Value * 1000;
			archivo.offsetcursor = marca;
			archivo.offsetcursorvideo = archivo.offsetcursorvideoV1 - (inicioV1 - marca);
			archivo.videosyncrinizado = true;
			Close();
		}

		private void buttonCancelar_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
