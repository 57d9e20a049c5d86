/*
 * Adds and removes a two-cursor measurement across three scopes, fills the measurement tables for
 * it, marks each channel's peak and trough, and switches between three stored channel sets.
 * AgregaMedidcion takes the current cursor position as the second bound and calls CargarDatosMedir
 * to fill DatosMedir. It hands that object to a new FormMedir, then places the last two cursors of
 * scopedo, scopemi and scopeup at the bounds and links them. Closing that form runs
 * ControlMedir_Cierra_FormMedir, which hides those cursors and clears every cursor link.
 * CargarDatosMedir takes endpoint values from scopedoref and window statistics from ListaComps
 * through GetPromedio, GetMinChannel and GetMaxChannel, using the channel names held in GS, which
 * the Set handlers replace and persist.
 */
using Mitov.PlotLab;
using System;
using System.Drawing;
using System.Windows.Forms;
using Vcl;
using Mitov.SignalLab;

namespace WelleNor {
    public partial class FormGrafico : UserControl {

        /// <summary>
        /// CursorMedir2 must be set before CargarDatosMedir runs, because that method reads values
        /// at both CursorMedir1 and CursorMedir2. CursorMedir1 is not set here, so it keeps
        /// whatever value it already holds. The new FormMedir gets the freshly filled DatosMedir,
        /// and its close event is wired so that the cursors and links added below are removed when
        /// it closes.
        /// </summary>
        private void AgregaMedidcion() {
            CursorMedir2 = CursorPosX;
            CargarDatosMedir();

            // cantformmedir counts open measurement forms. It is passed to each new FormMedir and
            // decremented in ControlMedir_Cierra_FormMedir.
            cantformmedir++;
            ControlMedir = new FormMedir(ref DatosMedir,cantformmedir ,DatosCanales);
            ControlMedir.BringToFront();
            ControlMedir.Show();
            ControlMedir.Cierra_FormMedir += new FormMedir.FormMedirClosingHandler(ControlMedir_Cierra_FormMedir);

            // The light blue brush fills the span between the two cursors, and the bold Arial font
            // is used for the link label. These same brush and font objects are given to the links
            // on all three scopes.
            DisplayBrush LABl = new DisplayBrush();
            LABl.Color = Color.LightBlue;
            LABl.Style = BrushStyle.Solid;
            FontStyles LAFs = new FontStyles();
            LAFs.Bold = true;
            VclFont LAF = new VclFont(Color.Black, "Arial", FontCharset.Default, FontPitch.Default, true, 15, LAFs);

            // The last two cursors of each scope are used for the measurement: the last goes to
            // CursorMedir1 and the one before it to CursorMedir2. Each scope therefore needs at
            // least two cursors, or Count - 2 is not a valid index.
            scopedo.Cursors[scopedo.Cursors.Count-1].Position.X = CursorMedir1;
            scopedo.Cursors[scopedo.Cursors.Count-2].Position.X = CursorMedir2;
            scopemi.Cursors[scopemi.Cursors.Count-1].Position.X = CursorMedir1;
            scopemi.Cursors[scopemi.Cursors.Count-2].Position.X = CursorMedir2;
            scopeup.Cursors[scopeup.Cursors.Count-1].Position.X = CursorMedir1;
            scopeup.Cursors[scopeup.Cursors.Count-2].Position.X = CursorMedir2;

            // Add appends a link, so Count - 1 addresses that new link in the lines that follow.
            // It joins cursor Count - 2 to cursor Count - 1 and draws a filled selection plus a
            // labelled measurement line between them.
            scopedo.CursorLinks.Add();
            scopedo.CursorLinks[scopedo.CursorLinks.Count - 1].BeginCursorIndex = scopedo.Cursors.Count - 2;
            scopedo.CursorLinks[scopedo.CursorLinks.Count - 1].EndCursorIndex = scopedo.Cursors.Count - 1;
            scopedo.CursorLinks[scopedo.CursorLinks.Count - 1].Selection.Brush = LABl;
            scopedo.CursorLinks[scopedo.CursorLinks.Count - 1].Selection.Visible = true;
            scopedo.CursorLinks[scopedo.CursorLinks.Count - 1].MeasurementLine.Color = Color.Black;
            scopedo.CursorLinks[scopedo.CursorLinks.Count - 1].MeasurementLine.Visible = true;
            scopedo.CursorLinks[scopedo.CursorLinks.Count - 1].MeasurementLine.Mode = PenMode.Copy;
            scopedo.CursorLinks[scopedo.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Visible = true;
            scopedo.CursorLinks[scopedo.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Font.Color = Color.Black;
            scopedo.CursorLinks[scopedo.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Font.Height = 20;
            scopedo.CursorLinks[scopedo.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Font = LAF;
            scopedo.CursorLinks[scopedo.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Text = "Medición";

            // The same link setup is repeated for scopemi and then scopeup, so the measured span
            // shows on all three scopes.
            scopemi.CursorLinks.Add();
            scopemi.CursorLinks[scopemi.CursorLinks.Count - 1].BeginCursorIndex = scopemi.Cursors.Count - 2;
            scopemi.CursorLinks[scopemi.CursorLinks.Count - 1].EndCursorIndex = scopemi.Cursors.Count - 1;
            scopemi.CursorLinks[scopemi.CursorLinks.Count - 1].Selection.Brush = LABl;
            scopemi.CursorLinks[scopemi.CursorLinks.Count - 1].Selection.Visible = true;
            scopemi.CursorLinks[scopemi.CursorLinks.Count - 1].MeasurementLine.Color = Color.Black;
            scopemi.CursorLinks[scopemi.CursorLinks.Count - 1].MeasurementLine.Visible = true;
            scopemi.CursorLinks[scopemi.CursorLinks.Count - 1].MeasurementLine.Mode = PenMode.Copy;
            scopemi.CursorLinks[scopemi.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Visible = true;
            scopemi.CursorLinks[scopemi.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Font.Color = Color.Black;
            scopemi.CursorLinks[scopemi.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Font.Height = 20;
            scopemi.CursorLinks[scopemi.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Font = LAF;
            scopemi.CursorLinks[scopemi.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Text = "Medición";

            scopeup.CursorLinks.Add();
            scopeup.CursorLinks[scopeup.CursorLinks.Count - 1].BeginCursorIndex = scopeup.Cursors.Count - 2;
            scopeup.CursorLinks[scopeup.CursorLinks.Count - 1].EndCursorIndex = scopeup.Cursors.Count - 1;
            scopeup.CursorLinks[scopeup.CursorLinks.Count - 1].Selection.Brush = LABl;
            scopeup.CursorLinks[scopeup.CursorLinks.Count - 1].Selection.Visible = true;
            scopeup.CursorLinks[scopeup.CursorLinks.Count - 1].MeasurementLine.Color = Color.Black;
            scopeup.CursorLinks[scopeup.CursorLinks.Count - 1].MeasurementLine.Visible = true;
            scopeup.CursorLinks[scopeup.CursorLinks.Count - 1].MeasurementLine.Mode = PenMode.Copy;
            scopeup.CursorLinks[scopeup.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Visible = true;
            scopeup.CursorLinks[scopeup.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Font.Color = Color.Black;
            scopeup.CursorLinks[scopeup.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Font.Height = 20;
            scopeup.CursorLinks[scopeup.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Font = LAF;
            scopeup.CursorLinks[scopeup.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Text = "Medición";
            // These are the same cursors that ControlMedir_Cierra_FormMedir hides again when the
            // form closes.
            scopedo.Cursors[scopedo.Cursors.Count - 1].Visible = true;
            scopedo.Cursors[scopedo.Cursors.Count - 2].Visible = true;
            scopemi.Cursors[scopemi.Cursors.Count - 1].Visible = true;
            scopemi.Cursors[scopemi.Cursors.Count - 2].Visible = true;
            scopeup.Cursors[scopeup.Cursors.Count - 1].Visible = true;
            scopeup.Cursors[scopeup.Cursors.Count - 2].Visible = true;

        }
        /// <summary>
        /// Runs when a FormMedir closes. It hides the last two cursors on each scope and clears all
        /// cursor links, not only the one that form added, so with several measurement forms open,
        /// closing any one removes every link.
        /// </summary>
        private void ControlMedir_Cierra_FormMedir(object sender, MedirEventArgs e) {
            cantformmedir--;
            scopedo.Cursors[scopedo.Cursors.Count - 1].Visible = false;
            scopedo.Cursors[scopedo.Cursors.Count - 2].Visible = false;
            scopedo.CursorLinks.Clear();
            scopemi.Cursors[scopemi.Cursors.Count - 1].Visible = false;
            scopemi.Cursors[scopemi.Cursors.Count - 2].Visible = false;
            scopemi.CursorLinks.Clear();
            scopeup.Cursors[scopeup.Cursors.Count - 1].Visible = false;
            scopeup.Cursors[scopeup.Cursors.Count - 2].Visible = false;
            scopeup.CursorLinks.Clear();
        }

        /// <summary>
        /// Fills one table per loaded run, looking only at the first four entries of ListaComps.
        /// Each table gets one row per name in datos: the six channel names from GS plus adist and
        /// atiem, eight rows in all. Row j holds the results for the j-th name in that list.
        /// </summary>
        private void CargarDatosMedir() {
            string datos = GS.canalUPIZQ + "," + GS.canalUPDER + "," + GS.canalMIIZQ + "," + GS.canalMIDER + "," + GS.canalDOIZQ + "," + GS.canalDODER+",adist,atiem";
            string[] datossep = datos.Split(",".ToCharArray());
            
            // The loops below write to DatosMedir.LaTabla.Tables[i].Rows[j], so the object built
            // here must hold a table for each loaded run and a row for each of the eight names.
            DatosMedir = new DatosMedir(ref datos,ref ListaComps,ref DatosCanales);
            GetOffsetListaCanal("dist");
            double P1 = 0, P2 = 0;
            // Runs whose Load flag is false are skipped, and their tables are left as created.
            for (int i = 0; i < 4; i++) {
                if (ListaComps[i].Load) {
                    for (int j = 0; j < datossep.Length; j++) {

                        // The scopedoref channel index is 8 + offset * 4 + run. For example,
                        // offset 2 and run 1 give channel 17. GetYPointsAtValue returns the Y
                        // values at the cursor's X position, and only the first of them is used.
                        P1 = scopedoref.Channels[8 + GetOffsetListaCanal(datossep[j])*4 + i].GetYPointsAtValue(CursorMedir1)[0];
                        DatosMedir.LaTabla.Tables[i].Rows[j]["INICIAL"] = P1;
                        P2 = scopedoref.Channels[8 + GetOffsetListaCanal(datossep[j])*4 + i].GetYPointsAtValue(CursorMedir2)[0];
                        DatosMedir.LaTabla.Tables[i].Rows[j]["FINAL"] = P2;
                        DatosMedir.LaTabla.Tables[i].Rows[j]["DIFERENCIA"] = P2 - P1;
                        // The average, minimum and maximum come from the raw samples in ListaComps
                        // between the two cursor positions, not from the plotted scope channel.
                        DatosMedir.LaTabla.Tables[i].Rows[j]["PROMEDIO"] = GetPromedio(CursorMedir1, CursorMedir2, i, datossep[j]);
                        DatosMedir.LaTabla.Tables[i].Rows[j]["MINIMO"] = GetMinChannel(CursorMedir1, CursorMedir2, i, datossep[j]);
                        DatosMedir.LaTabla.Tables[i].Rows[j]["MAXIMO"] = GetMaxChannel(CursorMedir1, CursorMedir2, i, datossep[j]);
                    }
                }
            }
        }

        /// <summary>
        /// Averages the named channel of run compa over the samples whose X values bracket dist1 to
        /// dist2. The X column follows EJEX and is adist, atiem or apos; any other EJEX value
        /// leaves it at offset 0.
        /// </summary>
        private double GetPromedio(double dist1, double dist2, int compa, string canal) {
            // The search bound is the last sample index of the run being measured.
            int idist1 = 0, idist2 = ListaComps[compa].Items - 1;
            double promedio = 0;
            int canalindex = 0;
            int cantitem;

            switch (EJEX) {
                case EJEXenum.xDis:
                    canalindex = GetOffsetListaCanal("adist");
                    break;
                case EJEXenum.xTie:
                    canalindex = GetOffsetListaCanal("atiem");
                    break;
                case EJEXenum.xPos:
                    canalindex = GetOffsetListaCanal("apos");
                    break;
            }
            // idist1 ends as the last sample with X <= dist1 seen before the stop, and idist2 as
            // the first sample with X >= dist2, so the window includes both bracketing samples.
            // Example: X = 0, 10, 20, 30, 40 with dist1 15 and dist2 32 gives idist1 1 and idist2
            // 4, so four samples are averaged. If no sample reaches dist2, idist2 stays at the
            // last sample.
            for (int j = 0; j <= idist2; j++) {
                if (ListaComps[compa].ListaDatos[canalindex][j] <= dist1) {
                    idist1 = j;
                }
                if (ListaComps[compa].ListaDatos[canalindex][j] >= dist2) {
                    idist2 = j;
                    break;
                }
            }
            cantitem=0;
            for (int j = idist1; j <= idist2; j++) {
                    promedio = promedio + ListaComps[compa].ListaDatos[GetOffsetListaCanal(canal)][j];
                    cantitem++;
                }
            // cantitem counts the samples summed. If the run has no items, idist2 is -1, the loop
            // never runs, and the result is 0/0, which gives NaN in double division.
            return promedio/cantitem;
        }

        /// <summary>
        /// Uses the same X-column choice and window search as GetPromedio and returns the smallest
        /// value of the named channel inside the window. min starts at 99,999,999 and is returned
        /// unchanged if the window is empty.
        /// </summary>
        private double GetMinChannel(double dist1, double dist2, int compa, string canal) {
            int idist1 = 0, idist2 = ListaComps[compa].Items - 1;
            double min = 0.99999999E+8;
            int canalindex = 0;

            switch (EJEX) {
                case EJEXenum.xDis:
                    canalindex = GetOffsetListaCanal("adist");
                    break;
                case EJEXenum.xTie:
                    canalindex = GetOffsetListaCanal("atiem");
                    break;
                case EJEXenum.xPos:
                    canalindex = GetOffsetListaCanal("apos");
                    break;
            }

            for (int j = 0; j <= idist2; j++) {
                if (ListaComps[compa].ListaDatos[canalindex][j] <= dist1) {
                    idist1 = j;
                }
                if (ListaComps[compa].ListaDatos[canalindex][j] >= dist2) {
                    idist2 = j;
                    break;
                }
            }
            for (int j = idist1; j <= idist2; j++) {
                if (ListaComps[compa].ListaDatos[GetOffsetListaCanal(canal)][j]<min) {
                    min = ListaComps[compa].ListaDatos[GetOffsetListaCanal(canal)][j];
                }
            }
            return min;
        }

        /// <summary>
        /// Mirror of GetMinChannel that returns the largest value in the window. max starts at
        /// -99,999,999 and is returned unchanged if the window is empty.
        /// </summary>
        private double GetMaxChannel(double dist1, double dist2, int compa, string canal) {
            int idist1 = 0, idist2 = ListaComps[compa].Items - 1;
            double max = -0.99999999E+8;
            int canalindex = 0;

            switch (EJEX) {
                case EJEXenum.xDis:
                    canalindex = GetOffsetListaCanal("adist");
                    break;
                case EJEXenum.xTie:
                    canalindex = GetOffsetListaCanal("atiem");
                    break;
                case EJEXenum.xPos:
                    canalindex = GetOffsetListaCanal("apos");
                    break;
            }
            for (int j = 0; j <= idist2; j++) {
                if (ListaComps[compa].ListaDatos[canalindex][j] <= dist1) {
                    idist1 = j;
                }
                if (ListaComps[compa].ListaDatos[canalindex][j] >= dist2) {
                    idist2 = j;
                    break;
                }
            }
            for (int j = idist1; j <= idist2; j++) {
                if (ListaComps[compa].ListaDatos[GetOffsetListaCanal(canal)][j] > max) {
                    max = ListaComps[compa].ListaDatos[GetOffsetListaCanal(canal)][j];
                }
            }
            return max;
        }

        /// <summary>
        /// Each scope's draw event recomputes the max and min markers for the redrawn channel only
        /// when its data changed, so an ordinary repaint does not rescan the samples.
        /// </summary>
        private void scopeup_Channels_ChannelDraw(object sender, ChannelDrawEventArgs e) {
            if (e.WasChanged)
                DrawMARKERSUP(e.ChannelIndex);
        }
        private void scopemi_Channels_ChannelDraw(object sender, ChannelDrawEventArgs e) {
            if (e.WasChanged)
                DrawMARKERSMI(e.ChannelIndex);            
        }
        private void scopedo_Channels_ChannelDraw(object sender, ChannelDrawEventArgs e) {
            if (e.WasChanged)
                DrawMARKERSDO(e.ChannelIndex);
        }
        /// <summary>
        /// Replaces the channel's markers with two new ones. The first sits at the array index of
        /// the largest Y value, in marker group chan; the second sits at the index of the smallest,
        /// in group chan + 8. Strict comparisons keep the first index when values tie, and empty
        /// data leaves both indices at 0.
        /// </summary>
        private void DrawMARKERSUP(int chan) {
            ScopeChannelMarker marker;
            double max = -20000;
            double min = 20000;
            int imin = 0, imax = 0;

            scopeup.Channels[chan].DrawMarkers.Clear();
            double[] datos = scopeup.Channels[chan].Data.GetYData();
            for (int i = 0; i < datos.Length; i++) {
                double valor = datos[i];
                // max keeps the largest value seen and imax its index, while min keeps the
                // smallest value and imin its index.
                if (max < valor) {
                    max = valor;
                    imax = i;
                }
                if (min > valor) {
                    min = valor;
                    imin = i;
                }
            }
            marker = new ScopeChannelMarker();
            marker.Position = imax;
            marker.MarkerGroupIndex = chan;
            scopeup.Channels[chan].DrawMarkers.Add(marker);
            marker = new ScopeChannelMarker();
            marker.Position = imin;
            // Offsetting by 8 keeps the min markers in groups apart from the max markers. For
            // channels 0 to 7 this fills groups 0 to 15, the same range the max/min menu item
            // toggles.
            marker.MarkerGroupIndex = chan + 8;
            scopeup.Channels[chan].DrawMarkers.Add(marker);
        }
        /// <summary>
        /// Same scan and marker placement as DrawMARKERSUP, applied to scopemi.
        /// </summary>
        private void DrawMARKERSMI(int chan) {
            ScopeChannelMarker marker;
            double max = -20000;
            double min = 20000;
            int imin = 0, imax = 0;

            scopemi.Channels[chan].DrawMarkers.Clear();
            double[] datos = scopemi.Channels[chan].Data.GetYData();
            for (int i = 0; i < datos.Length; i++) {
                double valor = datos[i];
                if (max < valor) {
                    max = valor;
                    imax = i;
                }
                if (min > valor) {
                    min = valor;
                    imin = i;
                }
            }
            marker = new ScopeChannelMarker();
            marker.Position = imax;
            marker.MarkerGroupIndex = chan;
            scopemi.Channels[chan].DrawMarkers.Add(marker);
            marker = new ScopeChannelMarker();
            marker.Position = imin;
            marker.MarkerGroupIndex = chan + 8;
            scopemi.Channels[chan].DrawMarkers.Add(marker);
        }
        /// <summary>
        /// Same scan and marker placement as DrawMARKERSUP, applied to scopedo.
        /// </summary>
        private void DrawMARKERSDO(int chan) {
            ScopeChannelMarker marker;
            double max = -20000;
            double min = 20000;
            int imin = 0, imax = 0;

            scopedo.Channels[chan].DrawMarkers.Clear();
            double[] datos = scopedo.Channels[chan].Data.GetYData();
            for (int i = 0; i < datos.Length; i++) {
                double valor = datos[i];
                if (max < valor) {
                    max = valor;
                    imax = i;
                }
                if (min > valor) {
                    min = valor;
                    imin = i;
                }
            }
            marker = new ScopeChannelMarker();
            marker.Position = imax;
            marker.MarkerGroupIndex = chan;
            scopedo.Channels[chan].DrawMarkers.Add(marker);
            marker = new ScopeChannelMarker();
            marker.Position = imin;
            marker.MarkerGroupIndex = chan + 8;
            scopedo.Channels[chan].DrawMarkers.Add(marker);
        }

        /// <summary>
        /// Flips the menu check and shows or hides marker groups 0 to 15 on all three scopes
        /// together, so the max and min markers appear or disappear at once. Each scope must hold
        /// at least 16 marker groups.
        /// </summary>
        private void vermaxmintoolStripMenuItem1_Click(object sender, EventArgs e) {
            if (vermaxmintoolStripMenuItem1.Checked) {
                vermaxmintoolStripMenuItem1.Checked = false;
                for (int j = 0; j < 16; j++) {  
                    scopeup.MarkerGroups[j].Visible = false;
                    scopemi.MarkerGroups[j].Visible = false;
                    scopedo.MarkerGroups[j].Visible = false;
                }
            } else {
                vermaxmintoolStripMenuItem1.Checked = true;
                for (int j = 0; j < 16; j++) {
                    scopeup.MarkerGroups[j].Visible = true;
                    scopemi.MarkerGroups[j].Visible = true;
                    scopedo.MarkerGroups[j].Visible = true;
                }
            }
        }

        private void toolStripMenuItem1REFAgregar_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Makes channel set 1 current. It reloads CGS from ClaseINI, marks set 1 in both CGS and
        /// GS, and copies the six set-1 channel names into GS. It then writes both objects back,
        /// saves, and redraws. GS is updated before ClaseINI.GraficoSet, so the saved state holds
        /// the new names, and CargarDatosMedir uses these names for later measurements.
        /// </summary>
        private void toolStripMenuItemSet1_Click(object sender, EventArgs e) {
            CGS = ClaseINI.ConfigGraficoSet();
            CGS.SetCorriente = 1;
            GS.SetCorriente = 1;

            labelSet.Text = "Set1";

            GS.canalDODER = CGS.canalDODER1;
            GS.canalMIDER = CGS.canalMIDER1;
            GS.canalUPDER = CGS.canalUPDER1;
            GS.canalDOIZQ = CGS.canalDOIZQ1;
            GS.canalMIIZQ = CGS.canalMIIZQ1;
            GS.canalUPIZQ = CGS.canalUPIZQ1;

            // Exactly one of the three set menu items stays checked.
            toolStripMenuItemSet1.Checked = true;
            toolStripMenuItemSet2.Checked = false;
            toolStripMenuItemSet3.Checked = false;
            ClaseINI.GraficoSet(GS);
            ClaseINI.ConfigGraficoSet(CGS);
            ClaseINI.Save();
            // The graph is reconfigured and redrawn only after GS holds the new channel names and
            // the settings are saved.
            ConfigGrafico_Cambio();
            SetGrafico(this, new TiemposEventArgs(0));
        }

        /// <summary>
        /// Same steps as the set 1 handler, using the set-2 channel names, label and check state.
        /// </summary>
        private void toolStripMenuItemSet2_Click(object sender, EventArgs e) {
            CGS = ClaseINI.ConfigGraficoSet();
            CGS.SetCorriente = 2;
            GS.SetCorriente = 2;

            labelSet.Text = "Set2";

            GS.canalDODER = CGS.canalDODER2;
            GS.canalMIDER = CGS.canalMIDER2;
            GS.canalUPDER = CGS.canalUPDER2;
            GS.canalDOIZQ = CGS.canalDOIZQ2;
            GS.canalMIIZQ = CGS.canalMIIZQ2;
            GS.canalUPIZQ = CGS.canalUPIZQ2;

            toolStripMenuItemSet1.Checked = false;
            toolStripMenuItemSet2.Checked = true;
            toolStripMenuItemSet3.Checked = false;
            ClaseINI.GraficoSet(GS);
            ClaseINI.ConfigGraficoSet(CGS);
            ClaseINI.Save();
            ConfigGrafico_Cambio();
            SetGrafico(this, new TiemposEventArgs(0));
        }

        /// <summary>
        /// Same steps as the set 1 handler, using the set-3 channel names, label and check state.
        /// </summary>
        private void toolStripMenuItemSet3_Click(object sender, EventArgs e) {
            CGS = ClaseINI.ConfigGraficoSet();
            CGS.SetCorriente = 3;
            GS.SetCorriente = 3;
            labelSet.Text = "Set3";

            GS.canalDODER = CGS.canalDODER3;
            GS.canalMIDER = CGS.canalMIDER3;
            GS.canalUPDER = CGS.canalUPDER3;
            GS.canalDOIZQ = CGS.canalDOIZQ3;
            GS.canalMIIZQ = CGS.canalMIIZQ3;
            GS.canalUPIZQ = CGS.canalUPIZQ3;

            toolStripMenuItemSet1.Checked = false;
            toolStripMenuItemSet2.Checked = false;
            toolStripMenuItemSet3.Checked = true;
            ClaseINI.GraficoSet(GS);
            ClaseINI.ConfigGraficoSet(CGS);
            ClaseINI.Save();
            ConfigGrafico_Cambio();
            SetGrafico(this, new TiemposEventArgs(0));
        }

        /// <summary>
        /// Clicking the label cycles Set1 to Set2 to Set3 and back to Set1 by calling the next
        /// set's menu handler. Any other label text leaves the set unchanged.
        /// </summary>
        private void labelSet_Click(object sender, EventArgs e) {
            if (labelSet.Text == "Set1") {
                toolStripMenuItemSet2_Click(this, new EventArgs());
            } else if (labelSet.Text == "Set2") {
                toolStripMenuItemSet3_Click(this, new EventArgs());
            } else if (labelSet.Text == "Set3") {
                toolStripMenuItemSet1_Click(this, new EventArgs());
            }

        }

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing) {
            // components is disposed only when disposing is true, meaning an explicit Dispose call
            // rather than finalization. The base control then releases its own resources.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
