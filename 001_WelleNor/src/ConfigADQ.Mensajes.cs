using System;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace WelleNor
{
    public partial class ConfigADQ : Form
    {
        /// <summary>
        /// The video start speed may not be lower than the acquisition start speed. Setting Value
        /// here raises this event again, but the values are then equal, so it does not loop.
        /// </summary>
        private void numericUpDownVeloVideo_ValueChanged(object sender, EventArgs e)
        {
            guardado = false;
            buttonguardar.Enabled = true;
            // This checks radioIniVel, while the other handlers check radioIniciovideoVEL.
            if (radioIniVel.Checked && numericUpDownVeloVideo.Value < numericUpDownVeloInicio.Value)
            {
                numericUpDownVeloVideo.Value = numericUpDownVeloInicio.Value;
                MessageBox.Show("La velocidad de inicio de video no puede ser menor a la de inicio de adquisición!");
            }
        }

        private void radioIniciovideoVEL_CheckedChanged(object sender, EventArgs e)
        {
            guardado = false;
            buttonguardar.Enabled = true;
            numericUpDownVeloVideo.Enabled = true;
            // When switching to speed-triggered video, an old value lower than the start speed is
            // raised to match it.
            if (numericUpDownVeloVideo.Value < numericUpDownVeloInicio.Value)
            {
                numericUpDownVeloVideo.Value = numericUpDownVeloInicio.Value;
            }
        }

        private void radioIniciovideoMANUAL_CheckedChanged(object sender, EventArgs e)
        {
            guardado = false;
            buttonguardar.Enabled = true;
            numericUpDownVeloVideo.Enabled = false;
        }

        /// <summary>
        /// Raising the start speed also raises the video speed, so the rule above still holds.
        /// </summary>
        private void numericUpDownVeloInicio_ValueChanged(object sender, EventArgs e)
        {
            if (radioIniciovideoVEL.Checked && numericUpDownVeloVideo.Value < numericUpDownVeloInicio.Value)
            {
                numericUpDownVeloVideo.Value = numericUpDownVeloInicio.Value;
            }
        }

        private void ConfigADQ_Shown(object sender, EventArgs e)
        {
            BringToFront();
        }

        /// <summary>
        /// Only filters typed keys: digits, '.', '-' and control keys such as Backspace. The
        /// position of '.' and '-' is not checked, and pasted text does not go through this
        /// handler.
        /// </summary>
        private void textBoxGAN0_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == "." || e.KeyChar.ToString() == "-" || char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Loads a saved .ADQ file. Line 1 holds the model code, and each later line starts with a
        /// "$n," tag. Lines are matched by prefix, so their order does not matter.
        /// </summary>
        private void buttonCargarHLG_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = ClaseINI.PATH_REP();
            openFileDialog.Filter = "Archivo de configuración|*.ADQ";
            openFileDialog.Title = "Seleccione el archivo de configuración";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                StreamReader streamReader = new StreamReader(openFileDialog.FileName);
                VERSION = streamReader.ReadLine();
                // Reset before parsing, so that tags absent from the file keep their defaults.
                DatosADQ.ResetDatosADQ();
                while (!streamReader.EndOfStream)
                {
                    string text = streamReader.ReadLine();
                    // Unlike the serial path, these lines are not checked for field count. A short
                    // line throws IndexOutOfRangeException, and a non-numeric mass, pulse or max
                    // value makes Convert.ToInt16 throw.
                    if (text.StartsWith("$0,"))
                    {
                        string[] array = text.Split(",".ToCharArray());
                        DatosADQ.Inicio_ADQ = array[1];
                        DatosADQ.Masa = Convert.ToInt16(array[2]);
                    }
                    if (text.StartsWith("$1,"))
                    {
                        string[] array2 = text.Split(",".ToCharArray());
                        tbpiloto.Text = array2[1];
                        tbpista.Text = array2[2];
                    }
                    if (text.StartsWith("$2,"))
                    {
                        string[] array3 = text.Split(",".ToCharArray());
                        DatosADQ.tm0 = array3[1];
                        DatosADQ.tb0 = array3[2];
                        DatosADQ.tm1 = array3[3];
                        DatosADQ.tb1 = array3[4];
                        DatosADQ.tm2 = array3[5];
                        DatosADQ.tb2 = array3[6];
                        DatosADQ.tm3 = array3[7];
                        DatosADQ.tb3 = array3[8];
                        DatosADQ.tm4 = array3[9];
                        DatosADQ.tb4 = array3[10];
                        DatosADQ.tm5 = array3[11];
                        DatosADQ.tb5 = array3[12];
                        DatosADQ.tm6 = array3[13];
                        DatosADQ.tb6 = array3[14];
                        DatosADQ.tm7 = array3[15];
                        DatosADQ.tb7 = array3[16];
                        DatosADQ.adon = true;
                    }
                    if (text.StartsWith("$3,"))
                    {
                        string[] array4 = text.Split(",".ToCharArray());
                        DatosADQ.PulsosPorVuelta = Convert.ToInt16(array4[1]);
                    }
                    if (text.StartsWith("$9,"))
                    {
                        DatosADQ.referencias = "";
                        string[] array5 = text.Split(",".ToCharArray());
                        // Keeps every field except the last two (the track flag and "*"), each
                        // followed by a comma. A "$9" line with fewer than three fields makes the
                        // labelpar index negative.
                        for (short num = 0; num < array5.Length - 2; ++num)
                        {
                            DatosADQ datosADQ = DatosADQ;
                            datosADQ.referencias = datosADQ.referencias + array5[num] + ",";
                        }
                        labelpar.Text = array5[array5.Length - 3];
                        DatosADQ.tipopista = false;
                        if (array5[array5.Length - 2] == "1")
                        {
                            DatosADQ.tipopista = true;
                        }
                    }
                    if (text.StartsWith("$7,"))
                    {
                        string[] array6 = text.Split(",".ToCharArray());
                        DatosADQ.tiempoarriba = array6[1];
                    }
                    if (text.StartsWith("$8,"))
                    {
                        string[] array7 = text.Split(",".ToCharArray());
                        DatosADQ.tiempoabajo = array7[1];
                    }
                    if (text.StartsWith("$10,"))
                    {
                        string[] array8 = text.Split(",".ToCharArray());
                        DatosADQ.canalbarra = array8[1];
                        DatosADQ.maxbarra = Convert.ToInt16(array8[2]);
                    }
                    if (text.StartsWith("$12,"))
                    {
                        string[] array9 = text.Split(",".ToCharArray());
                        DatosADQ.canalnumero = array9[1];
                    }
                    if (text.StartsWith("$4,"))
                    {
                        string[] array10 = text.Split(",".ToCharArray());
                        DatosADQ.canalL3 = array10[1];
                        DatosADQ.datoL3 = array10[2];
                        DatosADQ.actividadL3 = array10[3];
                    }
                    if (text.StartsWith("$5,"))
                    {
                        string[] array11 = text.Split(",".ToCharArray());
                        DatosADQ.canalL2 = array11[1];
                        DatosADQ.datoL2 = array11[2];
                        DatosADQ.actividadL2 = array11[3];
                    }
                    if (text.StartsWith("$6,"))
                    {
                        string[] array12 = text.Split(",".ToCharArray());
                        DatosADQ.canalL1 = array12[1];
                        DatosADQ.datoL1 = array12[2];
                        DatosADQ.actividadL1 = array12[3];
                    }
                    if (text.StartsWith("$11,"))
                    {
                        string[] array13 = text.Split(",".ToCharArray());
                        DatosADQ.Inicio_Video = array13[1];
                    }
                }
                ActualizarPantalla();
                // This runs after ActualizarPantalla so the model rules win over values loaded
                // from the file.
                SetearPorVersion(VERSION);
                // The reader is closed only on this path. An exception above leaves it open.
                streamReader.Close();
                buttonguardar.Enabled = true;
            }
        }

        /// <summary>
        /// Lowers every character by one code point, so "b" becomes "a". Empty input gives an empty
        /// string. A character with code 0 makes Convert.ToChar throw, because the result would be
        /// -1.
        /// </summary>
        private static string ConvertirASCII(string datos)
        {
            StringBuilder stringBuilder = new StringBuilder();
            char[] array = datos.ToCharArray();
            for (int i = 0; i < array.Length; ++i)
            {
                char c = Convert.ToChar(array[i] - 1);
                array[i] = c;
                stringBuilder.Append(c);
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Only shows the warning.
        /// </summary>
        private void bbajar_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Atención: esto borrará la memoria de datos!");
        }

        /// <summary>
        /// Everything is disabled first, so a model code not listed below leaves every option off
        /// except the three buttons at the end.
        /// </summary>
        private void SetearPorVersion(string version)
        {
            groupBoxINI.Enabled = false;
            radioINIBOTON.Enabled = false;
            groupBoxRPM.Enabled = false;
            groupBoxVIDEO.Enabled = false;
            groupBoxMASA.Enabled = false;
            groupBoxNOMBRES.Enabled = false;
            groupBoxANA.Enabled = false;
            groupBoxPantalla.Enabled = false;
            groupBoxpar.Enabled = false;
            buttonsensores.Visible = false;
            switch (version)
            {
                case "FK":
                    groupBoxANA.Enabled = false;
                    groupBoxVIDEO.Enabled = false;
                    // FK and FF cannot start on RPM. The start mode is moved to fixed and the RPM
                    // value is zeroed before its controls are disabled, so no RPM setting is kept
                    // hidden.
                    if (radioIniRPM.Checked)
                    {
                        radioIniFix.Checked = true;
                        radioIniRPM.Checked = false;
                    }
                    radioINIBOTON.Enabled = false;
                    if (numericUpDownRPM.Value != 0M)
                    {
                        numericUpDownRPM.Value = 0M;
                    }
                    radioIniRPM.Enabled = false;
                    groupBoxRPM.Enabled = false;
                    groupBoxINI.Enabled = true;
                    groupBoxMASA.Enabled = true;
                    groupBoxNOMBRES.Enabled = true;
                    groupBoxPantalla.Enabled = false;
                    groupBoxpar.Enabled = false;
                    buttonsensores.Visible = false;
                    break;
                case "FF":
                    groupBoxANA.Enabled = false;
                    groupBoxVIDEO.Enabled = false;
                    if (radioIniRPM.Checked)
                    {
                        radioIniFix.Checked = true;
                        radioIniRPM.Checked = false;
                    }
                    if (numericUpDownRPM.Value != 0M)
                    {
                        numericUpDownRPM.Value = 0M;
                    }
                    radioIniRPM.Enabled = false;
                    radioINIBOTON.Enabled = false;
                    groupBoxRPM.Enabled = false;
                    groupBoxINI.Enabled = true;
                    groupBoxMASA.Enabled = true;
                    groupBoxNOMBRES.Enabled = true;
                    groupBoxPantalla.Enabled = false;
                    groupBoxpar.Enabled = false;
                    buttonsensores.Visible = false;
                    break;
                case "E1":
                    groupBoxANA.Enabled = false;
                    groupBoxRPM.Enabled = true;
                    groupBoxVIDEO.Enabled = true;
                    groupBoxINI.Enabled = true;
                    groupBoxMASA.Enabled = true;
                    groupBoxNOMBRES.Enabled = true;
                    groupBoxPantalla.Enabled = false;
                    groupBoxpar.Enabled = false;
                    radioINIBOTON.Enabled = false;
                    break;
                case "E2":
                    groupBoxANA.Enabled = true;
                    groupBoxRPM.Enabled = true;
                    groupBoxVIDEO.Enabled = true;
                    groupBoxINI.Enabled = true;
                    groupBoxMASA.Enabled = true;
                    groupBoxNOMBRES.Enabled = true;
                    // E2 locks the channel 6 and 7 text boxes. Nothing in this method enables them
                    // again for another model.
                    textBoxGAN6.Enabled = false;
                    textBoxGAN7.Enabled = false;
                    textBoxCER6.Enabled = false;
                    textBoxCER7.Enabled = false;
                    groupBoxPantalla.Enabled = false;
                    groupBoxpar.Enabled = false;
                    radioINIBOTON.Enabled = false;
                    buttonsensores.Visible = true;
                    break;
                case "E3":
                    groupBoxANA.Enabled = true;
                    groupBoxRPM.Enabled = true;
                    groupBoxVIDEO.Enabled = true;
                    groupBoxINI.Enabled = true;
                    groupBoxMASA.Enabled = true;
                    groupBoxNOMBRES.Enabled = true;
                    groupBoxPantalla.Enabled = false;
                    groupBoxpar.Enabled = false;
                    radioINIBOTON.Enabled = false;
                    buttonsensores.Visible = true;
                    break;
                case "AC":
                case "KC":
                    groupBoxNOMBRES.Enabled = true;
                    groupBoxPantalla.Enabled = true;
                    groupBoxpar.Enabled = true;
                    // AC and KC only allow names, display and partials, and they always start in
                    // fixed mode.
                    radioIniFix.Checked = true;
                    break;
                case "AG":
                case "KG":
                    groupBoxINI.Enabled = true;
                    radioINIBOTON.Enabled = true;
                    groupBoxVIDEO.Enabled = false;
                    groupBoxMASA.Enabled = true;
                    groupBoxNOMBRES.Enabled = true;
                    groupBoxPantalla.Enabled = true;
                    groupBoxpar.Enabled = true;
                    radioIniVel.Enabled = false;
                    radioIniRPM.Enabled = false;
                    break;
                case "AR":
                case "KR":
                    groupBoxINI.Enabled = true;
                    radioINIBOTON.Enabled = true;
                    groupBoxRPM.Enabled = true;
                    groupBoxVIDEO.Enabled = false;
                    groupBoxMASA.Enabled = true;
                    groupBoxNOMBRES.Enabled = true;
                    groupBoxPantalla.Enabled = true;
                    groupBoxpar.Enabled = true;
                    radioIniVel.Enabled = false;
                    radioIniRPM.Enabled = false;
                    break;
                case "AS":
                    groupBoxINI.Enabled = true;
                    radioINIBOTON.Enabled = true;
                    groupBoxRPM.Enabled = true;
                    groupBoxVIDEO.Enabled = false;
                    groupBoxMASA.Enabled = true;
                    groupBoxNOMBRES.Enabled = true;
                    groupBoxANA.Enabled = true;
                    // AS turns on the analog channels, which makes CreateConfigF6 send the
                    // eight-channel "$2" line.
                    checkBoxAdon.Checked = true;
                    groupBoxPantalla.Enabled = true;
                    groupBoxpar.Enabled = true;
                    buttonsensores.Visible = true;
                    radioIniVel.Enabled = false;
                    radioIniRPM.Enabled = false;
                    break;
                case "NN":
                    groupBoxANA.Enabled = false;
                    groupBoxVIDEO.Enabled = false;
                    groupBoxINI.Enabled = false;
                    groupBoxRPM.Enabled = false;
                    groupBoxMASA.Enabled = false;
                    groupBoxNOMBRES.Enabled = false;
                    groupBoxPantalla.Enabled = false;
                    groupBoxpar.Enabled = false;
                    buttonsensores.Visible = false;
                    radioINIBOTON.Enabled = false;
                    break;
            }
            // These buttons are shown for every model, including "NN" and unknown codes.
            bbconfig.Visible = true;
            bactualizar.Visible = true;
            buttonleeconfig.Visible = true;
        }

        /// <summary>
        /// Builds the older "$GP…" sentences. The result is null when ActualizarDatosADQF6 returns
        /// false. Gains and offsets are formatted with N3 in the invariant culture, so the decimal
        /// mark is always a point. Each sentence ends with the literal "*xx".
        /// </summary>
        private string CreateConfig()
        {
            string empty = null;
            if (ActualizarDatosADQF6())
            {
                empty = "$GPADQ," + DatosADQ.Inicio_ADQ + "," + DatosADQ.Inicio_Video + "," + DatosADQ.PulsosPorVuelta + "," + DatosADQ.Masa + "," + DatosADQ.m0.ToString("N3", CultureInfo.InvariantCulture) + "," + DatosADQ.b0.ToString("N3", CultureInfo.InvariantCulture) + "," + DatosADQ.m1.ToString("N3", CultureInfo.InvariantCulture) + "," + DatosADQ.b1.ToString("N3", CultureInfo.InvariantCulture) + "," + DatosADQ.m2.ToString("N3", CultureInfo.InvariantCulture) + "," + DatosADQ.b2.ToString("N3", CultureInfo.InvariantCulture) + "," + DatosADQ.m3.ToString("N3", CultureInfo.InvariantCulture) + "," + DatosADQ.b3.ToString("N3", CultureInfo.InvariantCulture) + "," + DatosADQ.m4.ToString("N3", CultureInfo.InvariantCulture) + "," + DatosADQ.b4.ToString("N3", CultureInfo.InvariantCulture) + "," + DatosADQ.m5.ToString("N3", CultureInfo.InvariantCulture) + "," + DatosADQ.b5.ToString("N3", CultureInfo.InvariantCulture) + ",*xx\n";
                empty = empty + "$GPTXT," + DatosADQ.Inicio_ADQ + "," + DatosADQ.Inicio_Video + "," + DatosADQ.PulsosPorVuelta + "," + DatosADQ.Masa + "," + textBoxGAN0.Text + "," + textBoxCER0.Text + "," + textBoxGAN1.Text + "," + textBoxCER1.Text + "," + textBoxGAN2.Text + "," + textBoxCER2.Text + "," + textBoxGAN3.Text + "," + textBoxCER3.Text + "," + textBoxGAN4.Text + "," + textBoxCER4.Text + "," + textBoxGAN5.Text + "," + textBoxCER5.Text + ",*xx\n";
                empty += "$GPON,";

                // A single checkbox sets all six channel flags in "$GPON".
                if (checkBoxAdon.Checked)
                {
                    empty += "1,1,1,1,1,1";
                }
                else
                {
                    empty += "0,0,0,0,0,0";
                }
                empty += "*xx\n";

                empty = empty + "$GPPIL," + tbpiloto.Text + "," + tbpista.Text + ",*xx\n";
            }
            return empty;
        }

        /// <summary>
        /// Builds the tagged lines that the loaders above read back. The result is null when
        /// ActualizarDatosADQF6 returns false. Optional lines are left out instead of being sent
        /// empty.
        /// </summary>
        private string CreateConfigF6()
        {
            string empty = null;
            if (ActualizarDatosADQF6())
            {
                empty = empty + "$0," + DatosADQ.Inicio_ADQ + "," + DatosADQ.Masa + ",*\n";
                empty = empty + "$1," + tbpiloto.Text + "," + tbpista.Text + ",*\n";
                // The "$2" line is sent only for AS with analog on. It carries all eight channels,
                // including 6 and 7, which CreateConfig never sends.
                if (VERSION == "AS" && checkBoxAdon.Checked)
                {
                    empty = empty + "$2," + textBoxGAN0.Text + "," + textBoxCER0.Text + "," + textBoxGAN1.Text + "," + textBoxCER1.Text + "," + textBoxGAN2.Text + "," + textBoxCER2.Text + "," + textBoxGAN3.Text + "," + textBoxCER3.Text + "," + textBoxGAN4.Text + "," + textBoxCER4.Text + "," + textBoxGAN5.Text + "," + textBoxCER5.Text + "," + textBoxGAN6.Text + "," + textBoxCER6.Text + "," + textBoxGAN7.Text + "," + textBoxCER7.Text + ",*\n";
                }
                if (VERSION == "KR" || VERSION == "AR" || VERSION == "AS")
                {
                    // A pulse count of zero means no "$3" line, so the device keeps its own value.
                    if (DatosADQ.PulsosPorVuelta != 0)
                    {
                        empty = empty + "$3," + DatosADQ.PulsosPorVuelta + ",*\n";
                    }
                }

                // A combo index of 0 means "none", and the line is omitted. Otherwise the index
                // itself is sent, so the combo item order must match the device's channel
                // numbering.
                if (comboBoxcanalL3.SelectedIndex > 0)
                {
                    empty = empty + "$4," + comboBoxcanalL3.SelectedIndex + "," + textBoxdatoL3.Text + "," + comboBoxactividadL3.SelectedIndex + ",*\n";
                }
                if (comboBoxcanalL2.SelectedIndex > 0)
                {
                    empty = empty + "$5," + comboBoxcanalL2.SelectedIndex + "," + textBoxdatoL2.Text + "," + comboBoxactividadL2.SelectedIndex + ",*\n";
                }
                if (comboBoxcanalL1.SelectedIndex > 0)
                {
                    empty = empty + "$6," + comboBoxcanalL1.SelectedIndex + "," + textBoxdatoL1.Text + "," + comboBoxactividadL1.SelectedIndex + ",*\n";
                }
                if (comboBoxTP.SelectedIndex > 0)
                {
                    empty = empty + "$7," + comboBoxTP.SelectedIndex + ",*\n";
                }
                if (comboBoxTV.SelectedIndex > 0)
                {
                    empty = empty + "$8," + comboBoxTV.SelectedIndex + ",*\n";
                }
                // With no partials loaded, the config is still built, just without a "$9" line.
                if (DatosADQ.referencias == "")
                {
                    MessageBox.Show("La configuración no tiene archivo de parciales cargado! Se enviará sin esa configuración...");
                }
                else
                {
                    // referencias already holds "$9," and every field up to the track-type flag.
                    // This appends the flag and the closing "*" to complete the line.
                    empty += DatosADQ.referencias;
                    if (!DatosADQ.tipopista)
                    {
                        empty += "0,*\n";
                    }
                    else
                    {
                        empty += "1,*\n";
                    }
                }
                if (comboBoxBARRA.SelectedIndex > 0)
                {
                    empty = empty + "$10," + comboBoxBARRA.SelectedIndex + "," + numericUpDownmaxbarra.Value + ",*\n";
                }
                // KC and AC have no video start, so "$11" is left out for them.
                if (VERSION != "KC" && VERSION != "AC")
                {
                    empty = empty + "$11," + DatosADQ.Inicio_Video + ",*\n";
                }
                if (comboBoxNUM.SelectedIndex > 0)
                {
                    empty = empty + "$12," + comboBoxNUM.SelectedIndex + ",*\n";
                }
            }
            return empty;
        }

        /// <summary>
        /// Handles one complete message in databyte. The order is connect, then version, then
        /// config. Each branch resets offset and count so the next message is stored from the start
        /// of the buffer.
        /// </summary>
        private void ProcesaMemoriaI(object sender, EventArgs e)
        {
            // Only the first 32 bytes are decoded to find out what kind of message arrived. Zero
            // bytes become spaces so that Contains and StartsWith see one continuous string.
            datainput = "";
            int offsetlocal;
            for (offsetlocal = 0; offsetlocal < 32; offsetlocal++)
            {
                if (databyte[offsetlocal] == 0)
                {
                    datainput += " ";
                    continue;
                }
                datainput += Convert.ToChar(databyte[offsetlocal]).ToString();
            }
            // A connect reply is followed by a version request. The version has to be known before
            // the config arrives, because SetearPorVersion decides which controls the config can
            // fill.
            if (datainput.Contains("$gpcon"))
            {
                offset = 0;
                count = 0;
                Estado = "CONECTADO";
                labelestado.Text = "CONECTADO";
                try
                {
                    serialPort1.Write("$GEVER\n");
                }
                catch
                {
                    MessageBox.Show("Error en la comunicación!");
                }
            }
            // The version reply is split on commas. At least four fields are needed; field 3 is
            // the model code that drives SetearPorVersion, and a shorter reply falls back to "NN".
            if (datainput.Contains("$gever"))
            {
                string[] array = datainput.Split(",".ToCharArray());
                offset = 0;
                count = 0;
                if (array.Length > 3)
                {
                    labelversion.Text = "A:" + array[1] + " F:" + array[2] + " H:" + array[3];
                }
                else
                {
                    labelversion.Text = "A:XX F:XX H:XX";
                }

                if (array.Length > 3)
                {
                    VERSION = array[3];
                }
                else
                {
                    VERSION = "NN";
                }
                SetearPorVersion(VERSION);
                offset = 0;
                count = 0;
                try
                {
                    offset = 0;
                    count = 0;
                    // The request is written twice in a row.
                    serialPort1.Write("$GECNF\n");
                    serialPort1.Write("$GECNF\n");
                    labelestado.Text = "LEYENDO CONFIG";
                }
                catch
                {
                    MessageBox.Show("Error en la comunicación!");
                    SetDesconectado();
                }
            }

            // This wait ends only when SerialTimeOut reaches 2. Nothing in this method raises it,
            // so the loop depends on the timer1 handler. DoEvents keeps the UI and the Invoke
            // calls running while it waits.
            if (datainput.Contains("$secnf"))
            {
                SerialTimeOut = 0;
                timer1.Start();
                while (SerialTimeOut < 2)
                {
                    Application.DoEvents();
                }
                timer1.Start();
                offset = 0;
                count = 0;
                MessageBox.Show("Configuración Cargada");
                labelestado.Text = "CONECTADO";
                try
                {
                    serialPort1.Write("$GEVER\n");
                    serialPort1.Write("$GEVER\n");
                    labelestado.Text = "LEYENDO CONFIG";
                    int offsetGlobal;
                    // This is a busy pump of 100000 DoEvents calls. Its length depends on CPU
                    // speed, not on time.
                    for (offsetGlobal = 0; offsetGlobal < 100000; offsetGlobal++)
                    {
                        Application.DoEvents();
                    }
                    buttonguardar.Enabled = true;
                }
                catch
                {
                    MessageBox.Show("Error en la comunicación!");
                    SetDesconectado();
                }
            }
            // A config dump can be longer than the 32 bytes already decoded, so the full 512-byte
            // buffer is decoded again and split into lines.
            if (datainput.StartsWith("$0,"))
            {
                datainput = "";
                for (int offsetLocal = 0; offsetLocal < 512; offsetLocal++)
                {
                    if (databyte[offsetLocal] == 0)
                    {
                        datainput += " ";
                        continue;
                    }
                    datainput += Convert.ToChar(databyte[offsetLocal]).ToString();
                }

                string[] array = datainput.Split("\n".ToCharArray());
                // Reset first, so that fields whose lines are missing from the dump fall back to
                // the defaults in ResetDatosADQ rather than to stale values.
                DatosADQ.ResetDatosADQ();
                string[] array2 = array;
                foreach (string text in array2)
                {
                    // "$1," cannot match "$10,", "$11," or "$12," because the prefix includes the
                    // comma. The same holds for the other one-digit tags.
                    if (text.StartsWith("$0,"))
                    {
                        string[] array3 = text.Split(",".ToCharArray());
                        // Every tag here is guarded by a field count, so a truncated line is
                        // skipped instead of throwing. Convert.ToInt16 still throws on non-numeric
                        // text.
                        if (array3.Length > 2)
                        {
                            DatosADQ.Inicio_ADQ = array3[1];
                            DatosADQ.Masa = Convert.ToInt16(array3[2]);
                        }
                    }
                    if (text.StartsWith("$1,"))
                    {
                        string[] array4 = text.Split(",".ToCharArray());
                        if (array4.Length > 2)
                        {
                            tbpiloto.Text = array4[1];
                            tbpista.Text = array4[2];
                        }
                    }
                    if (text.StartsWith("$2,"))
                    {
                        string[] array5 = text.Split(",".ToCharArray());
                        // 17 fields are needed: the tag plus eight gain and offset pairs for
                        // channels 0 to 7.
                        if (array5.Length > 16)
                        {
                            DatosADQ.tm0 = array5[1];
                            DatosADQ.tb0 = array5[2];
                            DatosADQ.tm1 = array5[3];
                            DatosADQ.tb1 = array5[4];
                            DatosADQ.tm2 = array5[5];
                            DatosADQ.tb2 = array5[6];
                            DatosADQ.tm3 = array5[7];
                            DatosADQ.tb3 = array5[8];
                            DatosADQ.tm4 = array5[9];
                            DatosADQ.tb4 = array5[10];
                            DatosADQ.tm5 = array5[11];
                            DatosADQ.tb5 = array5[12];
                            DatosADQ.tm6 = array5[13];
                            DatosADQ.tb6 = array5[14];
                            DatosADQ.tm7 = array5[15];
                            DatosADQ.tb7 = array5[16];
                            DatosADQ.adon = true;
                        }
                    }
                    if (text.StartsWith("$3,"))
                    {
                        string[] array6 = text.Split(",".ToCharArray());
                        if (array6.Length > 1)
                        {
                            DatosADQ.PulsosPorVuelta = Convert.ToInt16(array6[1]);
                        }
                    }
                    if (text.StartsWith("$9,"))
                    {
                        string[] array7 = text.Split(",".ToCharArray());
                        // The last two fields of a "$9" line are the track-type flag and the
                        // closing "*". referencias keeps everything before them, with a comma
                        // after each field, so CreateConfigF6 can rebuild the line. For example,
                        // "$9,a,b,P,1,*" gives referencias "$9,a,b,P,", labelpar "P" and tipopista
                        // true.
                        if (array7.Length >= 3)
                        {
                            DatosADQ.referencias = "";
                            for (short num = 0; num < array7.Length - 2; num = (short)(num + 1))
                            {
                                DatosADQ datosADQ = DatosADQ;
                                datosADQ.referencias = datosADQ.referencias + array7[num] + ",";
                            }
                            labelpar.Text = array7[array7.Length - 3];
                            DatosADQ.tipopista = false;
                            if (array7[array7.Length - 2] == "1")
                            {
                                DatosADQ.tipopista = true;
                            }
                        }
                    }
                    if (text.StartsWith("$7,"))
                    {
                        string[] array8 = text.Split(",".ToCharArray());
                        if (array8.Length > 1)
                        {
                            DatosADQ.tiempoarriba = array8[1];
                        }
                    }
                    if (text.StartsWith("$8,"))
                    {
                        string[] array9 = text.Split(",".ToCharArray());
                        if (array9.Length > 1)
                        {
                            DatosADQ.tiempoabajo = array9[1];
                        }
                    }
                    if (text.StartsWith("$10,"))
                    {
                        string[] array10 = text.Split(",".ToCharArray());
                        if (array10.Length > 2)
                        {
                            DatosADQ.canalbarra = array10[1];
                            DatosADQ.maxbarra = Convert.ToInt16(array10[2]);
                        }
                    }
                    if (text.StartsWith("$12,"))
                    {
                        string[] array11 = text.Split(",".ToCharArray());
                        if (array11.Length > 1)
                        {
                            DatosADQ.canalnumero = array11[1];
                        }
                    }
                    if (text.StartsWith("$4,"))
                    {
                        string[] array12 = text.Split(",".ToCharArray());
                        if (array12.Length > 3)
                        {
                            DatosADQ.canalL3 = array12[1];
                            DatosADQ.datoL3 = array12[2];
                            DatosADQ.actividadL3 = array12[3];
                        }
                    }
                    if (text.StartsWith("$5,"))
                    {
                        string[] array13 = text.Split(",".ToCharArray());
                        if (array13.Length > 3)
                        {
                            DatosADQ.canalL2 = array13[1];
                            DatosADQ.datoL2 = array13[2];
                            DatosADQ.actividadL2 = array13[3];
                        }
                    }
                    if (text.StartsWith("$6,"))
                    {
                        string[] array14 = text.Split(",".ToCharArray());
                        if (array14.Length > 3)
                        {
                            DatosADQ.canalL1 = array14[1];
                            DatosADQ.datoL1 = array14[2];
                            DatosADQ.actividadL1 = array14[3];
                        }
                    }
                    if (text.StartsWith("$11,"))
                    {
                        string[] array15 = text.Split(",".ToCharArray());
                        if (array15.Length > 1)
                        {
                            DatosADQ.Inicio_Video = array15[1];
                        }
                    }
                }
                // The screen is filled before SetearPorVersion, so the version rules can still
                // override controls such as the start mode and the RPM value.
                ActualizarPantalla();
                SetearPorVersion(VERSION);
                SerialTimeOut = 0;
                timer1.Start();
                while (SerialTimeOut < 2)
                {
                    Application.DoEvents();
                }
                timer1.Start();
                offset = 0;
                count = 0;
                labelestado.Text = "CONECTADO";
            }
            // A "$gemvt" message can fill up to 256 bytes. Only lines that begin with "$gemvt,"
            // are shown.
            if (datainput.StartsWith("$gemvt"))
            {
                datainput = "";
                for (int offsetLocal = 0; offsetLocal < 256; offsetLocal++)
                {
                    if (databyte[offsetLocal] == 0)
                    {
                        datainput += " ";
                        continue;
                    }
                    datainput += Convert.ToChar(databyte[offsetLocal]).ToString();
                }
                string[] array2 = datainput.Split("\n".ToCharArray());
                foreach (string text2 in array2)
                {
                    if (text2.StartsWith("$gemvt,"))
                    {
                        PonerEstilo(text2);
                        labelmejor.Text = text2;
                    }
                }
                offset = 0;
                count = 0;
                labelestado.Text = "CONECTADO";
            }
            // This is a live A/D reading for calibration. Each captured value is raw * CUENTAAD /
            // KDIV, shown to two decimals. For example, with a ratio of 5/1024, a raw reading of
            // 512 shows as "2.50".
            if (datainput.Contains("$geads"))
            {
                datainput = "";
                for (int offsetLocal = 0; offsetLocal < 64; offsetLocal++)
                {
                    if (databyte[offsetLocal] == 0)
                    {
                        datainput += " ";
                        continue;
                    }
                    datainput += Convert.ToChar(databyte[offsetLocal]).ToString();
                }
                double num6 = 0.0;
                string[] array16 = datainput.Split(",".ToCharArray());
                // A capture button that is still enabled marks the reading it is waiting for.
                // Field 1 feeds channel 0 and field 3 feeds channel 2, as both zero and gain.
                if (buttoncerovolante.Enabled && array16.Length > 1)
                {
                    num6 = Convert.ToDouble(array16[1]) * CUENTAAD / KDIV;
                    textBoxCER0.Text = $"{num6:0.00}";
                }
                if (button360volante.Enabled && array16.Length > 1)
                {
                    num6 = Convert.ToDouble(array16[1]) * CUENTAAD / KDIV;
                    textBoxGAN0.Text = $"{num6:0.00}";
                }
                if (buttonceroacel.Enabled && array16.Length > 3)
                {
                    num6 = Convert.ToDouble(array16[3]) * CUENTAAD / KDIV;
                    textBoxCER2.Text = $"{num6:0.00}";
                }
                if (button100acel.Enabled && array16.Length > 3)
                {
                    num6 = Convert.ToDouble(array16[3]) * CUENTAAD / KDIV;
                    textBoxGAN2.Text = $"{num6:0.00}";
                }
                // Only model "AS" captures the auxiliary inputs. Fields 7 and 8 feed channels 6
                // and 7.
                if (VERSION == "AS")
                {
                    if (buttonceroaux1.Enabled && array16.Length > 7)
                    {
                        num6 = Convert.ToDouble(array16[7]) * CUENTAAD / KDIV;
                        textBoxCER6.Text = $"{num6:0.00}";
                    }
                    if (buttonceroaux2.Enabled && array16.Length > 8)
                    {
                        num6 = Convert.ToDouble(array16[8]) * CUENTAAD / KDIV;
                        textBoxCER7.Text = $"{num6:0.00}";
                    }
                    if (button100aux1.Enabled && array16.Length > 7)
                    {
                        num6 = Convert.ToDouble(array16[7]) * CUENTAAD / KDIV;
                        textBoxGAN6.Text = $"{num6:0.00}";
                    }
                    if (button100aux2.Enabled && array16.Length > 8)
                    {
                        num6 = Convert.ToDouble(array16[8]) * CUENTAAD / KDIV;
                        textBoxGAN7.Text = $"{num6:0.00}";
                    }
                }
                offset = 0;
                count = 0;
                labelestado.Text = "CONECTADO";
            }
            // This handles the older "$GP…" config format. Gains and offsets come from "$GPTXT"
            // starting at field 5, because fields 1 to 4 repeat the start, video, pulse and mass
            // values.
            if (datainput.StartsWith("$GPADQ"))
            {
                datainput = "";
                for (int offsetLocal = 0; offsetLocal < 512; offsetLocal++)
                {
                    if (databyte[offsetLocal] == 0)
                    {
                        datainput += " ";
                        continue;
                    }
                    datainput += Convert.ToChar(databyte[offsetLocal]).ToString();
                }
                string[] array = datainput.Split("\n".ToCharArray());
                for (int i = 0; i < array.Length; i++)
                {
                    if (array[i].Contains("$GPTXT"))
                    {
                        string[] array2 = array[i].Split(",".ToCharArray());
                        if (array2.Length > 16)
                        {
                            DatosADQ.tm0 = array2[5];
                            DatosADQ.tb0 = array2[6];
                            DatosADQ.tm1 = array2[7];
                            DatosADQ.tb1 = array2[8];
                            DatosADQ.tm2 = array2[9];
                            DatosADQ.tb2 = array2[10];
                            DatosADQ.tm3 = array2[11];
                            DatosADQ.tb3 = array2[12];
                            DatosADQ.tm4 = array2[13];
                            DatosADQ.tb4 = array2[14];
                            DatosADQ.tm5 = array2[15];
                            DatosADQ.tb5 = array2[16];
                        }
                    }
                    if (array[i].Contains("$GPADQ"))
                    {
                        string[] array3 = array[i].Split(",".ToCharArray());
                        if (array3.Length > 4)
                        {
                            DatosADQ.Inicio_ADQ = array3[1];
                            DatosADQ.Inicio_Video = array3[2];
                            DatosADQ.PulsosPorVuelta = Convert.ToInt16(array3[3]);
                            DatosADQ.Masa = Convert.ToInt16(array3[4]);
                        }
                    }
                    if (array[i].Contains("$GPON"))
                    {
                        string[] array4 = array[i].Split(",".ToCharArray());
                        // "$GPON" only ever sets adon. A "0" leaves the value set by the earlier
                        // reset.
                        if (array4.Length > 1 && array4[1] == "1")
                        {
                            DatosADQ.adon = true;
                        }
                    }
                    if (array[i].Contains("$GPPIL"))
                    {
                        string[] array5 = array[i].Split(",".ToCharArray());
                        if (array5.Length > 2)
                        {
                            tbpiloto.Text = array5[1];
                            tbpista.Text = array5[2];
                        }
                    }
                }
                ActualizarPantalla();
                SetearPorVersion(VERSION);
                labelestado.Text = "CONECTADO";
                SerialTimeOut = 0;
                timer1.Start();
                while (SerialTimeOut < 2)
                {
                    Application.DoEvents();
                }
                timer1.Start();
                offset = 0;
                count = 0;
            }
        }

        /// <summary>
        /// Runs on the serial port's worker thread. Bytes collect in databyte from offset onward
        /// until a six-byte terminator is seen, and then the UI thread parses the whole buffer.
        /// </summary>
        private readonly object bufferSerieLock = new object();

        private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // Only one worker thread at a time may fill databyte and move offset and count.
            lock (bufferSerieLock)
            {
                // Put offset back to zero if it has left the buffer, so Read below always gets a valid
                // start index.
                if (offset < 0 || offset >= databyte.Length)
                {
                    offset = 0;
                }
                // Read no more than the free space left in databyte, so a burst larger than the buffer
                // is never written past its end.
                count = Math.Min(serialPort1.BytesToRead, databyte.Length - offset);
                count = serialPort1.Read(databyte, offset, count);
                offset += count;
                // Check each position from the first newly read byte (offset - count) up to offset.
                // The terminator can be split across two reads because the match looks back into bytes
                // already stored.
                while (count >= 0)
                {
                    int posicion = offset - count;
                    // The six fixed byte values must appear in order, ending at posicion. Requiring
                    // posicion >= 5 keeps the look-back inside the array.
                    if (posicion >= 5 && posicion < databyte.Length && databyte[posicion] == 68 && databyte[posicion - 1] == 78 && databyte[posicion - 2] == 69 && databyte[posicion - 3] == 80 && databyte[posicion - 4] == 71 && databyte[posicion - 5] == 36)
                    {
                        // Invoke is synchronous and runs ProcesaMemoriaI on the UI thread. That
                        // handler sets count to 0, so the count-- below makes it -1 and ends this scan
                        // after one match.
                        Invoke(new EventHandler(ProcesaMemoriaI));
                    }
                    count--;
                }
            }
        }
    }
}
