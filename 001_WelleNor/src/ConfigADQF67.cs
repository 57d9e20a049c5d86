/*
 * Windows Forms dialog that edits an acquisition-device configuration and writes it to a text
 * file. On load it sends command 1 through SendComando and lists the .par partials files found
 * under ClaseINI.PATH_PAR. Choosing a file, from that list or from a file dialog, runs CargaPar.
 * CargaPar classifies the track and packs each partial's midpoint into DatosADQ.referencias as an
 * offset from a shifted minimum corner. Channel and bar/vumeter controls react to one another, and
 * saving first asks ActualizarDatosADQF6 for approval before writing "F7" plus the CreateConfigF67
 * text and recording the file in ClaseINI.
 */
using System;
using System.IO;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;



namespace WelleNor
{
	public partial class ConfigADQF67 : System.Windows.Forms.Form
	{
		Parfile ArchivoPAR;
		private string ss = null;

		public string Inicio_ADQ;
		public string Inicio_Video;
		public int PulsosPorVuelta;
		public int Masa;

		/// <summary>
		/// Set to true only after buttonguardar_Click has written a configuration file.
		/// </summary>
		private bool guardado;
		private bool datosok;

		// variables para corregir marcas
		public double m0, m1, m2, m3, m4, m5, m6, m7;
		public double b0, b1, b2, b3, b4, b5, b6, b7;
		public string tm0, tm1, tm2, tm3, tm4, tm5, tm6, tm7;
		public string tb0, tb1, tb2, tb3, tb4, tb5, tb6, tb7;

		// variable para activar o desactivar el uso de los acelerometros en el ADQ
		public bool adon;

		// variable para guardar el codigo del par digitalizado
		public string referencias;

		// Variables para salvar la info en el ADQ
		public bool tipopista;
		public string pistas;
		private int psalidapistas;
		private int cluster;
		/// <summary>
		/// Parsed partials file. CargaPar and CargaParMemoria each replace it with a new Parfile
		/// before loading.
		/// </summary>
		private WelleNor.Parfile ArchivoPar;
		/// <summary>
		/// CargaPar takes this from the file's minimum, subtracts 0.001 and multiplies by one
		/// million. The result is the origin from which every partial midpoint offset is measured;
		/// MinLon below is handled the same way.
		/// </summary>
		private double MinLat;
		private double MinLon;

		// forma de considerar la barra
		private bool recienconectado;

		// variables de transferencia
		public string tiempoarriba;
		public string tiempoabajo;
		public string canalnumero;
		public string canalbarra;
		public int maxbarra;
		public string canalL3;
		public string actividadL3;
		public string datoL3;
		public string canalL2;
		public string actividadL2;
		public string datoL2;
		public string canalL1;
		public string actividadL1;
		public string datoL1;

		// copia de la clase DatosADQ
		private DatosADQ DatosADQ;
		private string[] strArraye;

		public int conta;
		public int contatim;
		public int div;
		public int divtim;
		public string ultimopar;
		public string datainput;
		public string datadebug;

		private const byte GNADA = 0;
		private const byte GPCON = 1;
		private const byte GEDAT = 2;
		private const byte GECNF = 3;
		private const byte SECNF = 4;
		private const byte GECLO = 5;
		private const byte SECLR = 6;
		private const byte SECAL = 7;
		private const byte GEMEM = 8;
		private const byte GEMET = 9;
		private const byte GECTE = 16;
		private const byte GEADS = 17;
		private const byte GERAW = 18;
		private const byte GEVER = 19;
		private const byte SEVER = 20;
		private const byte SEUPL = 21;
		private const byte SECLM = 22;
		private const byte SECLT = 23;
		private const byte GEMVT = 24;
		private const byte GEPIS = 25;
		private const byte GPEND = 34;
		private const byte NOPIS = 35;
		private const byte SESER = 36;
		private byte COM_OUT;
		private byte COM_IN;
		private bool RECIBIDO;
		private byte ESTADOCOM;
		private int count;
		private int offset;

