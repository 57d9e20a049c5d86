/*
 * Loads, edits and builds the acquisition configuration and handles the serial dialogue with the
 * device. Configuration records of the form "$n,field,...,*" come either from an .ADQ file or from
 * the device's reply. They are parsed into DatosADQ and the form's text boxes, shown with
 * ActualizarPantalla, and gated by SetearPorVersion according to the version code. CreateConfigF6
 * writes the same records back out from the controls. Serial bytes gather in databyte at offset
 * under a lock, and a fixed six-byte sequence hands control to ProcesaMemoriaI on the UI thread,
 * which dispatches on the reply token and resets offset and count so the next reply starts at the
 * buffer's beginning.
 */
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
        /// Marks the form unsaved on any change. With radioIniVel checked, the video start speed is
        /// kept at or above numericUpDownVeloInicio. Assigning Value here raises this handler
        /// again, but the nested call finds the two values equal, so it neither loops nor shows the
        /// message twice.
        /// </summary>
        private void numericUpDownVeloVideo_ValueChanged(object sender, EventArgs e)
        {
            guardado = false;
            buttonguardar.Enabled = true;
            if (radioIniVel.Checked && numericUpDownVeloVideo.Value < numericUpDownVeloInicio.Value)
            {
                numericUpDownVeloVideo.Value = numericUpDownVeloInicio.Value;
                MessageBox.Show("La velocidad de inicio de video no puede ser menor a la de inicio de adquisición!");
            }
        }

        /// <summary>
        /// CheckedChanged fires both when the button becomes checked and when it is cleared, so
        /// this runs on either transition. It enables the video speed box and silently applies the
        /// same lower bound as numericUpDownVeloVideo_ValueChanged.
        /// </summary>
        private void radioIniciovideoVEL_CheckedChanged(object sender, EventArgs e)
        {
            guardado = false;
            buttonguardar.Enabled = true;
            numericUpDownVeloVideo.Enabled = true;
            if (numericUpDownVeloVideo.Value < numericUpDownVeloInicio.Value)
            {
                numericUpDownVeloVideo.Value = numericUpDownVeloInicio.Value;
            }
        }

        /// <summary>
        /// Manual video start only disables the speed box; the value already in it is kept.
        /// </summary>
        private void radioIniciovideoMANUAL_CheckedChanged(object sender, EventArgs e)
        {
            guardado = false;
            buttonguardar.Enabled = true;
            numericUpDownVeloVideo.Enabled = false;
        }

        /// <summary>
        /// When radioIniciovideoVEL is checked, raising the acquisition start speed drags the video
        /// start speed up with it: with inicio 40 and video 30, video becomes 40. This handler does
        /// not clear guardado itself, but that assignment raises
        /// numericUpDownVeloVideo_ValueChanged, which does.
        /// </summary>
        private void numericUpDownVeloInicio_ValueChanged(object sender, EventArgs e)
        {
            if (radioIniciovideoVEL.Checked && numericUpDownVeloVideo.Value < numericUpDownVeloInicio.Value)
            {
                numericUpDownVeloVideo.Value = numericUpDownVeloInicio.Value;
            }
        }

        /// <summary>
        /// Shown fires once, when the form is first displayed; the form is then raised in the
        /// window z-order.
        /// </summary>
        private void ConfigADQ_Shown(object sender, EventArgs e)
        {
            BringToFront();
        }

        /// <summary>
        /// Accepts digits, '.', '-' and control characters such as Backspace, and swallows every
        /// other key by setting Handled. char.IsNumber also accepts non-ASCII numerals. Each key is
        /// judged alone, not by where it lands in the existing text.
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
        /// Loads a saved configuration file. The first line is the version code, and every later
        /// line is matched by its leading tag and split on commas. campos[0] holds the tag itself,
        /// so the first value is campos[1]. Each tag ends in a comma, which keeps "$1," from also
        /// matching "$10,", "$11," or "$12,".
        /// </summary>
        private void buttonCargarHLG_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // The dialog opens in the folder returned by ClaseINI.PATH_REP() and lists only files
            // with the .ADQ extension.
            openFileDialog.InitialDirectory = ClaseINI.PATH_REP();
            openFileDialog.Filter = "Archivo de configuración|*.ADQ";
            openFileDialog.Title = "Seleccione el archivo de configuración";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                StreamReader streamReader = new StreamReader(openFileDialog.FileName);
                // VERSION comes from the file here, not from the device, and later drives
                // SetearPorVersion.
                VERSION = streamReader.ReadLine();
                // The reset happens before reading, so a record missing from the file leaves its
                // DatosADQ fields at their reset values rather than at whatever was loaded before.
                DatosADQ.ResetDatosADQ();
                while (!streamReader.EndOfStream)
                {
                    string linea = streamReader.ReadLine();
                    if (linea.StartsWith("$0,"))
                    {
                        string[] campos = linea.Split(",".ToCharArray());
                        DatosADQ.Inicio_ADQ = campos[1];
                        // Convert.ToInt16 throws FormatException on non-numeric text and
                        // OverflowException outside -32768..32767. The same applies to the pulses
                        // and maxbarra fields below.
                        DatosADQ.Masa = Convert.ToInt16(campos[2]);
                    }
                    if (linea.StartsWith("$1,"))
                    {
                        string[] campos = linea.Split(",".ToCharArray());
                        tbpiloto.Text = campos[1];
                        tbpista.Text = campos[2];
                    }
                    if (linea.StartsWith("$2,"))
                    {
                        // Sixteen values follow the tag as alternating pairs, tm then tb, for
                        // channels 0 to 7, so the line needs at least 17 fields. A loaded $2
                        // record also switches adon on.
                        string[] campos = linea.Split(",".ToCharArray());
                        DatosADQ.tm0 = campos[1];
                        DatosADQ.tb0 = campos[2];
                        DatosADQ.tm1 = campos[3];
                        DatosADQ.tb1 = campos[4];
                        DatosADQ.tm2 = campos[5];
                        DatosADQ.tb2 = campos[6];
                        DatosADQ.tm3 = campos[7];
                        DatosADQ.tb3 = campos[8];
                        DatosADQ.tm4 = campos[9];
                        DatosADQ.tb4 = campos[10];
                        DatosADQ.tm5 = campos[11];
                        DatosADQ.tb5 = campos[12];
                        DatosADQ.tm6 = campos[13];
                        DatosADQ.tb6 = campos[14];
                        DatosADQ.tm7 = campos[15];
                        DatosADQ.tb7 = campos[16];
                        DatosADQ.adon = true;
                    }
                    if (linea.StartsWith("$3,"))
                    {
                        string[] campos = linea.Split(",".ToCharArray());
                        DatosADQ.PulsosPorVuelta = Convert.ToInt16(campos[1]);
                    }
                    // Keeps the record as written, minus its last two fields, so that
                    // CreateConfigF6 can append the tipopista flag again. Example: "$9,a,b,c,1,*"
                    // splits into 6 fields. The loop copies indexes 0 to 3, giving "$9,a,b,c,";
                    // labelpar shows "c", and the "1" sets tipopista.
                    if (linea.StartsWith("$9,"))
                    {
                        DatosADQ.referencias = "";
                        string[] campos = linea.Split(",".ToCharArray());
                        for (short i = 0; i < campos.Length - 2; ++i)
                        {
                            DatosADQ.referencias = DatosADQ.referencias + campos[i] + ",";
                        }
                        labelpar.Text = campos[campos.Length - 3];
                        DatosADQ.tipopista = false;
                        if (campos[campos.Length - 2] == "1")
                        {
                            DatosADQ.tipopista = true;
                        }
                    }
                    // $7 and $8 each hold a single value, stored as text in tiempoarriba and
                    // tiempoabajo.
                    if (linea.StartsWith("$7,"))
                    {
                        string[] campos = linea.Split(",".ToCharArray());
                        DatosADQ.tiempoarriba = campos[1];
                    }
                    if (linea.StartsWith("$8,"))
                    {
                        string[] campos = linea.Split(",".ToCharArray());
                        DatosADQ.tiempoabajo = campos[1];
                    }
                    // $10 pairs the bar channel, kept as text, with maxbarra parsed as Int16.
                    if (linea.StartsWith("$10,"))
                    {
                        string[] campos = linea.Split(",".ToCharArray());
                        DatosADQ.canalbarra = campos[1];
                        DatosADQ.maxbarra = Convert.ToInt16(campos[2]);
                    }
                    if (linea.StartsWith("$12,"))
                    {
                        string[] campos = linea.Split(",".ToCharArray());
                        DatosADQ.canalnumero = campos[1];
                    }
                    // $4, $5 and $6 carry channel, value and activity for L3, L2 and L1 in that
                    // order.
                    if (linea.StartsWith("$4,"))
                    {
                        string[] campos = linea.Split(",".ToCharArray());
                        DatosADQ.canalL3 = campos[1];
                        DatosADQ.datoL3 = campos[2];
                        DatosADQ.actividadL3 = campos[3];
                    }
                    if (linea.StartsWith("$5,"))
                    {
                        string[] campos = linea.Split(",".ToCharArray());
                        DatosADQ.canalL2 = campos[1];
                        DatosADQ.datoL2 = campos[2];
                        DatosADQ.actividadL2 = campos[3];
                    }
                    if (linea.StartsWith("$6,"))
                    {
                        string[] campos = linea.Split(",".ToCharArray());
                        DatosADQ.canalL1 = campos[1];
                        DatosADQ.datoL1 = campos[2];
                        DatosADQ.actividadL1 = campos[3];
                    }
                    if (linea.StartsWith("$11,"))
                    {
                        string[] campos = linea.Split(",".ToCharArray());
                        DatosADQ.Inicio_Video = campos[1];
                    }
                }
                // ActualizarPantalla runs before SetearPorVersion, so the version rules, such as
                // forcing the RPM value to zero for FK and FF, act on the values just loaded.
                ActualizarPantalla();
                SetearPorVersion(VERSION);
                streamReader.Close();
                // Loading enables the save button but does not change guardado.
                buttonguardar.Enabled = true;
            }
        }

        /// <summary>
        /// Returns a copy of the text with each character moved one code point down, so "B" becomes
        /// "A" and "1" becomes "0". A character with code 0 would give -1, which Convert.ToChar
        /// rejects with OverflowException.
        /// </summary>
        private static string ConvertirASCII(string datos)
        {
            StringBuilder stringBuilder = new StringBuilder();
            char[] caracteres = datos.ToCharArray();
            for (int i = 0; i < caracteres.Length; ++i)
            {
                char c = Convert.ToChar(caracteres[i] - 1);
                caracteres[i] = c;
                stringBuilder.Append(c);
            }
            return stringBuilder.ToString();
        }

        private void bbajar_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Atención: esto borrará la memoria de datos!");
        }

        /// <summary>
        /// Starts from a fully locked layout, with every group disabled and the sensor button
        /// hidden, then enables only what the version code allows. An unrecognised code keeps the
        /// locked layout. Whatever the version, the three configuration buttons at the end are made
        /// visible.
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
                // FK and FF set the same controls in a different order. Both replace an RPM start
                // with the fixed start and zero the RPM value, while the RPM group and the RPM
                // radio stay disabled.
                case "FK":
                    groupBoxANA.Enabled = false;
                    groupBoxVIDEO.Enabled = false;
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
                // E1 opens RPM and video but not the analog group, and leaves the sensor button
                // hidden.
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
                // E2 opens the analog group but disables the gain and zero boxes of channels 6 and
                // 7. No case in this method turns those four boxes back on.
                case "E2":
                    groupBoxANA.Enabled = true;
                    groupBoxRPM.Enabled = true;
                    groupBoxVIDEO.Enabled = true;
                    groupBoxINI.Enabled = true;
                    groupBoxMASA.Enabled = true;
                    groupBoxNOMBRES.Enabled = true;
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
                // AC and KC open only the names, screen and groupBoxpar groups and select the
                // fixed start, so groupBoxINI, masa and video stay disabled.
                case "AC":
                case "KC":
                    groupBoxNOMBRES.Enabled = true;
                    groupBoxPantalla.Enabled = true;
                    groupBoxpar.Enabled = true;
                    radioIniFix.Checked = true;
                    break;
                // The AG/KG, AR/KR and AS families allow the button start and disable the speed
                // and RPM start radios. Only AR/KR and AS open the RPM group. AS alone also opens
                // the analog group, forces checkBoxAdon on and shows the sensor button.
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
                    checkBoxAdon.Checked = true;
                    groupBoxPantalla.Enabled = true;
                    groupBoxpar.Enabled = true;
                    buttonsensores.Visible = true;
                    radioIniVel.Enabled = false;
                    radioIniRPM.Enabled = false;
                    break;
                // NN is the code ProcesaMemoriaI sets when the version reply is too short. It
                // spells out the locked layout explicitly.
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
            string config = null;
            if (ActualizarDatosADQF6())
            {
                // $GPADQ carries the numeric gains and offsets m0..m5 and b0..b5 from DatosADQ;
                // for example 0.5 is written as "0.500". $GPTXT repeats the same four header
                // fields followed by the raw text of the six GAN and CER boxes.
                config = "$GPADQ," + DatosADQ.Inicio_ADQ + "," + DatosADQ.Inicio_Video + "," + DatosADQ.PulsosPorVuelta + "," + DatosADQ.Masa + "," + DatosADQ.m0.ToString("N3", CultureInfo.InvariantCulture) + "," + DatosADQ.b0.ToString("N3", CultureInfo.InvariantCulture) + "," + DatosADQ.m1.ToString("N3", CultureInfo.InvariantCulture) + "," + DatosADQ.b1.ToString("N3", CultureInfo.InvariantCulture) + "," + DatosADQ.m2.ToString("N3", CultureInfo.InvariantCulture) + "," + DatosADQ.b2.ToString("N3", CultureInfo.InvariantCulture) + "," + DatosADQ.m3.ToString("N3", CultureInfo.InvariantCulture) + "," + DatosADQ.b3.ToString("N3", CultureInfo.InvariantCulture) + "," + DatosADQ.m4.ToString("N3", CultureInfo.InvariantCulture) + "," + DatosADQ.b4.ToString("N3", CultureInfo.InvariantCulture) + "," + DatosADQ.m5.ToString("N3", CultureInfo.InvariantCulture) + "," + DatosADQ.b5.ToString("N3", CultureInfo.InvariantCulture) + ",*xx\n";
                config = config + "$GPTXT," + DatosADQ.Inicio_ADQ + "," + DatosADQ.Inicio_Video + "," + DatosADQ.PulsosPorVuelta + "," + DatosADQ.Masa + "," + textBoxGAN0.Text + "," + textBoxCER0.Text + "," + textBoxGAN1.Text + "," + textBoxCER1.Text + "," + textBoxGAN2.Text + "," + textBoxCER2.Text + "," + textBoxGAN3.Text + "," + textBoxCER3.Text + "," + textBoxGAN4.Text + "," + textBoxCER4.Text + "," + textBoxGAN5.Text + "," + textBoxCER5.Text + ",*xx\n";
                // $GPON carries one flag per channel 0 to 5, all six taken from checkBoxAdon.
                // Unlike the other sentences, no comma precedes "*xx".
                config += "$GPON,";

                if (checkBoxAdon.Checked)
                {
                    config += "1,1,1,1,1,1";
                }
                else
                {
                    config += "0,0,0,0,0,0";
                }
                config += "*xx\n";

                config = config + "$GPPIL," + tbpiloto.Text + "," + tbpista.Text + ",*xx\n";
            }
            return config;
        }

        /// <summary>
        /// Builds the record text that buttonCargarHLG_Click and ProcesaMemoriaI parse back, one
        /// record per line, in tag order $0 to $12. Returns null when ActualizarDatosADQF6 returns
        /// false. Otherwise config starts as null, and the first concatenation yields only the
        /// right-hand text, because C# treats a null string operand as empty.
        /// </summary>
        private string CreateConfigF6()
        {
            string config = null;
            if (ActualizarDatosADQF6())
            {
                // $0 and $1 are always written. Every later record depends on the version, a
                // checkbox or a combo selection.
                config = config + "$0," + DatosADQ.Inicio_ADQ + "," + DatosADQ.Masa + ",*\n";
                config = config + "$1," + tbpiloto.Text + "," + tbpista.Text + ",*\n";
                // Gains and offsets for all eight channels are sent only for AS with checkBoxAdon
                // checked, taken from the text boxes as typed.
                if (VERSION == "AS" && checkBoxAdon.Checked)
                {
                    config = config + "$2," + textBoxGAN0.Text + "," + textBoxCER0.Text + "," + textBoxGAN1.Text + "," + textBoxCER1.Text + "," + textBoxGAN2.Text + "," + textBoxCER2.Text + "," + textBoxGAN3.Text + "," + textBoxCER3.Text + "," + textBoxGAN4.Text + "," + textBoxCER4.Text + "," + textBoxGAN5.Text + "," + textBoxCER5.Text + "," + textBoxGAN6.Text + "," + textBoxCER6.Text + "," + textBoxGAN7.Text + "," + textBoxCER7.Text + ",*\n";
                }
                // Only these three versions send pulses per turn, and a count of zero leaves the
                // record out.
                if (VERSION == "KR" || VERSION == "AR" || VERSION == "AS")
                {
                    if (DatosADQ.PulsosPorVuelta != 0)
                    {
                        config = config + "$3," + DatosADQ.PulsosPorVuelta + ",*\n";
                    }
                }

                // A combo at index 0 drops its record entirely. Otherwise the record carries the
                // selected index, not the item text, which is what the parsers store back into
                // canalL3 and the other fields.
                if (comboBoxcanalL3.SelectedIndex > 0)
                {
                    config = config + "$4," + comboBoxcanalL3.SelectedIndex + "," + textBoxdatoL3.Text + "," + comboBoxactividadL3.SelectedIndex + ",*\n";
                }
                if (comboBoxcanalL2.SelectedIndex > 0)
                {
                    config = config + "$5," + comboBoxcanalL2.SelectedIndex + "," + textBoxdatoL2.Text + "," + comboBoxactividadL2.SelectedIndex + ",*\n";
                }
                if (comboBoxcanalL1.SelectedIndex > 0)
                {
                    config = config + "$6," + comboBoxcanalL1.SelectedIndex + "," + textBoxdatoL1.Text + "," + comboBoxactividadL1.SelectedIndex + ",*\n";
                }
                if (comboBoxTP.SelectedIndex > 0)
                {
                    config = config + "$7," + comboBoxTP.SelectedIndex + ",*\n";
                }
                if (comboBoxTV.SelectedIndex > 0)
                {
                    config = config + "$8," + comboBoxTV.SelectedIndex + ",*\n";
                }
                // With no referencias the user is warned, and the text is still returned, just
                // without a $9 record.
                if (DatosADQ.referencias == "")
                {
                    MessageBox.Show("La configuración no tiene archivo de parciales cargado! Se enviará sin esa configuración...");
                }
                else
                {
                    // referencias already ends in a comma (see buttonCargarHLG_Click), so adding
                    // the flag and "*" rebuilds a complete record, for example "$9,a,b,c," plus
                    // "1,*\n".
                    config += DatosADQ.referencias;
                    if (!DatosADQ.tipopista)
                    {
                        config += "0,*\n";
                    }
                    else
                    {
                        config += "1,*\n";
                    }
                }
                if (comboBoxBARRA.SelectedIndex > 0)
                {
                    config = config + "$10," + comboBoxBARRA.SelectedIndex + "," + numericUpDownmaxbarra.Value + ",*\n";
                }
                // $11 is omitted for KC and AC, the same versions for which SetearPorVersion never
                // enables groupBoxVIDEO.
                if (VERSION != "KC" && VERSION != "AC")
                {
                    config = config + "$11," + DatosADQ.Inicio_Video + ",*\n";
                }
                if (comboBoxNUM.SelectedIndex > 0)
                {
                    config = config + "$12," + comboBoxNUM.SelectedIndex + ",*\n";
                }
            }
            return config;
        }

        /// <summary>
        /// Runs on the UI thread after serialPort1_DataReceived finds the six-byte sequence. It
        /// first reads the first 32 buffer bytes as text, with zero bytes shown as spaces, to
        /// identify the reply. Branches that need more of the reply reread a longer span of 64, 256
        /// or 512 bytes. The tests are separate ifs rather than else-ifs, and some branches replace
        /// datainput, so tests further down see the longer text.
        /// </summary>
        private void ProcesaMemoriaI(object sender, EventArgs e)
        {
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
            // A "$gpcon" reply sets the connected state. offset and count return to zero so the
            // next reply is written from the start of databyte, and then the version is requested.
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
            // A "$gever" reply is split on commas. Fields 1 to 3 fill labelversion, and field 3
            // becomes VERSION. With three fields or fewer the form falls back to "NN", which locks
            // every group. After that the configuration is requested.
            if (datainput.Contains("$gever"))
            {
                string[] campos = datainput.Split(",".ToCharArray());
                offset = 0;
                count = 0;
                if (campos.Length > 3)
                {
                    labelversion.Text = "A:" + campos[1] + " F:" + campos[2] + " H:" + campos[3];
                }
                else
                {
                    labelversion.Text = "A:XX F:XX H:XX";
                }

                if (campos.Length > 3)
                {
                    VERSION = campos[3];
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
                    serialPort1.Write("$GECNF\n");
                    serialPort1.Write("$GECNF\n");
                    labelestado.Text = "LEYENDO CONFIG";
                }
                catch
                {
                    MessageBox.Show("Error en la comunicación!");
                    // A failed write here also calls SetDesconectado, whereas the $gpcon branch
                    // only shows the message.
                    SetDesconectado();
                }
            }

            // After "$secnf" the method waits until SerialTimeOut reaches 2. It pumps window
            // messages with Application.DoEvents so that timer1 and other UI events keep being
            // handled, then reports the load and asks for the version again.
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
                    int i;
                    // This loop runs 100000 DoEvents calls before saving is re-enabled, letting
                    // queued window messages run. Its length is a count of iterations, not a time.
                    for (i = 0; i < 100000; i++)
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
            // A reply starting with "$0," is the configuration in the same record format as the
            // .ADQ file. It is reread over 512 bytes, split on newlines, and parsed as in
            // buttonCargarHLG_Click. The difference is that each record is applied only when it
            // has enough fields, so a short line is skipped instead of being indexed past its end.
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

                string[] lineas = datainput.Split("\n".ToCharArray());
                // Resetting first means a record missing from the reply leaves reset values rather
                // than values from an earlier load.
                DatosADQ.ResetDatosADQ();
                foreach (string linea in lineas)
                {
                    if (linea.StartsWith("$0,"))
                    {
                        string[] campos = linea.Split(",".ToCharArray());
                        if (campos.Length > 2)
                        {
                            DatosADQ.Inicio_ADQ = campos[1];
                            DatosADQ.Masa = Convert.ToInt16(campos[2]);
                        }
                    }
                    if (linea.StartsWith("$1,"))
                    {
                        string[] campos = linea.Split(",".ToCharArray());
                        if (campos.Length > 2)
                        {
                            tbpiloto.Text = campos[1];
                            tbpista.Text = campos[2];
                        }
                    }
                    if (linea.StartsWith("$2,"))
                    {
                        string[] campos = linea.Split(",".ToCharArray());
                        if (campos.Length > 16)
                        {
                            DatosADQ.tm0 = campos[1];
                            DatosADQ.tb0 = campos[2];
                            DatosADQ.tm1 = campos[3];
                            DatosADQ.tb1 = campos[4];
                            DatosADQ.tm2 = campos[5];
                            DatosADQ.tb2 = campos[6];
                            DatosADQ.tm3 = campos[7];
                            DatosADQ.tb3 = campos[8];
                            DatosADQ.tm4 = campos[9];
                            DatosADQ.tb4 = campos[10];
                            DatosADQ.tm5 = campos[11];
                            DatosADQ.tb5 = campos[12];
                            DatosADQ.tm6 = campos[13];
                            DatosADQ.tb6 = campos[14];
                            DatosADQ.tm7 = campos[15];
                            DatosADQ.tb7 = campos[16];
                            DatosADQ.adon = true;
                        }
                    }
                    if (linea.StartsWith("$3,"))
                    {
                        string[] campos = linea.Split(",".ToCharArray());
                        if (campos.Length > 1)
                        {
                            DatosADQ.PulsosPorVuelta = Convert.ToInt16(campos[1]);
                        }
                    }
                    if (linea.StartsWith("$9,"))
                    {
                        string[] campos = linea.Split(",".ToCharArray());
                        // At least three fields are required so that campos[Length - 3], the value
                        // shown in labelpar, and campos[Length - 2], the tipopista flag, both
                        // exist.
                        if (campos.Length >= 3)
                        {
                            DatosADQ.referencias = "";
                            for (short i = 0; i < campos.Length - 2; i = (short)(i + 1))
                            {
                                DatosADQ.referencias = DatosADQ.referencias + campos[i] + ",";
                            }
                            labelpar.Text = campos[campos.Length - 3];
                            DatosADQ.tipopista = false;
                            if (campos[campos.Length - 2] == "1")
                            {
                                DatosADQ.tipopista = true;
                            }
                        }
                    }
                    if (linea.StartsWith("$7,"))
                    {
                        string[] campos = linea.Split(",".ToCharArray());
                        if (campos.Length > 1)
                        {
                            DatosADQ.tiempoarriba = campos[1];
                        }
                    }
                    if (linea.StartsWith("$8,"))
                    {
                        string[] campos = linea.Split(",".ToCharArray());
                        if (campos.Length > 1)
                        {
                            DatosADQ.tiempoabajo = campos[1];
                        }
                    }
                    if (linea.StartsWith("$10,"))
                    {
                        string[] campos = linea.Split(",".ToCharArray());
                        if (campos.Length > 2)
                        {
                            DatosADQ.canalbarra = campos[1];
                            DatosADQ.maxbarra = Convert.ToInt16(campos[2]);
                        }
                    }
                    if (linea.StartsWith("$12,"))
                    {
                        string[] campos = linea.Split(",".ToCharArray());
                        if (campos.Length > 1)
                        {
                            DatosADQ.canalnumero = campos[1];
                        }
                    }
                    if (linea.StartsWith("$4,"))
                    {
                        string[] campos = linea.Split(",".ToCharArray());
                        if (campos.Length > 3)
                        {
                            DatosADQ.canalL3 = campos[1];
                            DatosADQ.datoL3 = campos[2];
                            DatosADQ.actividadL3 = campos[3];
                        }
                    }
                    if (linea.StartsWith("$5,"))
                    {
                        string[] campos = linea.Split(",".ToCharArray());
                        if (campos.Length > 3)
                        {
                            DatosADQ.canalL2 = campos[1];
                            DatosADQ.datoL2 = campos[2];
                            DatosADQ.actividadL2 = campos[3];
                        }
                    }
                    if (linea.StartsWith("$6,"))
                    {
                        string[] campos = linea.Split(",".ToCharArray());
                        if (campos.Length > 3)
                        {
                            DatosADQ.canalL1 = campos[1];
                            DatosADQ.datoL1 = campos[2];
                            DatosADQ.actividadL1 = campos[3];
                        }
                    }
                    if (linea.StartsWith("$11,"))
                    {
                        string[] campos = linea.Split(",".ToCharArray());
                        if (campos.Length > 1)
                        {
                            DatosADQ.Inicio_Video = campos[1];
                        }
                    }
                }
                // Updates the screen and applies the version in the same order as the file loader.
                // It then waits for SerialTimeOut as in the $secnf branch before clearing the
                // buffer position.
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
            // For "$gemvt", 256 bytes are reread. Each line that begins with "$gemvt," is passed
            // to PonerEstilo and shown whole in labelmejor, so when several such lines arrive, the
            // last one stays on the label.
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
                string[] lineas = datainput.Split("\n".ToCharArray());
                foreach (string linea in lineas)
                {
                    if (linea.StartsWith("$gemvt,"))
                    {
                        PonerEstilo(linea);
                        labelmejor.Text = linea;
                    }
                }
                offset = 0;
                count = 0;
                labelestado.Text = "CONECTADO";
            }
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
                double voltaje = 0.0;
                string[] campos = datainput.Split(",".ToCharArray());
                if (buttoncerovolante.Enabled && campos.Length > 1)
                {
                    voltaje = Convert.ToDouble(campos[1]) * CUENTAAD / KDIV;
                    // The "0.00" format rounds to two decimals in the current culture, so a
                    // voltage of 1.234 is shown as "1.23".
                    textBoxCER0.Text = $"{voltaje:0.00}";
                }
                if (button360volante.Enabled && campos.Length > 1)
                {
                    voltaje = Convert.ToDouble(campos[1]) * CUENTAAD / KDIV;
                    textBoxGAN0.Text = $"{voltaje:0.00}";
                }
                if (buttonceroacel.Enabled && campos.Length > 3)
                {
                    voltaje = Convert.ToDouble(campos[3]) * CUENTAAD / KDIV;
                    textBoxCER2.Text = $"{voltaje:0.00}";
                }
                if (button100acel.Enabled && campos.Length > 3)
                {
                    voltaje = Convert.ToDouble(campos[3]) * CUENTAAD / KDIV;
                    textBoxGAN2.Text = $"{voltaje:0.00}";
                }
                if (VERSION == "AS")
                {
                    if (buttonceroaux1.Enabled && campos.Length > 7)
                    {
                        voltaje = Convert.ToDouble(campos[7]) * CUENTAAD / KDIV;
                        textBoxCER6.Text = $"{voltaje:0.00}";
                    }
                    if (buttonceroaux2.Enabled && campos.Length > 8)
                    {
                        voltaje = Convert.ToDouble(campos[8]) * CUENTAAD / KDIV;
                        textBoxCER7.Text = $"{voltaje:0.00}";
                    }
                    if (button100aux1.Enabled && campos.Length > 7)
                    {
                        voltaje = Convert.ToDouble(campos[7]) * CUENTAAD / KDIV;
                        textBoxGAN6.Text = $"{voltaje:0.00}";
                    }
                    if (button100aux2.Enabled && campos.Length > 8)
                    {
                        voltaje = Convert.ToDouble(campos[8]) * CUENTAAD / KDIV;
                        textBoxGAN7.Text = $"{voltaje:0.00}";
                    }
                }
                offset = 0;
                count = 0;
                labelestado.Text = "CONECTADO";
            }
            // Handles the older "$GP" reply, reread over 512 bytes, with each tag matched by
            // Contains anywhere in a line. There is no ResetDatosADQ here, so fields absent from
            // the reply keep their previous values, and adon can only be set to true. The $GPTXT
            // fields 5 to 16 are the text gains and offsets that follow the four header fields
            // CreateConfig writes.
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
                string[] lineas = datainput.Split("\n".ToCharArray());
                for (int i = 0; i < lineas.Length; i++)
                {
                    if (lineas[i].Contains("$GPTXT"))
                    {
                        string[] campos = lineas[i].Split(",".ToCharArray());
                        if (campos.Length > 16)
                        {
                            DatosADQ.tm0 = campos[5];
                            DatosADQ.tb0 = campos[6];
                            DatosADQ.tm1 = campos[7];
                            DatosADQ.tb1 = campos[8];
                            DatosADQ.tm2 = campos[9];
                            DatosADQ.tb2 = campos[10];
                            DatosADQ.tm3 = campos[11];
                            DatosADQ.tb3 = campos[12];
                            DatosADQ.tm4 = campos[13];
                            DatosADQ.tb4 = campos[14];
                            DatosADQ.tm5 = campos[15];
                            DatosADQ.tb5 = campos[16];
                        }
                    }
                    if (lineas[i].Contains("$GPADQ"))
                    {
                        string[] campos = lineas[i].Split(",".ToCharArray());
                        if (campos.Length > 4)
                        {
                            DatosADQ.Inicio_ADQ = campos[1];
                            DatosADQ.Inicio_Video = campos[2];
                            // Convert.ToInt16 throws on a non-numeric or out-of-range pulses or
                            // mass field, just as in the file loader.
                            DatosADQ.PulsosPorVuelta = Convert.ToInt16(campos[3]);
                            DatosADQ.Masa = Convert.ToInt16(campos[4]);
                        }
                    }
                    if (lineas[i].Contains("$GPON"))
                    {
                        string[] campos = lineas[i].Split(",".ToCharArray());
                        if (campos.Length > 1 && campos[1] == "1")
                        {
                            DatosADQ.adon = true;
                        }
                    }
                    if (lineas[i].Contains("$GPPIL"))
                    {
                        string[] campos = lineas[i].Split(",".ToCharArray());
                        if (campos.Length > 2)
                        {
                            tbpiloto.Text = campos[1];
                            tbpista.Text = campos[2];
                        }
                    }
                }
                // Finishes like the "$0," branch: the screen and version are updated, the same
                // SerialTimeOut wait runs, and the buffer position goes back to zero.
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
        /// Lock object owned by this form and taken by serialPort1_DataReceived around all of its
        /// changes to databyte, offset and count.
        /// </summary>
        private readonly object bufferSerieLock = new object();

        /// <summary>
        /// Runs on a worker thread for each DataReceived event and appends bytes at offset; an
        /// offset outside the buffer starts over at zero. count is first capped by the free space
        /// left, then replaced by the number Read actually returned. Example: with offset 100, 20
        /// bytes waiting and a 512-byte buffer, count is 20, bytes land at 100..119, and offset
        /// becomes 120.
        /// </summary>
        private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // Only one worker thread at a time may fill databyte and move offset and count.
            lock (bufferSerieLock)
            {
                if (offset < 0 || offset >= databyte.Length)
                {
                    offset = 0;
                }
                count = Math.Min(serialPort1.BytesToRead, databyte.Length - offset);
                count = serialPort1.Read(databyte, offset, count);
                offset += count;
                // posicion walks from the first new byte (offset minus count) up to offset,
                // comparing that position and the five bytes before it against a fixed six-byte
                // sequence. Because the check looks back into earlier bytes, a sequence split
                // across two reads is still found. With count 20 and offset 120, positions 100
                // through 120 are checked.
                while (count >= 0)
                {
                    int posicion = offset - count;
                    // posicion >= 5 keeps posicion - 5 inside the array, and posicion <
                    // databyte.Length covers the case where offset equals the buffer length.
                    if (posicion >= 5 && posicion < databyte.Length && databyte[posicion] == 68 && databyte[posicion - 1] == 78 && databyte[posicion - 2] == 69 && databyte[posicion - 3] == 80 && databyte[posicion - 4] == 71 && databyte[posicion - 5] == 36)
                    {
                        // Invoke runs ProcesaMemoriaI on the UI thread, which it needs because it
                        // reads and writes form controls, and blocks until that call returns. The
                        // lock stays held meanwhile.
                        Invoke(new EventHandler(ProcesaMemoriaI));
                    }
                    count--;
                }
            }
        }
    }
}
