namespace WelleNor
{
    /// <summary>
    /// The logger configuration dialog's controls, laid out plainly: its fields are declared in
    /// ConfigADQ.cs and its handlers in ConfigADQ.Conexion.cs and ConfigADQ.Mensajes.cs.
    /// </summary>
    partial class ConfigADQ
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bconectar = new System.Windows.Forms.Button();
            this.buttonleeconfig = new System.Windows.Forms.Button();
            this.bbconfig = new System.Windows.Forms.Button();
            this.bactualizar = new System.Windows.Forms.Button();
            this.buttonsensores = new System.Windows.Forms.Button();
            this.labelestado = new System.Windows.Forms.Label();
            this.labelversion = new System.Windows.Forms.Label();
            this.labelaviso = new System.Windows.Forms.Label();
            this.tboxversion = new System.Windows.Forms.TextBox();
            this.bsetver = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPagebasico = new System.Windows.Forms.TabPage();
            this.tabPagepantalla = new System.Windows.Forms.TabPage();
            this.tabPagepar = new System.Windows.Forms.TabPage();
            this.tabPageentradas = new System.Windows.Forms.TabPage();
            this.tabPageTREF = new System.Windows.Forms.TabPage();
            this.buttonCargarADQ = new System.Windows.Forms.Button();
            this.buttonguardar = new System.Windows.Forms.Button();
            this.buttonAceptar = new System.Windows.Forms.Button();
            this.botonCancelar = new System.Windows.Forms.Button();
            this.groupBoxINI = new System.Windows.Forms.GroupBox();
            this.radioIniFix = new System.Windows.Forms.RadioButton();
            this.radioIniVel = new System.Windows.Forms.RadioButton();
            this.numericUpDownVeloInicio = new System.Windows.Forms.NumericUpDown();
            this.radioIniRPM = new System.Windows.Forms.RadioButton();
            this.radioINIBOTON = new System.Windows.Forms.RadioButton();
            this.groupBoxVIDEO = new System.Windows.Forms.GroupBox();
            this.radioIniciovideoVEL = new System.Windows.Forms.RadioButton();
            this.numericUpDownVeloVideo = new System.Windows.Forms.NumericUpDown();
            this.radioIniciovideoMANUAL = new System.Windows.Forms.RadioButton();
            this.groupBoxRPM = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownRPM = new System.Windows.Forms.NumericUpDown();
            this.groupBoxMASA = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.numericUpDownMasa = new System.Windows.Forms.NumericUpDown();
            this.groupBoxNOMBRES = new System.Windows.Forms.GroupBox();
            this.label37 = new System.Windows.Forms.Label();
            this.tbpiloto = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.tbpista = new System.Windows.Forms.TextBox();
            this.groupBoxPantalla = new System.Windows.Forms.GroupBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.comboBoxcanalL1 = new System.Windows.Forms.ComboBox();
            this.textBoxdatoL1 = new System.Windows.Forms.TextBox();
            this.comboBoxactividadL1 = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.comboBoxcanalL2 = new System.Windows.Forms.ComboBox();
            this.textBoxdatoL2 = new System.Windows.Forms.TextBox();
            this.comboBoxactividadL2 = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.comboBoxcanalL3 = new System.Windows.Forms.ComboBox();
            this.textBoxdatoL3 = new System.Windows.Forms.TextBox();
            this.comboBoxactividadL3 = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.comboBoxBARRA = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.numericUpDownmaxbarra = new System.Windows.Forms.NumericUpDown();
            this.label48 = new System.Windows.Forms.Label();
            this.comboBoxNUM = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.comboBoxTP = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.comboBoxTV = new System.Windows.Forms.ComboBox();
            this.groupBoxpar = new System.Windows.Forms.GroupBox();
            this.buttonAbrirPAR = new System.Windows.Forms.Button();
            this.labelpar = new System.Windows.Forms.Label();
            this.groupBoxTipoPista = new System.Windows.Forms.GroupBox();
            this.radioBAuto = new System.Windows.Forms.RadioButton();
            this.radioBKart = new System.Windows.Forms.RadioButton();
            this.groupBoxANA = new System.Windows.Forms.GroupBox();
            this.checkBoxAdon = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxCER0 = new System.Windows.Forms.TextBox();
            this.textBoxGAN0 = new System.Windows.Forms.TextBox();
            this.buttoncerovolante = new System.Windows.Forms.Button();
            this.button360volante = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxCER1 = new System.Windows.Forms.TextBox();
            this.textBoxGAN1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxCER2 = new System.Windows.Forms.TextBox();
            this.textBoxGAN2 = new System.Windows.Forms.TextBox();
            this.buttonceroacel = new System.Windows.Forms.Button();
            this.button100acel = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxCER3 = new System.Windows.Forms.TextBox();
            this.textBoxGAN3 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxCER4 = new System.Windows.Forms.TextBox();
            this.textBoxGAN4 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBoxCER5 = new System.Windows.Forms.TextBox();
            this.textBoxGAN5 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBoxCER6 = new System.Windows.Forms.TextBox();
            this.textBoxGAN6 = new System.Windows.Forms.TextBox();
            this.buttonceroaux1 = new System.Windows.Forms.Button();
            this.button100aux1 = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.textBoxCER7 = new System.Windows.Forms.TextBox();
            this.textBoxGAN7 = new System.Windows.Forms.TextBox();
            this.buttonceroaux2 = new System.Windows.Forms.Button();
            this.button100aux2 = new System.Windows.Forms.Button();
            this.labelmejor = new System.Windows.Forms.Label();
            this.dgvvref = new WelleNor.dgvcustom();
            this.V = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // bconectar
            // 
            this.bconectar.Location = new System.Drawing.Point(10, 10);
            this.bconectar.Size = new System.Drawing.Size(110, 40);
            this.bconectar.Text = "Conectar";
            this.bconectar.Image = global::WelleNor.Properties.Resources.conectar;
            this.bconectar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bconectar.Click += new System.EventHandler(this.bconectar_Click);
            this.Controls.Add(this.bconectar);
            // 
            // buttonleeconfig
            // 
            this.buttonleeconfig.Location = new System.Drawing.Point(125, 10);
            this.buttonleeconfig.Size = new System.Drawing.Size(110, 40);
            this.buttonleeconfig.Text = "Leer config";
            this.buttonleeconfig.Visible = false;
            this.buttonleeconfig.Click += new System.EventHandler(this.buttonleeconfig_Click);
            this.Controls.Add(this.buttonleeconfig);
            // 
            // bbconfig
            // 
            this.bbconfig.Location = new System.Drawing.Point(240, 10);
            this.bbconfig.Size = new System.Drawing.Size(110, 40);
            this.bbconfig.Text = "Enviar config";
            this.bbconfig.Visible = false;
            this.bbconfig.Click += new System.EventHandler(this.bbconfi_Click);
            this.Controls.Add(this.bbconfig);
            // 
            // bactualizar
            // 
            this.bactualizar.Location = new System.Drawing.Point(355, 10);
            this.bactualizar.Size = new System.Drawing.Size(110, 40);
            this.bactualizar.Text = "Actualizar";
            this.bactualizar.Visible = false;
            this.bactualizar.Click += new System.EventHandler(this.bactualizar_Click);
            this.Controls.Add(this.bactualizar);
            // 
            // buttonsensores
            // 
            this.buttonsensores.Location = new System.Drawing.Point(470, 10);
            this.buttonsensores.Size = new System.Drawing.Size(110, 40);
            this.buttonsensores.Text = "Leer Sensores";
            this.buttonsensores.Visible = false;
            this.buttonsensores.Click += new System.EventHandler(this.button1_Click_1);
            this.Controls.Add(this.buttonsensores);
            // 
            // labelestado
            // 
            this.labelestado.Location = new System.Drawing.Point(10, 58);
            this.labelestado.Size = new System.Drawing.Size(180, 20);
            this.labelestado.Text = "DESCONECTADO";
            this.Controls.Add(this.labelestado);
            // 
            // labelversion
            // 
            this.labelversion.Location = new System.Drawing.Point(195, 58);
            this.labelversion.Size = new System.Drawing.Size(180, 20);
            this.labelversion.Text = "A:XX F:XX H:XX";
            this.Controls.Add(this.labelversion);
            // 
            // labelaviso
            // 
            this.labelaviso.Location = new System.Drawing.Point(380, 58);
            this.labelaviso.Size = new System.Drawing.Size(100, 20);
            this.labelaviso.Text = "Aviso";
            this.labelaviso.DoubleClick += new System.EventHandler(this.labelaviso_DoubleClick);
            this.Controls.Add(this.labelaviso);
            // 
            // tboxversion
            // 
            this.tboxversion.Location = new System.Drawing.Point(485, 55);
            this.tboxversion.Size = new System.Drawing.Size(60, 20);
            this.tboxversion.Visible = false;
            this.Controls.Add(this.tboxversion);
            // 
            // bsetver
            // 
            this.bsetver.Location = new System.Drawing.Point(550, 53);
            this.bsetver.Size = new System.Drawing.Size(80, 24);
            this.bsetver.Text = "Versión";
            this.bsetver.Visible = false;
            this.bsetver.Click += new System.EventHandler(this.bsetver_Click);
            this.Controls.Add(this.bsetver);
            // 
            // tabControl
            // 
            this.tabControl.Location = new System.Drawing.Point(10, 85);
            this.tabControl.Size = new System.Drawing.Size(640, 390);
            this.Controls.Add(this.tabControl);
            // 
            // tabPagebasico
            // 
            this.tabPagebasico.Text = "Básico";
            this.tabPagebasico.Click += new System.EventHandler(this.tabPagebasico_Click);
            this.tabControl.Controls.Add(this.tabPagebasico);
            // 
            // tabPagepantalla
            // 
            this.tabPagepantalla.Text = "Pantalla";
            this.tabControl.Controls.Add(this.tabPagepantalla);
            // 
            // tabPagepar
            // 
            this.tabPagepar.Text = "Parciales";
            this.tabControl.Controls.Add(this.tabPagepar);
            // 
            // tabPageentradas
            // 
            this.tabPageentradas.Text = "Entradas";
            this.tabControl.Controls.Add(this.tabPageentradas);
            // 
            // tabPageTREF
            // 
            this.tabPageTREF.Text = "Referencia";
            this.tabControl.Controls.Add(this.tabPageTREF);
            // 
            // buttonCargarADQ
            // 
            this.buttonCargarADQ.Location = new System.Drawing.Point(10, 485);
            this.buttonCargarADQ.Size = new System.Drawing.Size(110, 30);
            this.buttonCargarADQ.Text = "Cargar .ADQ";
            this.buttonCargarADQ.Click += new System.EventHandler(this.buttonCargarHLG_Click);
            this.Controls.Add(this.buttonCargarADQ);
            // 
            // buttonguardar
            // 
            this.buttonguardar.Location = new System.Drawing.Point(125, 485);
            this.buttonguardar.Size = new System.Drawing.Size(110, 30);
            this.buttonguardar.Text = "Guardar .ADQ";
            this.buttonguardar.Click += new System.EventHandler(this.buttonguardar_Click);
            this.Controls.Add(this.buttonguardar);
            // 
            // buttonAceptar
            // 
            this.buttonAceptar.Location = new System.Drawing.Point(430, 485);
            this.buttonAceptar.Size = new System.Drawing.Size(105, 30);
            this.buttonAceptar.Text = "Aceptar";
            this.buttonAceptar.Click += new System.EventHandler(this.buttonAceptar_Click);
            this.Controls.Add(this.buttonAceptar);
            // 
            // botonCancelar
            // 
            this.botonCancelar.Location = new System.Drawing.Point(545, 485);
            this.botonCancelar.Size = new System.Drawing.Size(105, 30);
            this.botonCancelar.Text = "Cancelar";
            this.botonCancelar.Click += new System.EventHandler(this.botonCancelar_Click);
            this.Controls.Add(this.botonCancelar);
            // 
            // groupBoxINI
            // 
            this.groupBoxINI.Location = new System.Drawing.Point(10, 10);
            this.groupBoxINI.Size = new System.Drawing.Size(300, 130);
            this.groupBoxINI.Text = "Inicio de adquisición";
            this.tabPagebasico.Controls.Add(this.groupBoxINI);
            // 
            // radioIniFix
            // 
            this.radioIniFix.Location = new System.Drawing.Point(10, 20);
            this.radioIniFix.Size = new System.Drawing.Size(150, 22);
            this.radioIniFix.Text = "Fijo";
            this.radioIniFix.Checked = true;
            this.radioIniFix.CheckedChanged += new System.EventHandler(this.radioIniFix_CheckedChanged);
            this.groupBoxINI.Controls.Add(this.radioIniFix);
            // 
            // radioIniVel
            // 
            this.radioIniVel.Location = new System.Drawing.Point(10, 45);
            this.radioIniVel.Size = new System.Drawing.Size(150, 22);
            this.radioIniVel.Text = "Velocidad (km/h)";
            this.radioIniVel.CheckedChanged += new System.EventHandler(this.radioIniVel_CheckedChanged);
            this.groupBoxINI.Controls.Add(this.radioIniVel);
            // 
            // numericUpDownVeloInicio
            // 
            this.numericUpDownVeloInicio.Location = new System.Drawing.Point(170, 45);
            this.numericUpDownVeloInicio.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownVeloInicio.Maximum = new decimal(new int[] {300, 0, 0, 0});
            this.numericUpDownVeloInicio.Enabled = false;
            this.numericUpDownVeloInicio.ValueChanged += new System.EventHandler(this.numericUpDownVeloInicio_ValueChanged);
            this.groupBoxINI.Controls.Add(this.numericUpDownVeloInicio);
            // 
            // radioIniRPM
            // 
            this.radioIniRPM.Location = new System.Drawing.Point(10, 70);
            this.radioIniRPM.Size = new System.Drawing.Size(150, 22);
            this.radioIniRPM.Text = "RPM";
            this.radioIniRPM.CheckedChanged += new System.EventHandler(this.radioIniRPM_CheckedChanged);
            this.groupBoxINI.Controls.Add(this.radioIniRPM);
            // 
            // radioINIBOTON
            // 
            this.radioINIBOTON.Location = new System.Drawing.Point(10, 95);
            this.radioINIBOTON.Size = new System.Drawing.Size(150, 22);
            this.radioINIBOTON.Text = "Botón";
            this.radioINIBOTON.CheckedChanged += new System.EventHandler(this.radioINIBOTON_CheckedChanged);
            this.groupBoxINI.Controls.Add(this.radioINIBOTON);
            // 
            // groupBoxVIDEO
            // 
            this.groupBoxVIDEO.Location = new System.Drawing.Point(10, 150);
            this.groupBoxVIDEO.Size = new System.Drawing.Size(300, 80);
            this.groupBoxVIDEO.Text = "Inicio de video";
            this.tabPagebasico.Controls.Add(this.groupBoxVIDEO);
            // 
            // radioIniciovideoVEL
            // 
            this.radioIniciovideoVEL.Location = new System.Drawing.Point(10, 20);
            this.radioIniciovideoVEL.Size = new System.Drawing.Size(150, 22);
            this.radioIniciovideoVEL.Text = "Velocidad (km/h)";
            this.radioIniciovideoVEL.Checked = true;
            this.radioIniciovideoVEL.CheckedChanged += new System.EventHandler(this.radioIniciovideoVEL_CheckedChanged);
            this.groupBoxVIDEO.Controls.Add(this.radioIniciovideoVEL);
            // 
            // numericUpDownVeloVideo
            // 
            this.numericUpDownVeloVideo.Location = new System.Drawing.Point(170, 20);
            this.numericUpDownVeloVideo.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownVeloVideo.Maximum = new decimal(new int[] {300, 0, 0, 0});
            this.numericUpDownVeloVideo.ValueChanged += new System.EventHandler(this.numericUpDownVeloVideo_ValueChanged);
            this.groupBoxVIDEO.Controls.Add(this.numericUpDownVeloVideo);
            // 
            // radioIniciovideoMANUAL
            // 
            this.radioIniciovideoMANUAL.Location = new System.Drawing.Point(10, 45);
            this.radioIniciovideoMANUAL.Size = new System.Drawing.Size(150, 22);
            this.radioIniciovideoMANUAL.Text = "Manual";
            this.radioIniciovideoMANUAL.CheckedChanged += new System.EventHandler(this.radioIniciovideoMANUAL_CheckedChanged);
            this.groupBoxVIDEO.Controls.Add(this.radioIniciovideoMANUAL);
            // 
            // groupBoxRPM
            // 
            this.groupBoxRPM.Location = new System.Drawing.Point(320, 10);
            this.groupBoxRPM.Size = new System.Drawing.Size(300, 60);
            this.groupBoxRPM.Text = "RPM";
            this.tabPagebasico.Controls.Add(this.groupBoxRPM);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 25);
            this.label1.Size = new System.Drawing.Size(180, 20);
            this.label1.Text = "No lee RPM";
            this.groupBoxRPM.Controls.Add(this.label1);
            // 
            // numericUpDownRPM
            // 
            this.numericUpDownRPM.Location = new System.Drawing.Point(195, 22);
            this.numericUpDownRPM.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownRPM.ValueChanged += new System.EventHandler(this.numericUpDownRPM_ValueChanged);
            this.groupBoxRPM.Controls.Add(this.numericUpDownRPM);
            // 
            // groupBoxMASA
            // 
            this.groupBoxMASA.Location = new System.Drawing.Point(320, 80);
            this.groupBoxMASA.Size = new System.Drawing.Size(300, 60);
            this.groupBoxMASA.Text = "Masa";
            this.tabPagebasico.Controls.Add(this.groupBoxMASA);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(10, 25);
            this.label15.Size = new System.Drawing.Size(180, 20);
            this.label15.Text = "Masa (kg):";
            this.groupBoxMASA.Controls.Add(this.label15);
            // 
            // numericUpDownMasa
            // 
            this.numericUpDownMasa.Location = new System.Drawing.Point(195, 22);
            this.numericUpDownMasa.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownMasa.Maximum = new decimal(new int[] {30000, 0, 0, 0});
            this.numericUpDownMasa.ValueChanged += new System.EventHandler(this.numericUpDownMasa_ValueChanged);
            this.groupBoxMASA.Controls.Add(this.numericUpDownMasa);
            // 
            // groupBoxNOMBRES
            // 
            this.groupBoxNOMBRES.Location = new System.Drawing.Point(320, 150);
            this.groupBoxNOMBRES.Size = new System.Drawing.Size(300, 80);
            this.groupBoxNOMBRES.Text = "Piloto y pista";
            this.tabPagebasico.Controls.Add(this.groupBoxNOMBRES);
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(10, 22);
            this.label37.Size = new System.Drawing.Size(60, 20);
            this.label37.Text = "Piloto:";
            this.groupBoxNOMBRES.Controls.Add(this.label37);
            // 
            // tbpiloto
            // 
            this.tbpiloto.Location = new System.Drawing.Point(75, 20);
            this.tbpiloto.Size = new System.Drawing.Size(210, 20);
            this.tbpiloto.TextChanged += new System.EventHandler(this.tbpiloto_TextChanged);
            this.groupBoxNOMBRES.Controls.Add(this.tbpiloto);
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(10, 48);
            this.label38.Size = new System.Drawing.Size(60, 20);
            this.label38.Text = "Pista:";
            this.groupBoxNOMBRES.Controls.Add(this.label38);
            // 
            // tbpista
            // 
            this.tbpista.Location = new System.Drawing.Point(75, 46);
            this.tbpista.Size = new System.Drawing.Size(210, 20);
            this.tbpista.TextChanged += new System.EventHandler(this.tbpista_TextChanged);
            this.groupBoxNOMBRES.Controls.Add(this.tbpista);
            // 
            // groupBoxPantalla
            // 
            this.groupBoxPantalla.Location = new System.Drawing.Point(10, 10);
            this.groupBoxPantalla.Size = new System.Drawing.Size(610, 330);
            this.groupBoxPantalla.Text = "Pantalla";
            this.tabPagepantalla.Controls.Add(this.groupBoxPantalla);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(100, 20);
            this.label40.Size = new System.Drawing.Size(180, 20);
            this.label40.Text = "Canal";
            this.groupBoxPantalla.Controls.Add(this.label40);
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(290, 20);
            this.label41.Size = new System.Drawing.Size(80, 20);
            this.label41.Text = "Dato";
            this.groupBoxPantalla.Controls.Add(this.label41);
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(380, 20);
            this.label42.Size = new System.Drawing.Size(150, 20);
            this.label42.Text = "Actividad";
            this.groupBoxPantalla.Controls.Add(this.label42);
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(10, 48);
            this.label43.Size = new System.Drawing.Size(85, 20);
            this.label43.Text = "Luz 1";
            this.groupBoxPantalla.Controls.Add(this.label43);
            // 
            // comboBoxcanalL1
            // 
            this.comboBoxcanalL1.Location = new System.Drawing.Point(100, 45);
            this.comboBoxcanalL1.Size = new System.Drawing.Size(180, 21);
            this.comboBoxcanalL1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxcanalL1.Items.AddRange(new object[] {
                "Ninguno", "Longitudinal dinámico", "Transversal dinámico", "Acelerador", "Dirección", "RPM"});
            this.comboBoxcanalL1.SelectedIndexChanged += new System.EventHandler(this.comboBoxcanalL1_SelectedIndexChanged);
            this.groupBoxPantalla.Controls.Add(this.comboBoxcanalL1);
            // 
            // textBoxdatoL1
            // 
            this.textBoxdatoL1.Location = new System.Drawing.Point(290, 45);
            this.textBoxdatoL1.Size = new System.Drawing.Size(80, 20);
            this.textBoxdatoL1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxdatoL1_KeyPress);
            this.groupBoxPantalla.Controls.Add(this.textBoxdatoL1);
            // 
            // comboBoxactividadL1
            // 
            this.comboBoxactividadL1.Location = new System.Drawing.Point(380, 45);
            this.comboBoxactividadL1.Size = new System.Drawing.Size(150, 21);
            this.comboBoxactividadL1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxactividadL1.Items.AddRange(new object[] {
                "Encendido", "Intermitente"});
            this.groupBoxPantalla.Controls.Add(this.comboBoxactividadL1);
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(10, 78);
            this.label44.Size = new System.Drawing.Size(85, 20);
            this.label44.Text = "Luz 2";
            this.groupBoxPantalla.Controls.Add(this.label44);
            // 
            // comboBoxcanalL2
            // 
            this.comboBoxcanalL2.Location = new System.Drawing.Point(100, 75);
            this.comboBoxcanalL2.Size = new System.Drawing.Size(180, 21);
            this.comboBoxcanalL2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxcanalL2.Items.AddRange(new object[] {
                "Ninguno", "Longitudinal dinámico", "Transversal dinámico", "Acelerador", "Dirección", "RPM"});
            this.comboBoxcanalL2.SelectedIndexChanged += new System.EventHandler(this.comboBoxcanalL2_SelectedIndexChanged);
            this.groupBoxPantalla.Controls.Add(this.comboBoxcanalL2);
            // 
            // textBoxdatoL2
            // 
            this.textBoxdatoL2.Location = new System.Drawing.Point(290, 75);
            this.textBoxdatoL2.Size = new System.Drawing.Size(80, 20);
            this.textBoxdatoL2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxdatoL2_KeyPress);
            this.groupBoxPantalla.Controls.Add(this.textBoxdatoL2);
            // 
            // comboBoxactividadL2
            // 
            this.comboBoxactividadL2.Location = new System.Drawing.Point(380, 75);
            this.comboBoxactividadL2.Size = new System.Drawing.Size(150, 21);
            this.comboBoxactividadL2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxactividadL2.Items.AddRange(new object[] {
                "Encendido", "Intermitente"});
            this.groupBoxPantalla.Controls.Add(this.comboBoxactividadL2);
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(10, 108);
            this.label45.Size = new System.Drawing.Size(85, 20);
            this.label45.Text = "Luz 3";
            this.groupBoxPantalla.Controls.Add(this.label45);
            // 
            // comboBoxcanalL3
            // 
            this.comboBoxcanalL3.Location = new System.Drawing.Point(100, 105);
            this.comboBoxcanalL3.Size = new System.Drawing.Size(180, 21);
            this.comboBoxcanalL3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxcanalL3.Items.AddRange(new object[] {
                "Ninguno", "Longitudinal dinámico", "Transversal dinámico", "Acelerador"});
            this.comboBoxcanalL3.SelectedIndexChanged += new System.EventHandler(this.comboBoxcanalL3_SelectedIndexChanged);
            this.groupBoxPantalla.Controls.Add(this.comboBoxcanalL3);
            // 
            // textBoxdatoL3
            // 
            this.textBoxdatoL3.Location = new System.Drawing.Point(290, 105);
            this.textBoxdatoL3.Size = new System.Drawing.Size(80, 20);
            this.textBoxdatoL3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxdatoL3_KeyPress_1);
            this.groupBoxPantalla.Controls.Add(this.textBoxdatoL3);
            // 
            // comboBoxactividadL3
            // 
            this.comboBoxactividadL3.Location = new System.Drawing.Point(380, 105);
            this.comboBoxactividadL3.Size = new System.Drawing.Size(150, 21);
            this.comboBoxactividadL3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxactividadL3.Items.AddRange(new object[] {
                "Encendido", "Intermitente"});
            this.groupBoxPantalla.Controls.Add(this.comboBoxactividadL3);
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(10, 148);
            this.label46.Size = new System.Drawing.Size(85, 20);
            this.label46.Text = "Barra";
            this.groupBoxPantalla.Controls.Add(this.label46);
            // 
            // comboBoxBARRA
            // 
            this.comboBoxBARRA.Location = new System.Drawing.Point(100, 145);
            this.comboBoxBARRA.Size = new System.Drawing.Size(180, 21);
            this.comboBoxBARRA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBARRA.Items.AddRange(new object[] {
                "Ninguno", "Velocidad", "RPM"});
            this.comboBoxBARRA.SelectedIndexChanged += new System.EventHandler(this.comboBoxBARRA_SelectedIndexChanged);
            this.groupBoxPantalla.Controls.Add(this.comboBoxBARRA);
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(290, 148);
            this.label47.Size = new System.Drawing.Size(80, 20);
            this.label47.Text = "Máximo";
            this.groupBoxPantalla.Controls.Add(this.label47);
            // 
            // numericUpDownmaxbarra
            // 
            this.numericUpDownmaxbarra.Location = new System.Drawing.Point(380, 145);
            this.numericUpDownmaxbarra.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownmaxbarra.Maximum = new decimal(new int[] {30000, 0, 0, 0});
            this.groupBoxPantalla.Controls.Add(this.numericUpDownmaxbarra);
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(10, 178);
            this.label48.Size = new System.Drawing.Size(85, 20);
            this.label48.Text = "Número";
            this.groupBoxPantalla.Controls.Add(this.label48);
            // 
            // comboBoxNUM
            // 
            this.comboBoxNUM.Location = new System.Drawing.Point(100, 175);
            this.comboBoxNUM.Size = new System.Drawing.Size(180, 21);
            this.comboBoxNUM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNUM.Items.AddRange(new object[] {
                "Ninguno", "Velocidad", "RPM"});
            this.groupBoxPantalla.Controls.Add(this.comboBoxNUM);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(10, 208);
            this.label35.Size = new System.Drawing.Size(85, 20);
            this.label35.Text = "Tiempo arriba";
            this.groupBoxPantalla.Controls.Add(this.label35);
            // 
            // comboBoxTP
            // 
            this.comboBoxTP.Location = new System.Drawing.Point(100, 205);
            this.comboBoxTP.Size = new System.Drawing.Size(180, 21);
            this.comboBoxTP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTP.Items.AddRange(new object[] {
                "Ninguno", "Tiempo", "Diferencia con la referencia"});
            this.groupBoxPantalla.Controls.Add(this.comboBoxTP);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(10, 238);
            this.label36.Size = new System.Drawing.Size(85, 20);
            this.label36.Text = "Tiempo abajo";
            this.groupBoxPantalla.Controls.Add(this.label36);
            // 
            // comboBoxTV
            // 
            this.comboBoxTV.Location = new System.Drawing.Point(100, 235);
            this.comboBoxTV.Size = new System.Drawing.Size(180, 21);
            this.comboBoxTV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTV.Items.AddRange(new object[] {
                "Ninguno", "Tiempo", "Diferencia con la referencia"});
            this.groupBoxPantalla.Controls.Add(this.comboBoxTV);
            // 
            // groupBoxpar
            // 
            this.groupBoxpar.Location = new System.Drawing.Point(10, 10);
            this.groupBoxpar.Size = new System.Drawing.Size(610, 150);
            this.groupBoxpar.Text = "Archivo de parciales";
            this.tabPagepar.Controls.Add(this.groupBoxpar);
            // 
            // buttonAbrirPAR
            // 
            this.buttonAbrirPAR.Location = new System.Drawing.Point(10, 20);
            this.buttonAbrirPAR.Size = new System.Drawing.Size(110, 30);
            this.buttonAbrirPAR.Text = "Abrir .PAR";
            this.buttonAbrirPAR.Click += new System.EventHandler(this.buttonAbrirPAR_Click);
            this.groupBoxpar.Controls.Add(this.buttonAbrirPAR);
            // 
            // labelpar
            // 
            this.labelpar.Location = new System.Drawing.Point(130, 27);
            this.labelpar.Size = new System.Drawing.Size(470, 20);
            this.labelpar.Text = "Archivo .PAR:";
            this.groupBoxpar.Controls.Add(this.labelpar);
            // 
            // groupBoxTipoPista
            // 
            this.groupBoxTipoPista.Location = new System.Drawing.Point(10, 60);
            this.groupBoxTipoPista.Size = new System.Drawing.Size(250, 80);
            this.groupBoxTipoPista.Text = "Tipo de pista";
            this.groupBoxTipoPista.Enabled = false;
            this.groupBoxpar.Controls.Add(this.groupBoxTipoPista);
            // 
            // radioBAuto
            // 
            this.radioBAuto.Location = new System.Drawing.Point(10, 20);
            this.radioBAuto.Size = new System.Drawing.Size(200, 22);
            this.radioBAuto.Text = "Autódromo";
            this.radioBAuto.Checked = true;
            this.radioBAuto.CheckedChanged += new System.EventHandler(this.radioBAuto_CheckedChanged);
            this.groupBoxTipoPista.Controls.Add(this.radioBAuto);
            // 
            // radioBKart
            // 
            this.radioBKart.Location = new System.Drawing.Point(10, 45);
            this.radioBKart.Size = new System.Drawing.Size(200, 22);
            this.radioBKart.Text = "Kartódromo";
            this.radioBKart.CheckedChanged += new System.EventHandler(this.radioBKart_CheckedChanged);
            this.groupBoxTipoPista.Controls.Add(this.radioBKart);
            // 
            // groupBoxANA
            // 
            this.groupBoxANA.Location = new System.Drawing.Point(10, 10);
            this.groupBoxANA.Size = new System.Drawing.Size(610, 340);
            this.groupBoxANA.Text = "Entradas analógicas";
            this.tabPageentradas.Controls.Add(this.groupBoxANA);
            // 
            // checkBoxAdon
            // 
            this.checkBoxAdon.Location = new System.Drawing.Point(10, 20);
            this.checkBoxAdon.Size = new System.Drawing.Size(250, 22);
            this.checkBoxAdon.Text = "Entradas analógicas activas";
            this.checkBoxAdon.CheckedChanged += new System.EventHandler(this.checkBoxAdon_CheckedChanged);
            this.groupBoxANA.Controls.Add(this.checkBoxAdon);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(120, 50);
            this.label10.Size = new System.Drawing.Size(90, 20);
            this.label10.Text = "Cero (V)";
            this.groupBoxANA.Controls.Add(this.label10);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(220, 50);
            this.label11.Size = new System.Drawing.Size(90, 20);
            this.label11.Text = "Máximo (V)";
            this.groupBoxANA.Controls.Add(this.label11);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 78);
            this.label4.Size = new System.Drawing.Size(105, 20);
            this.label4.Text = "VOLANTE";
            this.groupBoxANA.Controls.Add(this.label4);
            // 
            // textBoxCER0
            // 
            this.textBoxCER0.Location = new System.Drawing.Point(120, 75);
            this.textBoxCER0.Size = new System.Drawing.Size(90, 20);
            this.textBoxCER0.TextChanged += new System.EventHandler(this.textBoxGAN0_TextChanged);
            this.textBoxCER0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGAN0_KeyPress);
            this.groupBoxANA.Controls.Add(this.textBoxCER0);
            // 
            // textBoxGAN0
            // 
            this.textBoxGAN0.Location = new System.Drawing.Point(220, 75);
            this.textBoxGAN0.Size = new System.Drawing.Size(90, 20);
            this.textBoxGAN0.TextChanged += new System.EventHandler(this.textBoxGAN0_TextChanged);
            this.textBoxGAN0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGAN0_KeyPress);
            this.groupBoxANA.Controls.Add(this.textBoxGAN0);
            // 
            // buttoncerovolante
            // 
            this.buttoncerovolante.Location = new System.Drawing.Point(320, 73);
            this.buttoncerovolante.Size = new System.Drawing.Size(80, 24);
            this.buttoncerovolante.Text = "Cero";
            this.buttoncerovolante.Click += new System.EventHandler(this.buttoncerovolante_Click);
            this.groupBoxANA.Controls.Add(this.buttoncerovolante);
            // 
            // button360volante
            // 
            this.button360volante.Location = new System.Drawing.Point(405, 73);
            this.button360volante.Size = new System.Drawing.Size(80, 24);
            this.button360volante.Text = "360°";
            this.button360volante.Click += new System.EventHandler(this.button360volante_Click);
            this.groupBoxANA.Controls.Add(this.button360volante);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 108);
            this.label3.Size = new System.Drawing.Size(105, 20);
            this.label3.Text = "FRENO";
            this.groupBoxANA.Controls.Add(this.label3);
            // 
            // textBoxCER1
            // 
            this.textBoxCER1.Location = new System.Drawing.Point(120, 105);
            this.textBoxCER1.Size = new System.Drawing.Size(90, 20);
            this.textBoxCER1.TextChanged += new System.EventHandler(this.textBoxGAN0_TextChanged);
            this.textBoxCER1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGAN0_KeyPress);
            this.groupBoxANA.Controls.Add(this.textBoxCER1);
            // 
            // textBoxGAN1
            // 
            this.textBoxGAN1.Location = new System.Drawing.Point(220, 105);
            this.textBoxGAN1.Size = new System.Drawing.Size(90, 20);
            this.textBoxGAN1.TextChanged += new System.EventHandler(this.textBoxGAN0_TextChanged);
            this.textBoxGAN1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGAN0_KeyPress);
            this.groupBoxANA.Controls.Add(this.textBoxGAN1);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 138);
            this.label5.Size = new System.Drawing.Size(105, 20);
            this.label5.Text = "ACELERADOR";
            this.groupBoxANA.Controls.Add(this.label5);
            // 
            // textBoxCER2
            // 
            this.textBoxCER2.Location = new System.Drawing.Point(120, 135);
            this.textBoxCER2.Size = new System.Drawing.Size(90, 20);
            this.textBoxCER2.TextChanged += new System.EventHandler(this.textBoxGAN0_TextChanged);
            this.textBoxCER2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGAN0_KeyPress);
            this.groupBoxANA.Controls.Add(this.textBoxCER2);
            // 
            // textBoxGAN2
            // 
            this.textBoxGAN2.Location = new System.Drawing.Point(220, 135);
            this.textBoxGAN2.Size = new System.Drawing.Size(90, 20);
            this.textBoxGAN2.TextChanged += new System.EventHandler(this.textBoxGAN0_TextChanged);
            this.textBoxGAN2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGAN0_KeyPress);
            this.groupBoxANA.Controls.Add(this.textBoxGAN2);
            // 
            // buttonceroacel
            // 
            this.buttonceroacel.Location = new System.Drawing.Point(320, 133);
            this.buttonceroacel.Size = new System.Drawing.Size(80, 24);
            this.buttonceroacel.Text = "Cero";
            this.buttonceroacel.Click += new System.EventHandler(this.buttonceroacel_Click);
            this.groupBoxANA.Controls.Add(this.buttonceroacel);
            // 
            // button100acel
            // 
            this.button100acel.Location = new System.Drawing.Point(405, 133);
            this.button100acel.Size = new System.Drawing.Size(80, 24);
            this.button100acel.Text = "100%";
            this.button100acel.Click += new System.EventHandler(this.button100acel_Click);
            this.groupBoxANA.Controls.Add(this.button100acel);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 168);
            this.label6.Size = new System.Drawing.Size(105, 20);
            this.label6.Text = "LAMBDA";
            this.groupBoxANA.Controls.Add(this.label6);
            // 
            // textBoxCER3
            // 
            this.textBoxCER3.Location = new System.Drawing.Point(120, 165);
            this.textBoxCER3.Size = new System.Drawing.Size(90, 20);
            this.textBoxCER3.TextChanged += new System.EventHandler(this.textBoxGAN0_TextChanged);
            this.textBoxCER3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGAN0_KeyPress);
            this.groupBoxANA.Controls.Add(this.textBoxCER3);
            // 
            // textBoxGAN3
            // 
            this.textBoxGAN3.Location = new System.Drawing.Point(220, 165);
            this.textBoxGAN3.Size = new System.Drawing.Size(90, 20);
            this.textBoxGAN3.TextChanged += new System.EventHandler(this.textBoxGAN0_TextChanged);
            this.textBoxGAN3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGAN0_KeyPress);
            this.groupBoxANA.Controls.Add(this.textBoxGAN3);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(10, 198);
            this.label16.Size = new System.Drawing.Size(105, 20);
            this.label16.Text = "TEMP1";
            this.groupBoxANA.Controls.Add(this.label16);
            // 
            // textBoxCER4
            // 
            this.textBoxCER4.Location = new System.Drawing.Point(120, 195);
            this.textBoxCER4.Size = new System.Drawing.Size(90, 20);
            this.textBoxCER4.TextChanged += new System.EventHandler(this.textBoxGAN0_TextChanged);
            this.textBoxCER4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGAN0_KeyPress);
            this.groupBoxANA.Controls.Add(this.textBoxCER4);
            // 
            // textBoxGAN4
            // 
            this.textBoxGAN4.Location = new System.Drawing.Point(220, 195);
            this.textBoxGAN4.Size = new System.Drawing.Size(90, 20);
            this.textBoxGAN4.TextChanged += new System.EventHandler(this.textBoxGAN0_TextChanged);
            this.textBoxGAN4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGAN0_KeyPress);
            this.groupBoxANA.Controls.Add(this.textBoxGAN4);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(10, 228);
            this.label18.Size = new System.Drawing.Size(105, 20);
            this.label18.Text = "TEMP2";
            this.groupBoxANA.Controls.Add(this.label18);
            // 
            // textBoxCER5
            // 
            this.textBoxCER5.Location = new System.Drawing.Point(120, 225);
            this.textBoxCER5.Size = new System.Drawing.Size(90, 20);
            this.textBoxCER5.TextChanged += new System.EventHandler(this.textBoxGAN0_TextChanged);
            this.textBoxCER5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGAN0_KeyPress);
            this.groupBoxANA.Controls.Add(this.textBoxCER5);
            // 
            // textBoxGAN5
            // 
            this.textBoxGAN5.Location = new System.Drawing.Point(220, 225);
            this.textBoxGAN5.Size = new System.Drawing.Size(90, 20);
            this.textBoxGAN5.TextChanged += new System.EventHandler(this.textBoxGAN0_TextChanged);
            this.textBoxGAN5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGAN0_KeyPress);
            this.groupBoxANA.Controls.Add(this.textBoxGAN5);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(10, 258);
            this.label19.Size = new System.Drawing.Size(105, 20);
            this.label19.Text = "AUX1";
            this.groupBoxANA.Controls.Add(this.label19);
            // 
            // textBoxCER6
            // 
            this.textBoxCER6.Location = new System.Drawing.Point(120, 255);
            this.textBoxCER6.Size = new System.Drawing.Size(90, 20);
            this.textBoxCER6.TextChanged += new System.EventHandler(this.textBoxGAN0_TextChanged);
            this.textBoxCER6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGAN0_KeyPress);
            this.groupBoxANA.Controls.Add(this.textBoxCER6);
            // 
            // textBoxGAN6
            // 
            this.textBoxGAN6.Location = new System.Drawing.Point(220, 255);
            this.textBoxGAN6.Size = new System.Drawing.Size(90, 20);
            this.textBoxGAN6.TextChanged += new System.EventHandler(this.textBoxGAN0_TextChanged);
            this.textBoxGAN6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGAN0_KeyPress);
            this.groupBoxANA.Controls.Add(this.textBoxGAN6);
            // 
            // buttonceroaux1
            // 
            this.buttonceroaux1.Location = new System.Drawing.Point(320, 253);
            this.buttonceroaux1.Size = new System.Drawing.Size(80, 24);
            this.buttonceroaux1.Text = "Cero";
            this.buttonceroaux1.Click += new System.EventHandler(this.buttonceroaux1_Click);
            this.groupBoxANA.Controls.Add(this.buttonceroaux1);
            // 
            // button100aux1
            // 
            this.button100aux1.Location = new System.Drawing.Point(405, 253);
            this.button100aux1.Size = new System.Drawing.Size(80, 24);
            this.button100aux1.Text = "100%";
            this.button100aux1.Click += new System.EventHandler(this.button100aux1_Click);
            this.groupBoxANA.Controls.Add(this.button100aux1);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(10, 288);
            this.label21.Size = new System.Drawing.Size(105, 20);
            this.label21.Text = "AUX2";
            this.groupBoxANA.Controls.Add(this.label21);
            // 
            // textBoxCER7
            // 
            this.textBoxCER7.Location = new System.Drawing.Point(120, 285);
            this.textBoxCER7.Size = new System.Drawing.Size(90, 20);
            this.textBoxCER7.TextChanged += new System.EventHandler(this.textBoxGAN0_TextChanged);
            this.textBoxCER7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGAN0_KeyPress);
            this.groupBoxANA.Controls.Add(this.textBoxCER7);
            // 
            // textBoxGAN7
            // 
            this.textBoxGAN7.Location = new System.Drawing.Point(220, 285);
            this.textBoxGAN7.Size = new System.Drawing.Size(90, 20);
            this.textBoxGAN7.TextChanged += new System.EventHandler(this.textBoxGAN0_TextChanged);
            this.textBoxGAN7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGAN0_KeyPress);
            this.groupBoxANA.Controls.Add(this.textBoxGAN7);
            // 
            // buttonceroaux2
            // 
            this.buttonceroaux2.Location = new System.Drawing.Point(320, 283);
            this.buttonceroaux2.Size = new System.Drawing.Size(80, 24);
            this.buttonceroaux2.Text = "Cero";
            this.buttonceroaux2.Click += new System.EventHandler(this.buttonceroaux2_Click);
            this.groupBoxANA.Controls.Add(this.buttonceroaux2);
            // 
            // button100aux2
            // 
            this.button100aux2.Location = new System.Drawing.Point(405, 283);
            this.button100aux2.Size = new System.Drawing.Size(80, 24);
            this.button100aux2.Text = "100%";
            this.button100aux2.Click += new System.EventHandler(this.button100aux2_Click);
            this.groupBoxANA.Controls.Add(this.button100aux2);
            // 
            // labelmejor
            // 
            this.labelmejor.Location = new System.Drawing.Point(10, 10);
            this.labelmejor.Size = new System.Drawing.Size(610, 20);
            this.labelmejor.Text = "";
            this.tabPageTREF.Controls.Add(this.labelmejor);
            // 
            // dgvvref
            // 
            this.dgvvref.Location = new System.Drawing.Point(10, 35);
            this.dgvvref.Size = new System.Drawing.Size(610, 120);
            this.dgvvref.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvvref_CellEndEdit);
            this.tabPageTREF.Controls.Add(this.dgvvref);
            this.dgvvref.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.V});
            // 
            // V
            // 
            this.V.HeaderText = "V";
            this.V.Name = "V";
            this.V.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // serialPort1
            // 
            this.serialPort1.BaudRate = 57600;
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // ConfigADQ
            // 
            this.ClientSize = new System.Drawing.Size(660, 525);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Text = "Configuración del equipo";
            this.Load += new System.EventHandler(this.ConfigADQ_Load);
            this.Shown += new System.EventHandler(this.ConfigADQ_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfigADQ_FormClosing);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ConfigADQ_KeyPress);
            this.ResumeLayout(false);
        }
    }
}