		private System.ComponentModel.IContainer components;
		private System.ComponentModel.BackgroundWorker ReadWriteThread;
		private System.Windows.Forms.Timer FormUpdateTimer;
		private System.Windows.Forms.ToolTip ToggleLEDToolTip;
		private System.Windows.Forms.ToolTip PushbuttonStateTooltip;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ToolTip toolTip2;
		private System.Windows.Forms.Button botonCancelar;
		private System.Windows.Forms.Label labelversion;
		private System.Windows.Forms.Button buttonleeconfig;
		private System.Windows.Forms.Button bbconfig;
		private System.Windows.Forms.Button buttonguardar;
		private System.Windows.Forms.TabPage tabPagepantalla1;
		private System.Windows.Forms.NumericUpDown numericUpDownminBarra;
		private System.Windows.Forms.NumericUpDown numericUpDownmaxBarra;
		private System.Windows.Forms.ComboBox comboBoxBarra;
		private System.Windows.Forms.ComboBox comboBoxcanalDisp5;
		private System.Windows.Forms.ComboBox comboBoxcanalDisp4;
		private System.Windows.Forms.ComboBox comboBoxcanalDisp3;
		private System.Windows.Forms.ComboBox comboBoxcanalDisp2;
		private System.Windows.Forms.ComboBox comboBoxcanalDisp1;
		private System.Windows.Forms.TabPage tabPagepantalla;
		private System.Windows.Forms.TabPage tabPagepar;
		private System.Windows.Forms.TabPage tabPagebasico;
		private System.Windows.Forms.GroupBox groupBoxNOMBRES;
		private System.Windows.Forms.TextBox tbpista;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.TextBox tbpiloto;
		private System.Windows.Forms.GroupBox groupBoxINI;
		private System.Windows.Forms.RadioButton radioINIBOTON;
		private System.Windows.Forms.NumericUpDown numericUpDownVeloInicio;
		private System.Windows.Forms.RadioButton radioIniVel;
		private System.Windows.Forms.RadioButton radioIniRPM;
		private System.Windows.Forms.RadioButton radioIniFix;
		private System.Windows.Forms.GroupBox groupBoxRPM;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown numericUpDownRPM;
		private System.Windows.Forms.GroupBox groupBoxVIDEO;
		private System.Windows.Forms.RadioButton radioIniciovideoVEL;
		private System.Windows.Forms.RadioButton radioIniciovideoMANUAL;
		private System.Windows.Forms.NumericUpDown numericUpDownVeloVideo;
		private System.Windows.Forms.GroupBox groupBoxMASA;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.NumericUpDown numericUpDownMasa;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.RadioButton radioRPMinductivo;
		private System.Windows.Forms.RadioButton radioRPMbobina;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.ComboBox comboBoxIntensidadBacklight;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox comboBoxIntensidadIndicadores;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown numericUpDownBorde;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.ComboBox comboBoxactividadBorde;
		private System.Windows.Forms.ComboBox comboBoxcanalBorde;
		private System.Windows.Forms.ComboBox comboBoxactividadLVumetro;
		private System.Windows.Forms.NumericUpDown numericUpDownminVumetro;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.ComboBox comboBoxactividadL4;
		private System.Windows.Forms.TextBox textBoxdatoL4;
		private System.Windows.Forms.ComboBox comboBoxcanalL4;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.TextBox textBoxdatoL3;
		private System.Windows.Forms.ComboBox comboBoxcanalL3;
		private System.Windows.Forms.TextBox textBoxdatoL1;
		private System.Windows.Forms.ComboBox comboBoxcanalL1;
		private System.Windows.Forms.NumericUpDown numericUpDownmaxVumetro;
		private System.Windows.Forms.ComboBox comboBoxactividadL3;
		private System.Windows.Forms.ComboBox comboBoxactividadL2;
		private System.Windows.Forms.ComboBox comboBoxVumetro;
		private System.Windows.Forms.ComboBox comboBoxactividadL1;
		private System.Windows.Forms.TextBox textBoxdatoL2;
		private System.Windows.Forms.ComboBox comboBoxcanalL2;
		private System.Windows.Forms.ComboBox comboBoxLEDVPAbajo;
		private System.Windows.Forms.ComboBox comboBoxLEDVPArriba;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.GroupBox groupBoxpar;
		private System.Windows.Forms.ListBox ListBoxPAR;
		public Mitov.PlotLab.Scope scopecir;
		private System.Windows.Forms.GroupBox groupBoxTipoPista;
		private System.Windows.Forms.RadioButton radioBAuto;
		private System.Windows.Forms.RadioButton radioBKart;
		private System.Windows.Forms.Label labelpar;
		private System.Windows.Forms.Button buttoncargar;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioButtonExperto;
		private System.Windows.Forms.RadioButton radioButtonInteligente;
		private System.Windows.Forms.Label labelSerie;
		private System.Windows.Forms.TextBox textBoxSerie;

