/*
 * Draws a percentage histogram of one data channel for each of up to four loaded recordings on a
 * PlotLab scope. It can also save or load the chosen channel and step count, export a bitmap and
 * print. The value range comes from the channel's stored settings via ClaseINI and is cut into the
 * number of steps set in the numeric box. Each loaded recording gets one coloured bar per step,
 * sized by the share of its samples that fall in that step. Every redraw goes through Cargar_Comp,
 * which clears the scope and then rebuilds the bars, the step cursors and the labelled cursor
 * links. The recording and channel objects are the caller's own, and ConfigCanales_Cambio rebuilds
 * the channel choice after that shared channel data changes.
 */
using WelleNor.Properties;
using Mitov.PlotLab;
using Mitov.SignalLab;
using OpenWire;
using OpenWire.Proxy;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Vcl;
using FontStyle = System.Drawing.FontStyle;

namespace WelleNor
{
    /// <summary>
    /// The right panel holds the channel and step controls; the left panel holds the scope and the
    /// collapse button.
    /// </summary>
    public class FormProgHisto : UserControl
    {
        /// <summary>
        /// Lays out the captured scope bitmap on printed pages; a new one is made on each print
        /// setup.
        /// </summary>
        private GraficoPrinter MyGraficoPrinter;

        /// <summary>
        /// Built in SetupThePrinting and handed to the preview dialog; its PrintPage handler pulls
        /// pages from MyGraficoPrinter.
        /// </summary>
        private PrintDocument MyPrintDocument;

        private DatosCursor DatosCursor;

        /// <summary>
        /// Comparison slots read by index 0 to 3. Slot 0 is labelled PM and slots 1 to 3 are
        /// labelled C1 to C3, both in the print header and in the bar colours. A slot is drawn only
        /// when its Load flag is set.
        /// </summary>
        private List<Comps> ListaComps;

        /// <summary>
        /// Indexed by a slot's NFF to get the recording's file name for the print header.
        /// </summary>
        private List<Firefile> ListaFireFile;

        /// <summary>
        /// Settings of the current channel; GetExtremosCanal reloads it before each draw, and its
        /// Min, Max and colour values shape the histogram.
        /// </summary>
        private CanalSettings CS;

        /// <summary>
        /// Channel names in combo order; a combo index is used directly as an index here, also when
        /// the combo shows aliases.
        /// </summary>
        private string[] lista;

        /// <summary>
        /// When true, canal stays as given to the constructor and combo changes do not replace it.
        /// </summary>
        private bool fijo;

        /// <summary>
        /// Name of the channel being drawn; the value "---" makes Cargar_Comp draw nothing.
        /// </summary>
        private string canal;

        private DatosCanales DatosCanales;

        private IContainer components;

        /// <summary>
        /// Channel 0 receives the bar outline points, Zones hold the bars, and Cursors plus
        /// CursorLinks mark and label each step.
        /// </summary>
        private Scope scoperef;

        private SplitContainer splitContainer1;

        private Label label3;

        private Button buttongraficar;

        private ComboBox comboBoxcanal;

        private Button buttonguardar;

        private Button buttoncargar;

        /// <summary>
        /// Number of histogram steps, limited to 5 to 15 with 10 by default; each change redraws.
        /// </summary>
        private NumericUpDown numericUpDown2;

        private Label label1;

        /// <summary>
        /// Its Tag holds "NO" while the right panel is shown and "SI" while it is collapsed.
        /// </summary>
        private Button bcolapsa;

        /// <summary>
        /// Used when the user picks the channel: FormProgHisto_ForceLoad selects the last list
        /// entry, and that sets canal.
        /// </summary>
        public FormProgHisto(ref List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr, ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr)
        {
            this.InitializeComponent();
            this.DatosCursor = DatosCursorr;
            this.ListaComps = ListaCompsr;
            this.ListaFireFile = ListaFireFiler;
            this.DatosCanales = DatosCanalesr;
            this.CS = ClaseINI.Canal("velo");
            this.FormProgHisto_ForceLoad();
        }

        /// <summary>
        /// fijo and canal are assigned before FormProgHisto_ForceLoad, so the load keeps the given
        /// channel instead of taking the combo's. The selection and file controls are then hidden,
        /// and the histogram is drawn at once for every loaded slot.
        /// </summary>
        public FormProgHisto(ref List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr, ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr, string canalr, bool fijor)
        {
            this.InitializeComponent();
            this.DatosCursor = DatosCursorr;
            this.ListaComps = ListaCompsr;
            this.ListaFireFile = ListaFireFiler;
            this.DatosCanales = DatosCanalesr;
            this.fijo = fijor;
            this.canal = canalr;
            this.CS = ClaseINI.Canal("velo");
            this.FormProgHisto_ForceLoad();
            this.label3.Visible = false;
            this.comboBoxcanal.Visible = false;
            this.buttoncargar.Visible = false;
            this.buttonguardar.Visible = false;
            this.buttongraficar_Click(this, new EventArgs());
        }

        /// <summary>
        /// Fills the combo with names or aliases, selects the last entry and makes sure the scope
        /// has its vertical step cursors. The 30 cursors are created only once; a draw uses steps+1
        /// of them, at most 16 with the 15-step maximum. Setting SelectedIndex also raises
        /// SelectedIndexChanged, which sets canal as well when fijo is false.
        /// </summary>
        private void FormProgHisto_ForceLoad()
        {
            this.lista = this.DatosCanales.GListaCanalesImprimiblesSplit.ToArray();
            if (!this.DatosCanales.GMostrarAlias)
            {
                for (int i = 0; i < this.lista.Length; i++)
                {
                    this.comboBoxcanal.Items.Add(this.lista[i]);
                }
            }
            else
            {
                IEnumerator enumerator = this.DatosCanales.GListaCanalesImprimiblesSplitSiAlias().GetEnumerator();
                while (enumerator.MoveNext())
                {
                    this.comboBoxcanal.Items.Add((string)enumerator.Current);
                }
            }
            // Needs at least one channel when fijo is false, because canal is then read from lista
            // at this index.
            this.comboBoxcanal.SelectedIndex = this.lista.Length - 1;
            if (!this.fijo)
            {
                this.canal = this.lista[this.comboBoxcanal.SelectedIndex];
            }
            if (this.scoperef.Cursors.Count == 0)
            {
                for (int i = 0; i < 30; i++)
                {
                    this.scoperef.Cursors.Add();
                    this.scoperef.Cursors[this.scoperef.Cursors.Count - 1].Visible = true;
                    this.scoperef.Cursors[this.scoperef.Cursors.Count - 1].Kind = DisplayCursorKind.Vertical;
                    this.scoperef.Cursors[this.scoperef.Cursors.Count - 1].Color = Color.Black;
                    this.scoperef.Cursors[this.scoperef.Cursors.Count - 1].CanDrag = false;
                }
            }
            for (int j = 0; j < this.scoperef.Cursors.Count - 1; j++)
            {
                this.scoperef.Cursors[j].Position.X = 0.0;
            }
        }

        /// <summary>
        /// Redraws first, then rebuilds the combo from the current channel lists and reselects the
        /// previous position, which must still exist in the new list. canal is then read from lista
        /// at that position, so it names a different channel if the list order changed.
        /// </summary>
        public void ConfigCanales_Cambio()
        {
            this.Cargar_Comp(0);
            int selectedIndex = this.comboBoxcanal.SelectedIndex;
            this.comboBoxcanal.Items.Clear();
            this.lista = this.DatosCanales.GListaCanalesImprimiblesSplit.ToArray();
            if (!this.DatosCanales.GMostrarAlias)
            {
                for (int i = 0; i < this.lista.Length; i++)
                {
                    this.comboBoxcanal.Items.Add(this.lista[i]);
                }
            }
            else
            {
                IEnumerator enumerator = this.DatosCanales.GListaCanalesImprimiblesSplitSiAlias().GetEnumerator();
                while (enumerator.MoveNext())
                {
                    this.comboBoxcanal.Items.Add((string)enumerator.Current);
                }
            }
            this.comboBoxcanal.SelectedIndex = selectedIndex;
            if (!this.fijo)
            {
                this.canal = this.lista[this.comboBoxcanal.SelectedIndex];
            }
        }

        /// <summary>
        /// Redraws through Cargar_Comp; every loaded slot is redrawn, not only comp.
        /// </summary>
        public void BorrarComp(int comp)
        {
            this.Cargar_Comp(comp);
        }

