/*
 * Fills the scope charts of FormGrafico from loaded file data and keeps a shared X cursor in step
 * across them. CargarFireFilesscoperef and CargarFireFilesscopepar draw overview charts with one
 * cursor per section boundary and one labelled cursor link per section. CargarFireFiles copies one
 * comparison's table into its ListaComps channel lists. It then pushes those lists into scopedoref
 * at index 8 + channel * 4 + comparison, and the three panel scopes copy from there.
 * CursorPosInterpolado, DeterminarCompaLarga and Calcular_Ventajas read the lists back, and
 * advantages are always measured against comparison 0, so its data must be loaded before other
 * comparisons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using System.Data;
using Vcl;
using Mitov;

namespace WelleNor
{
    public partial class FormGrafico : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Draws the reference chart for file indice: speed against cumulative distance, a bar
        /// channel holding the section table number, and one shaded, labelled cursor link per
        /// section.
        /// </summary>
        public void CargarFireFilesscoperef(int indice)
        {
            // Files of type "FRE" leave the chart and CurrenArchivoSeleccionado untouched.
            if (ListaFireFile[indice].tipoarchivo != "FRE")
            {
                CurrenArchivoSeleccionado = indice;
                double secciones_total_dist;
                int intervalos_totales;
                Mitov.SignalLab.DisplayBrush b;
                Vcl.VclFont f;

                // Both channels and the axis range are emptied first, so repeated calls replace
                // the previous file rather than append to it.
                scoperef.Channels[0].Data.Clear();
                scoperef.Channels[1].Data.Clear();
                scoperef.XAxis.Max.Value = 0;
                scoperef.XAxis.Min.Value = 0;

                scoperef.Channels[0].Name = ListaFireFile[indice].Datos.Tables[0].Columns["velo"].ColumnName;
                scoperef.Channels[0].Width = 3;
                scoperef.Channels[1].Name = "vuelta";
                scoperef.Channels[1].ChannelMode = Mitov.PlotLab.ScopeChannelMode.Bar;

                // The 100 cursors are created only on the first call and reused afterwards, so the
                // section loop below can address at most cursor 99, which means NV + 2 must stay
                // below 100.
                if (scoperef.Cursors.Count == 0)
                {
                    for (int i = 0; i < 100; i++)
                    {
                        scoperef.Cursors.Add();
                        scoperef.Cursors[scoperef.Cursors.Count - 1].Visible = true;
                        scoperef.Cursors[scoperef.Cursors.Count - 1].Kind = Mitov.PlotLab.DisplayCursorKind.Horizontal;
                        scoperef.Cursors[scoperef.Cursors.Count - 1].Color = Color.Black;
                        scoperef.Cursors[scoperef.Cursors.Count - 1].CanDrag = false;
                    }
                }
                // Every cursor except the last goes back to X = 0; cursor 0 is never moved later
                // and so anchors the start of the first link.
                for (int i = 0; i < (scoperef.Cursors.Count - 1); i++)
                {
                    scoperef.Cursors[i].Position.X = 0;
                }

                secciones_total_dist = 0;
                // Tables 1 to NV + 2 are the sections in order: table 1 is labelled SALIDA, tables
                // 2 to NV + 1 are laps 1 to NV, and table NV + 2 is ENTRADA. Table 0 is not read
                // here.
                intervalos_totales = ListaFireFile[indice].NV;
                for (int j = 1; j <= (intervalos_totales + 2); j++)
                {
                    foreach (DataRow myRow in ListaFireFile[indice].Datos.Tables[j].Rows)
                    {
                        // Each row's "dist" is a step added to the running total. Rows with 5, 5
                        // and 10 give X positions 5, 10 and 20, and the total carries over from
                        // one table into the next.
                        secciones_total_dist = secciones_total_dist + Convert.ToDouble(myRow["dist"]);
                        scoperef.Channels[0].Data.AddXYPoint(secciones_total_dist, Convert.ToDouble(myRow["velo"]));
                        // The bar channel plots the table number j at each point, so the bars step
                        // up by one at every section change.
                        scoperef.Channels[1].Data.AddXYPoint(secciones_total_dist, j);
                    }
                    // Cursor j ends up at the cumulative distance of the last row in table j,
                    // which is the right-hand edge of section j.
                    scoperef.Cursors[j].Position.X = secciones_total_dist;
                }
                secciones_total_dist = 0;


                scoperef.CursorLinks.Clear();
                b = new Mitov.SignalLab.DisplayBrush();
                b.Color = Color.LightGray;
                b.Style = Vcl.BrushStyle.bsSolid;

                Vcl.FontStyles estilo = new FontStyles(0);
                estilo.Bold = true;
                f = new Vcl.VclFont(Color.White, "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.fpDefault, true, 15, estilo);

                // Link j - 1 spans cursors j - 1 to j, so link 0 covers the first section from X =
                // 0.
                for (int j = 1; j <= (intervalos_totales + 2); j++)
                {
                    // The brush colour is reset on every pass, so SALIDA, ENTRADA and any lap
                    // whose colour text matches none of the four values stay LightGray.
                    b.Color = Color.LightGray;
                    scoperef.CursorLinks.Add();
                    scoperef.CursorLinks[j - 1].BeginCursorIndex = j - 1;
                    scoperef.CursorLinks[j - 1].EndCursorIndex = j;
                    scoperef.CursorLinks[j - 1].Selection.Brush = b;
                    scoperef.CursorLinks[j - 1].MeasurementLine.Color = Color.White;
                    scoperef.CursorLinks[j - 1].MeasurementLine.Visible = true;
                    scoperef.CursorLinks[j - 1].MeasurementLine.Mode = Vcl.PenMode.pmCopy;
                    scoperef.CursorLinks[j - 1].MeasurementLine.MeasurementLabel.Visible = true;
                    scoperef.CursorLinks[j - 1].MeasurementLine.MeasurementLabel.Font.Color = Color.White;
                    scoperef.CursorLinks[j - 1].MeasurementLine.MeasurementLabel.Font.Height = 20;
                    scoperef.CursorLinks[j - 1].MeasurementLine.MeasurementLabel.Font = f;
                    if (j == 1)
                    {
                        scoperef.CursorLinks[j - 1].MeasurementLine.MeasurementLabel.Text = "V: SALIDA";
                    }
                    else
                    {
                        if (j == (intervalos_totales + 2))
                        {
                            scoperef.CursorLinks[j - 1].MeasurementLine.MeasurementLabel.Text = "V: ENTRADA";
                        }
                        else
                        {
                            scoperef.CursorLinks[j - 1].MeasurementLine.MeasurementLabel.Text = "V: " + (j - 1);
                            // Each lap takes four rows in the Tiempos table, and row (j - 1) * 4 -
                            // 3 holds its colour: lap 1 (j = 2) reads row 1, lap 2 reads row 5,
                            // lap 3 reads row 9.
                            string colorVuelta = ListaFireFile[indice].Datos.Tables["Tiempos"].Rows[(j - 1) * 4 - 3]["cV"].ToString();

                            if (colorVuelta == "VERDE") { b.Color = Color.GreenYellow; }
                            if (colorVuelta == "ROJO") { b.Color = Color.Tomato; }
                            if (colorVuelta == "AMARILLO") { b.Color = Color.Yellow; }
                            if (colorVuelta == "NADA") { b.Color = Color.White; }
                            scoperef.CursorLinks[j - 1].Selection.Brush = b;
                        }
                    }
                    scoperef.CursorLinks[j - 1].Selection.Visible = true;
                    // The measurement line and its label are placed at Y = -100.
                    scoperef.CursorLinks[j - 1].MeasurementLine.Y = -100;
                }

                // The axis ends at the cursor of the last section, which is the total distance of
                // the file.
                scoperef.XAxis.Max.Value = scoperef.Cursors[intervalos_totales + 2].Position.X;
                scoperef.XAxis.Min.Value = 0;
                scoperef.Refresh();
            }
        }

        /// <summary>
        /// Draws the partials chart from ArchivoPAR's circuit list. A new cursor and link is opened
        /// each time the X value passes the next partial boundary, and the channel plots the
        /// current partial number against X. comp is used only for the file type check.
        /// </summary>
        private void CargarFireFilesscopepar(int comp)
        {
            if (ListaFireFile[comp].tipoarchivo != "FRE")
            {
                double Cdist = 0;
                double Cposi = 0;
                int j;


                //Clear prev series
                scopepar.Cursors.Clear();
                // Cursors are cleared here, so the Count == 0 branch below always runs and 100
                // fresh cursors are made on every call.
                scopepar.Channels.Clear();
                scopepar.Channels.Add();

                scopepar.CursorLinks.Clear();
                Mitov.SignalLab.DisplayBrush xb = new Mitov.SignalLab.DisplayBrush();
                xb.Color = Color.LightGray;
                xb.Style = Vcl.BrushStyle.bsSolid;

                Vcl.FontStyles estilo = new FontStyles(0);
                estilo.Bold = true;
                Vcl.VclFont fuente = new Vcl.VclFont(Color.White, "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.fpDefault, true, 15, estilo);

                scopepar.Channels[0].Color = Color.LightGray;

                if (scopepar.Cursors.Count == 0)
                {
                    for (int i = 0; i < 100; i++)
                    {
                        scopepar.Cursors.Add();
                        scopepar.Cursors[scopepar.Cursors.Count - 1].Visible = true;
                        scopepar.Cursors[scopepar.Cursors.Count - 1].Kind = Mitov.PlotLab.DisplayCursorKind.Horizontal;
                        scopepar.Cursors[scopepar.Cursors.Count - 1].Color = Color.Black;
                        scopepar.Cursors[scopepar.Cursors.Count - 1].CanDrag = false;
                    }
                }
                for (int i = 0; i < (scopepar.Cursors.Count - 1); i++)
                {
                    scopepar.Cursors[i].Position.X = 0;
                }
                j = 1;
                int offset_parcial = 0;
                // offset_parcial selects the first boundary to compare against: partial 2 in rally
                // mode, partial 1 otherwise. It then advances by one each time a boundary is
                // crossed.
                if (ArchivoPAR.tipo_rally)
                {
                    offset_parcial = 2;
                }
                else
                {
                    offset_parcial = 1;
                }
                // Only the distance and position axis modes plot points or open links; in any
                // other EJEX mode the loop adds nothing.
                for (int i = 0; i < ArchivoPAR.listaCircuito[ArchivoPAR.CDist].Count; i++)
                {
                    if (EJEX == EJEXenum.xDis)
                    {
                        Cdist = ArchivoPAR.listaCircuito[ArchivoPAR.CDist][i];
                        // A sample opens a new partial only when its value is strictly greater
                        // than the current boundary. At most one boundary is consumed per sample,
                        // so two boundaries between the same pair of samples are split across
                        // consecutive samples.
                        if (ArchivoPAR.listaCircuito[ArchivoPAR.CDist][i] > ArchivoPAR.GetDist1Parcial(offset_parcial))
                        {

                            scopepar.Cursors[j].Position.X = Cdist;
                            scopepar.Cursors[j].Visible = true;
                            scopepar.CursorLinks.Add();
                            scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].BeginCursorIndex = j - 1;
                            scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].EndCursorIndex = j;
                            scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].Selection.Brush = xb;
                            scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].MeasurementLine.Color = Color.Black;
                            scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].MeasurementLine.Visible = true;
                            scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].MeasurementLine.Mode = Vcl.PenMode.pmCopy;
                            scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Visible = true;
                            scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Font.Color = Color.Black;
                            scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Font = fuente;
                            scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Text = "P: " + j;
                            scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].Selection.Visible = true;
                            scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].MeasurementLine.Y = -100;
                            offset_parcial++;
                            j++;
                        }
                        // The point is added after j may have been incremented, so the first
                        // sample past a boundary already carries the new partial number.
                        scopepar.Channels[0].Data.AddXYPoint(Cdist, j);
                        continue;
                    }
                    if (EJEX == EJEXenum.xPos)
                    {

                        Cposi = ArchivoPAR.listaCircuito[ArchivoPAR.CPosi][i];
                        if (ArchivoPAR.listaCircuito[ArchivoPAR.CPosi][i] > ArchivoPAR.GetPosi1Parcial(offset_parcial))
                        {

                            scopepar.Cursors[j].Position.X = Cposi;
                            scopepar.Cursors[j].Visible = true;
                            scopepar.CursorLinks.Add();
                            scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].BeginCursorIndex = j - 1;
                            scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].EndCursorIndex = j;
                            scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].Selection.Brush = xb;
                            scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].MeasurementLine.Color = Color.Black;
                            scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].MeasurementLine.Visible = true;
                            scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].MeasurementLine.Mode = Vcl.PenMode.pmCopy;
                            scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Visible = true;
                            scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Font.Color = Color.Black;
                            scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Font = fuente;
                            scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Text = "P: " + j;
                            scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].Selection.Visible = true;
                            scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].MeasurementLine.Y = -100;
                            offset_parcial++;
                            j++;
                        }
                        scopepar.Channels[0].Data.AddXYPoint(Cposi, j);
                        continue;
                    }
                }
                // The final link closes the last partial at the last X value reached. The position
                // branch serves every mode other than distance.
                if (EJEX == EJEXenum.xDis)
                {
                    scopepar.Cursors[j].Position.X = Cdist;
                }
                else { scopepar.Cursors[j].Position.X = Cposi; }
                scopepar.Cursors[j].Visible = true;
                scopepar.CursorLinks.Add();
                scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].BeginCursorIndex = j - 1;
                scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].EndCursorIndex = j;
                scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].Selection.Brush = xb;
                scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].MeasurementLine.Color = Color.Black;
                scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].MeasurementLine.Visible = true;
                scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].MeasurementLine.Mode = Vcl.PenMode.pmCopy;
                scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Visible = true;
                scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Font.Color = Color.Black;
                scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Font = fuente;
                scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Text = "P: " + j;
                scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].Selection.Visible = true;
                scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].MeasurementLine.Y = -100;
                scopepar.Refresh();
            }
        }
        //----------------------------------------CARGA DATOS SEPARADOS POR COMP
        public void CargarFireFiles(int comp, bool borrar)
        {
            // Loads comparison comp: reads one table of its file into ListaDatos, tracks
            // per-channel min and max, recomputes advantages and mathematical channels, then
            // copies the lists into scopedoref and the panel scopes and re-centres the cursor.
            CanalSettings dlgCanalSettings = new CanalSettings();
            int offset = 0;
            // With NV laps the table read is NV + 1, the last lap table (NV = 3 reads table 4).
            // With NV = 0 it reads table 0.
            if (ListaComps[comp].NV != 0)
            {
                offset = ListaComps[comp].NV + 1;
            }
            // BorrarComp runs before any list is rebuilt, only when borrar is true.
            if (borrar) { BorrarComp(comp); }

            DataTable dt = ListaFireFile[ListaComps[comp].NFF].Datos.Tables[offset];
            int NumDatos = dt.Rows.Count;
            double[] datos = new double[NumDatos];

            int rowid = 0;
            double value = 0;

            //lista de canales
            List<string> canalesSplit = DatosCanales.GetListaCanalesInternosSplit();

            //lista de canales matematicos
            List<string> canalesMatSplit = DatosCanales.GetListaCanalesMatematicoSplit();

            //preobtener offsets
            int[] offsetsCanales = new int[canalesSplit.Count];
            // Channel offsets and column indexes are looked up once per call instead of once per
            // row. IndexOf gives -1 for a channel the table lacks.
            for (int i = 0; i < canalesSplit.Count; i++)
            {
                offsetsCanales[i] = GetOffsetListaCanal(canalesSplit[i]);
            }

            //preobtener offsets
            int[] indicesColumnas = new int[canalesSplit.Count];
            for (int i = 0; i < canalesSplit.Count; i++)
            {
                indicesColumnas[i] = dt.Columns.IndexOf(canalesSplit[i]);
            }


            // Every channel list becomes NumDatos zeros, so channels without a matching column
            // keep zero data at the new length.
            foreach (List<double> l in ListaComps[comp].ListaDatos)
            {
                l.Clear();
                l.AddRange(datos);
            }
            // The min and max seeds are extreme values that any real sample replaces. A channel
            // with no column keeps 99999999 as its min and -99999999 as its max.
            foreach (List<double> l in ListaComps[comp].ListaMin)
                l[0] = 99999999;
            foreach (List<double> l in ListaComps[comp].ListaMax)
                l[0] = -99999999;


            //ANALIZAR SOLO EL CANAL ESPECIFICO
            //BARRAS DE PROGRESO
            OpenGUI.Mostrar(true);
            OpenGUI.Texto = "Actualizando gráficos...";
            OpenGUI.Porcentaje = 0;

            //ACTUALIZAR ARREGLO
            rowid = 0;
            value = 0;
            int offsetCanal = 0;
            for (int i = 0; i < NumDatos; i++)
            {
                DataRow myRow = dt.Rows[i];

                int canalCount = canalesSplit.Count;
                for (int nc = 0; nc < canalCount; nc++)
                {

                    int offsetColumna = indicesColumnas[nc];
                    if (offsetColumna != -1)
                    {
                        value = Convert.ToDouble(myRow[offsetColumna]);

                        offsetCanal = offsetsCanales[nc];
                        ListaComps[comp].ListaDatos[offsetCanal][rowid] = value;


                        //ACTUALIZAR MIN Y MAX
                        if (value < ListaComps[comp].ListaMin[offsetCanal][0]) { ListaComps[comp].ListaMin[offsetCanal][0] = value; }
                        if (value > ListaComps[comp].ListaMax[offsetCanal][0]) { ListaComps[comp].ListaMax[offsetCanal][0] = value; }
                    }
                }
                rowid++;
                // The progress bar updates every 500 rows; with 2000 rows it shows 25, 50, 75 and
                // 100 percent.
                if (rowid % 500 == 0) { OpenGUI.Porcentaje = rowid * 100 / NumDatos; }
            }
            OpenGUI.Cerrar();
            Application.DoEvents();


            int OffsetCanal_x;
            int erroreslider = 0;
            if ((EJEX == EJEXenum.xDis) || (EJEX == EJEXenum.xPos))
            {

                // Advantages are rebuilt only in distance or position mode, and only when
                // comparison 0 has laps. Comparison 0's time curve is plotted once, and
                // comparisons 1 to 3 are handled only if loaded.
                if (ListaComps[0].NV != 0)
                {
                    //priemero los datos para la vuelta de referencia //el resto va a ser el mismo numero de datos.. por
                    //eso pre calculamos la distancia del comp 0 y lo omitimos del bucle
                    OffsetCanal_x = EJEX == EJEXenum.xDis ? GetOffsetListaCanal("adist") : GetOffsetListaCanal("apos");
                    scopedoref.Channels[GetOffsetCanal("atiem", 0)].Data.SetXYData(ListaComps[0].ListaDatos[OffsetCanal_x].ToArray(), ListaComps[0].ListaDatos[GetOffsetListaCanal("atiem")].ToArray());

                    // Each loaded comparison recomputes its advantage here, not only the one just
                    // loaded, because all of them depend on comparison 0.
                    for (int i = 1; i < 4; i++)
                    {
                        if (ListaComps[i].Load)
                        {
                            //tiempo
                            scopedoref.Channels[GetOffsetCanal("atiem", i)].Data.SetXYData(ListaComps[i].ListaDatos[OffsetCanal_x].ToArray(), ListaComps[i].ListaDatos[GetOffsetListaCanal("atiem")].ToArray());
                            //datos
                            if (EJEX == EJEXenum.xDis)
                            {
                                scopedoref.Channels[GetOffsetCanal("adist", i)].Data.SetXYData(ListaComps[i].ListaDatos[OffsetCanal_x].ToArray(), ListaComps[i].ListaDatos[GetOffsetListaCanal("adist")].ToArray());
                            }
                            else
                            {
                                scopedoref.Channels[GetOffsetCanal("apos", i)].Data.SetXYData(ListaComps[i].ListaDatos[OffsetCanal_x].ToArray(), ListaComps[i].ListaDatos[GetOffsetListaCanal("apos")].ToArray());
                            }
                            //ventaja
                            bool error = false;
                            double[] vent;
                            // erroreslider counts calls across all comparisons and is never reset
                            // between them, so ten failed calls in total end every retry loop and
                            // raise the message below.
                            do
                            {
                                vent = Calcular_Ventajas(i, out error);
                                erroreslider++;
                            } while (error && erroreslider < 10);

                            int offcanal1 = GetOffsetListaCanal("ventaja");
                            ListaComps[i].ListaDatos[offcanal1].Clear();
                            ListaComps[i].ListaDatos[offcanal1].AddRange(vent);
                            // The advantage channel's min and max come from GetMaxChannel and
                            // GetMinChannel over the new values, seeded with -999999 and 999999.
                            ListaComps[i].ListaMax[offcanal1][0] = GetMaxChannel(vent, -999999);
                            ListaComps[i].ListaMin[offcanal1][0] = GetMinChannel(vent, 999999);
                            scopedoref.Channels[GetOffsetCanal("ventaja", i)].Data.SetXYData(ListaComps[i].ListaDatos[OffsetCanal_x].ToArray(), ListaComps[i].ListaDatos[offcanal1].ToArray());
                        }
                    }
                }
            }
            if (erroreslider >= 10)
            {
                MessageBox.Show("Error en el calculo de ventajas");
            }


            //CANALES MATEMATICOS
            //a esta funcion hay que pasarle los canales nuevos, que hemos metido un rato antes
            OpenGUI.Mostrar(true);
            OpenGUI.Texto = "Calculando canales matemáticos...";
            OpenGUI.Porcentaje = 50;
            // Mathematical channels run after the raw and advantage lists are filled, so they can
            // use those values.
            for (int i = 0; i < canalesMatSplit.Count; i++)
            {
                Calcular_CanalesMatematicos(canalesMatSplit[i], comp);
            }
            OpenGUI.Cerrar();





            ////Update the chart data
            OpenGUI.Mostrar(true);
            OpenGUI.Texto = "Actualizando datos...";
            // The X data is the distance, time or position list of this comparison, chosen by
            // EJEX.
            int offsetdistemp = (EJEX == EJEXenum.xDis) ? GetOffsetListaCanal("adist") : (EJEX == EJEXenum.xTie ? GetOffsetListaCanal("atiem") : GetOffsetListaCanal("apos"));
            double[] xdata = ListaComps[comp].ListaDatos[offsetdistemp].ToArray();

            int channelsCount = DatosCanales.GListaCanalesTotalSplitCount;
            for (int i = 0; i < channelsCount; i++)
            {
                int c = GetOffsetListaCanal(DatosCanales.GListaCanalesTotalSplit[i]);
                // Each channel gets four consecutive slots after the first 8, one per comparison:
                // channel 2 of comparison 1 goes to 8 + 2 * 4 + 1 = 17.
                scopedoref.Channels[(8 + (i * 4)) + comp].Data.SetXYData(xdata, ListaComps[comp].ListaDatos[c].ToArray());
            }
            OpenGUI.Cerrar();



            int offsettemp;
            double[] xdatatemp;
            int offsettempup1;
            int offsettempup2;
            int offsettempmi1;
            int offsettempmi2;
            int offsettemp1;
            int offsettemp2;

            // These indexes come from GetOffsetListaCanal, while the loop above used the channel's
            // position in GListaCanalesTotalSplit. They reach the same slot only where the two
            // agree.
            offsettemp = 8 + (offsetdistemp * 4) + comp;
            // The Y data of the X-axis channel's slot is the X array written above, and all six
            // panel channels reuse it.
            xdatatemp = scopedoref.Channels[offsettemp].Data.GetYData();
            //ARRIBA IZQUIERDA
            offsettempup1 = 8 + GetOffsetListaCanal(GS.canalUPIZQ) * 4 + comp;
            // Each panel scope holds the left-hand channel of comparison comp at index comp and
            // the right-hand one at comp + 4. The channel shown on each side comes from the GS
            // settings.
            scopeup.Channels[comp].Data.SetXYData(xdatatemp, scopedoref.Channels[offsettempup1].Data.GetYData());
            //ARRIBA DERECHA
            offsettempup2 = 8 + GetOffsetListaCanal(GS.canalUPDER) * 4 + comp;
            scopeup.Channels[comp + 4].Data.SetXYData(xdatatemp, scopedoref.Channels[offsettempup2].Data.GetYData());
            //MEDIO IZQUIERDA
            offsettempmi1 = 8 + GetOffsetListaCanal(GS.canalMIIZQ) * 4 + comp;
            scopemi.Channels[comp].Data.SetXYData(xdatatemp, scopedoref.Channels[offsettempmi1].Data.GetYData());
            //MEDIO DERECHA
            offsettempmi2 = 8 + GetOffsetListaCanal(GS.canalMIDER) * 4 + comp;
            scopemi.Channels[comp + 4].Data.SetXYData(xdatatemp, scopedoref.Channels[offsettempmi2].Data.GetYData());
            //ABAJO IZQUIERDA
            offsettemp1 = 8 + GetOffsetListaCanal(GS.canalDOIZQ) * 4 + comp;
            scopedo.Channels[comp].Data.SetXYData(xdatatemp, scopedoref.Channels[offsettemp1].Data.GetYData());
            //ABAJO DERECHA
            offsettemp2 = 8 + GetOffsetListaCanal(GS.canalDODER) * 4 + comp;
            scopedo.Channels[comp + 4].Data.SetXYData(xdatatemp, scopedoref.Channels[offsettemp2].Data.GetYData());
            //PONERLE COLORES CORREPSONDIENTES

            ConfigCanales_Cambio();

            // The cursor is set to half the visible span, not its midpoint: with CurrentMin 100
            // and CurrentMax 500 it lands at 200.
            CursorPosX = (scopedoref.XAxis.CurrentMax - scopedoref.XAxis.CurrentMin) / 2;
            scopedo.Cursors[0].Position.X = CursorPosX;
            scopedoref.Cursors[0].Position.X = CursorPosX;
            scopemi.Cursors[0].Position.X = CursorPosX;
            scopeup.Cursors[0].Position.X = CursorPosX;
            // DeterminarCompaLarga must run before CursorPosInterpolado so that CompLarga reflects
            // the data just loaded.
            ActualizarDatosLinea();
            ActualizarMenuGrafico();
            DeterminarCompaLarga();
            CursorPosInterpolado(CursorPosX);
            GC.Collect();

        }
        private void CursorPosInterpolado(double outx)
        {

            // Interpolates every displayed channel, plus latitude and longitude, of each loaded
            // comparison at X = outx, then refreshes the cursor table, the line panel and the axis
            // label.
            int offsetsXAxis = 0;
            switch (EJEX)
            {
                case EJEXenum.xDis: offsetsXAxis = GetOffsetListaCanal("adist"); break;
                case EJEXenum.xTie: offsetsXAxis = GetOffsetListaCanal("atiem"); break;
                case EJEXenum.xPos: offsetsXAxis = GetOffsetListaCanal("apos"); break;
            }


            //por cada xml cargado
            for (int i = 0; i < 4; i++)
                if (ListaComps[i].Load)
                {

                    List<double> listadatos = ListaComps[i].ListaDatos[offsetsXAxis];

                    // List.BinarySearch needs the X list in ascending order. When there is no
                    // exact match it returns the complement of the insertion point.
                    int index = listadatos.BinarySearch(outx);

                    int i1; int i2;
                    if (index < 0)
                    {
                        i2 = ~index;
                        i1 = i2 - 1;
                    }
                    else { i1 = index; i2 = index; }
                    // Clamping handles the ends. With X list [0, 10, 20], outx 15 gives i1 = 1, i2
                    // = 2. outx 25 gives i1 = i2 = 2, and outx -5 gives i1 = i2 = 0, so outside
                    // the data the edge value is held.
                    if (i1 < 0) { i1 = 0; }
                    if (i2 >= ListaComps[i].Items) { i2 = ListaComps[i].Items - 1; }

                    double vx1 = listadatos[i1];
                    double vx2 = listadatos[i2];

                    double PROP;
                    // Equal X values, including an exact match, give PROP 0, which returns the
                    // first sample's value and avoids dividing by zero.
                    if (vx1 == vx2)
                    {
                        PROP = 0;
                    }
                    else
                    {
                        PROP = (outx - vx1) / (vx2 - vx1);
                    }

                    //obtenemos la lista de los canales para mostrar en el panel
                    List<string> canalesToShow = DatosCanales.GListaCanalesTotalSplit;

                    for (int k = 0; k < canalesToShow.Count; k++)
                    {
                        int offset = GetOffsetListaCanal(canalesToShow[k]);

                        double vy1 = ListaComps[i].ListaDatos[offset][i1];
                        double vy2 = ListaComps[i].ListaDatos[offset][i2];
                        double vuelta_out = (vy1 + ((vy2 - vy1) * PROP));
                        // DatosCursor stores four slots per channel, one per comparison, at offset
                        // * 4 + comparison.
                        DatosCursor.ListaDatos[offset * 4 + i] = vuelta_out;
                    }

                    int off_latitud = GetOffsetListaCanal("lati");
                    int off_longitud = GetOffsetListaCanal("long");

                    double vg1 = ListaComps[i].ListaDatos[off_latitud][i1];
                    double vg2 = ListaComps[i].ListaDatos[off_latitud][i2];

                    // The cursor's latitude and longitude are interpolated with the same PROP, so
                    // the map point matches the chart cursor.
                    ListaComps[i].CCursorLati = (vg1 + ((vg2 - vg1) * PROP));

                    vg1 = ListaComps[i].ListaDatos[off_longitud][i1];
                    vg2 = ListaComps[i].ListaDatos[off_longitud][i2];
                    ListaComps[i].CCursorLong = (vg1 + ((vg2 - vg1) * PROP));
                }

            // The cursor table is loaded only after every comparison has written its slots.
            DatosCursor.CargarDatos_Tabla();
            //APARTIR DE AQUI PASADO A DATOS CURSOR

            if (DatosDODER.Visible)
            {
                CargarDatosCursorenLinea(outx);
            }

            // The label and notification use CursorPosX, not outx, together with scopedo's visible
            // range.
            double Xmin = scopedo.XAxis.CurrentMin;
            double Xmax = scopedo.XAxis.CurrentMax;


            if (EJEX == EJEXenum.xDis)
            {
                NotifyCursorGrafico_Pos(new CursorPosEventArgs(Xmin, Xmax, CursorPosX));
                scopedo.XAxis.AxisLabel.Text = "DISTANCIA(m): " + CursorPosX.ToString("N0");
            }
            else
            {
                if (EJEX == EJEXenum.xTie)
                {
                    // In time mode the cursor value is rounded to the nearest integer before
                    // Tiempo_a_string formats it.
                    scopedo.XAxis.AxisLabel.Text = "TIEMPO: " + Tiempo_a_string(Convert.ToInt32(CursorPosX), true);
                    NotifyCursorGrafico_Pos(new CursorPosEventArgs(Xmin, Xmax, CursorPosX));
                }
                else
                {
                    if (EJEX == EJEXenum.xPos)
                    {
                        NotifyCursorGrafico_Pos(new CursorPosEventArgs(Xmin, Xmax, CursorPosX));
                        scopedo.XAxis.AxisLabel.Text = "POSICION: " + CursorPosX.ToString("G");
                    }
                }
            }
        }

        /// <summary>
        /// Linear interpolation: py1 10, py2 20, PROP 0.25 gives 12.5.
        /// </summary>
        private double DoInterpolacionLineal(double py1, double py2, double PROP)
        {
            return py1 + ((py2 - py1) * PROP);
        }
        /// <summary>
        /// Returns where valor lies between p1 and p2 as a fraction of the gap, in either order: p1
        /// 10, p2 20, valor 15 gives 0.5, and valor 25 gives 0.
        /// </summary>
        private double DoCalculoPROP(double p1, double p2, double valor)
        {
            double py1p = p1;
            double py2p = p2;
            double PROP;
            if ((py1p >= valor && py2p <= valor) || (py1p <= valor && py2p >= valor))
            {
                // When p1, p2 and valor are all equal, this divides zero by zero and returns NaN.
                PROP = Math.Abs((py1p - valor) / (py2p - py1p));
            }
            else
            {
                PROP = 0;
            }
            return PROP;
        }

        /// <summary>
        /// Sets CompLarga to the loaded comparison whose last X value is largest. Ties keep the
        /// lower index, and when none is loaded the result is 0.
        /// </summary>
        private void DeterminarCompaLarga()
        {
            int offsets = 0;
            switch (EJEX)
            {
                case EJEXenum.xDis: { offsets = GetOffsetListaCanal("adist"); break; }
                case EJEXenum.xTie: { offsets = GetOffsetListaCanal("atiem"); break; }
                case EJEXenum.xPos: { offsets = GetOffsetListaCanal("apos"); break; }
            }
            double Ultimadistancia = -99999999;
            int Uoffset = 0;

            for (int i = 0; i < 4; i++)
            {
                if (ListaComps[i].Load)
                {
                    // The last sample is read at Items - 1, so Items must match the list length.
                    if (ListaComps[i].ListaDatos[offsets][ListaComps[i].Items - 1] > Ultimadistancia)
                    {
                        Uoffset = i;
                        Ultimadistancia = ListaComps[i].ListaDatos[offsets][ListaComps[i].Items - 1];
                    }
                }
            }
            CompLarga = Uoffset;

        }

        //---
        private double GetCanalAtCursor(double outx, int offsetsacalref)
        {
            // Moving cursor 0 of scopedoref is a side effect of the read. Any exception, including
            // an empty result, returns 0.
            scopedoref.Cursors[0].Position.X = outx;
            try { return scopedoref.Channels[offsetsacalref].GetYPointsAtValue(scopedoref.Cursors[0].Position.X)[0]; }
            catch { return 0; }
        }

        //---
        private double[] Calcular_Ventajas(int comp, out bool error)
        {
            //Calcula la ventaja con respecto a la primera vuelta calculando el canal adist
            //y el comp 0 debe de estar cargado
            error = false;
            // Returns, for each sample of comparison comp, its time minus comparison 0's time at
            // the same distance or position, so a positive value means comp took longer. error is
            // always set to false here.
            int OffsetCanalX = EJEX == EJEXenum.xDis ? GetOffsetListaCanal("adist") : GetOffsetListaCanal("apos");
            int OffsetSeccionRef = GetOffsetListaCanal("atiem");

            double[] Xsection_active = ListaComps[comp].ListaDatos[OffsetCanalX].ToArray();
            double[] Ysection_active = ListaComps[comp].ListaDatos[OffsetSeccionRef].ToArray();
            double[] Xsection_ref = ListaComps[0].ListaDatos[OffsetCanalX].ToArray();
            double[] Tsection_ref = ListaComps[0].ListaDatos[OffsetSeccionRef].ToArray();
            double[] Saveventaja = new double[Xsection_active.Length];

            //ajusate del comp actual a la curva de comparacion

            int Num = Xsection_ref.Length;
            int n = 0;
            for (int i = 0; i < Xsection_active.Length; i++)
            {
                double x = Xsection_active[i];
                // Array.BinarySearch requires comparison 0's X values to be ascending. The
                // bracketing and clamping follow the same rules as CursorPosInterpolado.
                int index = Array.BinarySearch(Xsection_ref, x);
                int i1;
                int i2;

                if (index < 0) { i2 = ~index; i1 = i2 - 1; } else { i1 = index; i2 = index; }
                if (i1 < 0) { i1 = 0; }
                if (i2 >= Num) { i2 = Num - 1; }

                double vx1 = Xsection_ref[i1];
                double vx2 = Xsection_ref[i2];
                double ty1 = Tsection_ref[i1];
                double ty2 = Tsection_ref[i2];


                double vuelta = 0;
                // With reference X [0, 100, 200] and times [0, 10, 18], a sample at X = 150
                // interpolates to 14. Past either end, the edge time is used.
                if (vx1 == vx2) { vuelta = ty1; } else { double PROP = (x - vx1) / (vx2 - vx1); vuelta = (ty1 + ((ty2 - ty1) * PROP)); }

                // Continuing the example, a sample time of 15 at X = 150 gives an advantage of 1.
                // The array has one entry per sample of comp.
                double lavent = Ysection_active[i] - vuelta;
                Saveventaja[n] = lavent;
                n++;
            }
            return Saveventaja;
        }


    }
}