		/// <summary>
		/// Win32 SetupAPI imports for walking the present devices of an interface class and reading
		/// their hardware IDs and interface paths. The second SetupDiGetDeviceInterfaceDetail
		/// overload takes RequiredSize as an IntPtr, so a null pointer can be passed where no size
		/// is wanted.
		/// </summary>
		[DllImport ("setupapi.dll", CharSet = CharSet.Unicode, SetLastError = true)]
		internal static extern IntPtr SetupDiGetClassDevs (ref Guid ClassGuid, IntPtr Enumerator, IntPtr hwndParent, uint Flags);
		[DllImport ("setupapi.dll", CharSet = CharSet.Unicode, SetLastError = true)]
		internal static extern bool SetupDiEnumDeviceInterfaces (IntPtr DeviceInfoSet, IntPtr DeviceInfoData, ref Guid InterfaceClassGuid, uint MemberIndex, ref SP_DEVICE_INTERFACE_DATA DeviceInterfaceData);
		[DllImport ("setupapi.dll", CharSet = CharSet.Unicode, SetLastError = true)]
		internal static extern bool SetupDiDestroyDeviceInfoList (IntPtr DeviceInfoSet);
		[DllImport ("setupapi.dll", CharSet = CharSet.Unicode, SetLastError = true)]
		internal static extern bool SetupDiEnumDeviceInfo (IntPtr DeviceInfoSet, uint MemberIndex, ref SP_DEVINFO_DATA DeviceInterfaceData);
		[DllImport ("setupapi.dll", CharSet = CharSet.Unicode, SetLastError = true)]
		internal static extern bool SetupDiGetDeviceRegistryProperty (IntPtr DeviceInfoSet, ref SP_DEVINFO_DATA DeviceInfoData, uint Property, ref uint PropertyRegDataType, IntPtr PropertyBuffer, uint PropertyBufferSize, ref uint RequiredSize);
		[DllImport ("setupapi.dll", CharSet = CharSet.Unicode, SetLastError = true)]
		internal static extern bool SetupDiGetDeviceInterfaceDetail (IntPtr DeviceInfoSet, ref SP_DEVICE_INTERFACE_DATA DeviceInterfaceData, IntPtr DeviceInterfaceDetailData, uint DeviceInterfaceDetailDataSize, ref uint RequiredSize, IntPtr DeviceInfoData);
		[DllImport ("setupapi.dll", CharSet = CharSet.Unicode, SetLastError = true)]
		internal static extern bool SetupDiGetDeviceInterfaceDetail (IntPtr DeviceInfoSet, ref SP_DEVICE_INTERFACE_DATA DeviceInterfaceData, IntPtr DeviceInterfaceDetailData, uint DeviceInterfaceDetailDataSize, IntPtr RequiredSize, IntPtr DeviceInfoData);
		/// <summary>
		/// Standard Win32 flag values for SetupDiGetClassDevs and CreateFile, plus the
		/// WM_DEVICECHANGE message and its DBT_ event codes for device arrival and removal.
		/// </summary>
		internal const uint DIGCF_PRESENT = 2u;
		internal const uint DIGCF_DEVICEINTERFACE = 16u;
		internal const short FILE_ATTRIBUTE_NORMAL = 128;
		internal const short INVALID_HANDLE_VALUE = -1;
		internal const uint GENERIC_READ = 2147483648u;
		internal const uint GENERIC_WRITE = 1073741824u;
		internal const uint CREATE_NEW = 1u;
		internal const uint CREATE_ALWAYS = 2u;
		internal const uint OPEN_EXISTING = 3u;
		internal const uint FILE_SHARE_READ = 1u;
		internal const uint FILE_SHARE_WRITE = 2u;
		internal const uint WM_DEVICECHANGE = 537u;
		internal const uint DBT_DEVICEARRIVAL = 32768u;
		internal const uint DBT_DEVICEREMOVEPENDING = 32771u;
		internal const uint DBT_DEVICEREMOVECOMPLETE = 32772u;
		internal const uint DBT_CONFIGCHANGED = 24u;
		internal const uint DBT_DEVTYP_DEVICEINTERFACE = 5u;
		[DllImport ("user32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
		internal static extern IntPtr RegisterDeviceNotification (IntPtr hRecipient, IntPtr NotificationFilter, uint Flags);
		internal const uint DEVICE_NOTIFY_WINDOW_HANDLE = 0u;
		/// <summary>
		/// Returning SafeFileHandle lets the runtime close the native handle when the wrapper is
		/// disposed or finalized, instead of leaving a raw IntPtr to manage.
		/// </summary>
		[DllImport ("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
		private static extern SafeFileHandle CreateFile (string lpFileName, uint dwDesiredAccess, uint dwShareMode, IntPtr lpSecurityAttributes, uint dwCreationDisposition, uint dwFlagsAndAttributes, IntPtr hTemplateFile);
		internal const uint ERROR_SUCCESS = 0u;
		internal const uint ERROR_NO_MORE_ITEMS = 259u;
		internal const uint SPDRP_HARDWAREID = 1u;
		private bool AttachedState;
		private bool AttachedButBroken;
		private SafeFileHandle WriteHandleToUSBDevice;
		private SafeFileHandle ReadHandleToUSBDevice;
		private string DevicePath;
		[DllImport ("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
		private static extern bool WriteFile (SafeFileHandle hFile, byte[] lpBuffer, uint nNumberOfBytesToWrite, ref uint lpNumberOfBytesWritten, IntPtr lpOverlapped);
		/// <summary>
		/// The buffer is an IntPtr, so the caller must supply unmanaged memory at least
		/// nNumberOfBytesToRead long.
		/// </summary>
		[DllImport ("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
		private static extern bool ReadFile (SafeFileHandle hFile, IntPtr lpBuffer, uint nNumberOfBytesToRead, ref uint lpNumberOfBytesRead, IntPtr lpOverlapped);
		private bool PushbuttonPressed;
		private bool ToggleLEDsPending;
		private uint ADCValue;


		private void buttonAbrirPAR_Click(object sender, System.EventArgs e)
		{
			// Starts in the folder ClaseINI.PATH_PAR reports and shows only .par files. CargaPar
			// receives both the full path, which it reads, and the bare file name, which it puts
			// into the reference string and the label.
			OpenFileDialog openFileDialog1 = new OpenFileDialog();
			openFileDialog1.InitialDirectory = ClaseINI.PATH_PAR();
			openFileDialog1.Filter = "Archivo Parciales|*.par";
			openFileDialog1.Title = "Seleccione el archivo de parciales";
			// The chosen file is loaded only when the dialog is confirmed.
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				CargaPar (openFileDialog1.FileName, Path.GetFileName(openFileDialog1.FileName));
			}
		}


		/// <summary>
		/// Puts a default into the L1 data box for the chosen channel: index 0 clears it, 1 gives
		/// 200, 2 gives 8000 and 3 gives 5. Indices 4 and 5 clear it and set MaxLength to 0, which
		/// for a WinForms TextBox lifts the length limit rather than blocking input. Indices 1 to 3
		/// leave MaxLength at whatever it was before.
		/// </summary>
		private void comboBoxcanalLRO_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (comboBoxcanalL1.SelectedIndex == 0)
			{
				textBoxdatoL1.Text = "";
			}
			if (comboBoxcanalL1.SelectedIndex == 1)
			{
				textBoxdatoL1.Text = "200";
			}
			if (comboBoxcanalL1.SelectedIndex == 2)
			{
				textBoxdatoL1.Text = "8000";
			}
			if (comboBoxcanalL1.SelectedIndex == 3)
			{
				textBoxdatoL1.Text = "5";
			}
			if (comboBoxcanalL1.SelectedIndex == 4)
			{
				textBoxdatoL1.Text = "";
				textBoxdatoL1.MaxLength = 0;
			}
			if (comboBoxcanalL1.SelectedIndex == 5)
			{
				textBoxdatoL1.Text = "";
				textBoxdatoL1.MaxLength = 0;
			}
		}

		/// <summary>
		/// Same mapping as the L1 handler, applied to the L3 channel and its data box.
		/// </summary>
		private void comboBoxcanalLVE_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (comboBoxcanalL3.SelectedIndex == 0)
			{
				textBoxdatoL3.Text = "";
			}
			if (comboBoxcanalL3.SelectedIndex == 1)
			{
				textBoxdatoL3.Text = "200";
			}
			if (comboBoxcanalL3.SelectedIndex == 2)
			{
				textBoxdatoL3.Text = "8000";
			}
			if (comboBoxcanalL3.SelectedIndex == 3)
			{
				textBoxdatoL3.Text = "5";
			}
			if (comboBoxcanalL3.SelectedIndex == 4)
			{
				textBoxdatoL3.Text = "";
				textBoxdatoL3.MaxLength = 0;
			}
			if (comboBoxcanalL3.SelectedIndex == 5)
			{
				textBoxdatoL3.Text = "";
				textBoxdatoL3.MaxLength = 0;
			}
		}

		/// <summary>
		/// For L2, each default also sets a length cap: 200 allows 3 characters, 8000 allows 5 and
		/// 5 allows 2. Index 0 clears the text but keeps the previous cap. Any index above 3
		/// changes nothing.
		/// </summary>
		private void comboBoxcanalLAM_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (comboBoxcanalL2.SelectedIndex == 0)
			{
				textBoxdatoL2.Text = "";
			}
			if (comboBoxcanalL2.SelectedIndex == 1)
			{
				textBoxdatoL2.Text = "200";
				textBoxdatoL2.MaxLength = 3;
			}
			if (comboBoxcanalL2.SelectedIndex == 2)
			{
				textBoxdatoL2.Text = "8000";
				textBoxdatoL2.MaxLength = 5;
			}
			if (comboBoxcanalL2.SelectedIndex == 3)
			{
				textBoxdatoL2.Text = "5";
				textBoxdatoL2.MaxLength = 2;
			}
		}

		/// <summary>
		/// Same defaults and length caps as the L2 handler, applied to the L4 channel and its data
		/// box.
		/// </summary>
		private void comboBoxcanalLAZ_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (comboBoxcanalL4.SelectedIndex == 0)
			{
				textBoxdatoL4.Text = "";
			}
			if (comboBoxcanalL4.SelectedIndex == 1)
			{
				textBoxdatoL4.Text = "200";
				textBoxdatoL4.MaxLength = 3;
			}
			if (comboBoxcanalL4.SelectedIndex == 2)
			{
				textBoxdatoL4.Text = "8000";
				textBoxdatoL4.MaxLength = 5;
			}
			if (comboBoxcanalL4.SelectedIndex == 3)
			{
				textBoxdatoL4.Text = "5";
				textBoxdatoL4.MaxLength = 2;
			}
		}



		private void buttonguardar_Click(object sender, System.EventArgs e)
		{

			// Nothing is written unless ActualizarDatosADQF6 returns true. When it returns false,
			// the dialog never opens and guardado keeps its old value.
			if (ActualizarDatosADQF6() == true)
			{
				SaveFileDialog saveFileDialog1 = new SaveFileDialog();
				saveFileDialog1.InitialDirectory =WelleNor.ClaseINI.PATH_ADQ();
				saveFileDialog1.Filter = "Archivo de configuración|*.ADQ";
				saveFileDialog1.Title = "Ingrese el nombre del archivo de configuración";
				if (saveFileDialog1.ShowDialog() == DialogResult.OK)
				{
					// StreamWriter on an existing path replaces that file's contents.
					StreamWriter writer = new StreamWriter(saveFileDialog1.FileName);
					writer.Flush();
					// The file body is the header line "F7" followed by the text CreateConfigF67
					// returns, with '\n' as the line separator.
					string str1 = null;
					str1 += "F7\n";
					str1 += CreateConfigF67();

					string aux = "";
					// Splits on '\n' and writes each piece with WriteLine, so separators become
					// Environment.NewLine. For example, "F7\nA\nB\n" produces the three lines F7,
					// A and B.
					for (int i = 0; i < str1.Length; i++)
					{
						string conf = (str1[i]).ToString();
						if (conf == "\n")
						{
							writer.WriteLine(aux);
							aux = "";
						}
						else
						{
							aux +=conf;
						}
					}
					writer.Flush();	
					writer.Close();
					guardado = true;
					buttonguardar.Enabled = true;
					// Stores the chosen file name and the dialog's start folder in ClaseINI, then
					// Save persists both.
					WelleNor.ClaseINI.UltimoArchivoADQ(saveFileDialog1.FileName);
					WelleNor.ClaseINI.PATH_ADQ(saveFileDialog1.InitialDirectory);
					WelleNor.ClaseINI.Save();
				}
			}
		}

		private void ConfigADQF7_Load(object sender, System.EventArgs e)
		{
			// Command 1 is sent before anything else. Any exception only shows a message, and the
			// form still loads the file list.
			try
			{
				SendComando(1);
			}
			catch
			{
				MessageBox.Show("Error en la comunicación!");	
			}

			// Only bare file names go into ListBoxPAR, and the selection handler rebuilds the full
			// path from PATH_PAR. DirectoryInfo.GetFiles throws DirectoryNotFoundException if that
			// folder does not exist.
			DirectoryInfo di = new DirectoryInfo(WelleNor.ClaseINI.PATH_PAR());
			foreach (FileInfo file in di.GetFiles("*.par"))
			{
				ListBoxPAR.Items.Add(file.Name);
			}

		}

		private void label59_Click(object sender, System.EventArgs e)
		{

		}




		private void CargaPar(string FileName,string SafeFileName)
		{

			// Reads the whole partials file into a new Parfile, whose span and minimum values
			// drive all the steps below.
			ArchivoPar = new Parfile();
			StreamReader strRead = new StreamReader(FileName);

			ArchivoPar.ParfileLoad (strRead);

			MinLon = ArchivoPar.GetMinLon();
			MinLat = ArchivoPar.GetMinLat();
			double DeltaLon = ArchivoPar.GetDeltaLon();
			double DeltaLat = ArchivoPar.GetDeltaLat();
			// Track type comes from the spans in millionths. If either the latitude or the
			// longitude span is under 3000, the track is a kart track (tipopista false); otherwise
			// it is a car track. For example, a latitude span of 0.002 gives 2000 and selects
			// kart. The radio buttons mirror the choice, and enabling the group afterwards lets
			// the user override it.
			DeltaLon*=1000000;
			if ((DeltaLat*1000000 < 3000)||(DeltaLon < 3000))
			{
				radioBAuto.Checked = false;
				radioBKart.Checked = true;
				DatosADQ.tipopista = false;
			}
			else
			{
				radioBAuto.Checked = true;
				radioBKart.Checked = false;
				DatosADQ.tipopista = true;
			}

			// Moves the origin 0.001 below each minimum before scaling to millionths, so every
			// midpoint gives a positive offset. For example, a minimum longitude of 2.000000
			// becomes 1.999 and then 1999000.
			MinLat -= 0.001;
			MinLon -= 0.001;
			MinLon *= 1000000;
			MinLat *= 1000000;

			int TotalParciales = ArchivoPar.GetCantidadParciales();
			ulong ulgRowVuelta = ArchivoPar.GetNumeroRowVuelta();
			string strC ="";
			string strV ="";
			// Header of the reference string: "$9," followed by the longitude and latitude
			// origins, then the partial count, each ending with a comma. The format pads to at
			// least eight digits, rounds off any fraction and keeps a minus sign.
			strV +=  "$9," + string.Format("{0:00000000}", MinLon) + "," + string.Format("{0:00000000}", MinLat) + "," + TotalParciales +",";
			double y1;
			double y2;
			double x1;
			double x2;
			double XLongProm;
			double YLatProm;
			Int16 XLongited;
			Int16 YLatited;
			// Each row's Nro, lon and lat columns are unboxed directly, so they must hold Int16
			// and double values. Any other stored type throws InvalidCastException.
			foreach (DataRow Row in ArchivoPar.Tablasparciales.Tables ["Parciales"].Rows)
			{
				// Midpoint of the two longitudes, taken on absolute values: the smaller value plus
				// half the gap. The latitude below follows the same steps.
				x1 = Math.Abs((double) Row ["lon1"]);
				x2 = Math.Abs((double) Row ["lon2"]);
				XLongProm = Math.Abs((double) (x2 - x1) / 2);
				if (x1 < x2)
				{
					XLongProm = x1 + XLongProm;
				}
				else
				{
					XLongProm = x2 + XLongProm;
				}

				y1 = Math.Abs((double) Row ["lat1"]);
				y2 = Math.Abs((double) Row ["lat2"]);
				YLatProm = Math.Abs((double) (y2 - y1) / 2);
				if (y1 < y2)
				{
					YLatProm = y1 + YLatProm;
				}
				else
				{
					YLatProm = y2 + YLatProm;
				}
				XLongProm*=1000000;
				YLatProm*=1000000;
				// Offset from the origin in millionths. For example, lon1 2.000500 and lon2
				// 2.000700 give a midpoint of 2000600, and subtracting 1999000 leaves 1600.
				// Convert.ToInt16 rounds to the nearest integer and throws OverflowException
				// beyond 32767, so every midpoint must lie within 0.032767 of the shifted origin.
				XLongited = Convert.ToInt16(XLongProm - MinLon);
				YLatited = Convert.ToInt16(YLatProm - MinLat);
				// The row whose Nro equals the partial count goes right after the header, and all
				// other rows are appended after it in table order. With three partials the result
				// reads header, x3,y3, x1,y1, x2,y2.
				if ((Int16) Row ["Nro"] != TotalParciales)
				{
					strC = strC + XLongited.ToString() + "," + YLatited.ToString() + ",";
				}
				else
				{
					strV = strV + XLongited.ToString() + "," + YLatited.ToString() + ",";
				}
			}
			strV = strV + strC;
			// The file name and a trailing comma close the reference string. For example:
			// "$9,<lon>,<lat>,3,...,track.par,".
			DatosADQ.referencias = strV + SafeFileName + ",";
			labelpar.Text = SafeFileName;
			groupBoxTipoPista.Enabled = true;
		}




		private void CargaParMemoria(string FileName,string SafeFileName)
		{

			// Parses the file into a new ArchivoPar and multiplies the stored MinLon and MinLat by
			// one million in place. It does not read the file's minimums and builds no reference
			// string.
			ArchivoPar = new Parfile();
			StreamReader strRead = new StreamReader(FileName);

			ArchivoPar.ParfileLoad (strRead);

			MinLon *= 1000000;
			MinLat *= 1000000;
			int TotalParciales = ArchivoPar.GetCantidadParciales();
			ulong ulgRowVuelta = ArchivoPar.GetNumeroRowVuelta();

		}

		private void ListBoxPAR_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// CargaParCIR runs first with the same path and name, then referencias is emptied and
			// CargaPar rebuilds it. If the selection is cleared, SelectedIndex is -1 and Items[-1]
			// throws ArgumentOutOfRangeException.
			CargaParCIR(ClaseINI.PATH_PAR() + "\\" + ListBoxPAR.Items[ListBoxPAR.SelectedIndex].ToString(),ListBoxPAR.Items[ListBoxPAR.SelectedIndex].ToString());
			DatosADQ.referencias = "";
			CargaPar((ClaseINI.PATH_PAR() + "\\") + ListBoxPAR.SelectedItem.ToString(),ListBoxPAR.SelectedItem.ToString());
		}



		/// <summary>
		/// Sets the bar spinners for the chosen mode: 0 disables both, while 1, 2 and 3 each set
		/// their own step, defaults and limits. Each numeric mode first widens the range so the new
		/// defaults can be assigned, because NumericUpDown throws when Value falls outside Minimum
		/// and Maximum. It then narrows the limits to the mode's working range.
		/// </summary>
		private void comboBoxBarra_SelectedIndexChanged_1(object sender, System.EventArgs e)
		{
			if (comboBoxBarra.SelectedIndex == 0)
			{
				numericUpDownminBarra.Enabled = false;
				numericUpDownmaxBarra.Enabled = false;
			}
			if (comboBoxBarra.SelectedIndex == 1)
			{
				numericUpDownminBarra.Enabled = true;
				numericUpDownmaxBarra.Enabled = true;
				// Mode 1: step 5 and defaults 40 and 125. The final limits are 5 to 120 for the
				// minimum and 45 to 340 for the maximum.
				numericUpDownminBarra.Increment = 5;
				numericUpDownmaxBarra.Increment = 5;
				numericUpDownminBarra.Minimum = 0;
				numericUpDownminBarra.Maximum = 1000;
				numericUpDownmaxBarra.Minimum = 0;
				numericUpDownmaxBarra.Maximum = 1000;
				numericUpDownminBarra.Value = 40;
				numericUpDownmaxBarra.Value = 125;
				numericUpDownminBarra.Minimum = 5;
				numericUpDownminBarra.Maximum = 125 - numericUpDownminBarra.Increment;
				numericUpDownmaxBarra.Minimum = 40 + numericUpDownmaxBarra.Increment;
				numericUpDownmaxBarra.Maximum = 340;
			}
			if (comboBoxBarra.SelectedIndex == 2)
			{
				numericUpDownminBarra.Enabled = true;
				numericUpDownmaxBarra.Enabled = true;
				// Mode 2: step 100 and defaults 1000 and 8000. The final limits are 500 to 29900
				// for the minimum and 600 to 30000 for the maximum.
				numericUpDownminBarra.Increment = 100;
				numericUpDownmaxBarra.Increment = 100;
				numericUpDownminBarra.Minimum = 0;
				numericUpDownminBarra.Maximum = 40000;
				numericUpDownmaxBarra.Minimum = 0;
				numericUpDownmaxBarra.Maximum = 40000;
				numericUpDownminBarra.Value = 1000;
				numericUpDownmaxBarra.Value = 8000;
				numericUpDownminBarra.Minimum = 500;
				numericUpDownminBarra.Maximum = 30000 - numericUpDownminBarra.Increment;
				numericUpDownmaxBarra.Minimum = 500 + numericUpDownmaxBarra.Increment;
				numericUpDownmaxBarra.Maximum = 30000;
			}
			if (comboBoxBarra.SelectedIndex == 3)
			{
				// Mode 3 is symmetric: only the maximum is editable, within 1 to 6, and the
				// minimum stays within -6 to -1. Defaults are -3 and 3, and
				// numericUpDownmaxBarra_ValueChanged keeps the minimum at the negative of the
				// maximum.
				numericUpDownminBarra.Enabled = false;
				numericUpDownmaxBarra.Enabled = true;
				numericUpDownminBarra.Minimum = -6;
				numericUpDownmaxBarra.Maximum = 6;
				numericUpDownminBarra.Increment = 1;
				numericUpDownmaxBarra.Increment = 1;
				numericUpDownminBarra.Maximum = -1;
				numericUpDownmaxBarra.Minimum = 1;
				numericUpDownminBarra.Value = -3;
				numericUpDownmaxBarra.Value = 3;
			}
		}

		/// <summary>
		/// Keeps the two bar spinners at least one increment apart by capping the minimum and
		/// raising the maximum's floor. For example, min 40 and max 125 with step 5 limit the
		/// minimum to 120 and the maximum to at least 45. Mode 3 is skipped here because the
		/// maximum's handler drives the minimum there.
		/// </summary>
		private void numericUpDownminBarra_ValueChanged_1(object sender, System.EventArgs e)
		{
			if (comboBoxBarra.SelectedIndex == 0)
			{
				numericUpDownminBarra.Enabled = false;
				numericUpDownmaxBarra.Enabled = false;
			}
			else
			{
				if (comboBoxBarra.SelectedIndex != 3)
				{
					numericUpDownminBarra.Maximum = numericUpDownmaxBarra.Value - numericUpDownmaxBarra.Increment;
					numericUpDownmaxBarra.Minimum = numericUpDownminBarra.Value + numericUpDownmaxBarra.Increment;
				}
			}
		}

		/// <summary>
		/// Applies the same one-increment gap as the minimum's handler. In mode 3 it instead
		/// mirrors the value, so a maximum of 4 sets the minimum to -4, which always stays within
		/// -6 to -1.
		/// </summary>
		private void numericUpDownmaxBarra_ValueChanged(object sender, System.EventArgs e)
		{
			if (comboBoxBarra.SelectedIndex == 0)
			{
				numericUpDownminBarra.Enabled = false;
				numericUpDownmaxBarra.Enabled = false;
			}
			else
			{
				if (comboBoxBarra.SelectedIndex != 3)
				{
					numericUpDownminBarra.Maximum = numericUpDownmaxBarra.Value - numericUpDownmaxBarra.Increment;
					numericUpDownmaxBarra.Minimum = numericUpDownminBarra.Value + numericUpDownmaxBarra.Increment;
				}
				else
				{
					numericUpDownminBarra.Value = -numericUpDownmaxBarra.Value;
				}
			}
		}

		/// <summary>
		/// Vumeter counterpart of the bar mode handler, which also enables or disables the activity
		/// box; it has no symmetric mode. Mode 1 gives defaults 40 and 125 with limits 5 to 120 and
		/// 45 to 340. Mode 2 gives defaults 500 and 8000 with limits 500 to 29900 and 600 to 30000.
		/// </summary>
		private void comboBoxVumetro_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (comboBoxVumetro.SelectedIndex == 0)
			{
				numericUpDownminVumetro.Enabled = false;
				numericUpDownmaxVumetro.Enabled = false;
				comboBoxactividadLVumetro.Enabled = false;
			}
			if (comboBoxVumetro.SelectedIndex == 1)
			{
				numericUpDownminVumetro.Enabled = true;
				numericUpDownmaxVumetro.Enabled = true;
				comboBoxactividadLVumetro.Enabled = true;
				numericUpDownminVumetro.Increment = 5;
				numericUpDownmaxVumetro.Increment = 5;
				numericUpDownminVumetro.Minimum = 0;
				numericUpDownminVumetro.Maximum = 40000;
				numericUpDownmaxVumetro.Minimum = 0;
				numericUpDownmaxVumetro.Maximum = 40000;
				numericUpDownmaxVumetro.Value = 125;
				numericUpDownminVumetro.Value = 40;
				numericUpDownminVumetro.Minimum = 5;
				numericUpDownminVumetro.Maximum = 125 - numericUpDownminVumetro.Increment;
				numericUpDownmaxVumetro.Minimum = 40 + numericUpDownmaxVumetro.Increment;
				numericUpDownmaxVumetro.Maximum = 340;
			}
			if (comboBoxVumetro.SelectedIndex == 2)
			{
				numericUpDownminVumetro.Enabled = true;
				numericUpDownmaxVumetro.Enabled = true;
				comboBoxactividadLVumetro.Enabled = true;
				numericUpDownminVumetro.Increment = 100;
				numericUpDownmaxVumetro.Increment = 100;
				numericUpDownminVumetro.Minimum = 0;
				numericUpDownminVumetro.Maximum = 40000;
				numericUpDownmaxVumetro.Minimum = 0;
				numericUpDownmaxVumetro.Maximum = 40000;
				numericUpDownmaxVumetro.Value = 8000;
				numericUpDownminVumetro.Value = 500;
				numericUpDownminVumetro.Minimum = 500;
				numericUpDownminVumetro.Maximum = 30000 - numericUpDownminVumetro.Increment;
				numericUpDownmaxVumetro.Minimum = 500 + numericUpDownmaxVumetro.Increment;
				numericUpDownmaxVumetro.Maximum = 30000;
			}
		}

		/// <summary>
		/// Keeps the vumeter spinners at least one increment apart in every non-zero mode. For
		/// example, a maximum of 8000 with step 100 caps the minimum at 7900.
		/// </summary>
		private void numericUpDownminVuemtro_ValueChanged(object sender, System.EventArgs e)
		{
			if (comboBoxVumetro.SelectedIndex == 0)
			{
				numericUpDownminVumetro.Enabled = false;
				numericUpDownmaxVumetro.Enabled = false;
				comboBoxactividadLVumetro.Enabled = false;
			}
			else
			{
				numericUpDownminVumetro.Maximum = numericUpDownmaxVumetro.Value - numericUpDownmaxVumetro.Increment;
				numericUpDownmaxVumetro.Minimum = numericUpDownminVumetro.Value + numericUpDownmaxVumetro.Increment;
			}
		}

		/// <summary>
		/// Same gap rule as the vumeter minimum handler. Both handlers run on every value change,
		/// including the defaults set by comboBoxVumetro_SelectedIndexChanged, whose later lines
		/// then set the final limits.
		/// </summary>
		private void numericUpDownmaxVumetro_ValueChanged(object sender, System.EventArgs e)
		{
			if (comboBoxVumetro.SelectedIndex == 0)
			{
				numericUpDownminVumetro.Enabled = false;
				numericUpDownmaxVumetro.Enabled = false;
				comboBoxactividadLVumetro.Enabled = false;
			}
			else
			{
				numericUpDownminVumetro.Maximum = numericUpDownmaxVumetro.Value - numericUpDownmaxVumetro.Increment;
				numericUpDownmaxVumetro.Minimum = numericUpDownminVumetro.Value + numericUpDownmaxVumetro.Increment;
			}
		}
	}
}