        /// <summary>
        /// Rebuilds the whole histogram for canal from every loaded slot. The range min..max comes
        /// from the channel settings, not from the samples, and is cut into numericUpDown2.Value
        /// equal steps; samples outside min..max are never counted. Example: min 0, max 100 and 10
        /// steps give paso 10. A slot with 200 samples, 50 of them in 30..40, gets a bar of height
        /// 25 for step 3. With slots 0 and 1 loaded, porcion is 5, so their bars sit at 30..35 and
        /// 35..40.
        /// </summary>
        public void Cargar_Comp(int comp)
        {
            // Number of loaded slots; it sets porcion, the width share each bar takes inside a
            // step.
            int cargados = 0;
            for (int i = 0; i < 4; i++)
            {
                if (this.ListaComps[i].Load)
                {
                    cargados++;
                }
            }
            // Clearing happens only inside this branch, so with "---" the previous drawing stays
            // on screen.
            if (this.canal != "---")
            {
                this.BorrarComp_Canal(comp);
                double desde = 0.0;
                double hasta = 0.0;
                double maximo;
                double minimo;
                double frecuencia = 0.0;
                int offsetListaCanal = this.GetOffsetListaCanal(this.canal);
                this.GetExtremosCanal(offsetListaCanal, out minimo, out maximo);
                // Equal or reversed limits give no usable step width, so a message is shown and
                // nothing is drawn; the scope has already been cleared.
                if (maximo == minimo)
                {
                    MessageBox.Show("El canal " + this.canal + " no contiene datos válidos para generar el histograma");
                }
                else
                {
                    if (maximo < minimo)
                    {
                        MessageBox.Show("El canal " + this.canal + " no contiene datos válidos para generar el histograma");
                    }
                    else
                    {
                        if (minimo > maximo)
                        {
                            MessageBox.Show("El canal " + this.canal + " no contiene datos válidos para generar el histograma");
                        }
                        else
                        {
                            desde = minimo;
                            hasta = minimo;
                            double paso = (maximo - minimo) / (double)this.numericUpDown2.Value;
                            // When no recording is loaded cargados is 0. This value is then
                            // infinite, but it is only read inside the loaded branches.
                            double porcion = paso / (double)cargados;
                            // Resets zoom and puts X major ticks at every step edge, starting at
                            // min.
                            this.scoperef.ZoomOff();
                            this.scoperef.XAxis.MajorTicks.Mode = MajorTicksMode.Step;
                            this.scoperef.XAxis.MajorTicks.Step = paso;
                            this.scoperef.XAxis.MajorTicks.StartFrom.Mode = MajorTicksMode.Step;
                            this.scoperef.XAxis.MajorTicks.StartFrom.StartFrom = minimo;
                            for (int j = 0; j < this.numericUpDown2.Value; j++)
                            {
                                desde = hasta;
                                hasta += paso;
                                for (int k = 0; k < 4; k++)
                                {
                                    if (this.ListaComps[k].Load)
                                    {
                                        for (int l = 0; l < this.ListaComps[k].Items; l++)
                                        {
                                            // Each step includes its lower edge and excludes its
                                            // upper edge; the last step also includes max.
                                            if (this.ListaComps[k].ListaDatos[offsetListaCanal][l] >= desde && (this.ListaComps[k].ListaDatos[offsetListaCanal][l] < hasta || (j == this.numericUpDown2.Value - 1 && this.ListaComps[k].ListaDatos[offsetListaCanal][l] <= maximo)))
                                            {
                                                frecuencia += 1.0;
                                            }
                                        }
                                        // Turns the count into a percentage of all samples in this
                                        // slot; an Items of 0 gives NaN here.
                                        frecuencia = frecuencia * 100.0 / (double)this.ListaComps[k].Items;
                                        this.scoperef.Channels[0].Data.AddXYPoint(desde, frecuencia);
                                        // The x of this point is desde + porcion, the right edge of
                                        // the first recording's share. Channel 0 is set invisible
                                        // in InitializeComponent, so its points are not drawn as a
                                        // line.
                                        this.scoperef.Channels[0].Data.AddXYPoint((hasta - desde) / (double)cargados + desde, frecuencia);
                                        this.AddZone(desde + porcion * (double)k, desde + porcion * (double)(k + 1), frecuencia, frecuencia, j, k);
                                        // Reset so the next slot counts from zero.
                                        frecuencia = 0.0;
                                    }
                                }
                            }
                            // A second pass over the same step edges adds zero-height points at
                            // both edges and one labelled cursor link per step. frecuencia is 0
                            // here because of the reset above.
                            desde = minimo;
                            hasta = minimo;
                            paso = (maximo - minimo) / (double)this.numericUpDown2.Value;
                            for (int m = 0; m < this.numericUpDown2.Value; m++)
                            {
                                desde = hasta;
                                hasta += paso;
                                this.scoperef.Channels[0].Data.AddXYPoint(desde, 0.0);
                                this.scoperef.Channels[0].Data.AddXYPoint(hasta, 0.0);
                                this.AddCursorLink(desde, hasta, frecuencia, frecuencia, m);
                            }
                            this.scoperef.Refresh();
                            this.scoperef.RefreshView();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds one bar as a four-point zone: bottom-left, top-left, top-right, bottom-right, with
        /// y1 and y2 as the top heights. The fill colour comes from the channel settings for slot
        /// comp: PM, C1, C2 or C3 for 0 to 3. Any other comp leaves the zone's default brush
        /// colour.
        /// </summary>
        private void AddZone(double x1, double x2, double y1, double y2, int step, int comp)
        {
            this.scoperef.Zones.Add();
            this.scoperef.Zones[this.scoperef.Zones.Count - 1].Points.Add(4);
            this.scoperef.Zones[this.scoperef.Zones.Count - 1].Points[0].X = x1;
            this.scoperef.Zones[this.scoperef.Zones.Count - 1].Points[0].Y = 0.0;
            this.scoperef.Zones[this.scoperef.Zones.Count - 1].Points[1].X = x1;
            this.scoperef.Zones[this.scoperef.Zones.Count - 1].Points[1].Y = y1;
            this.scoperef.Zones[this.scoperef.Zones.Count - 1].Points[2].X = x2;
            this.scoperef.Zones[this.scoperef.Zones.Count - 1].Points[2].Y = y2;
            this.scoperef.Zones[this.scoperef.Zones.Count - 1].Points[3].X = x2;
            this.scoperef.Zones[this.scoperef.Zones.Count - 1].Points[3].Y = 0.0;
            if (comp == 0)
            {
                this.scoperef.Zones[this.scoperef.Zones.Count - 1].Brush.Color = Color.FromArgb(this.CS.ColorPM);
            }
            if (comp == 1)
            {
                this.scoperef.Zones[this.scoperef.Zones.Count - 1].Brush.Color = Color.FromArgb(this.CS.ColorC1);
            }
            if (comp == 2)
            {
                this.scoperef.Zones[this.scoperef.Zones.Count - 1].Brush.Color = Color.FromArgb(this.CS.ColorC2);
            }
            if (comp == 3)
            {
                this.scoperef.Zones[this.scoperef.Zones.Count - 1].Brush.Color = Color.FromArgb(this.CS.ColorC3);
            }
            this.scoperef.Zones[this.scoperef.Zones.Count - 1].Brush.Style = BrushStyle.Solid;
            this.scoperef.Zones[this.scoperef.Zones.Count - 1].Pen.Color = Color.Black;
        }

        /// <summary>
        /// Shows the two cursors that bound the step at x1 and x2 and links them with a grey
        /// selection and a white bold label "x1/x2". Both values are formatted N2 in the current
        /// culture. The font assigned later replaces the label colour and height set just before
        /// it. The last two lines index CursorLinks by step; that is the link just added, because
        /// Cargar_Comp clears the links and adds them in step order from 0. Each label line is
        /// moved down by 5 per step (step 3 gives -15), which staggers the labels.
        /// </summary>
        private void AddCursorLink(double x1, double x2, double y1, double y2, int step)
        {
            this.scoperef.Cursors[step].Position.X = x1;
            this.scoperef.Cursors[step + 1].Position.X = x2;
            this.scoperef.Cursors[step].Visible = true;
            this.scoperef.Cursors[step + 1].Visible = true;
            DisplayBrush displayBrush = new DisplayBrush();
            displayBrush.Color = Color.LightGray;
            displayBrush.Style = BrushStyle.Solid;
            FontStyles fontStyles = new FontStyles(0);
            fontStyles.Bold = true;
            VclFont font = new VclFont(Color.White, "Arial", FontCharset.Default, FontPitch.Default, true, 15, fontStyles);
            displayBrush.Color = Color.LightGray;
            this.scoperef.CursorLinks.Add();
            this.scoperef.CursorLinks[this.scoperef.CursorLinks.Count - 1].BeginCursorIndex = step;
            this.scoperef.CursorLinks[this.scoperef.CursorLinks.Count - 1].EndCursorIndex = step + 1;
            this.scoperef.CursorLinks[this.scoperef.CursorLinks.Count - 1].Selection.Brush = displayBrush;
            this.scoperef.CursorLinks[this.scoperef.CursorLinks.Count - 1].MeasurementLine.Color = Color.Black;
            this.scoperef.CursorLinks[this.scoperef.CursorLinks.Count - 1].MeasurementLine.Visible = true;
            this.scoperef.CursorLinks[this.scoperef.CursorLinks.Count - 1].MeasurementLine.Mode = PenMode.Copy;
            this.scoperef.CursorLinks[this.scoperef.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Visible = true;
            this.scoperef.CursorLinks[this.scoperef.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Font.Color = Color.White;
            this.scoperef.CursorLinks[this.scoperef.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Font.Height = 20;
            this.scoperef.CursorLinks[this.scoperef.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Font = font;
            this.scoperef.CursorLinks[this.scoperef.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Text = x1.ToString("N2") + "/" + x2.ToString("N2");
            this.scoperef.CursorLinks[this.scoperef.CursorLinks.Count - 1].Selection.Brush = displayBrush;
            this.scoperef.CursorLinks[step].Selection.Visible = true;
            this.scoperef.CursorLinks[step].MeasurementLine.Y = -(double)step * 5;
        }

        /// <summary>
        /// Returns the position of canal in the full channel list, which is the index into each
        /// slot's ListaDatos. An unknown name returns 0, so the first channel's data is used.
        /// </summary>
        private int GetOffsetListaCanal(string canal)
        {
            int result = 0;
            for (int i = 0; i < this.DatosCanales.GListaCanalesTotalSplitCount; i++)
            {
                if (this.DatosCanales.GListaCanalesTotalSplit[i] == canal)
                {
                    result = i;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Reloads CS from the settings for the channel in use (the combo selection, or canal when
        /// fijo) and returns its configured Min and Max; the samples are not scanned.
        /// </summary>
        private void GetExtremosCanal(int canal, out double min, out double max)
        {
            if (!this.fijo)
            {
                this.CS = ClaseINI.Canal(this.lista[this.comboBoxcanal.SelectedIndex]);
            }
            else
            {
                this.CS = ClaseINI.Canal(this.canal);
            }
            min = this.CS.Min;
            max = this.CS.Max;
        }

        /// <summary>
        /// Clears the channel 0 points, all zones and all cursor links, then zeroes and hides the
        /// step cursors, so each draw starts from an empty scope. Any exception is reported in a
        /// message box and is not rethrown.
        /// </summary>
        private void BorrarComp_Canal(int comp)
        {
            try
            {
                this.scoperef.Channels[0].Data.Clear();
                this.scoperef.Zones.Clear();
                this.scoperef.CursorLinks.Clear();
                for (int i = 0; i < this.scoperef.Cursors.Count - 1; i++)
                {
                    this.scoperef.Cursors[i].Position.X = 0.0;
                    this.scoperef.Cursors[i].Visible = false;
                }
            }
            catch
            {
                MessageBox.Show("Borrar Comp cir");
            }
        }

        /// <summary>
        /// Keeps canal in line with the combo unless the channel is fixed. A new selection does not
        /// redraw until Refrescar is pressed or the step count changes.
        /// </summary>
        private void comboBoxcanal_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.fijo)
            {
                this.canal = this.lista[this.comboBoxcanal.SelectedIndex];
            }
        }

        /// <summary>
        /// Calls Cargar_Comp once per loaded slot. Each call clears and rebuilds all slots, so the
        /// final picture is the same as after a single call.
        /// </summary>
        private void buttongraficar_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 4; i++)
            {
                if (this.ListaComps[i].Load)
                {
                    this.Cargar_Comp(i);
                }
            }
        }

        /// <summary>
        /// Writes one line of the form $GPHIS*channel*steps*elnom, with fields split by '*';
        /// buttoncargar_Click reads it back.
        /// </summary>
        private void buttonguardar_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = ClaseINI.PATH_REP();
            saveFileDialog.Filter = "Archivo Gráfico Histrograma|*.his";
            saveFileDialog.Title = "Ingrese el nombre del archivo de gráfico Histograma";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                StreamWriter streamWriter = new StreamWriter(saveFileDialog.FileName);
                streamWriter.Flush();
                string linea = "$GPHIS*" + this.canal + "*" + this.numericUpDown2.Value.ToString() + "*elnom";
                streamWriter.WriteLine(linea);
                streamWriter.Flush();
                streamWriter.Close();
            }
        }

        /// <summary>
        /// Reads every line, and each line whose first field is $GPHIS overwrites canal and the
        /// step count, so the last such line wins. A step count outside 5..15 makes NumericUpDown
        /// throw ArgumentOutOfRangeException. A changed value redraws at once through ValueChanged.
        /// </summary>
        private void buttoncargar_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = ClaseINI.PATH_REP();
            openFileDialog.Filter = "Archivo Gráfico Histrograma|*.his";
            openFileDialog.Title = "Seleccione el archivo de gráfico Histograma";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                StreamReader streamReader = new StreamReader(openFileDialog.FileName);
                while (!streamReader.EndOfStream)
                {
                    string linea = streamReader.ReadLine();
                    if (linea.Split("*".ToCharArray())[0] == "$GPHIS")
                    {
                        string[] campos = linea.Split("*".ToCharArray());
                        this.canal = campos[1];
                        this.numericUpDown2.Value = Convert.ToDecimal(campos[2]);
                    }
                }
                streamReader.Close();
                int i = 0;
                // Matches against raw names, not aliases. The loop does not stop at a match, so
                // the last match is selected, and that selection change sets canal from lista
                // again.
                while (i < this.lista.Length)
                {
                    if (this.lista[i] == this.canal)
                    {
                        this.comboBoxcanal.SelectedIndex = i;
                    }
                    i++;
                }
                this.Cargar_Comp(0);
            }
        }

        /// <summary>
        /// Each change of the step count redraws the histogram.
        /// </summary>
        private void numericUpDown2_ValueChanged(object sender, EventArgs e)
        {
            this.Cargar_Comp(0);
        }

        /// <summary>
        /// Toggles the right panel. The button image is mirrored horizontally on every click, so it
        /// is back to the starting image after two clicks.
        /// </summary>
        private void bcolapsa_Click(object sender, EventArgs e)
        {
            if (this.bcolapsa.Tag.ToString() == "NO")
            {
                this.bcolapsa.Tag = "SI";
                this.splitContainer1.Panel2Collapsed = true;
                this.bcolapsa.BackgroundImage.RotateFlip(RotateFlipType.RotateNoneFlipX);
            }
            else
            {
                this.bcolapsa.Tag = "NO";
                this.splitContainer1.Panel2Collapsed = false;
                this.bcolapsa.BackgroundImage.RotateFlip(RotateFlipType.RotateNoneFlipX);
            }
        }

        /// <summary>
        /// Saves the scope as it is currently drawn to the chosen file.
        /// </summary>
        public void SaveBMP()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = ClaseINI.PATH_REP();
            saveFileDialog.Filter = "Archivo Imagen|*.bmp";
            saveFileDialog.Title = "Ingrese el nombre del archivo imagen";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.scoperef.GetAsBitmap().Save(saveFileDialog.FileName);
            }
        }

        /// <summary>
        /// Shows a preview only when the print dialog was accepted; printing is done from the
        /// preview.
        /// </summary>
        public void Imprimite()
        {
            if (this.SetupThePrinting())
            {
                PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
                printPreviewDialog.Document = this.MyPrintDocument;
                printPreviewDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Returns false if the dialog is cancelled. Otherwise it builds a new PrintDocument named
        /// with the report header and copies the chosen printer and its default page settings. It
        /// sets margins of 40 on all sides (hundredths of an inch) and captures the scope as a
        /// bitmap. The centring answer is the only argument that differs between the two
        /// GraficoPrinter calls.
        /// </summary>
        private bool SetupThePrinting()
        {
            PrintDialog printDialog = new PrintDialog();
            printDialog.AllowCurrentPage = false;
            printDialog.AllowPrintToFile = false;
            printDialog.AllowSelection = false;
            printDialog.AllowSomePages = false;
            printDialog.PrintToFile = false;
            printDialog.ShowHelp = false;
            printDialog.ShowNetwork = false;
            bool result;
            if (printDialog.ShowDialog() != DialogResult.OK)
            {
                result = false;
            }
            else
            {
                this.MyPrintDocument = new PrintDocument();
                this.MyPrintDocument.PrintPage += this.MyPrintDocument_PrintPage;
                this.MyPrintDocument.DocumentName = this.GenerarEncabezado();
                this.MyPrintDocument.PrinterSettings = printDialog.PrinterSettings;
                this.MyPrintDocument.DefaultPageSettings = printDialog.PrinterSettings.DefaultPageSettings;
                this.MyPrintDocument.DefaultPageSettings.Margins = new Margins(40, 40, 40, 40);
                Bitmap asBitmap = this.scoperef.GetAsBitmap();
                if (MessageBox.Show("Quiere que el reporte esté centrado en la página?", "Reporte - Centrado", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.MyGraficoPrinter = new GraficoPrinter(asBitmap, this.MyPrintDocument, true, true, this.MyPrintDocument.DocumentName, new Font("Tahoma", 8f, FontStyle.Bold, GraphicsUnit.Point), Color.Black, true);
                }
                else
                {
                    this.MyGraficoPrinter = new GraficoPrinter(asBitmap, this.MyPrintDocument, false, true, this.MyPrintDocument.DocumentName, new Font("Tahoma", 8f, FontStyle.Bold, GraphicsUnit.Point), Color.Black, true);
                }
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Needs MyGraficoPrinter from SetupThePrinting. It draws the current page, and a true
        /// result asks for another page.
        /// </summary>
        private void MyPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            if (this.MyGraficoPrinter.DrawDataGridView(e.Graphics))
            {
                e.HasMorePages = true;
            }
        }

        /// <summary>
        /// Builds the title text: a first line, then one line per loaded slot with its label, the
        /// file name from ListaFireFile at the slot's NFF and the slot's NV, then the channel.
        /// Lines are separated by "\n".
        /// </summary>
        private string GenerarEncabezado()
        {
            string encabezado = "";
            encabezado += "Reporte Histograma \n";
            if (this.ListaComps[0].Load)
            {
                encabezado = string.Concat(new object[]
                {
                    encabezado,
                    "PM: ",
                    this.ListaFireFile[this.ListaComps[0].NFF].MFileName,
                    "  ",
                    this.ListaComps[0].NV,
                    "\n"
                });
            }
            if (this.ListaComps[1].Load)
            {
                encabezado = string.Concat(new object[]
                {
                    encabezado,
                    "C1: ",
                    this.ListaFireFile[this.ListaComps[1].NFF].MFileName,
                    "  ",
                    this.ListaComps[1].NV,
                    "\n"
                });
            }
            if (this.ListaComps[2].Load)
            {
                encabezado = string.Concat(new object[]
                {
                    encabezado,
                    "C2: ",
                    this.ListaFireFile[this.ListaComps[2].NFF].MFileName,
                    "  ",
                    this.ListaComps[2].NV,
                    "\n"
                });
            }
            if (this.ListaComps[3].Load)
            {
                encabezado = string.Concat(new object[]
                {
                    encabezado,
                    "C3: ",
                    this.ListaFireFile[this.ListaComps[3].NFF].MFileName,
                    "  ",
                    this.ListaComps[3].NV,
                    "\n"
                });
            }
            return encabezado + "Canal: " + this.canal + "\n";
        }

        /// <summary>
        /// Disposing the designer container also disposes the scope, which was created inside it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: channel 0 is hidden, and the X axis is hidden with manual ticks. The Y
        /// axis is fixed at 0..100 with a step of 10 and labelled %, with autoscaling off. Mouse,
        /// wheel and keyboard zoom are off, and the legend, title and toolbar are hidden. The step
        /// box is limited to 5..15 and starts at 10, and the collapse button's Tag starts as "NO".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ScopeChannel scopeChannel = new ScopeChannel();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormProgHisto));
            ScopePoints scopePoints = new ScopePoints();
            DisplayBrush brush = new DisplayBrush();
            ScopeChannel scopeChannel2 = new ScopeChannel();
            ScopePoints scopePoints2 = new ScopePoints();
            DisplayBrush displayBrush = new DisplayBrush();
            ScopeDataView scopeDataView = new ScopeDataView();
            DisplayViewBackground displayViewBackground = new DisplayViewBackground();
            DisplayGridLineSettings border = new DisplayGridLineSettings();
            DisplayHighlighting display = new DisplayHighlighting();
            ChannelItemHighlighting channelLinks = new ChannelItemHighlighting();
            ChannelItemHighlighting channels = new ChannelItemHighlighting();
            DisplayItemHighlighting cursorLinks = new DisplayItemHighlighting();
            DisplayItemHighlighting cursors = new DisplayItemHighlighting();
            DisplayItemHighlighting ellipses = new DisplayItemHighlighting();
            DisplayItemHighlighting markers = new DisplayItemHighlighting();
            ChannelMouseHitPoint mouseHitPoint = new ChannelMouseHitPoint();
            OptionalLabel pointLabel = new OptionalLabel();
            DisplayItemHighlighting zones = new DisplayItemHighlighting();
            PinList inputPins = new PinList();
            ScopeLegendView scopeLegendView = new ScopeLegendView();
            DisplayViewBackground display2 = new DisplayViewBackground();
            LegendViewButtonSettings buttons = new LegendViewButtonSettings();
            LegendGroup channelLinks2 = new LegendGroup();
            DisplayLabel caption = new DisplayLabel();
            LegendGroup channels2 = new LegendGroup();
            DisplayLabel caption2 = new DisplayLabel();
            LegendGroup cursorLinks2 = new LegendGroup();
            DisplayLabel caption3 = new DisplayLabel();
            LegendGroup cursors2 = new LegendGroup();
            DisplayLabel caption4 = new DisplayLabel();
            LegendGroup ellipses2 = new LegendGroup();
            DisplayLabel caption5 = new DisplayLabel();
            LegendGroup markerGroups = new LegendGroup();
            DisplayLabel caption6 = new DisplayLabel();
            DisplayViewSize viewSize = new DisplayViewSize();
            LegendGroup zones2 = new LegendGroup();
            DisplayLabel caption7 = new DisplayLabel();
            DisplayTitle scopeDisplayTitle = new DisplayTitle();
            DisplayViewBackground display3 = new DisplayViewBackground();
            DisplayViewSize viewSize2 = new DisplayViewSize();
            DisplayToolBar scopeDisplayToolBar = new DisplayToolBar();
            DisplayToolBarButtons buttons2 = new DisplayToolBarButtons();
            DisplayToolBarButton copy = new DisplayToolBarButton();
            DisplayToolBarButton hold = new DisplayToolBarButton();
            DisplayToolBarButton print = new DisplayToolBarButton();
            DisplayToolBarButton save = new DisplayToolBarButton();
            DisplayToolBarButton setup = new DisplayToolBarButton();
            DisplayToolBarButton xYZoomOn = new DisplayToolBarButton();
            DisplayToolBarButton zoomIn = new DisplayToolBarButton();
            DisplayToolBarButton zoomMode = new DisplayToolBarButton();
            DisplayToolBarButton zoomNext = new DisplayToolBarButton();
            DisplayToolBarButton zoomOff = new DisplayToolBarButton();
            DisplayToolBarButton zoomOut = new DisplayToolBarButton();
            DisplayToolBarButton zoomPrevious = new DisplayToolBarButton();
            ToolBarPosition position = new ToolBarPosition();
            DisplayTrails trails = new DisplayTrails();
            ScopeXAxis scopeXAxis = new ScopeXAxis();
            DisplayTitleLabel axisLabel = new DisplayTitleLabel();
            DisplayViewBackground display4 = new DisplayViewBackground();
            ViewButtonSettings button = new ViewButtonSettings();
            DisplayAxisCursorSettings cursorSettings = new DisplayAxisCursorSettings();
            DisplayGridDirectionalLinesSettings dataView = new DisplayGridDirectionalLinesSettings();
            DisplayGridLineSettings lines = new DisplayGridLineSettings();
            DisplayGridLineSettings zeroLine = new DisplayGridLineSettings();
            AxisFormat format = new AxisFormat();
            MajorTicks majorTicks = new MajorTicks();
            TicksStart startFrom = new TicksStart();
            MaxScopeAxisValue max = new MaxScopeAxisValue();
            DisplayValueRange range = new DisplayValueRange();
            DisplayOptionalValue high = new DisplayOptionalValue();
            DisplayOptionalValue low = new DisplayOptionalValue();
            BasicAxisValue tick = new BasicAxisValue();
            ScopeMaxSample maxSample = new ScopeMaxSample();
            ScopeAxisValue min = new ScopeAxisValue();
            DisplayValueRange range2 = new DisplayValueRange();
            DisplayOptionalValue high2 = new DisplayOptionalValue();
            DisplayOptionalValue low2 = new DisplayOptionalValue();
            BasicAxisValue tick2 = new BasicAxisValue();
            MinorTicks minorTicks = new MinorTicks();
            AxisToolBar toolBar = new AxisToolBar();
            AxisToolBarButtons buttons3 = new AxisToolBarButtons();
            DisplayToolBarButton zoomIn2 = new DisplayToolBarButton();
            DisplayToolBarButton zoomOff2 = new DisplayToolBarButton();
            DisplayToolBarButton zoomOneDir = new DisplayToolBarButton();
            DisplayToolBarButton zoomOut2 = new DisplayToolBarButton();
            ScopeXAxisUnitScale unitScale = new ScopeXAxisUnitScale();
            DisplayViewSize viewSize3 = new DisplayViewSize();
            DisplayAxisZoom zooming = new DisplayAxisZoom();
            DisplayValueRange range3 = new DisplayValueRange();
            DisplayOptionalValue high3 = new DisplayOptionalValue();
            DisplayOptionalValue low3 = new DisplayOptionalValue();
            PinList xInputPins = new PinList();
            ScopeYAxis scopeYAxis = new ScopeYAxis();
            ScopeAutoScaling autoScaling = new ScopeAutoScaling();
            ScopeAutoScalingSpace spaceAbove = new ScopeAutoScalingSpace();
            ScopeAutoScalingSpace spaceBelow = new ScopeAutoScalingSpace();
            DisplayTitleLabel axisLabel2 = new DisplayTitleLabel();
            DisplayViewBackground display5 = new DisplayViewBackground();
            ViewButtonSettings button2 = new ViewButtonSettings();
            DisplayAxisCursorSettings cursorSettings2 = new DisplayAxisCursorSettings();
            DisplayGridDirectionalLinesSettings dataView2 = new DisplayGridDirectionalLinesSettings();
            DisplayGridLineSettings lines2 = new DisplayGridLineSettings();
            DisplayGridLineSettings zeroLine2 = new DisplayGridLineSettings();
            AxisFormat format2 = new AxisFormat();
            MajorTicks majorTicks2 = new MajorTicks();
            TicksStart startFrom2 = new TicksStart();
            BasicScopeAxisValue max2 = new BasicScopeAxisValue();
            DisplayValueRange range4 = new DisplayValueRange();
            DisplayOptionalValue high4 = new DisplayOptionalValue();
            DisplayOptionalValue low4 = new DisplayOptionalValue();
            BasicScopeAxisValue min2 = new BasicScopeAxisValue();
            DisplayValueRange range5 = new DisplayValueRange();
            DisplayOptionalValue high5 = new DisplayOptionalValue();
            DisplayOptionalValue low5 = new DisplayOptionalValue();
            MinorTicks minorTicks2 = new MinorTicks();
            AxisToolBar toolBar2 = new AxisToolBar();
            AxisToolBarButtons buttons4 = new AxisToolBarButtons();
            DisplayToolBarButton zoomIn3 = new DisplayToolBarButton();
            DisplayToolBarButton zoomOff3 = new DisplayToolBarButton();
            DisplayToolBarButton zoomOneDir2 = new DisplayToolBarButton();
            DisplayToolBarButton zoomOut3 = new DisplayToolBarButton();
            DisplayViewSize viewSize4 = new DisplayViewSize();
            DisplayAxisZoom zooming2 = new DisplayAxisZoom();
            DisplayValueRange range6 = new DisplayValueRange();
            DisplayOptionalValue high6 = new DisplayOptionalValue();
            DisplayOptionalValue low6 = new DisplayOptionalValue();
            DisplayZoom zooming3 = new DisplayZoom();
            this.scoperef = new Scope(this.components);
            this.splitContainer1 = new SplitContainer();
            this.bcolapsa = new Button();
            this.label1 = new Label();
            this.numericUpDown2 = new NumericUpDown();
            this.label3 = new Label();
            this.buttongraficar = new Button();
            this.comboBoxcanal = new ComboBox();
            this.buttonguardar = new Button();
            this.buttoncargar = new Button();
            this.scoperef.BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.BeginInit();
            this.splitContainer1.SuspendLayout();
            this.numericUpDown2.BeginInit();
            base.SuspendLayout();
            this.scoperef.BackColor = Color.Black;
            scopeChannel.ChannelMode = ScopeChannelMode.YT;
            scopeChannel.Color = Color.FromArgb(255, 0, 0);
            scopeChannel.InternalData = (VclBinaryData)componentResourceManager.GetObject("scopeChannel3.InternalData");
            scopeChannel.Name = "Channel0";
            scopePoints.InternalData = (VclBinaryData)componentResourceManager.GetObject("scopePoints3.InternalData");
            brush.Color = Color.FromArgb(255, 0, 0);
            brush.Style = BrushStyle.Solid;
            scopePoints.Brush = brush;
            scopePoints.Pen = new VclPen(Color.FromArgb(255, 0, 0), PenMode.Copy, PenStyle.Solid, 1);
            scopePoints.Size = 3u;
            scopeChannel.Points = scopePoints;
            scopeChannel.Tag = 0;
            scopeChannel.Visible = false;
            scopeChannel.XAxisIndex = 0;
            scopeChannel.YAxisIndex = 0;
            scopeChannel2.Color = Color.FromArgb(0, 255, 0);
            scopeChannel2.InternalData = (VclBinaryData)componentResourceManager.GetObject("scopeChannel4.InternalData");
            scopeChannel2.Name = "Channel1";
            scopePoints2.InternalData = (VclBinaryData)componentResourceManager.GetObject("scopePoints4.InternalData");
            displayBrush.Color = Color.FromArgb(255, 0, 0);
            displayBrush.Style = BrushStyle.Solid;
            scopePoints2.Brush = displayBrush;
            scopePoints2.Pen = new VclPen(Color.FromArgb(255, 0, 0), PenMode.Copy, PenStyle.Solid, 1);
            scopePoints2.Size = 3u;
            scopeChannel2.Points = scopePoints2;
            scopeChannel2.Tag = 0;
            scopeChannel2.XAxisIndex = 0;
            scopeChannel2.YAxisIndex = 0;
            this.scoperef.Channels.AddRange(new ScopeChannel[]
            {
                scopeChannel,
                scopeChannel2
            });
            this.scoperef.Cursor = Cursors.Default;
            displayViewBackground.Color = Color.FromArgb(0, 0, 0);
            scopeDataView.Background = displayViewBackground;
            border.Pen = new VclPen(Color.FromArgb(0, 128, 0), PenMode.Copy, PenStyle.Solid, 1);
            border.Visible = false;
            scopeDataView.Border = border;
            scopeDataView.InternalData = (VclBinaryData)componentResourceManager.GetObject("scopeDataView2.InternalData");
            this.scoperef.DataView = scopeDataView;
            this.scoperef.Dock = DockStyle.Fill;
            channelLinks.Color = Color.FromArgb(0, 255, 0);
            display.ChannelLinks = channelLinks;
            channels.Color = Color.FromArgb(0, 255, 0);
            display.Channels = channels;
            cursorLinks.Color = Color.FromArgb(0, 255, 0);
            cursorLinks.HiglightFromLegend = false;
            cursorLinks.HiglightFromMouse = false;
            cursorLinks.HiglightLegendButton = false;
            display.CursorLinks = cursorLinks;
            cursors.Color = Color.FromArgb(0, 255, 0);
            cursors.HiglightFromLegend = false;
            cursors.HiglightFromMouse = false;
            cursors.HiglightLegendButton = false;
            display.Cursors = cursors;
            ellipses.Color = Color.FromArgb(0, 255, 0);
            display.Ellipses = ellipses;
            markers.Color = Color.FromArgb(0, 255, 0);
            display.Markers = markers;
            mouseHitPoint.Color = Color.FromArgb(255, 0, 0);
            mouseHitPoint.Enabled = false;
            pointLabel.Font = new VclFont(Color.FromArgb(255, 255, 255), "Arial", FontCharset.Default, FontPitch.Default, true, 11, new FontStyles(0));
            pointLabel.Text = "";
            pointLabel.Visible = false;
            mouseHitPoint.PointLabel = pointLabel;
            display.MouseHitPoint = mouseHitPoint;
            zones.Color = Color.FromArgb(0, 255, 0);
            display.Zones = zones;
            this.scoperef.Highlighting = display;
            inputPins.ConnectionData = (PinConnections)componentResourceManager.GetObject("pinList3.ConnectionData");
            this.scoperef.InputPins = inputPins;
            this.scoperef.InternalData = (VclBinaryData)componentResourceManager.GetObject("scoperef.InternalData");
            scopeLegendView.Align = ViewAlign.Right;
            display2.Color = Color.FromArgb(0, 0, 0);
            scopeLegendView.Background = display2;
            buttons.BorderColor = Color.FromArgb(0, 128, 0);
            buttons.ButtonColor = Color.FromArgb(0, 0, 0);
            buttons.DisabledColor = Color.FromArgb(0, 128, 0);
            buttons.GlyphColor = Color.FromArgb(255, 255, 0);
            buttons.MouseDownBorderColor = Color.FromArgb(255, 255, 0);
            buttons.MouseDownColor = Color.FromArgb(128, 128, 0);
            buttons.MouseOverBorderColor = Color.FromArgb(0, 255, 0);
            buttons.MouseOverColor = Color.FromArgb(0, 128, 0);
            scopeLegendView.Buttons = buttons;
            caption.Font = new VclFont(Color.FromArgb(255, 255, 255), "Arial", FontCharset.Default, FontPitch.Default, true, 13, new FontStyles(0));
            caption.Text = "";
            channelLinks2.Caption = caption;
            scopeLegendView.ChannelLinks = channelLinks2;
            caption2.Font = new VclFont(Color.FromArgb(255, 255, 255), "Arial", FontCharset.Default, FontPitch.Default, true, 13, new FontStyles(0));
            caption2.Text = "";
            channels2.Caption = caption2;
            scopeLegendView.Channels = channels2;
            caption3.Font = new VclFont(Color.FromArgb(255, 255, 255), "Arial", FontCharset.Default, FontPitch.Default, true, 13, new FontStyles(0));
            caption3.Text = "";
            cursorLinks2.Caption = caption3;
            scopeLegendView.CursorLinks = cursorLinks2;
            caption4.Font = new VclFont(Color.FromArgb(255, 255, 255), "Arial", FontCharset.Default, FontPitch.Default, true, 13, new FontStyles(0));
            caption4.Text = "";
            cursors2.Caption = caption4;
            scopeLegendView.Cursors = cursors2;
            caption5.Font = new VclFont(Color.FromArgb(255, 255, 255), "Arial", FontCharset.Default, FontPitch.Default, true, 13, new FontStyles(0));
            caption5.Text = "";
            ellipses2.Caption = caption5;
            scopeLegendView.Ellipses = ellipses2;
            scopeLegendView.Font = new VclFont(Color.FromArgb(255, 255, 255), "Arial", FontCharset.Default, FontPitch.Default, true, 11, new FontStyles(0));
            scopeLegendView.InternalData = (VclBinaryData)componentResourceManager.GetObject("scopeLegendView2.InternalData");
            caption6.Font = new VclFont(Color.FromArgb(255, 255, 255), "Arial", FontCharset.Default, FontPitch.Default, true, 13, new FontStyles(0));
            caption6.Text = "";
            markerGroups.Caption = caption6;
            scopeLegendView.MarkerGroups = markerGroups;
            viewSize.Size = 100u;
            scopeLegendView.ViewSize = viewSize;
            scopeLegendView.Visible = false;
            caption7.Font = new VclFont(Color.FromArgb(255, 255, 255), "Arial", FontCharset.Default, FontPitch.Default, true, 13, new FontStyles(0));
            caption7.Text = "";
            zones2.Caption = caption7;
            scopeLegendView.Zones = zones2;
            this.scoperef.Legend = scopeLegendView;
            this.scoperef.Location = new Point(0, 0);
            this.scoperef.Margin = new Padding(10);
            this.scoperef.Name = "scoperef";
            this.scoperef.NavigateMode = DisplayNavigateMode.AxisMouse;
            this.scoperef.Padding = new Padding(10);
            this.scoperef.RefreshInterval = 100u;
            this.scoperef.Size = new Size(626, 617);
            this.scoperef.SizeLimit = 0u;
            this.scoperef.TabIndex = 3;
            this.scoperef.Text = "Gráfico";
            display3.Color = Color.FromArgb(0, 0, 0);
            scopeDisplayTitle.Background = display3;
            scopeDisplayTitle.Font = new VclFont(Color.FromArgb(255, 255, 255), "Arial", FontCharset.Default, FontPitch.Default, true, 21, new FontStyles(1));
            scopeDisplayTitle.Text = "Scope";
            viewSize2.Size = 100u;
            scopeDisplayTitle.ViewSize = viewSize2;
            scopeDisplayTitle.Visible = false;
            this.scoperef.Title = scopeDisplayTitle;
            scopeDisplayToolBar.BorderColor = Color.FromArgb(0, 128, 0);
            scopeDisplayToolBar.ButtonColor = Color.FromArgb(0, 0, 0);
            copy.Visible = false;
            buttons2.Copy = copy;
            hold.Visible = false;
            buttons2.Hold = hold;
            print.Visible = false;
            buttons2.Print = print;
            save.Visible = false;
            buttons2.Save = save;
            setup.Visible = false;
            buttons2.Setup = setup;
            buttons2.XYZoomOn = xYZoomOn;
            buttons2.ZoomIn = zoomIn;
            buttons2.ZoomMode = zoomMode;
            zoomNext.Visible = false;
            buttons2.ZoomNext = zoomNext;
            buttons2.ZoomOff = zoomOff;
            buttons2.ZoomOut = zoomOut;
            zoomPrevious.Visible = false;
            buttons2.ZoomPrevious = zoomPrevious;
            scopeDisplayToolBar.Buttons = buttons2;
            scopeDisplayToolBar.DisabledColor = Color.FromArgb(0, 128, 0);
            scopeDisplayToolBar.GlyphColor = Color.FromArgb(255, 255, 0);
            scopeDisplayToolBar.MouseDownBorderColor = Color.FromArgb(255, 255, 0);
            scopeDisplayToolBar.MouseDownButtonColor = Color.FromArgb(128, 128, 0);
            scopeDisplayToolBar.MouseOverBorderColor = Color.FromArgb(0, 255, 0);
            scopeDisplayToolBar.MouseOverButtonColor = Color.FromArgb(0, 128, 0);
            position.CoordinateMode = CoordinateMode.AxisValues;
            position.HostView = ToolBarHostView.GraphArea;
            scopeDisplayToolBar.Position = position;
            scopeDisplayToolBar.Visible = false;
            this.scoperef.ToolBar = scopeDisplayToolBar;
            trails.Color = Color.FromArgb(0, 255, 255);
            trails.Font = new VclFont(Color.FromArgb(255, 255, 255), "Arial", FontCharset.Default, FontPitch.Default, true, 11, new FontStyles(0));
            this.scoperef.Trails = trails;
            this.scoperef.Visible = true;
            scopeXAxis.Align = ViewAlign.Bottom;
            axisLabel.Font = new VclFont(Color.FromArgb(255, 255, 255), "Arial", FontCharset.Default, FontPitch.Default, true, 13, new FontStyles(1));
            axisLabel.Text = "Distancia?";
            scopeXAxis.AxisLabel = axisLabel;
            display4.Color = Color.FromArgb(255, 255, 0);
            scopeXAxis.Background = display4;
            button.Enabled = false;
            button.MouseDownBorderColor = Color.FromArgb(255, 255, 0);
            button.MouseDownColor = Color.FromArgb(128, 128, 0);
            button.MouseOverBorderColor = Color.FromArgb(0, 255, 0);
            button.MouseOverColor = Color.FromArgb(0, 128, 0);
            scopeXAxis.Button = button;
            scopeXAxis.Color = Color.FromArgb(255, 255, 255);
            scopeXAxis.CursorSettings = cursorSettings;
            lines.Pen = new VclPen(Color.FromArgb(0, 128, 0), PenMode.Copy, PenStyle.Dot, 1);
            lines.Visible = false;
            dataView.Lines = lines;
            zeroLine.Pen = new VclPen(Color.FromArgb(255, 255, 255), PenMode.Copy, PenStyle.DashDot, 1);
            dataView.ZeroLine = zeroLine;
            scopeXAxis.DataView = dataView;
            scopeXAxis.Font = new VclFont(Color.FromArgb(0, 0, 0), "Arial", FontCharset.Default, FontPitch.Default, true, 11, new FontStyles(0));
            format.Precision = 3;
            scopeXAxis.Format = format;
            scopeXAxis.InternalData = (VclBinaryData)componentResourceManager.GetObject("scopeXAxis2.InternalData");
            majorTicks.Mode = MajorTicksMode.Step;
            startFrom.Mode = MajorTicksMode.Step;
            startFrom.StartFrom = 0.0;
            majorTicks.StartFrom = startFrom;
            majorTicks.Step = 100.0;
            scopeXAxis.MajorTicks = majorTicks;
            max.DataValue = 10.0;
            max.InternalData = (VclBinaryData)componentResourceManager.GetObject("maxScopeAxisValue2.InternalData");
            high.Enabled = false;
            high.Value = 1000.0;
            range.High = high;
            low.Enabled = true;
            low.Value = 0.0;
            range.Low = low;
            max.Range = range;
            tick.InternalData = (VclBinaryData)componentResourceManager.GetObject("basicAxisValue3.InternalData");
            tick.Value = 1024.0;
            max.Tick = tick;
            max.Value = 10.0;
            scopeXAxis.Max = max;
            maxSample.Value = 1024u;
            scopeXAxis.MaxSample = maxSample;
            min.DataValue = 0.0;
            min.InternalData = (VclBinaryData)componentResourceManager.GetObject("scopeAxisValue2.InternalData");
            high2.Enabled = false;
            high2.Value = 1000.0;
            range2.High = high2;
            low2.Enabled = false;
            low2.Value = -1000.0;
            range2.Low = low2;
            min.Range = range2;
            tick2.InternalData = (VclBinaryData)componentResourceManager.GetObject("basicAxisValue4.InternalData");
            tick2.Value = 0.0;
            min.Tick = tick2;
            min.Value = 0.0;
            scopeXAxis.Min = min;
            minorTicks.Count = 0;
            scopeXAxis.MinorTicks = minorTicks;
            scopeXAxis.TicksMode = DisplayAxisTicksMode.Manual;
            toolBar.BorderColor = Color.FromArgb(0, 128, 0);
            toolBar.ButtonColor = Color.FromArgb(0, 0, 0);
            buttons3.ZoomIn = zoomIn2;
            buttons3.ZoomOff = zoomOff2;
            buttons3.ZoomOneDir = zoomOneDir;
            buttons3.ZoomOut = zoomOut2;
            toolBar.Buttons = buttons3;
            toolBar.DisabledColor = Color.FromArgb(0, 128, 0);
            toolBar.GlyphColor = Color.FromArgb(255, 255, 0);
            toolBar.MouseDownBorderColor = Color.FromArgb(255, 255, 0);
            toolBar.MouseDownButtonColor = Color.FromArgb(128, 128, 0);
            toolBar.MouseOverBorderColor = Color.FromArgb(0, 255, 0);
            toolBar.MouseOverButtonColor = Color.FromArgb(0, 128, 0);
            scopeXAxis.ToolBar = toolBar;
            scopeXAxis.TrackColor = Color.FromArgb(255, 0, 0);
            unitScale.Exponent = 0;
            scopeXAxis.UnitScale = unitScale;
            viewSize3.Size = 100u;
            scopeXAxis.ViewSize = viewSize3;
            scopeXAxis.Visible = false;
            high3.Enabled = false;
            high3.Value = 1E+08;
            range3.High = high3;
            low3.Enabled = true;
            low3.Value = 1E-07;
            range3.Low = low3;
            zooming.Range = range3;
            scopeXAxis.Zooming = zooming;
            this.scoperef.XAxis = scopeXAxis;
            xInputPins.ConnectionData = (PinConnections)componentResourceManager.GetObject("pinList4.ConnectionData");
            this.scoperef.XInputPins = xInputPins;
            scopeYAxis.Align = ViewAlign.Left;
            autoScaling.Enabled = false;
            autoScaling.MaxHistory = 0u;
            spaceAbove.Space = 20u;
            spaceAbove.Threshold = 10u;
            autoScaling.SpaceAbove = spaceAbove;
            spaceBelow.Space = 20u;
            spaceBelow.Threshold = 10u;
            autoScaling.SpaceBelow = spaceBelow;
            scopeYAxis.AutoScaling = autoScaling;
            axisLabel2.Font = new VclFont(Color.FromArgb(255, 255, 255), "Arial", FontCharset.Default, FontPitch.Default, true, 13, new FontStyles(1));
            axisLabel2.Text = "%";
            scopeYAxis.AxisLabel = axisLabel2;
            display5.Color = Color.FromArgb(0, 0, 0);
            scopeYAxis.Background = display5;
            button2.Enabled = false;
            button2.MouseDownBorderColor = Color.FromArgb(255, 255, 0);
            button2.MouseDownColor = Color.FromArgb(128, 128, 0);
            button2.MouseOverBorderColor = Color.FromArgb(0, 255, 0);
            button2.MouseOverColor = Color.FromArgb(0, 128, 0);
            scopeYAxis.Button = button2;
            scopeYAxis.Color = Color.FromArgb(0, 0, 0);
            scopeYAxis.CursorSettings = cursorSettings2;
            lines2.Pen = new VclPen(Color.FromArgb(255, 255, 255), PenMode.Copy, PenStyle.Solid, 1);
            dataView2.Lines = lines2;
            zeroLine2.Pen = new VclPen(Color.FromArgb(255, 255, 255), PenMode.Copy, PenStyle.Solid, 1);
            dataView2.ZeroLine = zeroLine2;
            scopeYAxis.DataView = dataView2;
            scopeYAxis.Font = new VclFont(Color.FromArgb(255, 255, 255), "Arial", FontCharset.Default, FontPitch.Default, true, 11, new FontStyles(0));
            format2.Precision = 3;
            scopeYAxis.Format = format2;
            scopeYAxis.InternalData = (VclBinaryData)componentResourceManager.GetObject("scopeYAxis2.InternalData");
            startFrom2.StartFrom = 0.0;
            majorTicks2.StartFrom = startFrom2;
            majorTicks2.Step = 10.0;
            scopeYAxis.MajorTicks = majorTicks2;
            max2.AutoScale = false;
            max2.DataValue = 100.0;
            max2.InternalData = (VclBinaryData)componentResourceManager.GetObject("basicScopeAxisValue3.InternalData");
            high4.Enabled = true;
            high4.Value = 100.0;
            range4.High = high4;
            low4.Enabled = true;
            low4.Value = 0.0;
            range4.Low = low4;
            max2.Range = range4;
            max2.Value = 100.0;
            scopeYAxis.Max = max2;
            min2.AutoScale = false;
            min2.DataValue = 0.0;
            min2.InternalData = (VclBinaryData)componentResourceManager.GetObject("basicScopeAxisValue4.InternalData");
            high5.Enabled = true;
            high5.Value = 0.0;
            range5.High = high5;
            low5.Enabled = true;
            low5.Value = 0.0;
            range5.Low = low5;
            min2.Range = range5;
            min2.Value = 0.0;
            scopeYAxis.Min = min2;
            minorTicks2.Count = 0;
            scopeYAxis.MinorTicks = minorTicks2;
            toolBar2.BorderColor = Color.FromArgb(0, 128, 0);
            toolBar2.ButtonColor = Color.FromArgb(0, 0, 0);
            buttons4.ZoomIn = zoomIn3;
            buttons4.ZoomOff = zoomOff3;
            buttons4.ZoomOneDir = zoomOneDir2;
            buttons4.ZoomOut = zoomOut3;
            toolBar2.Buttons = buttons4;
            toolBar2.DisabledColor = Color.FromArgb(0, 128, 0);
            toolBar2.GlyphColor = Color.FromArgb(255, 255, 0);
            toolBar2.MouseDownBorderColor = Color.FromArgb(255, 255, 0);
            toolBar2.MouseDownButtonColor = Color.FromArgb(128, 128, 0);
            toolBar2.MouseOverBorderColor = Color.FromArgb(0, 255, 0);
            toolBar2.MouseOverButtonColor = Color.FromArgb(0, 128, 0);
            toolBar2.Visible = false;
            scopeYAxis.ToolBar = toolBar2;
            scopeYAxis.TrackColor = Color.FromArgb(255, 255, 255);
            viewSize4.Size = 100u;
            scopeYAxis.ViewSize = viewSize4;
            high6.Enabled = false;
            high6.Value = 1E+08;
            range6.High = high6;
            low6.Enabled = false;
            low6.Value = 1E-07;
            range6.Low = low6;
            zooming2.Range = range6;
            scopeYAxis.Zooming = zooming2;
            this.scoperef.YAxis = scopeYAxis;
            zooming3.HoldOnZoom = false;
            zooming3.KeyboardZoom = false;
            zooming3.Mode = DisplayZoomMode.Both;
            zooming3.MouseWheelEnabled = false;
            zooming3.MouseZoom = false;
            zooming3.SelectionColor = Color.FromArgb(0, 255, 0);
            this.scoperef.Zooming = zooming3;
            this.splitContainer1.BackColor = SystemColors.AppWorkspace;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.BackColor = Color.Black;
            this.splitContainer1.Panel1.Controls.Add(this.bcolapsa);
            this.splitContainer1.Panel1.Controls.Add(this.scoperef);
            this.splitContainer1.Panel1.ForeColor = Color.White;
            this.splitContainer1.Panel2.BackColor = Color.Black;
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.numericUpDown2);
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.buttongraficar);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxcanal);
            this.splitContainer1.Panel2.Controls.Add(this.buttonguardar);
            this.splitContainer1.Panel2.Controls.Add(this.buttoncargar);
            this.splitContainer1.Panel2.ForeColor = Color.White;
            this.splitContainer1.Size = new Size(816, 617);
            this.splitContainer1.SplitterDistance = 626;
            this.splitContainer1.TabIndex = 4;
            this.bcolapsa.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.bcolapsa.BackColor = Color.Black;
            this.bcolapsa.BackgroundImage = Resources.bcolapseder;
            this.bcolapsa.BackgroundImageLayout = ImageLayout.Stretch;
            this.bcolapsa.FlatAppearance.BorderSize = 0;
            this.bcolapsa.FlatAppearance.MouseOverBackColor = Color.Silver;
            this.bcolapsa.FlatStyle = FlatStyle.Flat;
            this.bcolapsa.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.bcolapsa.Location = new Point(606, 0);
            this.bcolapsa.Name = "bcolapsa";
            this.bcolapsa.RightToLeft = RightToLeft.No;
            this.bcolapsa.Size = new Size(20, 20);
            this.bcolapsa.TabIndex = 5;
            this.bcolapsa.Tag = "NO";
            this.bcolapsa.Text = " ";
            this.bcolapsa.UseVisualStyleBackColor = false;
            this.bcolapsa.Click += new EventHandler(this.bcolapsa_Click);
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Black;
            this.label1.Font = new Font("Russo One", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(3, 110);
            this.label1.Name = "label1";
            this.label1.Size = new Size(54, 16);
            this.label1.TabIndex = 30;
            this.label1.Text = "Pasos";
            this.numericUpDown2.BackColor = Color.Black;
            this.numericUpDown2.Font = new Font("Russo One", 8.249999f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.numericUpDown2.ForeColor = Color.White;
            this.numericUpDown2.Location = new Point(57, 107);
            this.numericUpDown2.Maximum = new decimal(new int[]
            {
                15,
                0,
                0,
                0
            });
            this.numericUpDown2.Minimum = new decimal(new int[]
            {
                5,
                0,
                0,
                0
            });
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new Size(34, 21);
            this.numericUpDown2.TabIndex = 29;
            this.numericUpDown2.Value = new decimal(new int[]
            {
                10,
                0,
                0,
                0
            });
            this.numericUpDown2.ValueChanged += new EventHandler(this.numericUpDown2_ValueChanged);
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Black;
            this.label3.Font = new Font("Russo One", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(3, 81);
            this.label3.Name = "label3";
            this.label3.Size = new Size(49, 16);
            this.label3.TabIndex = 28;
            this.label3.Text = "Canal";
            this.buttongraficar.BackColor = Color.Black;
            this.buttongraficar.FlatAppearance.BorderColor = Color.White;
            this.buttongraficar.FlatAppearance.MouseOverBackColor = Color.Silver;
            this.buttongraficar.FlatStyle = FlatStyle.Flat;
            this.buttongraficar.Font = new Font("Russo One", 8.249999f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.buttongraficar.ForeColor = Color.White;
            this.buttongraficar.Image = Resources.brefrescar;
            this.buttongraficar.ImageAlign = ContentAlignment.TopCenter;
            this.buttongraficar.Location = new Point(3, 133);
            this.buttongraficar.Name = "buttongraficar";
            this.buttongraficar.Size = new Size(75, 75);
            this.buttongraficar.TabIndex = 27;
            this.buttongraficar.Text = "Refrescar";
            this.buttongraficar.TextAlign = ContentAlignment.BottomCenter;
            this.buttongraficar.UseVisualStyleBackColor = false;
            this.buttongraficar.Click += new EventHandler(this.buttongraficar_Click);
            this.comboBoxcanal.BackColor = Color.Black;
            this.comboBoxcanal.Font = new Font("Russo One", 8.249999f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.comboBoxcanal.ForeColor = Color.White;
            this.comboBoxcanal.FormattingEnabled = true;
            this.comboBoxcanal.Location = new Point(57, 80);
            this.comboBoxcanal.MaxDropDownItems = 15;
            this.comboBoxcanal.Name = "comboBoxcanal";
            this.comboBoxcanal.Size = new Size(110, 21);
            this.comboBoxcanal.TabIndex = 26;
            this.comboBoxcanal.SelectedIndexChanged += new EventHandler(this.comboBoxcanal_SelectedIndexChanged);
            this.buttonguardar.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.buttonguardar.BackColor = Color.Black;
            this.buttonguardar.FlatAppearance.BorderColor = Color.White;
            this.buttonguardar.FlatAppearance.MouseOverBackColor = Color.Silver;
            this.buttonguardar.FlatStyle = FlatStyle.Flat;
            this.buttonguardar.Font = new Font("Russo One", 8.249999f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.buttonguardar.ForeColor = Color.White;
            this.buttonguardar.Image = Resources.bguardar;
            this.buttonguardar.ImageAlign = ContentAlignment.TopCenter;
            this.buttonguardar.Location = new Point(84, 3);
            this.buttonguardar.Name = "buttonguardar";
            this.buttonguardar.Size = new Size(75, 75);
            this.buttonguardar.TabIndex = 25;
            this.buttonguardar.Text = "Guardar";
            this.buttonguardar.TextAlign = ContentAlignment.BottomCenter;
            this.buttonguardar.UseVisualStyleBackColor = false;
            this.buttonguardar.Click += new EventHandler(this.buttonguardar_Click);
            this.buttoncargar.BackColor = Color.Black;
            this.buttoncargar.FlatAppearance.BorderColor = Color.White;
            this.buttoncargar.FlatAppearance.MouseOverBackColor = Color.Silver;
            this.buttoncargar.FlatStyle = FlatStyle.Flat;
            this.buttoncargar.Font = new Font("Russo One", 8.249999f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.buttoncargar.ForeColor = Color.White;
            this.buttoncargar.Image = Resources.bcargargrafico;
            this.buttoncargar.ImageAlign = ContentAlignment.TopCenter;
            this.buttoncargar.Location = new Point(3, 3);
            this.buttoncargar.Name = "buttoncargar";
            this.buttoncargar.Size = new Size(75, 75);
            this.buttoncargar.TabIndex = 24;
            this.buttoncargar.Text = "Cargar";
            this.buttoncargar.TextAlign = ContentAlignment.BottomCenter;
            this.buttoncargar.UseVisualStyleBackColor = false;
            this.buttoncargar.Click += new EventHandler(this.buttoncargar_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.splitContainer1);
            base.Name = "FormProgHisto";
            base.Size = new Size(816, 617);
            this.scoperef.EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.numericUpDown2.EndInit();
            base.ResumeLayout(false);
        }
    }
}
