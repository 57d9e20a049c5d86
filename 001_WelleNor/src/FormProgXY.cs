/*
 * A chart panel that plots one recorded channel against another for up to four loaded comparisons,
 * labelled PM, C1, C2 and C3, each drawn as a trace with a matching cursor marker. Both
 * constructors call FormProgXY_ForceLoad first, which fixes the channel layout every other method
 * depends on: comparison i is drawn on scope channel i, and its marker on channel i + 4. Data
 * flows from ListaComps through Cargar_Comp or Cambiar_Zoom into the scope, and the axis limits
 * are then recomputed by zoomToolStripMenuItem_Click. CANALX and CANALY are shared state: they
 * name the plotted channels and are turned into column offsets by GetOffsetListaCanal. The rest of
 * the file handles saving and loading axis choices, printing and bitmap export, and the
 * visibility, style and size toggles for each comparison.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WelleNor.Properties;

namespace WelleNor
{

    public partial class FormProgXY : UserControl
    {
        /// <summary>
        /// Flat table of cursor values, read by CambiarCursor_Pos as four entries per channel, one
        /// for each comparison.
        /// </summary>
        private DatosCursor DatosCursor;
        /// <summary>
        /// Indexed by comparison slot; the loops assume at least four entries. Entry i feeds scope
        /// channels i and i + 4.
        /// </summary>
        private List<Comps> ListaComps;
        private List<Firefile> ListaFireFile;
        private Parfile ArchivoPAR;
        private CanalSettings CS;
        private FormGrafico FormGrafico;

        /// <summary>
        /// Both printing fields are created in SetupThePrinting, and MyPrintDocument_PrintPage
        /// reads the printer, so they are only valid after a setup that returned true.
        /// </summary>
        private GraficoPrinter MyGraficoPrinter;
        private PrintDocument MyPrintDocument;

        /// <summary>
        /// Raw channel names in combo box order. Each combo index is turned back into a name
        /// through this array, even when the combo shows aliases. It is filled once in the general
        /// constructor and never refreshed.
        /// </summary>
        private string[] lista;
        /// <summary>
        /// True for the selectable-axes constructor. False when the axes are fixed by the caller
        /// and the selection controls are hidden.
        /// </summary>
        private bool general;
        /// <summary>
        /// Its vercursor value sets the initial visibility of the marker channels. checkBox1 writes
        /// its tipo value.
        /// </summary>
        private FriccionSettings FS = ClaseINI.FriccionSet();
        private DatosCanales DatosCanales;
        /// <summary>
        /// Sentinel extremes. Each is reset by BorrarComp and overwritten by
        /// zoomToolStripMenuItem_Click through GetExtremosCanal.
        /// </summary>
        private double xmax = -9999999.0;
        private double xmin = 9999999.0;
        private double ymax = -9999999.0;
        private double ymin = 9999999.0;
        /// <summary>
        /// Raw channel names, never aliases, for the plotted X and Y data. GetOffsetListaCanal maps
        /// them to a column index in each comparison's ListaDatos.
        /// </summary>
        private string CANALX;
        private string CANALY;

        /// <summary>
        /// Builds the interactive variant. The combos list every printable channel, or its alias,
        /// and both start on the last entry, so at least one printable channel must exist. Every
        /// loaded comparison is then plotted.
        /// </summary>
        public FormProgXY(ref List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr, ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr, ref Parfile ArchivoPARr, ref FormGrafico FormGraficor)
        {
            this.InitializeComponent();
            this.general = true;
            this.DatosCursor = DatosCursorr;
            this.ListaComps = ListaCompsr;
            this.DatosCanales = DatosCanalesr;
            this.ListaFireFile = ListaFireFiler;
            this.FormGrafico = FormGraficor;
            this.ArchivoPAR = ArchivoPARr;
            this.CS = new CanalSettings();
            this.CS = ClaseINI.Canal("velo");
            // This must run before any Channels[i] access below, because it creates all the scope
            // channels.
            this.FormProgXY_ForceLoad();
            this.lista = this.DatosCanales.GListaCanalesImprimiblesSplit.ToArray<string>();
            if (!this.DatosCanales.GMostrarAlias)
            {
                string[] lista = this.lista;
                for (int i = 0; i < lista.Length; i++)
                {
                    string item = lista[i];
                    this.comboBoxX.Items.Add(item);
                    this.comboBoxY.Items.Add(item);
                }
            }
            else
            {
                // The alias list is paired with lista by index, so it must have the same length
                // and order. Otherwise CANALX would not match what the combo displays.
                string[] canalesImprimiblesAlias = this.DatosCanales.GListaCanalesImprimiblesSplitSiAlias().ToArray();
                for (int i = 0; i < canalesImprimiblesAlias.Length; i++)
                {
                    string alias = canalesImprimiblesAlias[i];
                    this.comboBoxX.Items.Add(alias);
                    this.comboBoxY.Items.Add(alias);
                }
            }
            // Setting SelectedIndex fires the SelectedIndexChanged handlers, which assign CANALX
            // and CANALY and a unitless alias label. The lines below then set the same names and
            // overwrite the labels.
            this.comboBoxX.SelectedIndex = this.lista.Length - 1;
            this.comboBoxY.SelectedIndex = this.lista.Length - 1;
            this.CANALX = this.lista[this.comboBoxX.SelectedIndex];
            this.CANALY = this.lista[this.comboBoxY.SelectedIndex];
            if (!this.DatosCanales.GMostrarAlias)
            {
                this.scopefri.XAxis.AxisLabel.Text = this.lista[this.lista.Length - 1];
                this.scopefri.YAxis.AxisLabel.Text = this.lista[this.lista.Length - 1];
            }
            else
            {
                // In alias mode the label reads as the alias followed by the unit in brackets,
                // taken from the channel's ClaseINI settings. For example: "Speed [km/h]".
                this.scopefri.XAxis.AxisLabel.Text = this.DatosCanales.GetAlias(this.lista[this.comboBoxX.SelectedIndex]) + " [" + ClaseINI.Canal(this.CANALX).Unidad + "]";
                this.scopefri.YAxis.AxisLabel.Text = this.DatosCanales.GetAlias(this.lista[this.comboBoxY.SelectedIndex]) + " [" + ClaseINI.Canal(this.CANALY).Unidad + "]";
            }
            // Cargar_Comp clears a comparison before refilling it, so a second pass rebuilds the
            // same points rather than doubling them.
            for (int j = 0; j < 4; j++)
            {
                if (this.ListaComps[j].Load)
                {
                    this.Cargar_Comp(j);
                }
            }
            for (int j = 0; j < 4; j++)
            {
                if (this.ListaComps[j].Load)
                {
                    this.Cargar_Comp(j);
                }
            }
        }

        /// <summary>
        /// Builds the fixed-axes variant. The caller supplies the raw channel names, and the
        /// combos, labels and load/save/refresh buttons are hidden. general = false keeps
        /// RefrescarLabels and ConfigCanales_Cambio away from the combos, which stay empty here.
        /// </summary>
        public FormProgXY(ref List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr, ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr, ref Parfile ArchivoPARr, string canalx, string canaly, ref FormGrafico FormGraficor)
        {
            this.InitializeComponent();
            this.general = false;
            this.DatosCursor = DatosCursorr;
            this.ListaComps = ListaCompsr;
            this.DatosCanales = DatosCanalesr;
            this.ListaFireFile = ListaFireFiler;
            this.FormGrafico = FormGraficor;
            this.ArchivoPAR = ArchivoPARr;
            this.CS = new CanalSettings();
            this.CS = ClaseINI.Canal("velo");
            this.FormProgXY_ForceLoad();
            this.comboBoxX.Visible = false;
            this.comboBoxY.Visible = false;
            this.buttoncargar.Visible = false;
            this.buttongraficar.Visible = false;
            this.buttonguardar.Visible = false;
            this.label1.Visible = false;
            this.label2.Visible = false;
            this.CANALX = canalx;
            this.CANALY = canaly;
            if (!this.DatosCanales.GMostrarAlias)
            {
                this.scopefri.XAxis.AxisLabel.Text = this.CANALX;
                this.scopefri.YAxis.AxisLabel.Text = this.CANALY;
            }
            else
            {
                this.scopefri.XAxis.AxisLabel.Text = this.DatosCanales.GetAlias(this.CANALX) + " [" + ClaseINI.Canal(this.CANALX).Unidad + "]";
                this.scopefri.YAxis.AxisLabel.Text = this.DatosCanales.GetAlias(this.CANALY) + " [" + ClaseINI.Canal(this.CANALY).Unidad + "]";
            }
            for (int i = 0; i < 4; i++)
            {
                if (this.ListaComps[i].Load)
                {
                    this.Cargar_Comp(i);
                }
            }
            for (int i = 0; i < 4; i++)
            {
                if (this.ListaComps[i].Load)
                {
                    this.Cargar_Comp(i);
                }
            }
        }

        /// <summary>
        /// Creates nine scope channels in a fixed order. Channels 0–3 are the comparison traces and
        /// 4–7 are their cursor markers, and a final channel is added after them. The index
        /// arithmetic assumes the channel collection is empty before the first Add.
        /// </summary>
        private void FormProgXY_ForceLoad()
        {
            for (int i = 0; i < 4; i++)
            {
                this.scopefri.Channels.Add();
                this.scopefri.Channels[i].Width = 1;
                this.scopefri.Channels[i].Visible = true;
                this.scopefri.Channels[i].Points.Visible = true;
                this.scopefri.Channels[i].ChannelMode = Mitov.PlotLab.ScopeChannelMode.XYLine;
                this.scopefri.Channels[i].Points.Size = 1u;
            }
            // Trace colours follow the ARGB integers in the "velo" channel settings, one per
            // comparison slot. ConfigCanales_Cambio reapplies the same mapping.
            this.scopefri.Channels[0].Color = Color.FromArgb(this.CS.ColorPM);
            this.scopefri.Channels[1].Color = Color.FromArgb(this.CS.ColorC1);
            this.scopefri.Channels[2].Color = Color.FromArgb(this.CS.ColorC2);
            this.scopefri.Channels[3].Color = Color.FromArgb(this.CS.ColorC3);
            // The marker channels draw only circles. Their pen colour is set separately because
            // UseChannelColor is off.
            for (int i = 4; i < 8; i++)
            {
                this.scopefri.Channels.Add();
                this.scopefri.Channels[i].Width = 10;
                this.scopefri.Channels[i].Visible = this.FS.vercursor;
                this.scopefri.Channels[i].ChannelMode = Mitov.PlotLab.ScopeChannelMode.XYPoints;
                this.scopefri.Channels[i].Points.Shape = Mitov.PlotLab.ScopePointsShape.Circle;
                this.scopefri.Channels[i].Points.Size = 10u;
                this.scopefri.Channels[i].Points.Pen.Width = 5;
                this.scopefri.Channels[i].Points.UseChannelColor = false;
                this.scopefri.Channels[i].Points.Visible = true;
            }
            this.scopefri.Channels[4].Points.Pen.Color = Color.FromArgb(this.CS.ColorPM);
            this.scopefri.Channels[5].Points.Pen.Color = Color.FromArgb(this.CS.ColorC1);
            this.scopefri.Channels[6].Points.Pen.Color = Color.FromArgb(this.CS.ColorC2);
            this.scopefri.Channels[7].Points.Pen.Color = Color.FromArgb(this.CS.ColorC3);
            this.scopefri.ZoomOff();
            this.scopefri.Channels.Add();
            this.scopefri.Channels[this.scopefri.Channels.Count - 1].Width = 2;
            this.scopefri.Channels[this.scopefri.Channels.Count - 1].Visible = true;
            this.scopefri.Channels[this.scopefri.Channels.Count - 1].Points.Visible = true;
            this.scopefri.Channels[this.scopefri.Channels.Count - 1].ChannelMode = Mitov.PlotLab.ScopeChannelMode.XYLine;
            this.scopefri.Channels[this.scopefri.Channels.Count - 1].Points.Size = 2u;
        }

        /// <summary>
        /// Replots one comparison by pairing the X and Y columns sample by sample, from index 0 up
        /// to Items − 1. Afterwards it refits the axes to every loaded comparison.
        /// </summary>
        public void Cargar_Comp(int comp)
        {
            int offsetinicio = 0;
            int offsetfin = this.ListaComps[comp].Items;
            int ejex = this.GetOffsetListaCanal(this.CANALX);
            int ejey = this.GetOffsetListaCanal(this.CANALY);
            // Clearing goes through BorrarComp, which also empties the marker channel comp + 4.
            // Markers stay gone until CambiarCursor_Pos adds them again.
            if (this.ListaComps[comp].Load)
            {
                this.BorrarComp(comp);
            }
            for (int i = offsetinicio; i < offsetfin; i++)
            {
                // Each point takes ListaDatos[column][sample]. Every column must therefore hold at
                // least Items values.
                this.scopefri.Channels[comp].Data.AddXYPoint(this.ListaComps[comp].ListaDatos[ejex][i], this.ListaComps[comp].ListaDatos[ejey][i]);
            }
            // The fit runs before and after the refresh, with the same limits computed from
            // ListaComps each time.
            this.zoomToolStripMenuItem_Click(this, new EventArgs());
            this.scopefri.Refresh();
            this.zoomToolStripMenuItem_Click(this, new EventArgs());
        }

        /// <summary>
        /// Scans the given column across every loaded comparison. For example, samples {3, −1} in
        /// PM and {5} in C2 give min −1 and max 5. If nothing is loaded, the sentinels come back
        /// unchanged, with min greater than max.
        /// </summary>
        private void GetExtremosCanal(int canal, out double min, out double max)
        {
            min = 9999999.0;
            max = -9999999.0;
            int offsetinicio = 0;
            int offsetfin = 0;
            for (int i = 0; i < 4; i++)
            {
                if (this.ListaComps[i].Load)
                {
                    offsetfin = this.ListaComps[i].Items;
                    for (int j = offsetinicio; j < offsetfin; j++)
                    {
                        if (this.ListaComps[i].ListaDatos[canal][j] < min)
                        {
                            min = this.ListaComps[i].ListaDatos[canal][j];
                        }
                        if (this.ListaComps[i].ListaDatos[canal][j] > max)
                        {
                            max = this.ListaComps[i].ListaDatos[canal][j];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reapplies colours from the settings file, rebuilds the combo entries in the current
        /// alias mode, rewrites the axis labels and replots every loaded comparison.
        /// </summary>
        public void ConfigCanales_Cambio()
        {
            this.CS = ClaseINI.Canal("velo");
            this.scopefri.Channels[0].Color = Color.FromArgb(this.CS.ColorPM);
            this.scopefri.Channels[1].Color = Color.FromArgb(this.CS.ColorC1);
            this.scopefri.Channels[2].Color = Color.FromArgb(this.CS.ColorC2);
            this.scopefri.Channels[3].Color = Color.FromArgb(this.CS.ColorC3);
            this.scopefri.Channels[4].Points.Pen.Color = Color.FromArgb(this.CS.ColorPM);
            this.scopefri.Channels[5].Points.Pen.Color = Color.FromArgb(this.CS.ColorC1);
            this.scopefri.Channels[6].Points.Pen.Color = Color.FromArgb(this.CS.ColorC2);
            this.scopefri.Channels[7].Points.Pen.Color = Color.FromArgb(this.CS.ColorC3);
            if (this.general)
            {
                // Items.Clear drops the selection, so the indices are saved first and restored
                // after the refill. Restoring them fires the selection handlers, which update
                // CANALX and CANALY.
                int indexx = this.comboBoxX.SelectedIndex;
                int indexy = this.comboBoxY.SelectedIndex;
                this.comboBoxX.Items.Clear();
                this.comboBoxY.Items.Clear();
                if (!this.DatosCanales.GMostrarAlias)
                {
                    string[] lista = this.lista;
                    for (int i = 0; i < lista.Length; i++)
                    {
                        string item = lista[i];
                        this.comboBoxX.Items.Add(item);
                        this.comboBoxY.Items.Add(item);
                    }
                }
                else
                {
                    string[] canalesImprimiblesAlias = this.DatosCanales.GListaCanalesImprimiblesSplitSiAlias().ToArray();
                    for (int i = 0; i < canalesImprimiblesAlias.Length; i++)
                    {
                        string alias = canalesImprimiblesAlias[i];
                        this.comboBoxX.Items.Add(alias);
                        this.comboBoxY.Items.Add(alias);
                    }
                }
                this.comboBoxX.SelectedIndex = indexx;
                this.comboBoxY.SelectedIndex = indexy;
                if (!this.DatosCanales.GMostrarAlias)
                {
                    this.scopefri.XAxis.AxisLabel.Text = this.lista[this.comboBoxX.SelectedIndex];
                    this.scopefri.YAxis.AxisLabel.Text = this.lista[this.comboBoxY.SelectedIndex];
                }
                else
                {
                    this.scopefri.XAxis.AxisLabel.Text = this.DatosCanales.GetAlias(this.lista[this.comboBoxX.SelectedIndex]) + " [" + ClaseINI.Canal(this.lista[this.comboBoxX.SelectedIndex]).Unidad + "]";
                    this.scopefri.YAxis.AxisLabel.Text = this.DatosCanales.GetAlias(this.lista[this.comboBoxY.SelectedIndex]) + " [" + ClaseINI.Canal(this.lista[this.comboBoxY.SelectedIndex]).Unidad + "]";
                }
            }
            else
            {
                if (!this.DatosCanales.GMostrarAlias)
                {
                    this.scopefri.XAxis.AxisLabel.Text = this.CANALX;
                    this.scopefri.YAxis.AxisLabel.Text = this.CANALY;
                }
                else
                {
                    this.scopefri.XAxis.AxisLabel.Text = this.DatosCanales.GetAlias(this.CANALX) + " [" + ClaseINI.Canal(this.CANALX).Unidad + "]";
                    this.scopefri.YAxis.AxisLabel.Text = this.DatosCanales.GetAlias(this.CANALY) + " [" + ClaseINI.Canal(this.CANALY).Unidad + "]";
                }
            }
            for (int i = 0; i < 4; i++)
            {
                if (this.ListaComps[i].Load)
                {
                    this.Cargar_Comp(i);
                }
            }
            for (int i = 0; i < 4; i++)
            {
                if (this.ListaComps[i].Load)
                {
                    this.Cargar_Comp(i);
                }
            }
        }

        /// <summary>
        /// Returns the position of a raw channel name in the full channel list, which is also its
        /// column in ListaDatos. An unknown name falls through to 0, so it silently plots the first
        /// column.
        /// </summary>
        private int GetOffsetListaCanal(string canal)
        {
            int ret = 0;
            for (int i = 0; i < this.DatosCanales.GListaCanalesTotalSplitCount; i++)
            {
                if (this.DatosCanales.GListaCanalesTotalSplit[i] == canal)
                {
                    ret = i;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Empties both the trace and the marker of one comparison and resets the cached extremes.
        /// Any SystemException, such as a bad index, is shown in a message box instead of being
        /// thrown.
        /// </summary>
        public void BorrarComp(int comp)
        {
            try
            {
                this.scopefri.Channels[comp].Data.Clear();
                this.scopefri.Channels[comp + 4].Data.Clear();
                this.xmax = -9999999.0;
                this.xmin = 9999999.0;
                this.ymax = -9999999.0;
                this.ymin = 9999999.0;
            }
            catch (SystemException ex)
            {
                MessageBox.Show("Borrar Comp cir" + ex.ToString());
            }
        }

        /// <summary>
        /// Records the new X channel and shows its alias with no unit. Nothing is replotted until
        /// Refrescar runs.
        /// </summary>
        private void comboBoxX_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.scopefri.XAxis.AxisLabel.Text = this.DatosCanales.GetAlias(this.lista[this.comboBoxX.SelectedIndex]);
            this.CANALX = this.lista[this.comboBoxX.SelectedIndex];
        }

        private void comboBoxY_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.scopefri.YAxis.AxisLabel.Text = this.DatosCanales.GetAlias(this.lista[this.comboBoxY.SelectedIndex]);
            this.CANALY = this.lista[this.comboBoxY.SelectedIndex];
        }

        /// <summary>
        /// The extremes are written straight into the fields through out, then used both as the
        /// axis data limits and as the zoom window, so the view fits every loaded trace.
        /// </summary>
        private void zoomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.GetExtremosCanal(this.GetOffsetListaCanal(this.CANALX), out this.xmin, out this.xmax);
            this.scopefri.XAxis.Min.DataValue = this.xmin;
            this.scopefri.XAxis.Max.DataValue = this.xmax;
            this.GetExtremosCanal(this.GetOffsetListaCanal(this.CANALY), out this.ymin, out this.ymax);
            this.scopefri.YAxis.Min.DataValue = this.ymin;
            this.scopefri.YAxis.Max.DataValue = this.ymax;
            this.scopefri.ZoomTo(this.xmin, this.xmax, this.ymin, this.ymax);
        }

        /// <summary>
        /// Saves the current axis choice as one line of raw channel names separated by asterisks.
        /// For X "apos" and Y "velo", the line is "$GPXYG*apos*velo*elnom".
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            SaveFileDialog paramDlgFile = new SaveFileDialog();
            paramDlgFile.InitialDirectory = ClaseINI.PATH_REP();
            paramDlgFile.Filter = "Archivo Gráfico XY|*.xyg";
            paramDlgFile.Title = "Ingrese el nombre del archivo de gráfico XY";
            if (paramDlgFile.ShowDialog() == DialogResult.OK)
            {
                StreamWriter outfile = new StreamWriter(paramDlgFile.FileName);
                outfile.Flush();
                string linea = "$GPXYG*" + this.lista[this.comboBoxX.SelectedIndex] + "*" + this.lista[this.comboBoxY.SelectedIndex] + "*elnom";
                outfile.WriteLine(linea);
                outfile.Flush();
                outfile.Close();
            }
        }

        /// <summary>
        /// Public entry point so other views can refit the axes without a menu click.
        /// </summary>
        public void RefrescarZoom()
        {
            this.zoomToolStripMenuItem_Click(this, new EventArgs());
        }

        /// <summary>
        /// Replots all loaded comparisons with the current CANALX and CANALY, then restores the
        /// labels with units.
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
            for (int i = 0; i < 4; i++)
            {
                if (this.ListaComps[i].Load)
                {
                    this.Cargar_Comp(i);
                }
            }
            this.RefrescarLabels();
        }

        /// <summary>
        /// Only the interactive variant is touched, because the labels come from the combo
        /// selections.
        /// </summary>
        private void RefrescarLabels()
        {
            if (this.general)
            {
                if (!this.DatosCanales.GMostrarAlias)
                {
                    this.scopefri.XAxis.AxisLabel.Text = this.lista[this.comboBoxX.SelectedIndex];
                    this.scopefri.YAxis.AxisLabel.Text = this.lista[this.comboBoxY.SelectedIndex];
                }
                else
                {
                    this.scopefri.XAxis.AxisLabel.Text = this.DatosCanales.GetAlias(this.lista[this.comboBoxX.SelectedIndex]) + " [" + ClaseINI.Canal(this.lista[this.comboBoxX.SelectedIndex]).Unidad + "]";
                    this.scopefri.YAxis.AxisLabel.Text = this.DatosCanales.GetAlias(this.lista[this.comboBoxY.SelectedIndex]) + " [" + ClaseINI.Canal(this.lista[this.comboBoxY.SelectedIndex]).Unidad + "]";
                }
            }
        }

        /// <summary>
        /// Loads an axis choice saved by button3_Click. ConfigCanales_Cambio runs first, even if
        /// the dialog is then cancelled.
        /// </summary>
        private void buttoncargar_Click(object sender, EventArgs e)
        {
            this.ConfigCanales_Cambio();
            OpenFileDialog paramDlgFile = new OpenFileDialog();
            paramDlgFile.InitialDirectory = ClaseINI.PATH_REP();
            paramDlgFile.Filter = "Archivo Gráfico XY|*.xyg";
            paramDlgFile.Title = "Seleccione el archivo de gráfico XY";
            if (paramDlgFile.ShowDialog() == DialogResult.OK)
            {
                StreamReader infile = new StreamReader(paramDlgFile.FileName);
                // Every line is read and each "$GPXYG" line overwrites the labels, so the last
                // such line wins. A matching line needs at least three asterisk-separated fields.
                while (!infile.EndOfStream)
                {
                    string linea = infile.ReadLine();
                    string[] camposlin = linea.Split("*".ToCharArray());
                    if (camposlin[0] == "$GPXYG")
                    {
                        this.scopefri.XAxis.AxisLabel.Text = camposlin[1];
                        this.scopefri.YAxis.AxisLabel.Text = camposlin[2];
                    }
                }

                infile.Close();
                // The raw names are matched back to combo positions, and setting SelectedIndex
                // updates CANALX and CANALY through the handlers. A name missing from lista leaves
                // that combo as it was, and RefrescarLabels then replaces the file's text.
                for (int i = 0; i < this.lista.Length; i++)
                {
                    if (this.lista[i] == this.scopefri.XAxis.AxisLabel.Text)
                    {
                        this.comboBoxX.SelectedIndex = i;
                    }
                    if (this.lista[i] == this.scopefri.YAxis.AxisLabel.Text)
                    {
                        this.comboBoxY.SelectedIndex = i;
                    }
                }
            }
            for (int i = 0; i < 4; i++)
            {
                if (this.ListaComps[i].Load)
                {
                    this.Cargar_Comp(i);
                }
            }
            this.RefrescarLabels();
        }

        /// <summary>
        /// Each comparison checkbox hides or shows its trace together with its cursor marker, at
        /// index + 4.
        /// </summary>
        private void checkBoxPM_CheckedChanged(object sender, EventArgs e)
        {
            this.scopefri.Channels[0].Visible = this.checkBoxPM.Checked;
            this.scopefri.Channels[4].Visible = this.checkBoxPM.Checked;
        }

        private void checkBoxC1_CheckedChanged(object sender, EventArgs e)
        {
            this.scopefri.Channels[1].Visible = this.checkBoxC1.Checked;
            this.scopefri.Channels[5].Visible = this.checkBoxC1.Checked;
        }

        private void checkBoxC2_CheckedChanged(object sender, EventArgs e)
        {
            this.scopefri.Channels[2].Visible = this.checkBoxC2.Checked;
            this.scopefri.Channels[6].Visible = this.checkBoxC2.Checked;
        }

        private void checkBoxC3_CheckedChanged(object sender, EventArgs e)
        {
            this.scopefri.Channels[3].Visible = this.checkBoxC3.Checked;
            this.scopefri.Channels[7].Visible = this.checkBoxC3.Checked;
        }

        /// <summary>
        /// Switches the four traces between connected lines and bare points. FS.tipo records the
        /// choice as 0 or 3.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox1.Checked)
            {
                this.FS.tipo = 0;
                for (int i = 0; i < 4; i++)
                {
                    this.scopefri.Channels[i].ChannelMode = Mitov.PlotLab.ScopeChannelMode.XYLine;
                }
            }
            else
            {
                this.FS.tipo = 3;
                for (int i = 0; i < 4; i++)
                {
                    this.scopefri.Channels[i].ChannelMode = Mitov.PlotLab.ScopeChannelMode.XYPoints;
                }
            }
        }

        /// <summary>
        /// Toggles the sample dots drawn on the four traces. The marker channels are not affected.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox2.Checked)
            {
                for (int i = 0; i < 4; i++)
                {
                    this.scopefri.Channels[i].Points.Visible = true;
                }
            }
            else
            {
                for (int i = 0; i < 4; i++)
                {
                    this.scopefri.Channels[i].Points.Visible = false;
                }
            }
        }

        /// <summary>
        /// The designer limits the value to 1–15, so the conversion to UInt16 cannot overflow.
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < 4; i++)
            {
                this.scopefri.Channels[i].Points.Size = (uint)Convert.ToUInt16(this.numericUpDown1.Value);
            }
        }

        /// <summary>
        /// Sets the trace line width, in the same designer range of 1–15.
        /// </summary>
        private void numericUpDown2_ValueChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < 4; i++)
            {
                this.scopefri.Channels[i].Width = (int)Convert.ToUInt16(this.numericUpDown2.Value);
            }
        }

        /// <summary>
        /// The Tag holds the collapse state as "NO" or "SI". The background image is mirrored on
        /// every toggle, so its arrow always points the way the next click will move the panel.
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
        /// Replots each loaded comparison using only the samples inside a distance or position
        /// window taken from the main chart's X mode. For any other mode the full range is used,
        /// and the axes are reset with ZoomOff rather than refitted.
        /// </summary>
        public void Cambiar_Zoom(double ZoomXmin, double ZoomXmax, double Cursor)
        {
            for (int i = 0; i < 4; i++)
            {
                if (this.ListaComps[i].Load)
                {
                    this.BorrarComp(i);
                    int offsetinicio = 0;
                    int offsetfin = this.ListaComps[i].Items;
                    if (this.FormGrafico.GetEJEX() == FormGrafico.EJEXenum.xDis)
                    {
                        // The start is the last sample at or below ZoomXmin and the end, which is
                        // exclusive, is the first sample at or above ZoomXmax. With adist
                        // {0,10,20,30,40}, a window of 15–25 gives start 1 and end 3, so samples 1
                        // and 2 are plotted. The result is meaningful only when the column
                        // increases with the sample index.
                        for (int j = 0; j < offsetfin - 1; j++)
                        {
                            if (this.ListaComps[i].ListaDatos[this.GetOffsetListaCanal("adist")][j] <= ZoomXmin)
                            {
                                offsetinicio = j;
                            }
                            if (this.ListaComps[i].ListaDatos[this.GetOffsetListaCanal("adist")][j] >= ZoomXmax)
                            {
                                offsetfin = j;
                                break;
                            }
                        }
                    }
                    if (this.FormGrafico.GetEJEX() == FormGrafico.EJEXenum.xPos)
                    {
                        for (int j = 0; j < offsetfin - 1; j++)
                        {
                            if (this.ListaComps[i].ListaDatos[this.GetOffsetListaCanal("apos")][j] <= ZoomXmin)
                            {
                                offsetinicio = j;
                            }
                            if (this.ListaComps[i].ListaDatos[this.GetOffsetListaCanal("apos")][j] >= ZoomXmax)
                            {
                                offsetfin = j;
                                break;
                            }
                        }
                    }
                    for (int j = offsetinicio; j < offsetfin; j++)
                    {
                        this.scopefri.Channels[i].Data.AddXYPoint(this.ListaComps[i].ListaDatos[this.GetOffsetListaCanal(this.CANALX)][j], this.ListaComps[i].ListaDatos[this.GetOffsetListaCanal(this.CANALY)][j]);
                    }
                }
            }
            this.scopefri.ZoomOff();
        }

        /// <summary>
        /// Puts one marker per loaded comparison at the cursor's X/Y values. Comparisons that are
        /// not loaded keep whatever their marker channel already holds.
        /// </summary>
        public void CambiarCursor_Pos(double CursorPos)
        {
            int cursorID = 4;
            double posxcursor = 0.0;
            double posycursor = 0.0;
            int offsetx = this.GetOffsetListaCanal(this.CANALX);
            int offsety = this.GetOffsetListaCanal(this.CANALY);
            for (int i = 0; i < 4; i++)
            {
                if (this.ListaComps[i].Load)
                {
                    // DatosCursor stores four values per channel, so the X value of comparison i
                    // is at offsetx * 4 + i. For column 3 and C2, that is index 14.
                    posxcursor = this.DatosCursor.ListaDatos[offsetx * 4 + i];
                    posycursor = this.DatosCursor.ListaDatos[offsety * 4 + i];
                    this.scopefri.Channels[cursorID + i].Data.Clear();
                    // When both values are 0.0, the marker falls back to the middle sample. For
                    // Items 101, that is sample 50.
                    if (posxcursor == 0.0 && posycursor == 0.0)
                    {
                        posxcursor = this.ListaComps[i].ListaDatos[this.GetOffsetListaCanal(this.CANALX)][this.ListaComps[i].Items / 2];
                        posycursor = this.ListaComps[i].ListaDatos[this.GetOffsetListaCanal(this.CANALY)][this.ListaComps[i].Items / 2];
                    }
                    this.scopefri.Channels[cursorID + i].Data.AddXYPoint(posxcursor, posycursor);
                }
            }
        }

        /// <summary>
        /// Exports the scope as currently drawn, using the file name chosen in the dialog.
        /// </summary>
        public void SaveBMP()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = ClaseINI.PATH_REP();
            saveFileDialog.Filter = "Archivo Imagen|*.bmp";
            saveFileDialog.Title = "Ingrese el nombre del archivo imagen";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.scopefri.GetAsBitmap().Save(saveFileDialog.FileName);
            }
        }

        /// <summary>
        /// Shows a preview only after SetupThePrinting succeeds, since the preview needs the
        /// document and printer that setup creates.
        /// </summary>
        public void Imprimite()
        {
            if (this.SetupThePrinting())
            {
                PrintPreviewDialog objPPdialog = new PrintPreviewDialog();
                objPPdialog.Document = this.MyPrintDocument;
                objPPdialog.ShowDialog();
            }
        }

        /// <summary>
        /// Returns false on a cancelled print dialog, with nothing created. Otherwise it builds the
        /// document, sets 40-hundredths-of-an-inch margins and snapshots the scope bitmap. Later
        /// chart changes do not reach this print job.
        /// </summary>
        private bool SetupThePrinting()
        {
            PrintDialog MyPrintDialog = new PrintDialog();
            MyPrintDialog.AllowCurrentPage = false;
            MyPrintDialog.AllowPrintToFile = false;
            MyPrintDialog.AllowSelection = false;
            MyPrintDialog.AllowSomePages = false;
            MyPrintDialog.PrintToFile = false;
            MyPrintDialog.ShowHelp = false;
            MyPrintDialog.ShowNetwork = false;
            if (MyPrintDialog.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            this.MyPrintDocument = new PrintDocument();
            this.MyPrintDocument.PrintPage += new PrintPageEventHandler(this.MyPrintDocument_PrintPage);
            this.MyPrintDocument.DocumentName = this.GenerarEncabezado();
            this.MyPrintDocument.PrinterSettings = MyPrintDialog.PrinterSettings;
            this.MyPrintDocument.DefaultPageSettings = MyPrintDialog.PrinterSettings.DefaultPageSettings;
            this.MyPrintDocument.DefaultPageSettings.Margins = new Margins(40, 40, 40, 40);
            Bitmap MyBitmap = this.scopefri.GetAsBitmap();
            // The centring answer is passed as the third GraficoPrinter argument. Every other
            // argument is the same in both branches.
            if (MessageBox.Show("Quiere que el reporte esté centrado en la página?", "Reporte - Centrado", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.MyGraficoPrinter = new GraficoPrinter(MyBitmap, this.MyPrintDocument, true, true, this.MyPrintDocument.DocumentName, new Font("Tahoma", 8f, FontStyle.Bold, GraphicsUnit.Point), Color.Black, true);
            }
            else
            {
                this.MyGraficoPrinter = new GraficoPrinter(MyBitmap, this.MyPrintDocument, false, true, this.MyPrintDocument.DocumentName, new Font("Tahoma", 8f, FontStyle.Bold, GraphicsUnit.Point), Color.Black, true);
            }
            return true;
        }

        private void MyPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The printer's return value decides whether another page follows.
            if (this.MyGraficoPrinter.DrawDataGridView(e.Graphics))
            {
                e.HasMorePages = true;
            }
        }

        /// <summary>
        /// Header and document name: a title line, then one line per comparison that is both
        /// checked and loaded, then the axis channel names. For example: "C1: run.dat V:  2".
        /// </summary>
        private string GenerarEncabezado()
        {
            string headerX = "";
            headerX += "Reporte Gráfico X/Y \n";
            if (this.checkBoxPM.Checked && this.ListaComps[0].Load)
            {
                headerX = headerX + "PM: " + this.ListaFireFile[this.ListaComps[0].NFF].MFileName + " V:  " + this.ListaComps[0].NV + "\n";
            }
            if (this.checkBoxC1.Checked && this.ListaComps[1].Load)
            {
                headerX = headerX + "C1: " + this.ListaFireFile[this.ListaComps[1].NFF].MFileName + " V:  " + this.ListaComps[1].NV + "\n";
            }
            if (this.checkBoxC2.Checked && this.ListaComps[2].Load)
            {
                headerX = headerX + "C2: " + this.ListaFireFile[this.ListaComps[2].NFF].MFileName + " V:  " + this.ListaComps[2].NV + "\n";
            }
            if (this.checkBoxC3.Checked && this.ListaComps[3].Load)
            {
                headerX = headerX + "C3: " + this.ListaFireFile[this.ListaComps[3].NFF].MFileName + " V:  " + this.ListaComps[3].NV + "\n";
            }
            headerX = headerX + "Eje X: " + this.CANALX + "\n";
            return headerX + "Eje Y: " + this.CANALY + "\n";
        }

        /// <summary>
        /// Same action as the Refrescar button.
        /// </summary>
        private void refrescarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.buttongraficar_Click(this, new EventArgs());
        }
    }
}
