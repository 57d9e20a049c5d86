/*
 * Applies per-channel display settings to three scope controls, scopeup, scopemi and scopedo, each
 * split into a left group (channels 0–3 on the main Y axis) and a right group (channels 4–7 on the
 * first additional Y axis). For each of the six slots it looks up the channel name held in GS,
 * reads that channel's settings through ClaseINI.Canal, and copies colors, precision, scaling and
 * trace width onto the scope and the matching Datos* object. Afterwards it hides or shows axes
 * based on the "---" placeholder name, reapplies filters and precision strings for every listed
 * channel, refreshes cursor data, and writes the axis labels. All scope edits sit inside a
 * SuspendLayout/ResumeLayout bracket, so the scopes lay out once the settings are in place.
 */
using Mitov.PlotLab;
using Mitov.SignalLab;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace WelleNor
{
    public partial class FormGrafico : UserControl
    {
        /// <summary>
        /// Rebuilds every visible channel setting in one pass; the six slot blocks run in a fixed
        /// order (up, mi, do left; then up, mi, do right) and each reads its settings fresh from
        /// ClaseINI.Canal, so a slot's result depends only on its own channel name and the
        /// ListaComps data.
        /// </summary>
        public void ConfigCanales_Cambio()
        {
            // Layout is suspended on all four scopes, scopedoref included, before the many
            // property writes below, so the controls do not re-layout after each single change.
            scopeup.SuspendLayout();
            scopemi.SuspendLayout();
            scopedo.SuspendLayout();
            scopedoref.SuspendLayout();
            // Initial bounds; every autoscale branch below resets this pair to its own starting
            // values before accumulating, so these first values are not what reaches ZoomToData.
            double minimo = 99999.0;
            double maximo = -99999.0;
            // canalSettings is reassigned from ClaseINI.Canal at the start of each slot block, so
            // each block reads only the settings of the channel it is configuring.
            CanalSettings canalSettings = new CanalSettings();
            // Channel 0's name identifies the left slot of this scope; the "---" checks and the
            // axis label code near the end read this name back, so it must be set before those
            // steps.
            scopeup.Channels[0].Name = GS.canalUPIZQ;
            canalSettings = ClaseINI.Canal(GS.canalUPIZQ);
            // Color.FromArgb(int) treats the stored integer as a packed 32-bit ARGB value; the
            // four channels of the group take ColorPM, ColorC1, ColorC2 and ColorC3 in index order
            // 0 to 3.
            scopeup.Channels[0].Color = Color.FromArgb(canalSettings.ColorPM);
            scopeup.Channels[1].Color = Color.FromArgb(canalSettings.ColorC1);
            scopeup.Channels[2].Color = Color.FromArgb(canalSettings.ColorC2);
            scopeup.Channels[3].Color = Color.FromArgb(canalSettings.ColorC3);
            // The same ARGB integers are stored on DatosUPIZQ, so the data object keeps colors
            // that match the traces just assigned.
            DatosUPIZQ.ColorLPM = canalSettings.ColorPM;
            DatosUPIZQ.ColorLC1 = canalSettings.ColorC1;
            DatosUPIZQ.ColorLC2 = canalSettings.ColorC2;
            DatosUPIZQ.ColorLC3 = canalSettings.ColorC3;
            // Marker groups 0–15 cycle through the four colors by index modulo 4: for example
            // group 6 gives 6 mod 4 = 2 and takes ColorC2, and group 13 gives 1 and takes ColorC1.
            // Brush, pen and label font all get the same color per group.
            scopeup.MarkerGroups[0].Brush.Color = Color.FromArgb(canalSettings.ColorPM);
            scopeup.MarkerGroups[1].Brush.Color = Color.FromArgb(canalSettings.ColorC1);
            scopeup.MarkerGroups[2].Brush.Color = Color.FromArgb(canalSettings.ColorC2);
            scopeup.MarkerGroups[3].Brush.Color = Color.FromArgb(canalSettings.ColorC3);
            scopeup.MarkerGroups[4].Brush.Color = Color.FromArgb(canalSettings.ColorPM);
            scopeup.MarkerGroups[5].Brush.Color = Color.FromArgb(canalSettings.ColorC1);
            scopeup.MarkerGroups[6].Brush.Color = Color.FromArgb(canalSettings.ColorC2);
            scopeup.MarkerGroups[7].Brush.Color = Color.FromArgb(canalSettings.ColorC3);
            scopeup.MarkerGroups[0].Pen.Color = Color.FromArgb(canalSettings.ColorPM);
            scopeup.MarkerGroups[1].Pen.Color = Color.FromArgb(canalSettings.ColorC1);
            scopeup.MarkerGroups[2].Pen.Color = Color.FromArgb(canalSettings.ColorC2);
            scopeup.MarkerGroups[3].Pen.Color = Color.FromArgb(canalSettings.ColorC3);
            scopeup.MarkerGroups[4].Pen.Color = Color.FromArgb(canalSettings.ColorPM);
            scopeup.MarkerGroups[5].Pen.Color = Color.FromArgb(canalSettings.ColorC1);
            scopeup.MarkerGroups[6].Pen.Color = Color.FromArgb(canalSettings.ColorC2);
            scopeup.MarkerGroups[7].Pen.Color = Color.FromArgb(canalSettings.ColorC3);
            scopeup.MarkerGroups[0].Labels.Font.Color = Color.FromArgb(canalSettings.ColorPM);
            scopeup.MarkerGroups[1].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC1);
            scopeup.MarkerGroups[2].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC2);
            scopeup.MarkerGroups[3].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC3);
            scopeup.MarkerGroups[4].Labels.Font.Color = Color.FromArgb(canalSettings.ColorPM);
            scopeup.MarkerGroups[5].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC1);
            scopeup.MarkerGroups[6].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC2);
            scopeup.MarkerGroups[7].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC3);
            // The second set of eight marker groups repeats the modulo-4 pattern of groups 0–7,
            // again setting brush, pen and label font color.
            scopeup.MarkerGroups[8].Brush.Color = Color.FromArgb(canalSettings.ColorPM);
            scopeup.MarkerGroups[9].Brush.Color = Color.FromArgb(canalSettings.ColorC1);
            scopeup.MarkerGroups[10].Brush.Color = Color.FromArgb(canalSettings.ColorC2);
            scopeup.MarkerGroups[11].Brush.Color = Color.FromArgb(canalSettings.ColorC3);
            scopeup.MarkerGroups[12].Brush.Color = Color.FromArgb(canalSettings.ColorPM);
            scopeup.MarkerGroups[13].Brush.Color = Color.FromArgb(canalSettings.ColorC1);
            scopeup.MarkerGroups[14].Brush.Color = Color.FromArgb(canalSettings.ColorC2);
            scopeup.MarkerGroups[15].Brush.Color = Color.FromArgb(canalSettings.ColorC3);
            scopeup.MarkerGroups[8].Pen.Color = Color.FromArgb(canalSettings.ColorPM);
            scopeup.MarkerGroups[9].Pen.Color = Color.FromArgb(canalSettings.ColorC1);
            scopeup.MarkerGroups[10].Pen.Color = Color.FromArgb(canalSettings.ColorC2);
            scopeup.MarkerGroups[11].Pen.Color = Color.FromArgb(canalSettings.ColorC3);
            scopeup.MarkerGroups[12].Pen.Color = Color.FromArgb(canalSettings.ColorPM);
            scopeup.MarkerGroups[13].Pen.Color = Color.FromArgb(canalSettings.ColorC1);
            scopeup.MarkerGroups[14].Pen.Color = Color.FromArgb(canalSettings.ColorC2);
            scopeup.MarkerGroups[15].Pen.Color = Color.FromArgb(canalSettings.ColorC3);
            scopeup.MarkerGroups[8].Labels.Font.Color = Color.FromArgb(canalSettings.ColorPM);
            scopeup.MarkerGroups[9].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC1);
            scopeup.MarkerGroups[10].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC2);
            scopeup.MarkerGroups[11].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC3);
            scopeup.MarkerGroups[12].Labels.Font.Color = Color.FromArgb(canalSettings.ColorPM);
            scopeup.MarkerGroups[13].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC1);
            scopeup.MarkerGroups[14].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC2);
            scopeup.MarkerGroups[15].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC3);
            // Precision on the axis format and in the PRES string come from the same Presicion
            // value, keeping the axis ticks and the stored string in step.
            scopeup.YAxis.Format.Precision = canalSettings.Presicion;
            // The "N" prefix plus the precision gives a string shaped like .NET's standard numeric
            // format specifier; for example Presicion 2 yields "N2".
            DatosUPIZQ.PRES = "N" + canalSettings.Presicion;
            // The axis's own auto-scaling flag follows the setting, and the branch below also sets
            // an explicit range for both cases.
            scopeup.YAxis.AutoScaling.Enabled = canalSettings.Autoescala;
            // Autoescala takes the range from the min/max lists of the loaded ListaComps entries;
            // otherwise the fixed Min/Max from the channel settings are applied.
            if (canalSettings.Autoescala)
            {
                // Starting pair for the running extremes; this block uses ±9999999 while the other
                // five slot blocks start from ±99999.
                minimo = 9999999.0;
                maximo = -9999999.0;
                // Exactly four ListaComps entries (indices 0–3) are scanned; entries whose Load
                // flag is false are skipped and add nothing to the range.
                for (int i = 0; i < 4; i++)
                {
                    if (ListaComps[i].Load)
                    {
                        // GetOffsetListaCanal maps the channel's Nombre to the index of its list
                        // inside ListaMax/ListaMin, and the current maximo is passed in and
                        // replaced by the result, so the extreme carries across all loaded
                        // entries.
                        maximo = GetMaxChannel(ListaComps[i].ListaMax[GetOffsetListaCanal(canalSettings.Nombre)].ToArray(), maximo);
                        minimo = GetMinChannel(ListaComps[i].ListaMin[GetOffsetListaCanal(canalSettings.Nombre)].ToArray(), minimo);
                    }
                }
                // If none of the four entries has Load set, no call above runs and the starting
                // pair itself is what reaches ZoomToData.
                scopeup.YAxis.ZoomToData(minimo, maximo);
            }
            else
            {
                // Fixed-scale mode writes Max and Min first and then zooms to the same pair, so
                // the view matches the configured range.
                scopeup.YAxis.Max.Value = canalSettings.Max;
                scopeup.YAxis.Min.Value = canalSettings.Min;
                scopeup.YAxis.ZoomToData(canalSettings.Min, canalSettings.Max);
            }
            // All four channels of the left group share a single trace width, cast from the
            // settings value to float for the channel Width property.
            for (int j = 0; j < 4; j++)
            {
                scopeup.Channels[j].Width = (float)canalSettings.Trazo;
            }
            // Same sequence as the scopeup left block, applied to scopemi with the channel named
            // by GS.canalMIIZQ.
            scopemi.Channels[0].Name = GS.canalMIIZQ;
            canalSettings = ClaseINI.Canal(GS.canalMIIZQ);
            scopemi.Channels[0].Color = Color.FromArgb(canalSettings.ColorPM);
            scopemi.Channels[1].Color = Color.FromArgb(canalSettings.ColorC1);
            scopemi.Channels[2].Color = Color.FromArgb(canalSettings.ColorC2);
            scopemi.Channels[3].Color = Color.FromArgb(canalSettings.ColorC3);
            // DatosMIIZQ receives the same ARGB integers as scopemi's channels 0–3.
            DatosMIIZQ.ColorLPM = canalSettings.ColorPM;
            DatosMIIZQ.ColorLC1 = canalSettings.ColorC1;
            DatosMIIZQ.ColorLC2 = canalSettings.ColorC2;
            DatosMIIZQ.ColorLC3 = canalSettings.ColorC3;
            // Marker groups 0–15 of scopemi follow the same modulo-4 color pattern as scopeup's.
            scopemi.MarkerGroups[0].Brush.Color = Color.FromArgb(canalSettings.ColorPM);
            scopemi.MarkerGroups[1].Brush.Color = Color.FromArgb(canalSettings.ColorC1);
            scopemi.MarkerGroups[2].Brush.Color = Color.FromArgb(canalSettings.ColorC2);
            scopemi.MarkerGroups[3].Brush.Color = Color.FromArgb(canalSettings.ColorC3);
            scopemi.MarkerGroups[4].Brush.Color = Color.FromArgb(canalSettings.ColorPM);
            scopemi.MarkerGroups[5].Brush.Color = Color.FromArgb(canalSettings.ColorC1);
            scopemi.MarkerGroups[6].Brush.Color = Color.FromArgb(canalSettings.ColorC2);
            scopemi.MarkerGroups[7].Brush.Color = Color.FromArgb(canalSettings.ColorC3);
            scopemi.MarkerGroups[0].Pen.Color = Color.FromArgb(canalSettings.ColorPM);
            scopemi.MarkerGroups[1].Pen.Color = Color.FromArgb(canalSettings.ColorC1);
            scopemi.MarkerGroups[2].Pen.Color = Color.FromArgb(canalSettings.ColorC2);
            scopemi.MarkerGroups[3].Pen.Color = Color.FromArgb(canalSettings.ColorC3);
            scopemi.MarkerGroups[4].Pen.Color = Color.FromArgb(canalSettings.ColorPM);
            scopemi.MarkerGroups[5].Pen.Color = Color.FromArgb(canalSettings.ColorC1);
            scopemi.MarkerGroups[6].Pen.Color = Color.FromArgb(canalSettings.ColorC2);
            scopemi.MarkerGroups[7].Pen.Color = Color.FromArgb(canalSettings.ColorC3);
            scopemi.MarkerGroups[0].Labels.Font.Color = Color.FromArgb(canalSettings.ColorPM);
            scopemi.MarkerGroups[1].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC1);
            scopemi.MarkerGroups[2].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC2);
            scopemi.MarkerGroups[3].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC3);
            scopemi.MarkerGroups[4].Labels.Font.Color = Color.FromArgb(canalSettings.ColorPM);
            scopemi.MarkerGroups[5].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC1);
            scopemi.MarkerGroups[6].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC2);
            scopemi.MarkerGroups[7].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC3);
            scopemi.MarkerGroups[8].Brush.Color = Color.FromArgb(canalSettings.ColorPM);
            scopemi.MarkerGroups[9].Brush.Color = Color.FromArgb(canalSettings.ColorC1);
            scopemi.MarkerGroups[10].Brush.Color = Color.FromArgb(canalSettings.ColorC2);
            scopemi.MarkerGroups[11].Brush.Color = Color.FromArgb(canalSettings.ColorC3);
            scopemi.MarkerGroups[12].Brush.Color = Color.FromArgb(canalSettings.ColorPM);
            scopemi.MarkerGroups[13].Brush.Color = Color.FromArgb(canalSettings.ColorC1);
            scopemi.MarkerGroups[14].Brush.Color = Color.FromArgb(canalSettings.ColorC2);
            scopemi.MarkerGroups[15].Brush.Color = Color.FromArgb(canalSettings.ColorC3);
            scopemi.MarkerGroups[8].Pen.Color = Color.FromArgb(canalSettings.ColorPM);
            scopemi.MarkerGroups[9].Pen.Color = Color.FromArgb(canalSettings.ColorC1);
            scopemi.MarkerGroups[10].Pen.Color = Color.FromArgb(canalSettings.ColorC2);
            scopemi.MarkerGroups[11].Pen.Color = Color.FromArgb(canalSettings.ColorC3);
            scopemi.MarkerGroups[12].Pen.Color = Color.FromArgb(canalSettings.ColorPM);
            scopemi.MarkerGroups[13].Pen.Color = Color.FromArgb(canalSettings.ColorC1);
            scopemi.MarkerGroups[14].Pen.Color = Color.FromArgb(canalSettings.ColorC2);
            scopemi.MarkerGroups[15].Pen.Color = Color.FromArgb(canalSettings.ColorC3);
            scopemi.MarkerGroups[8].Labels.Font.Color = Color.FromArgb(canalSettings.ColorPM);
            scopemi.MarkerGroups[9].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC1);
            scopemi.MarkerGroups[10].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC2);
            scopemi.MarkerGroups[11].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC3);
            scopemi.MarkerGroups[12].Labels.Font.Color = Color.FromArgb(canalSettings.ColorPM);
            scopemi.MarkerGroups[13].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC1);
            scopemi.MarkerGroups[14].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC2);
            scopemi.MarkerGroups[15].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC3);
            // Precision and the "N" format string come from the MIIZQ channel's settings.
            scopemi.YAxis.Format.Precision = canalSettings.Presicion;
            DatosMIIZQ.PRES = "N" + canalSettings.Presicion;
            // Autoscale flag and range branch work exactly as in the scopeup block.
            scopemi.YAxis.AutoScaling.Enabled = canalSettings.Autoescala;
            if (canalSettings.Autoescala)
            {
                // Running extremes start at ±99999 and are fed through each
                // GetMaxChannel/GetMinChannel call in turn.
                minimo = 99999.0;
                maximo = -99999.0;
                // Only ListaComps entries 0–3 with Load set contribute; when none is loaded,
                // ZoomToData receives -99999 as maximo and 99999 as minimo.
                for (int k = 0; k < 4; k++)
                {
                    if (ListaComps[k].Load)
                    {
                        maximo = GetMaxChannel(ListaComps[k].ListaMax[GetOffsetListaCanal(canalSettings.Nombre)].ToArray(), maximo);
                        minimo = GetMinChannel(ListaComps[k].ListaMin[GetOffsetListaCanal(canalSettings.Nombre)].ToArray(), minimo);
                    }
                }
                scopemi.YAxis.ZoomToData(minimo, maximo);
            }
            else
            {
                // Fixed range from the channel settings, followed by a zoom to the same bounds.
                scopemi.YAxis.Max.Value = canalSettings.Max;
                scopemi.YAxis.Min.Value = canalSettings.Min;
                scopemi.YAxis.ZoomToData(canalSettings.Min, canalSettings.Max);
            }
            // Uniform trace width for scopemi channels 0–3.
            for (int l = 0; l < 4; l++)
            {
                scopemi.Channels[l].Width = (float)canalSettings.Trazo;
            }
            // Same sequence again for scopedo, driven by GS.canalDOIZQ.
            scopedo.Channels[0].Name = GS.canalDOIZQ;
            canalSettings = ClaseINI.Canal(GS.canalDOIZQ);
            scopedo.Channels[0].Color = Color.FromArgb(canalSettings.ColorPM);
            scopedo.Channels[1].Color = Color.FromArgb(canalSettings.ColorC1);
            scopedo.Channels[2].Color = Color.FromArgb(canalSettings.ColorC2);
            scopedo.Channels[3].Color = Color.FromArgb(canalSettings.ColorC3);
            // DatosDOIZQ keeps copies of the four colors applied to scopedo channels 0–3.
            DatosDOIZQ.ColorLPM = canalSettings.ColorPM;
            DatosDOIZQ.ColorLC1 = canalSettings.ColorC1;
            DatosDOIZQ.ColorLC2 = canalSettings.ColorC2;
            DatosDOIZQ.ColorLC3 = canalSettings.ColorC3;
            // scopedo marker groups use the same index-modulo-4 color mapping as the other two
            // scopes.
            scopedo.MarkerGroups[0].Brush.Color = Color.FromArgb(canalSettings.ColorPM);
            scopedo.MarkerGroups[1].Brush.Color = Color.FromArgb(canalSettings.ColorC1);
            scopedo.MarkerGroups[2].Brush.Color = Color.FromArgb(canalSettings.ColorC2);
            scopedo.MarkerGroups[3].Brush.Color = Color.FromArgb(canalSettings.ColorC3);
            scopedo.MarkerGroups[4].Brush.Color = Color.FromArgb(canalSettings.ColorPM);
            scopedo.MarkerGroups[5].Brush.Color = Color.FromArgb(canalSettings.ColorC1);
            scopedo.MarkerGroups[6].Brush.Color = Color.FromArgb(canalSettings.ColorC2);
            scopedo.MarkerGroups[7].Brush.Color = Color.FromArgb(canalSettings.ColorC3);
            scopedo.MarkerGroups[0].Pen.Color = Color.FromArgb(canalSettings.ColorPM);
            scopedo.MarkerGroups[1].Pen.Color = Color.FromArgb(canalSettings.ColorC1);
            scopedo.MarkerGroups[2].Pen.Color = Color.FromArgb(canalSettings.ColorC2);
            scopedo.MarkerGroups[3].Pen.Color = Color.FromArgb(canalSettings.ColorC3);
            scopedo.MarkerGroups[4].Pen.Color = Color.FromArgb(canalSettings.ColorPM);
            scopedo.MarkerGroups[5].Pen.Color = Color.FromArgb(canalSettings.ColorC1);
            scopedo.MarkerGroups[6].Pen.Color = Color.FromArgb(canalSettings.ColorC2);
            scopedo.MarkerGroups[7].Pen.Color = Color.FromArgb(canalSettings.ColorC3);
            scopedo.MarkerGroups[0].Labels.Font.Color = Color.FromArgb(canalSettings.ColorPM);
            scopedo.MarkerGroups[1].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC1);
            scopedo.MarkerGroups[2].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC2);
            scopedo.MarkerGroups[3].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC3);
            scopedo.MarkerGroups[4].Labels.Font.Color = Color.FromArgb(canalSettings.ColorPM);
            scopedo.MarkerGroups[5].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC1);
            scopedo.MarkerGroups[6].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC2);
            scopedo.MarkerGroups[7].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC3);
            scopedo.MarkerGroups[8].Brush.Color = Color.FromArgb(canalSettings.ColorPM);
            scopedo.MarkerGroups[9].Brush.Color = Color.FromArgb(canalSettings.ColorC1);
            scopedo.MarkerGroups[10].Brush.Color = Color.FromArgb(canalSettings.ColorC2);
            scopedo.MarkerGroups[11].Brush.Color = Color.FromArgb(canalSettings.ColorC3);
            scopedo.MarkerGroups[12].Brush.Color = Color.FromArgb(canalSettings.ColorPM);
            scopedo.MarkerGroups[13].Brush.Color = Color.FromArgb(canalSettings.ColorC1);
            scopedo.MarkerGroups[14].Brush.Color = Color.FromArgb(canalSettings.ColorC2);
            scopedo.MarkerGroups[15].Brush.Color = Color.FromArgb(canalSettings.ColorC3);
            scopedo.MarkerGroups[8].Pen.Color = Color.FromArgb(canalSettings.ColorPM);
            scopedo.MarkerGroups[9].Pen.Color = Color.FromArgb(canalSettings.ColorC1);
            scopedo.MarkerGroups[10].Pen.Color = Color.FromArgb(canalSettings.ColorC2);
            scopedo.MarkerGroups[11].Pen.Color = Color.FromArgb(canalSettings.ColorC3);
            scopedo.MarkerGroups[12].Pen.Color = Color.FromArgb(canalSettings.ColorPM);
            scopedo.MarkerGroups[13].Pen.Color = Color.FromArgb(canalSettings.ColorC1);
            scopedo.MarkerGroups[14].Pen.Color = Color.FromArgb(canalSettings.ColorC2);
            scopedo.MarkerGroups[15].Pen.Color = Color.FromArgb(canalSettings.ColorC3);
            scopedo.MarkerGroups[8].Labels.Font.Color = Color.FromArgb(canalSettings.ColorPM);
            scopedo.MarkerGroups[9].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC1);
            scopedo.MarkerGroups[10].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC2);
            scopedo.MarkerGroups[11].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC3);
            scopedo.MarkerGroups[12].Labels.Font.Color = Color.FromArgb(canalSettings.ColorPM);
            scopedo.MarkerGroups[13].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC1);
            scopedo.MarkerGroups[14].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC2);
            scopedo.MarkerGroups[15].Labels.Font.Color = Color.FromArgb(canalSettings.ColorC3);
            // Axis precision and DOIZQ's "N" string follow this channel's Presicion.
            scopedo.YAxis.Format.Precision = canalSettings.Presicion;
            DatosDOIZQ.PRES = "N" + canalSettings.Presicion;
            scopedo.YAxis.AutoScaling.Enabled = canalSettings.Autoescala;
            // Autoscale from loaded comparison lists, or fixed range otherwise, exactly as in the
            // other left blocks.
            if (canalSettings.Autoescala)
            {
                minimo = 99999.0;
                maximo = -99999.0;
                // Four ListaComps entries scanned; the list inside each is selected by
                // GetOffsetListaCanal on this channel's Nombre.
                for (int m = 0; m < 4; m++)
                {
                    if (ListaComps[m].Load)
                    {
                        maximo = GetMaxChannel(ListaComps[m].ListaMax[GetOffsetListaCanal(canalSettings.Nombre)].ToArray(), maximo);
                        minimo = GetMinChannel(ListaComps[m].ListaMin[GetOffsetListaCanal(canalSettings.Nombre)].ToArray(), minimo);
                    }
                }
                scopedo.YAxis.ZoomToData(minimo, maximo);
            }
            else
            {
                // Fixed-range path: explicit bounds and a zoom to the same pair.
                scopedo.YAxis.Max.Value = canalSettings.Max;
                scopedo.YAxis.Min.Value = canalSettings.Min;
                scopedo.YAxis.ZoomToData(canalSettings.Min, canalSettings.Max);
            }
            // One width for all four left-group traces of scopedo.
            for (int n = 0; n < 4; n++)
            {
                scopedo.Channels[n].Width = (float)canalSettings.Trazo;
            }
            /* Right group */
            scopeup.Channels[4].Name = GS.canalUPDER;
            // The name is read back from the channel just set, so the settings are those of
            // GS.canalUPDER; the right group sets only trace colors, not marker group colors.
            canalSettings = ClaseINI.Canal(scopeup.Channels[4].Name);
            scopeup.Channels[4].Color = Color.FromArgb(canalSettings.ColorPM);
            scopeup.Channels[5].Color = Color.FromArgb(canalSettings.ColorC1);
            scopeup.Channels[6].Color = Color.FromArgb(canalSettings.ColorC2);
            scopeup.Channels[7].Color = Color.FromArgb(canalSettings.ColorC3);
            // DatosUPDER gets copies of the four right-group colors.
            DatosUPDER.ColorLPM = canalSettings.ColorPM;
            DatosUPDER.ColorLC1 = canalSettings.ColorC1;
            DatosUPDER.ColorLC2 = canalSettings.ColorC2;
            // Right-group precision goes to the first additional Y axis, not the main YAxis, since
            // channels 4–7 are shown against that axis.
            scopeup.YAxis.AdditionalAxes[0].Axis.Format.Precision = canalSettings.Presicion;
            DatosUPDER.PRES = "N" + canalSettings.Presicion;
            DatosUPDER.ColorLC3 = canalSettings.ColorC3;
            // Auto-scaling and the range below target AdditionalAxes[0], leaving the left group's
            // main-axis range untouched.
            scopeup.YAxis.AdditionalAxes[0].Axis.AutoScaling.Enabled = canalSettings.Autoescala;
            if (canalSettings.Autoescala)
            {
                minimo = 99999.0;
                maximo = -99999.0;
                // The loop runs m from 4 to 7 but indexes ListaComps[m - 4], so it scans the same
                // entries 0–3 as the left blocks; for example m = 4 reads ListaComps[0].
                for (int m = 4; m < 8; m++)
                {
                    if (ListaComps[m - 4].Load)
                    {
                        maximo = GetMaxChannel(ListaComps[m - 4].ListaMax[GetOffsetListaCanal(canalSettings.Nombre)].ToArray(), maximo);
                        minimo = GetMinChannel(ListaComps[m - 4].ListaMin[GetOffsetListaCanal(canalSettings.Nombre)].ToArray(), minimo);
                    }
                }
                // The combined extremes of the right channel's lists set the additional axis
                // range; with no loaded entry the ±99999 starting pair is used.
                scopeup.YAxis.AdditionalAxes[0].Axis.ZoomToData(minimo, maximo);
            }
            else
            {
                // Fixed-range path for the additional axis: Max and Min from settings, then zoom
                // to that pair.
                scopeup.YAxis.AdditionalAxes[0].Axis.Max.Value = canalSettings.Max;
                scopeup.YAxis.AdditionalAxes[0].Axis.Min.Value = canalSettings.Min;
                scopeup.YAxis.AdditionalAxes[0].Axis.ZoomToData(canalSettings.Min, canalSettings.Max);
            }
            // Here m indexes channels directly, giving channels 4–7 the right group's trace width.
            for (int m = 4; m < 8; m++)
            {
                scopeup.Channels[m].Width = (float)canalSettings.Trazo;
            }
            scopemi.Channels[4].Name = GS.canalMIDER;
            // Settings for scopemi's right group are fetched by the name just placed on channel 4,
            // i.e. GS.canalMIDER.
            canalSettings = ClaseINI.Canal(scopemi.Channels[4].Name);
            scopemi.Channels[4].Color = Color.FromArgb(canalSettings.ColorPM);
            scopemi.Channels[5].Color = Color.FromArgb(canalSettings.ColorC1);
            scopemi.Channels[6].Color = Color.FromArgb(canalSettings.ColorC2);
            scopemi.Channels[7].Color = Color.FromArgb(canalSettings.ColorC3);
            // DatosMIDER mirrors the colors of scopemi channels 4–7.
            DatosMIDER.ColorLPM = canalSettings.ColorPM;
            DatosMIDER.ColorLC1 = canalSettings.ColorC1;
            DatosMIDER.ColorLC2 = canalSettings.ColorC2;
            DatosMIDER.ColorLC3 = canalSettings.ColorC3;
            // Precision for the right group of scopemi is applied to its first additional axis.
            scopemi.YAxis.AdditionalAxes[0].Axis.Format.Precision = canalSettings.Presicion;
            DatosMIDER.PRES = "N" + canalSettings.Presicion;
            scopemi.YAxis.AdditionalAxes[0].Axis.AutoScaling.Enabled = canalSettings.Autoescala;
            if (canalSettings.Autoescala)
            {
                minimo = 99999.0;
                maximo = -99999.0;
                // Scans ListaComps[0] to [3] via m - 4, accumulating extremes from the list picked
                // for the MIDER channel.
                for (int m = 4; m < 8; m++)
                {
                    if (ListaComps[m - 4].Load)
                    {
                        maximo = GetMaxChannel(ListaComps[m - 4].ListaMax[GetOffsetListaCanal(canalSettings.Nombre)].ToArray(), maximo);
                        minimo = GetMinChannel(ListaComps[m - 4].ListaMin[GetOffsetListaCanal(canalSettings.Nombre)].ToArray(), minimo);
                    }
                }
                // Range for scopemi's additional axis from the accumulated extremes.
                scopemi.YAxis.AdditionalAxes[0].Axis.ZoomToData(minimo, maximo);
            }
            else
            {
                // Fixed bounds for scopemi's additional axis when autoscale is off.
                scopemi.YAxis.AdditionalAxes[0].Axis.Max.Value = canalSettings.Max;
                scopemi.YAxis.AdditionalAxes[0].Axis.Min.Value = canalSettings.Min;
                scopemi.YAxis.AdditionalAxes[0].Axis.ZoomToData(canalSettings.Min, canalSettings.Max);
            }
            // Trace width for scopemi channels 4–7.
            for (int m = 4; m < 8; m++)
            {
                scopemi.Channels[m].Width = (float)canalSettings.Trazo;
            }
            scopedo.Channels[4].Name = GS.canalDODER;
            // Settings for scopedo's right group, looked up by the GS.canalDODER name now on
            // channel 4.
            canalSettings = ClaseINI.Canal(scopedo.Channels[4].Name);
            scopedo.Channels[4].Color = Color.FromArgb(canalSettings.ColorPM);
            scopedo.Channels[5].Color = Color.FromArgb(canalSettings.ColorC1);
            scopedo.Channels[6].Color = Color.FromArgb(canalSettings.ColorC2);
            scopedo.Channels[7].Color = Color.FromArgb(canalSettings.ColorC3);
            // DatosDODER mirrors the colors of scopedo channels 4–7.
            DatosDODER.ColorLPM = canalSettings.ColorPM;
            DatosDODER.ColorLC1 = canalSettings.ColorC1;
            DatosDODER.ColorLC2 = canalSettings.ColorC2;
            DatosDODER.ColorLC3 = canalSettings.ColorC3;
            // Right-group precision on scopedo's additional axis, plus the matching "N" string.
            scopedo.YAxis.AdditionalAxes[0].Axis.Format.Precision = canalSettings.Presicion;
            DatosDODER.PRES = "N" + canalSettings.Presicion;
            scopedo.YAxis.AdditionalAxes[0].Axis.AutoScaling.Enabled = canalSettings.Autoescala;
            if (canalSettings.Autoescala)
            {
                minimo = 99999.0;
                maximo = -99999.0;
                // Same four-entry scan through m - 4 for the DODER channel's lists.
                for (int m = 4; m < 8; m++)
                {
                    if (ListaComps[m - 4].Load)
                    {
                        maximo = GetMaxChannel(ListaComps[m - 4].ListaMax[GetOffsetListaCanal(canalSettings.Nombre)].ToArray(), maximo);
                        minimo = GetMinChannel(ListaComps[m - 4].ListaMin[GetOffsetListaCanal(canalSettings.Nombre)].ToArray(), minimo);
                    }
                }
                scopedo.YAxis.AdditionalAxes[0].Axis.ZoomToData(minimo, maximo);
            }
            else
            {
                // Fixed range for scopedo's additional axis, followed by zoom to those bounds.
                scopedo.YAxis.AdditionalAxes[0].Axis.Max.Value = canalSettings.Max;
                scopedo.YAxis.AdditionalAxes[0].Axis.Min.Value = canalSettings.Min;
                scopedo.YAxis.AdditionalAxes[0].Axis.ZoomToData(canalSettings.Min, canalSettings.Max);
            }
            // Trace width for scopedo channels 4–7.
            for (int m = 4; m < 8; m++)
            {
                scopedo.Channels[m].Width = (float)canalSettings.Trazo;
            }
            // A slot named "---" has its axis line, tick font and label drawn in the scope's
            // background color, so the axis is blended into the background rather than removed;
            // any other name gets white.
            if (scopeup.Channels[0].Name == "---")
            {
                scopeup.YAxis.Color = scopeup.BackColor;
                scopeup.YAxis.Font.Color = scopeup.BackColor;
                scopeup.YAxis.AxisLabel.Font.Color = scopeup.BackColor;
            }
            else
            {
                scopeup.YAxis.Color = Color.White;
                scopeup.YAxis.Font.Color = Color.White;
                scopeup.YAxis.AxisLabel.Font.Color = Color.White;
            }
            // Same background-or-white choice for scopemi's main axis, keyed on channel 0.
            if (scopemi.Channels[0].Name == "---")
            {
                scopemi.YAxis.Color = scopemi.BackColor;
                scopemi.YAxis.Font.Color = scopemi.BackColor;
                scopemi.YAxis.AxisLabel.Font.Color = scopemi.BackColor;
            }
            else
            {
                scopemi.YAxis.Color = Color.White;
                scopemi.YAxis.Font.Color = Color.White;
                scopemi.YAxis.AxisLabel.Font.Color = Color.White;
            }
            // Same choice for scopedo's main axis.
            if (scopedo.Channels[0].Name == "---")
            {
                scopedo.YAxis.Color = scopedo.BackColor;
                scopedo.YAxis.Font.Color = scopedo.BackColor;
                scopedo.YAxis.AxisLabel.Font.Color = scopedo.BackColor;
            }
            else
            {
                scopedo.YAxis.Color = Color.White;
                scopedo.YAxis.Font.Color = Color.White;
                scopedo.YAxis.AxisLabel.Font.Color = Color.White;
            }
            // Right slots are checked on channel 4 and recolor the first additional axis of each
            // scope.
            if (scopeup.Channels[4].Name == "---")
            {
                scopeup.YAxis.AdditionalAxes[0].Axis.Color = scopeup.BackColor;
                scopeup.YAxis.AdditionalAxes[0].Axis.Font.Color = scopeup.BackColor;
                scopeup.YAxis.AdditionalAxes[0].Axis.AxisLabel.Font.Color = scopeup.BackColor;
            }
            else
            {
                scopeup.YAxis.AdditionalAxes[0].Axis.Color = Color.White;
                scopeup.YAxis.AdditionalAxes[0].Axis.Font.Color = Color.White;
                scopeup.YAxis.AdditionalAxes[0].Axis.AxisLabel.Font.Color = Color.White;
            }
            // scopemi's additional axis blends into the background when its right slot is "---".
            if (scopemi.Channels[4].Name == "---")
            {
                scopemi.YAxis.AdditionalAxes[0].Axis.Color = scopemi.BackColor;
                scopemi.YAxis.AdditionalAxes[0].Axis.Font.Color = scopemi.BackColor;
                scopemi.YAxis.AdditionalAxes[0].Axis.AxisLabel.Font.Color = scopemi.BackColor;
            }
            else
            {
                scopemi.YAxis.AdditionalAxes[0].Axis.Color = Color.White;
                scopemi.YAxis.AdditionalAxes[0].Axis.Font.Color = Color.White;
                scopemi.YAxis.AdditionalAxes[0].Axis.AxisLabel.Font.Color = Color.White;
            }
            // scopedo's additional axis follows the same rule.
            if (scopedo.Channels[4].Name == "---")
            {
                scopedo.YAxis.AdditionalAxes[0].Axis.Color = scopedo.BackColor;
                scopedo.YAxis.AdditionalAxes[0].Axis.Font.Color = scopedo.BackColor;
                scopedo.YAxis.AdditionalAxes[0].Axis.AxisLabel.Font.Color = scopedo.BackColor;
            }
            else
            {
                scopedo.YAxis.AdditionalAxes[0].Axis.Color = Color.White;
                scopedo.YAxis.AdditionalAxes[0].Axis.Font.Color = Color.White;
                scopedo.YAxis.AdditionalAxes[0].Axis.AxisLabel.Font.Color = Color.White;
            }
            // Main axes are hidden only when all three scopes have "---" in the left slot; for
            // example if only scopeup is "---", every axis stays visible and scopeup's is merely
            // drawn in its background color. scopepar's axis visibility follows the same test.
            if (scopeup.Channels[0].Name == "---" && scopemi.Channels[0].Name == "---" && scopedo.Channels[0].Name == "---")
            {
                scopeup.YAxis.Visible = false;
                scopemi.YAxis.Visible = false;
                scopedo.YAxis.Visible = false;
                scopepar.YAxis.Visible = false;
            }
            else
            {
                scopeup.YAxis.Visible = true;
                scopemi.YAxis.Visible = true;
                scopedo.YAxis.Visible = true;
                scopepar.YAxis.Visible = true;
            }
            // The same all-three rule controls visibility of the additional axes, including
            // scopepar's.
            if (scopeup.Channels[4].Name == "---" && scopemi.Channels[4].Name == "---" && scopedo.Channels[4].Name == "---")
            {
                scopeup.YAxis.AdditionalAxes[0].Axis.Visible = false;
                scopemi.YAxis.AdditionalAxes[0].Axis.Visible = false;
                scopedo.YAxis.AdditionalAxes[0].Axis.Visible = false;
                scopepar.YAxis.AdditionalAxes[0].Axis.Visible = false;
            }
            else
            {
                scopeup.YAxis.AdditionalAxes[0].Axis.Visible = true;
                scopemi.YAxis.AdditionalAxes[0].Axis.Visible = true;
                scopedo.YAxis.AdditionalAxes[0].Axis.Visible = true;
                scopepar.YAxis.AdditionalAxes[0].Axis.Visible = true;
            }
            // Every channel in GListaCanalesTotalSplit is checked, not just the six shown slots,
            // so filters are reapplied across the full channel list.
            foreach (string canal in DatosCanales.GListaCanalesTotalSplit)
            {
                canalSettings = ClaseINI.Canal(canal);
                // Only channels whose settings mark them Filtrable are passed to AplicarFiltros,
                // with the filter value stored in their settings.
                if (canalSettings.Filtrable)
                {
                    AplicarFiltros(canal, canalSettings.Filtro);
                }
            }
            // A second pass over the full channel list rewrites PRES for any slot whose GS name
            // matches; a channel assigned to more than one slot updates each of them.
            foreach (string canal in DatosCanales.GListaCanalesTotalSplit)
            {
                canalSettings = ClaseINI.Canal(canal);
                // The comparisons are independent ifs rather than else-ifs, so one channel can
                // match several slot names in the same iteration.
                if (GS.canalUPIZQ == canal)
                {
                    DatosUPIZQ.PRES = "N" + canalSettings.Presicion;
                }
                if (GS.canalMIIZQ == canal)
                {
                    DatosMIIZQ.PRES = "N" + canalSettings.Presicion;
                }
                if (GS.canalDOIZQ == canal)
                {
                    DatosDOIZQ.PRES = "N" + canalSettings.Presicion;
                }
                if (GS.canalUPDER == canal)
                {
                    DatosUPDER.PRES = "N" + canalSettings.Presicion;
                }
                if (GS.canalMIDER == canal)
                {
                    DatosMIDER.PRES = "N" + canalSettings.Presicion;
                }
                if (GS.canalDODER == canal)
                {
                    DatosDODER.PRES = "N" + canalSettings.Presicion;
                }
            }
            // Ends the layout suspension begun at the top; ResumeLayout(true) lets pending layout
            // run now that colors, ranges and widths are set.
            scopeup.ResumeLayout(true);
            scopemi.ResumeLayout(true);
            scopedo.ResumeLayout(true);
            scopedoref.ResumeLayout(true);
            // Line data is refreshed with the new settings, the cursor is repositioned at
            // CursorPosX, and the line data is refreshed again after that move.
            ActualizarDatosLinea();
            CursorPosInterpolado(CursorPosX);
            ActualizarDatosLinea();
            // Axis labels are written after the refresh; alias mode combines the alias and unit,
            // for example alias "Temp" with unit "C" gives "Temp [C]".
            if (DatosCanales.GMostrarAlias)
            {
                // Each label makes its own ClaseINI.Canal lookup for the unit, using the channel
                // name already set on channel 0 or 4.
                scopeup.YAxis.AxisLabel.Text = DatosCanales.GetAlias(scopeup.Channels[0].Name) + " [" + ClaseINI.Canal(scopeup.Channels[0].Name).Unidad + "]";
                scopeup.YAxis.AdditionalAxes[0].Axis.AxisLabel.Text = DatosCanales.GetAlias(scopeup.Channels[4].Name) + " [" + ClaseINI.Canal(scopeup.Channels[4].Name).Unidad + "]";
                scopemi.YAxis.AxisLabel.Text = DatosCanales.GetAlias(scopemi.Channels[0].Name) + " [" + ClaseINI.Canal(scopemi.Channels[0].Name).Unidad + "]";
                scopemi.YAxis.AdditionalAxes[0].Axis.AxisLabel.Text = DatosCanales.GetAlias(scopemi.Channels[4].Name) + " [" + ClaseINI.Canal(scopemi.Channels[4].Name).Unidad + "]";
                scopedo.YAxis.AxisLabel.Text = DatosCanales.GetAlias(scopedo.Channels[0].Name) + " [" + ClaseINI.Canal(scopedo.Channels[0].Name).Unidad + "]";
                scopedo.YAxis.AdditionalAxes[0].Axis.AxisLabel.Text = DatosCanales.GetAlias(scopedo.Channels[4].Name) + " [" + ClaseINI.Canal(scopedo.Channels[4].Name).Unidad + "]";
            }
            else
            {
                // Without aliases the label is the raw channel name, so a "---" slot shows "---"
                // as its label text.
                scopeup.YAxis.AxisLabel.Text = scopeup.Channels[0].Name;
                scopeup.YAxis.AdditionalAxes[0].Axis.AxisLabel.Text = scopeup.Channels[4].Name;
                scopemi.YAxis.AxisLabel.Text = scopemi.Channels[0].Name;
                scopemi.YAxis.AdditionalAxes[0].Axis.AxisLabel.Text = scopemi.Channels[4].Name;
                scopedo.YAxis.AxisLabel.Text = scopedo.Channels[0].Name;
                scopedo.YAxis.AdditionalAxes[0].Axis.AxisLabel.Text = scopedo.Channels[4].Name;
            }
            // With the suspension already ended, these calls run another layout pass so the scopes
            // pick up the axis label text set just above.
            scopeup.ResumeLayout(true);
            scopemi.ResumeLayout(true);
            scopedo.ResumeLayout(true);
            scopedoref.ResumeLayout(true);
        }
    }
}
