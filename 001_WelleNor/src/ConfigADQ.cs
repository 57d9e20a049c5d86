/*
 * Edits the configuration of a data acquisition unit in a Windows Forms dialog and writes it to a
 * .ADQ text file. ActualizarPantalla copies a DatosADQ object into the controls, and
 * ActualizarDatosADQF6 goes the other way: it reads the controls, fills blank calibration boxes,
 * validates them and computes a slope m and offset b for each of eight analog channels. The save
 * button runs that validation, then picks a file layout from VERSION: four comma-separated lines
 * starting with $ for FF, FK, E1 and E2, a message for NN, and otherwise VERSION followed by
 * CreateConfigF6 output. The flags guardado and datosok link saving to Accept, which raises
 * ConfigADQ_Cambio only after a validation has passed, while Cancel raises ConfigADQ_NO_Cambio.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using System.Threading;
using System.IO.Ports;
using System.Globalization;

namespace WelleNor
{
    public partial class ConfigADQ : Form
    {


        /// <summary>
        /// Holds the configuration that ActualizarPantalla copies into the controls and that
        /// ActualizarDatosADQF6 fills from them; created empty in the constructor.
        /// </summary>
        private DatosADQ DatosADQ;

        /// <summary>
        /// KDIV multiplies each GAN and CER reading and CUENTAAD divides the result, turning a
        /// typed reading into the count scale used for the slopes; changing either value shifts
        /// every m and b computed in ActualizarDatosADQF6.
        /// </summary>
        private double KDIV = 0.68027211;
        private double CUENTAAD = 0.012941176;

        private int[] MemRef = new int[13];



        /// <summary>
        /// True once the current values have been written to a file; the change handlers below set
        /// it back to false, and buttonAceptar_Click runs the save path first while it is false.
        /// </summary>
        private bool guardado = false;
        /// <summary>
        /// Result of the latest ActualizarDatosADQF6 run. It keeps its value when a save path skips
        /// validation, so Accept can act on an earlier successful check.
        /// </summary>
        private bool datosok = false;
        /// <summary>
        /// Selects the file layout in buttonguardar_Click. "NN" is the starting value and blocks
        /// saving; E1 and E2 are the only versions for which numericUpDownRPM_ValueChanged
        /// re-enables the RPM start option.
        /// </summary>
        private string VERSION = "NN";
        /// <summary>
        /// Two 2,100,000-byte buffers are allocated with every instance of the form, about 4.2 MB
        /// in total, whether or not they are ever filled.
        /// </summary>
        public byte[] databyte = new byte[2100000];
        public byte[] databytetemp = new byte[2100000];

        
        private string configboot = "$SEUPL*xxxxxxxxxxxxxxx";
        public string Estado="DESCONECTADO";
        private string Esperando;

        private Parfile ArchivoPar;

        private double MinLat;
        private double MinLon;

        private int intentos=0;

        /// <summary>
        /// Both port lists are snapshots taken by SerialPort.GetPortNames in the constructor; they
        /// are separate arrays with the same content at start.
        /// </summary>
        private string[] ports; //ports original
        private string[] tempports;  //port temporal

        public string datainput;


        public int offset;
        public int count;

        public int CantidadLOGS;

        public int CantidadLOGSRecibidos;
        public int ini;
        public int fin;

        /// <summary>
        /// Raised with this form as sender: ConfigADQ_NO_Cambio by Cancel and Cerrar,
        /// ConfigADQ_Cambio by Accept after a passing validation. Both are invoked directly, so a
        /// handler must be attached before those paths run, or the call throws
        /// NullReferenceException.
        /// </summary>
        public event EventHandler ConfigADQ_NO_Cambio;
        public event EventHandler ConfigADQ_Cambio;

        private int SerialTimeOut;

        private IContainer components;
        private GroupBox groupBoxRPM;
        private NumericUpDown numericUpDownRPM;
        private Label label1;
        private GroupBox groupBoxANA;
        private TextBox textBoxGAN3;
        private Label label6;
        private TextBox textBoxGAN2;
        private Label label5;
        private TextBox textBoxGAN1;
        private Label label3;
        private TextBox textBoxGAN0;
        private Label label4;
        private GroupBox groupBoxVIDEO;
        private NumericUpDown numericUpDownVeloVideo;
        private Button buttonguardar;
        private Button botonCancelar;
        private Button buttonAceptar;
        private RadioButton radioIniFix;
        private RadioButton radioIniVel;
        private RadioButton radioIniRPM;
        private GroupBox groupBoxINI;
        private NumericUpDown numericUpDownVeloInicio;
        private RadioButton radioIniciovideoVEL;
        private RadioButton radioIniciovideoMANUAL;
        private TextBox textBoxCER2;
        private Label label8;
        private TextBox textBoxCER1;
        private Label label7;
        private TextBox textBoxCER0;
        private Label label2;
        private Label label14;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private GroupBox groupBoxMASA;
        private Label label15;
        private NumericUpDown numericUpDownMasa;
        private Label label19;
        private Label label21;
        private Label label16;
        private TextBox textBoxGAN4;
        private Label label18;
        private TextBox textBoxGAN5;
        private Label label9;
        private Label label17;
        private TextBox textBoxCER5;
        private TextBox textBoxCER4;
        private TextBox textBoxCER3;
        private Label label20;
        private Label label23;
        private Label label22;
        private Label label34;
        private Label label33;
        private Label label32;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label27;
        private Label label26;
        private Label label25;
        private Label label24;
        private Button buttonCargarADQ;
        private PictureBox pictureBox1;
        private PictureBox pictureBox6;
        private PictureBox pictureBox5;
        private PictureBox pictureBox4;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private TextBox tbpiloto;
        private Label label37;
        private TextBox tbpista;
        private Label label38;
        private Button bbconfig;
        private SerialPort serialPort1;
        private System.Windows.Forms.Timer timer1;
        private Label labelestado;
        private Button buttonleeconfig;
        private Label labelversion;
        private Button buttoncerovolante;
        private System.Windows.Forms.Timer timer3;
        private Button buttonsensores;
        private Button button100acel;
        private Button button360volante;
        private Button buttonceroacel;
        private Button bactualizar;
        private TabControl tabControl;
        private TabPage tabPagebasico;
        private TabPage tabPageentradas;
        private TabPage tabPagepantalla;
        private TabPage tabPagepar;
        private Button buttonAbrirPAR;
        private CheckBox checkBoxAdon;
        private GroupBox groupBoxNOMBRES;
        private TextBox textBoxCER7;
        private TextBox textBoxCER6;
        private TextBox textBoxGAN7;
        private TextBox textBoxGAN6;
        private Label labelpar;
        private ComboBox comboBoxactividadL1;
        private ComboBox comboBoxBARRA;
        private ComboBox comboBoxactividadL2;
        private ComboBox comboBoxcanalL3;
        private ComboBox comboBoxNUM;
        private ComboBox comboBoxTV;
        private ComboBox comboBoxTP;
        private PictureBox pictureBox19;
        private ComboBox comboBoxactividadL3;
        private TextBox textBoxdatoL3;
        private NumericUpDown numericUpDownmaxbarra;
        private GroupBox groupBoxPantalla;
        private GroupBox groupBoxpar;
        private TextBox textBoxdatoL1;
        private ComboBox comboBoxcanalL1;
        private TextBox textBoxdatoL2;
        private ComboBox comboBoxcanalL2;
        private Button bconectar;
        private Button buttonceroaux2;
        private Button button100aux2;
        private Button button100aux1;
        private Button buttonceroaux1;
        private Label labelaviso;
        private Label label35;
        private Label label39;
        private Label label36;
        private RadioButton radioINIBOTON;
        private GroupBox groupBoxTipoPista;
        private RadioButton radioBAuto;
        private RadioButton radioBKart;
        private PictureBox pictureBox20;
        private PictureBox pictureBox21;
        private Panel panel1;
        private Panel panel3;
        private Panel panel4;
        private Panel panel2;
        private Panel panel6;
        private Panel panel5;
        private Panel panel8;
        private Label label45;
        private Label label46;
        private Label label47;
        private Panel panel7;
        private Label label42;
        private Label label41;
        private Label label43;
        private Label label44;
        private Label label48;
        private Label label40;
        private Button bsetver;
        private TextBox tboxversion;
        private TabPage tabPageTREF;
        private Label labelmejor;
        private dgvcustom dgvvref;
        private DataGridViewTextBoxColumn V;


        /// <summary>
        /// Builds the controls, creates an empty DatosADQ, snapshots the serial port names and
        /// starts timer1. Each display combo box is set to index 0, so each needs at least one item
        /// from InitializeComponent, or setting SelectedIndex throws ArgumentOutOfRangeException.
        /// </summary>
        public ConfigADQ()
        {
            InitializeComponent();
            this.DatosADQ = new DatosADQ();

            ports = SerialPort.GetPortNames();
            tempports =SerialPort.GetPortNames();

            this.timer1.Enabled = true;

            comboBoxTP.SelectedIndex = 0;
            comboBoxTV.SelectedIndex = 0;
            comboBoxBARRA.SelectedIndex = 0;
            comboBoxNUM.SelectedIndex = 0;
            comboBoxcanalL3.SelectedIndex = 0;
            comboBoxcanalL2.SelectedIndex = 0;
            comboBoxcanalL1.SelectedIndex = 0;
            comboBoxactividadL3.SelectedIndex = 0;
            comboBoxactividadL2.SelectedIndex = 0;
            comboBoxactividadL1.SelectedIndex = 0;




        }

        /// <summary>
        /// Copies the controls into DatosADQ and derives the calibration slopes. At the first bad
        /// value it shows a message, clears datosok and returns false. Channels are checked in the
        /// order VOLANTE, FRENO, ACELERADOR, LAMBDA, TEMP1, TEMP2, AUX1, AUX2, so only the first
        /// failing channel is reported. Fields set before a failure, such as Inicio_ADQ and Masa,
        /// stay changed in DatosADQ.
        /// </summary>
        private bool ActualizarDatosADQF6()
        {

            // Set at the start; every failure path below clears it before returning false.
            datosok = true;

            // Start codes: F for radioIniFix, R for radioIniRPM, P for radioINIBOTON, otherwise
            // the start speed as text, e.g. 40 gives "40". The radios are tested in this order and
            // the last checked one wins. ActualizarPantalla decodes the same codes, so the two
            // methods must stay in step.
            if (radioIniFix.Checked)
                DatosADQ.Inicio_ADQ = "F";

            if (radioIniRPM.Checked)
                DatosADQ.Inicio_ADQ = "R";

            if (radioINIBOTON.Checked)
                DatosADQ.Inicio_ADQ = "P";

            if (radioIniVel.Checked)
                DatosADQ.Inicio_ADQ = numericUpDownVeloInicio.Value.ToString();

            // The speed is written first and replaced by M when manual video start is chosen, so M
            // wins over the numeric value.
            DatosADQ.Inicio_Video = numericUpDownVeloVideo.Value.ToString();
            if (radioIniciovideoMANUAL.Checked) DatosADQ.Inicio_Video = "M";
            
            // Casting the NumericUpDown decimal to int drops any fraction, e.g. 2.9 becomes 2.
            DatosADQ.PulsosPorVuelta = (int)numericUpDownRPM.Value;
            DatosADQ.Masa = (int)numericUpDownMasa.Value;

            // Blank gain boxes default to 5 and blank zero boxes to 0. The defaults are written
            // back into the controls, so the parse check below never sees an empty string and the
            // user sees the value that was used.
            if (textBoxGAN0.Text == "") textBoxGAN0.Text = "5";
            if (textBoxGAN1.Text == "") textBoxGAN1.Text = "5";
            if (textBoxGAN2.Text == "") textBoxGAN2.Text = "5";
            if (textBoxGAN3.Text == "") textBoxGAN3.Text = "5";
            if (textBoxGAN4.Text == "") textBoxGAN4.Text = "5";
            if (textBoxGAN5.Text == "") textBoxGAN5.Text = "5";
            if (textBoxGAN6.Text == "") textBoxGAN6.Text = "5";
            if (textBoxGAN7.Text == "") textBoxGAN7.Text = "5";

            if (textBoxCER0.Text == "") textBoxCER0.Text = "0";
            if (textBoxCER1.Text == "") textBoxCER1.Text = "0";
            if (textBoxCER2.Text == "") textBoxCER2.Text = "0";
            if (textBoxCER3.Text == "") textBoxCER3.Text = "0";
            if (textBoxCER4.Text == "") textBoxCER4.Text = "0";
            if (textBoxCER5.Text == "") textBoxCER5.Text = "0";
            if (textBoxCER6.Text == "") textBoxCER6.Text = "0";
            if (textBoxCER7.Text == "") textBoxCER7.Text = "0";

            double valor;
            foreach (TextBox tb in new TextBox[] { textBoxGAN0, textBoxGAN1, textBoxGAN2, textBoxGAN3, textBoxGAN4, textBoxGAN5, textBoxGAN6, textBoxGAN7,
                textBoxCER0, textBoxCER1, textBoxCER2, textBoxCER3, textBoxCER4, textBoxCER5, textBoxCER6, textBoxCER7 })
            {
                if (!double.TryParse(tb.Text, out valor))
                {
                    MessageBox.Show("Valor no numérico. Revise los valores");
                    datosok = false;
                    return false;
                }
            }

           

            // A zero span is first caught by comparing texts. This matches only identical strings,
            // so "1" against "1.0" passes here and is caught instead by the infinity checks
            // further down.
            if (textBoxCER0.Text == textBoxGAN0.Text)
            {
                MessageBox.Show("Error en el cálculo de VOLANTE. Revise los valores");
                datosok = false;
                return false;
            }
            if (textBoxCER1.Text == textBoxGAN1.Text)
            {
                MessageBox.Show("Error en el cálculo de FRENO. Revise los valores");
                datosok = false;
                return false;
            }
            if (textBoxCER2.Text == textBoxGAN2.Text)
            {
                MessageBox.Show("Error en el cálculo de ACELERADOR. Revise los valores");
                datosok = false;
                return false;
            }
            if (textBoxCER3.Text == textBoxGAN3.Text)
            {
                MessageBox.Show("Error en el cálculo de LAMBDA. Revise los valores");
                datosok = false;
                return false;
            }
            if (textBoxCER4.Text == textBoxGAN4.Text)
            {
                MessageBox.Show("Error en el cálculo de TEMP1. Revise los valores");
                datosok = false;
                return false;
            }
            if (textBoxCER5.Text == textBoxGAN5.Text)
            {
                MessageBox.Show("Error en el cálculo de TEMP2. Revise los valores");
                datosok = false;
                return false;
            }
            if (textBoxCER6.Text == textBoxGAN6.Text)
            {
                MessageBox.Show("Error en el cálculo de AUX1. Revise los valores");
                datosok = false;
                return false;
            }
            if (textBoxCER7.Text == textBoxGAN7.Text)
            {
                MessageBox.Show("Error en el cálculo de AUX2. Revise los valores");
                datosok = false;
                return false;
            }

            // Both readings are multiplied by KDIV and divided by CUENTAAD, and the span (360
            // here) is divided by their difference. b is minus the converted CER reading times m,
            // so m·x + b is 0 at the CER count and 360 at the GAN count. Example with CER 0 and
            // GAN 5: the difference is 5·0.68027211/0.012941176 ≈ 262.83, giving m ≈ 1.3697 and b
            // = 0.
            DatosADQ.m0 = 360 / ((Convert.ToDouble(textBoxGAN0.Text) * KDIV - Convert.ToDouble(textBoxCER0.Text) * KDIV) / CUENTAAD);
            DatosADQ.b0 = -1 * (Convert.ToDouble(textBoxCER0.Text) * KDIV / CUENTAAD) * DatosADQ.m0;


            // Brake uses a span of 1, not a percentage. The offset below is negated like the
            // offsets of channels 0, 2 and 3.
            DatosADQ.m1 = 1 / ((Convert.ToDouble(textBoxGAN1.Text) * KDIV - Convert.ToDouble(textBoxCER1.Text) * KDIV) / CUENTAAD);
            DatosADQ.b1 = -1 * (Convert.ToDouble(textBoxCER1.Text) * KDIV / CUENTAAD) * DatosADQ.m1;


            // The accelerator spans 100. Example with CER 1 and GAN 4: the converted counts are
            // about 52.57 and 210.27, their difference about 157.70, m ≈ 0.6341 and b ≈ -33.33, so
            // a count of 52.57 maps to 0 and 210.27 to 100.
            DatosADQ.m2 = 100 / ((Convert.ToDouble(textBoxGAN2.Text) * KDIV - Convert.ToDouble(textBoxCER2.Text) * KDIV) / CUENTAAD);
            DatosADQ.b2 = -1 * (Convert.ToDouble(textBoxCER2.Text) * KDIV / CUENTAAD) * DatosADQ.m2;


            // Channels 3 to 7 use a span of 1, like the brake.
            DatosADQ.m3 = 1 / ((Convert.ToDouble(textBoxGAN3.Text) * KDIV - Convert.ToDouble(textBoxCER3.Text) * KDIV) / CUENTAAD);
            DatosADQ.b3 = -1 * (Convert.ToDouble(textBoxCER3.Text) * KDIV / CUENTAAD) * DatosADQ.m3;

            DatosADQ.m4 = 1 / ((Convert.ToDouble(textBoxGAN4.Text) * KDIV - Convert.ToDouble(textBoxCER4.Text) * KDIV) / CUENTAAD);
            DatosADQ.b4 = -1 * (Convert.ToDouble(textBoxCER4.Text) * KDIV / CUENTAAD) * DatosADQ.m4;

            DatosADQ.m5 = 1 / ((Convert.ToDouble(textBoxGAN5.Text) * KDIV - Convert.ToDouble(textBoxCER5.Text) * KDIV) / CUENTAAD);
            DatosADQ.b5 = -1 * (Convert.ToDouble(textBoxCER5.Text) * KDIV / CUENTAAD) * DatosADQ.m5;

            DatosADQ.m6 = 1 / ((Convert.ToDouble(textBoxGAN6.Text) * KDIV - Convert.ToDouble(textBoxCER6.Text) * KDIV) / CUENTAAD);
            DatosADQ.b6 = -1 * (Convert.ToDouble(textBoxCER6.Text) * KDIV / CUENTAAD) * DatosADQ.m6;


            DatosADQ.m7 = 1 / ((Convert.ToDouble(textBoxGAN7.Text) * KDIV - Convert.ToDouble(textBoxCER7.Text) * KDIV) / CUENTAAD);
            DatosADQ.b7 = -1 * (Convert.ToDouble(textBoxCER7.Text) * KDIV / CUENTAAD) * DatosADQ.m7;

            // A zero span makes the division produce an infinite m, which ends validation here
            // with the channel's message. A GAN below CER gives a negative m, which passes these
            // checks.
            if (Double.IsInfinity(DatosADQ.m0) || double.IsNegativeInfinity(DatosADQ.m0) || (DatosADQ.m0 == double.NaN) ||
                Double.IsInfinity(DatosADQ.b0) || double.IsNegativeInfinity(DatosADQ.b0) || (DatosADQ.b0 == double.NaN))
            {
                MessageBox.Show("Error en el cálculo de VOLANTE. Revise los valores");
                datosok = false;
                return false;
            }
            if (Double.IsInfinity(DatosADQ.m1) || double.IsNegativeInfinity(DatosADQ.m1) || (DatosADQ.m1 == double.NaN) ||
                Double.IsInfinity(DatosADQ.b1) || double.IsNegativeInfinity(DatosADQ.b1) || (DatosADQ.b1 == double.NaN))
            {
                MessageBox.Show("Error en el cálculo de FRENO. Revise los valores");
                datosok = false;
                return false;
            }
            if (Double.IsInfinity(DatosADQ.m2) || double.IsNegativeInfinity(DatosADQ.m2) || (DatosADQ.m2 == double.NaN) ||
                Double.IsInfinity(DatosADQ.b2) || double.IsNegativeInfinity(DatosADQ.b2) || (DatosADQ.b2 == double.NaN))
            {
                MessageBox.Show("Error en el cálculo de ACELERADOR. Revise los valores");
                datosok = false;
                return false;
            }
            if (Double.IsInfinity(DatosADQ.m3) || double.IsNegativeInfinity(DatosADQ.m3) || (DatosADQ.m3 == double.NaN) ||
                Double.IsInfinity(DatosADQ.b3) || double.IsNegativeInfinity(DatosADQ.b3) || (DatosADQ.b3 == double.NaN))
            {
                MessageBox.Show("Error en el cálculo de LAMBDA. Revise los valores");
                datosok = false;
                return false;
            }
            if (Double.IsInfinity(DatosADQ.m4) || double.IsNegativeInfinity(DatosADQ.m4) || (DatosADQ.m4 == double.NaN) ||
                Double.IsInfinity(DatosADQ.b4) || double.IsNegativeInfinity(DatosADQ.b4) || (DatosADQ.b4 == double.NaN))
            {
                MessageBox.Show("Error en el cálculo de TEMP1. Revise los valores");
                datosok = false;
                return false;
            }
            if (Double.IsInfinity(DatosADQ.m5) || double.IsNegativeInfinity(DatosADQ.m5) || (DatosADQ.m5 == double.NaN) ||
                Double.IsInfinity(DatosADQ.b5) || double.IsNegativeInfinity(DatosADQ.b5) || (DatosADQ.b5 == double.NaN))
            {
                MessageBox.Show("Error en el cálculo de TEMP2. Revise los valores");
                datosok = false;
                return false;
            }
            if (Double.IsInfinity(DatosADQ.m6) || double.IsNegativeInfinity(DatosADQ.m6) || (DatosADQ.m6 == double.NaN) ||
                Double.IsInfinity(DatosADQ.b6) || double.IsNegativeInfinity(DatosADQ.b6) || (DatosADQ.b6 == double.NaN))
            {
                MessageBox.Show("Error en el cálculo de AUX1. Revise los valores");
                datosok = false;
                return false;
            }
            if (Double.IsInfinity(DatosADQ.m7) || double.IsNegativeInfinity(DatosADQ.m7) || (DatosADQ.m7 == double.NaN) ||
                Double.IsInfinity(DatosADQ.b7) || double.IsNegativeInfinity(DatosADQ.b7) || (DatosADQ.b7 == double.NaN))
            {
                MessageBox.Show("Error en el cálculo de AUX2. Revise los valores");
                datosok = false;
                return false;
            }


            // Reaching this point leaves datosok true and all sixteen m and b values set.
            return true;
        }

        /// <summary>
        /// Reverse of ActualizarDatosADQF6: loads DatosADQ into the controls. Bad stored values
        /// throw: a NumericUpDown.Value outside its Minimum and Maximum, or a SelectedIndex past
        /// the item count, raises ArgumentOutOfRangeException, and non-numeric Inicio_ADQ or
        /// Inicio_Video text makes Convert.ToDecimal throw FormatException.
        /// </summary>
        private void ActualizarPantalla()
        {
           

           
            switch (DatosADQ.Inicio_ADQ)
            {
                case "F":
                    radioIniFix.Checked = true;
                    numericUpDownVeloInicio.Enabled = false;
                    break;

                case "R":
                    radioIniRPM.Checked = true;
                    numericUpDownVeloInicio.Enabled = false;
                    break;

                case "P":
                    radioINIBOTON.Checked = true;
                    numericUpDownVeloInicio.Enabled = false;
                    break;

                default:
                    // Any code other than F, R or P is read as a start speed, e.g. "40" sets the
                    // control to 40 and enables it.
                    numericUpDownVeloInicio.Value = Convert.ToDecimal(DatosADQ.Inicio_ADQ);
                    numericUpDownVeloInicio.Enabled = true;
                    radioIniVel.Checked = true;
                    break;
            }
            numericUpDownRPM.Value = DatosADQ.PulsosPorVuelta;

            switch (DatosADQ.Inicio_Video)
            {
                case "M":
                    radioIniciovideoMANUAL.Checked = true;
                    numericUpDownVeloVideo.Enabled = false;
                break;

                default:
                    // Any value other than M is read as the video start speed.
                    numericUpDownVeloVideo.Value = Convert.ToDecimal(DatosADQ.Inicio_Video);
                   
                    radioIniciovideoVEL.Checked = true;
                    break;
            }
            numericUpDownMasa.Value = Convert.ToDecimal(DatosADQ.Masa);
            checkBoxAdon.Checked = DatosADQ.adon;

            // CER boxes come from the tb fields and GAN boxes from the tm fields, which are stored
            // texts, not the computed m and b.
            textBoxCER0.Text = DatosADQ.tb0;
            textBoxCER1.Text = DatosADQ.tb1;
            textBoxCER2.Text = DatosADQ.tb2;
            textBoxCER3.Text = DatosADQ.tb3;
            textBoxCER4.Text = DatosADQ.tb4;
            textBoxCER5.Text = DatosADQ.tb5;
            textBoxCER6.Text = DatosADQ.tb6;
            textBoxCER7.Text = DatosADQ.tb7;


            textBoxGAN0.Text = DatosADQ.tm0;
            textBoxGAN1.Text = DatosADQ.tm1;
            textBoxGAN2.Text = DatosADQ.tm2;
            textBoxGAN3.Text = DatosADQ.tm3;
            textBoxGAN4.Text = DatosADQ.tm4;
            textBoxGAN5.Text = DatosADQ.tm5;
            textBoxGAN6.Text = DatosADQ.tm6;
            textBoxGAN7.Text = DatosADQ.tm7;

            // Each stored index passes through Convert.ToInt16, so it must fit in a short and lie
            // within the combo's item count.
            comboBoxcanalL3.SelectedIndex = Convert.ToInt16(DatosADQ.canalL3);
            comboBoxcanalL2.SelectedIndex = Convert.ToInt16(DatosADQ.canalL2);
            comboBoxcanalL1.SelectedIndex = Convert.ToInt16(DatosADQ.canalL1);

            comboBoxactividadL3.SelectedIndex = Convert.ToInt16(DatosADQ.actividadL3);
            comboBoxactividadL2.SelectedIndex = Convert.ToInt16(DatosADQ.actividadL2);
            comboBoxactividadL1.SelectedIndex = Convert.ToInt16(DatosADQ.actividadL1);
            
            textBoxdatoL3.Text = DatosADQ.datoL3;
            textBoxdatoL2.Text = DatosADQ.datoL2;
            textBoxdatoL1.Text = DatosADQ.datoL1;

            comboBoxTP.SelectedIndex = Convert.ToInt16(DatosADQ.tiempoarriba);
            comboBoxTV.SelectedIndex = Convert.ToInt16(DatosADQ.tiempoabajo);
            comboBoxNUM.SelectedIndex = Convert.ToInt16(DatosADQ.canalnumero);
            comboBoxBARRA.SelectedIndex = Convert.ToInt16(DatosADQ.canalbarra);
            numericUpDownmaxbarra.Value = DatosADQ.maxbarra;
              
            // tipopista true selects radioBAuto; false selects radioBKart.
            if (DatosADQ.tipopista) radioBAuto.Checked = true; else radioBKart.Checked = true;


           
        }


        /// <summary>
        /// Validates through ActualizarDatosADQF6 before asking for a file name, so a failed check
        /// never opens the dialog. Cancelling the dialog writes nothing and leaves guardado false,
        /// while datosok stays true from the passing check.
        /// </summary>
        private void buttonguardar_Click(object sender, EventArgs e)
        {
          
            // These four versions use the line format; "NN" means no version is known yet; any
            // other value uses the CreateConfigF6 layout.
            if (VERSION == "FF" || VERSION == "FK" || VERSION == "E1" || VERSION == "E2")
            {

                if (ActualizarDatosADQF6())
                {
                    // A new dialog each time, starting in the ADQ folder returned by ClaseINI.
                    SaveFileDialog sf = new SaveFileDialog();

                    sf.InitialDirectory = ClaseINI.PATH_ADQ();

                    sf.Filter = "Archivo de configuración|*.ADQ";
                    sf.Title = "Ingrese el nombre del archivo de configuración";
                    if (sf.ShowDialog() == DialogResult.OK)
                    {
                        // StreamWriter with only a path overwrites an existing file and writes
                        // UTF-8.
                        System.IO.StreamWriter wr = new System.IO.StreamWriter(sf.FileName);
                        wr.Flush();
                        string temp = null;
                        // The $GPADQ line writes only channels 0 to 5 with three decimals.
                        // Channels 6 and 7 are computed and checked but not written in this
                        // format. The number format uses the invariant culture.
                        temp = "$GPADQ,"
                            + DatosADQ.Inicio_ADQ + ","
                            + DatosADQ.Inicio_Video + ","
                            + DatosADQ.PulsosPorVuelta.ToString() + ","
                            + DatosADQ.Masa.ToString() + ","
                            + string.Format(CultureInfo.InvariantCulture, "{0:0.000}", DatosADQ.m0) + ","
                            + string.Format(CultureInfo.InvariantCulture, "{0:0.000}", DatosADQ.b0) + ","
                            + string.Format(CultureInfo.InvariantCulture, "{0:0.000}", DatosADQ.m1) + ","
                            + string.Format(CultureInfo.InvariantCulture, "{0:0.000}", DatosADQ.b1) + ","
                            + string.Format(CultureInfo.InvariantCulture, "{0:0.000}", DatosADQ.m2) + ","
                            + string.Format(CultureInfo.InvariantCulture, "{0:0.000}", DatosADQ.b2) + ","
                            + string.Format(CultureInfo.InvariantCulture, "{0:0.000}", DatosADQ.m3) + ","
                            + string.Format(CultureInfo.InvariantCulture, "{0:0.000}", DatosADQ.b3) + ","
                            + string.Format(CultureInfo.InvariantCulture, "{0:0.000}", DatosADQ.m4) + ","
                            + string.Format(CultureInfo.InvariantCulture, "{0:0.000}", DatosADQ.b4) + ","
                            + string.Format(CultureInfo.InvariantCulture, "{0:0.000}", DatosADQ.m5) + ","
                            + string.Format(CultureInfo.InvariantCulture, "{0:0.000}", DatosADQ.b5) + ","

                            + "*xx";

                        // Each line is flushed after it is written; Close at the end flushes again
                        // and releases the file.
                        wr.WriteLine(temp);
                        wr.Flush();


                        temp = null;
                        // $GPTXT stores the GAN and CER texts as typed for channels 0 to 5, GAN
                        // before CER for each channel, next to the computed values on the $GPADQ
                        // line.
                        temp = "$GPTXT,"
                            + DatosADQ.Inicio_ADQ + ","
                            + DatosADQ.Inicio_Video + ","
                            + DatosADQ.PulsosPorVuelta.ToString() + ","
                            + DatosADQ.Masa.ToString() + ","
                            + textBoxGAN0.Text + ","
                            + textBoxCER0.Text + ","
                            + textBoxGAN1.Text + ","
                            + textBoxCER1.Text + ","
                            + textBoxGAN2.Text + ","
                            + textBoxCER2.Text + ","
                            + textBoxGAN3.Text + ","
                            + textBoxCER3.Text + ","
                            + textBoxGAN4.Text + ","
                            + textBoxCER4.Text + ","
                            + textBoxGAN5.Text + ","
                            + textBoxCER5.Text + ","

                            + "*xx";

                        wr.WriteLine(temp);
                        wr.Flush();

                        temp = null;
                        // One check box drives six identical fields: checked gives 1,1,1,1,1,1 and
                        // unchecked gives 0,0,0,0,0,0.
                        temp = "$GPON,";
                        if (checkBoxAdon.Checked) { temp += "1,1,1,1,1,1"; } else { temp += "0,0,0,0,0,0"; }
                        temp += "*xx";

                        wr.WriteLine(temp);
                        wr.Flush();

                        temp = null;
                        // The driver and track texts go in as typed; a comma inside either adds an
                        // extra field to the line.
                        temp = "$GPPIL," + tbpiloto.Text + "," + tbpista.Text + ",*xx";

                        wr.WriteLine(temp);
                        wr.Flush();

                        wr.Close();

                        // Marks the values as saved and disables the button until a change handler
                        // or Accept turns it back on.
                        guardado = true;
                        buttonguardar.Enabled = false;

                        // Remembers the written file name and persists the INI settings.
                        ClaseINI.UltimoArchivoADQ(sf.FileName);
                        ClaseINI.Save();
                    }

                }
            }
            else
            {
                if (VERSION == "NN")
                {
                    MessageBox.Show("Lea la configuración del equipo para crear el archivo de configuración correspondiente a la versión");

                }
                else
                {
                  
                    if (ActualizarDatosADQF6())
                    {
                        SaveFileDialog sf = new SaveFileDialog();

                        sf.InitialDirectory = ClaseINI.PATH_ADQ();

                        sf.Filter = "Archivo de configuración|*.ADQ";
                        sf.Title = "Ingrese el nombre del archivo de configuración";
                        if (sf.ShowDialog() == DialogResult.OK)
                        {
                            System.IO.StreamWriter wr = new System.IO.StreamWriter(sf.FileName);

                            wr.Flush();

                            string config = null;
                            // The file starts with VERSION on its own line, followed by the text
                            // from CreateConfigF6.
                            config = config + VERSION + "\n";
                            config += this.CreateConfigF6();
                            string temp = "";
                            // Splits the text at each '\n' and writes each piece with WriteLine,
                            // which ends lines with Environment.NewLine (CR LF on Windows).
                            // Characters after the last '\n' stay in temp and are not written.
                            for (int i = 0; i < config.Length; i++)
                            {
                                string x = config[i].ToString();
                                if (x == "\n")
                                {
                                    wr.WriteLine(temp);
                                    temp = "";

                                }
                                else
                                {
                                    temp += x;
                                }

                            }

                            wr.Flush();

                           

                            wr.Close();
                            guardado = true;
                            buttonguardar.Enabled = false;

                            ClaseINI.UltimoArchivoADQ(sf.FileName);
                            ClaseINI.PATH_ADQ(sf.InitialDirectory);
                            ClaseINI.Save();
                        }
                      
                        


                    }

                }
            }
        }

        /// <summary>
        /// Same effect as Cancel but callable from outside the form: raises ConfigADQ_NO_Cambio
        /// first, then closes.
        /// </summary>
        public void Cerrar()
        {
            ConfigADQ_NO_Cambio(this, new EventArgs());
            this.Close();

        }
        /// <summary>
        /// Discards the edits whatever guardado is: raises ConfigADQ_NO_Cambio and closes.
        /// </summary>
        private void botonCancelar_Click(object sender, EventArgs e)
        {
            ConfigADQ_NO_Cambio(this, new EventArgs());
            this.Close();
        }

        /// <summary>
        /// If the values are unsaved, this runs the full save path, which validates and asks for a
        /// file. The form then closes and raises ConfigADQ_Cambio whenever datosok is true, even if
        /// the save dialog was cancelled. With VERSION NN no validation runs, so datosok keeps its
        /// earlier value and the form may stay open.
        /// </summary>
        private void buttonAceptar_Click(object sender, EventArgs e)
        {
          
            if (!guardado)
            {
                this.buttonguardar_Click(this, new EventArgs());
                // Re-enabled after the save attempt, so the button is active again even after a
                // successful save.
                buttonguardar.Enabled = true;

            }
            if (datosok)
            {
                ConfigADQ_Cambio(this, new EventArgs());
                this.Close();

            }

        }

       

        /// <summary>
        /// Each change handler marks the values as unsaved. CheckedChanged fires both when a radio
        /// is checked and when it is unchecked, so switching between start modes runs two handlers.
        /// </summary>
        private void radioIniFix_CheckedChanged(object sender, EventArgs e)
        {
            guardado = false;
            buttonguardar.Enabled = true;
            numericUpDownVeloInicio.Enabled = false;
        }

        private void radioIniVel_CheckedChanged(object sender, EventArgs e)
        {
            guardado = false;
            buttonguardar.Enabled = true;
            numericUpDownVeloInicio.Enabled = true;

            // Keeps the video start speed at least equal to the start speed when both are speed
            // based, e.g. a start of 40 with a video speed of 30 raises the video speed to 40.
            if(radioIniciovideoVEL.Checked)
                if (numericUpDownVeloVideo.Value < numericUpDownVeloInicio.Value)
                    numericUpDownVeloVideo.Value = numericUpDownVeloInicio.Value;


        }

        private void radioIniRPM_CheckedChanged(object sender, EventArgs e)
        {
            guardado = false;
            buttonguardar.Enabled = true;
            numericUpDownVeloInicio.Enabled = false;
        }





        /// <summary>
        /// Zero pulses per revolution means RPM cannot be read, so RPM start moves to the fixed
        /// option and its radio is disabled. A non-zero value restores the label, but the RPM radio
        /// is enabled again only for E1 and E2, so for other versions it keeps whatever state it
        /// had.
        /// </summary>
        private void numericUpDownRPM_ValueChanged(object sender, EventArgs e)
        {
            guardado = false;
            buttonguardar.Enabled = true;
            if (numericUpDownRPM.Value == 0)
            {
                label1.Text = "No lee RPM";
                if (radioIniRPM.Checked) radioIniFix.Checked = true;
                radioIniRPM.Enabled = false;
              
            }
            else
            {
                label1.Text = "Pulsos por cada revolución:";
                if (VERSION=="E1" || VERSION=="E2") radioIniRPM.Enabled = true;
            }
           
        }

       

    }
}
