/*
 * Drives the chart control's cursor readout, panel layout, computed channels, highlighting,
 * printing and image export. Up to four comparisons are kept in ListaComps. Slot 0 is labelled PM
 * and slots 1–3 are C1–C3, and a channel's data is addressed as GetOffsetListaCanal(name)*4 +
 * comp. CursorPos reads each loaded comparison's value at the cursor X from the scopedoref
 * channels and stores it in DatosCursor and the GPS fields of ListaComps. It then fills the line
 * panels through CargarDatosCursorenLinea and raises NotifyCursorGrafico_Pos with the visible
 * range and the cursor, given directly in distance mode or converted to distance in time mode. Two
 * drag handles resize the stacked scope panels and save the heights through ClaseINI, and printing
 * and BMP export both draw the scopes into one bitmap built by GetBMP.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using Mitov.PlotLab;
using Mitov.SignalLab;
using MTPARSERCOMLib;

namespace WelleNor
{
    /// <summary>
    /// Esta clase pinta las gráficas de los canales en Wellenor Analiza. 
    /// </summary>
    public partial class FormGrafico : UserControl
    {
        #region CursorPosition
        /// <summary>
        /// Este método actualiza las posiciones X de la recta vertical de extremo a extremo de los charts.
        /// </summary>
        /// <param name="outx">Coordenada X a partir de la xchange performed.</param>
        private void CursorPos(double outx)
        {
            // Xmin and Xmax are read further down and passed on only in the distance branch.
            double Xmin, Xmax;
            // Refreshing every channel's cursor value is the slow part, so it runs only when
            // actualizarcanales is set or agregarValoresToolStripMenuItem is checked. Otherwise
            // DatosCursor keeps the values from an earlier call.
            if (actualizarcanales || agregarValoresToolStripMenuItem.Checked)
            {
                //primero en lo datos de cursor. (Lo que lleva mas tiempo...)
                double y = 0;
                // comp walks the four comparison slots. Slot 1 is not read directly here:
                // CursorPosInterpolado handles it instead, and it is called whether or not slot 1
                // is loaded.
                for (int comp = 0; comp < 4; comp++)
                {
                    if (comp != 1)
                    {
                        if (ListaComps[comp].Load)
                        {
                            // After its first 8 channels, scopedoref holds one display channel per
                            // comparison for each channel name, at 8 + offset*4 + comp. For offset
                            // 2 and comp 3 that is channel 19, and the value lands in DatosCursor
                            // slot 11.
                            foreach (String item in DatosCanales.GListaCanalesTotalSplit)
                            {
                                try
                                {
                                    // GetYPointsAtValue returns the Y values found at X = outx,
                                    // and only the first one is kept.
                                    y = ((DisplayChannel)scopedoref.Channels[8 + (GetOffsetListaCanal(item) * 4) + comp]).GetYPointsAtValue(outx)[0];
                                }
                                catch
                                {
                                    // Any exception stores 0 for that channel, so one failing read
                                    // does not stop the remaining channels.
                                    y = 0;
                                }
                                // The slot index leaves out the 8-channel offset that the scope
                                // index uses, so DatosCursor starts at 0 for offset 0, comp 0.
                                DatosCursor.ListaDatos[(GetOffsetListaCanal(item) * 4) + comp] = y;
                            }
                        }
                    }
                    else
                    {
                        //para valores interpolados estado ECO y Diesel
                        CursorPosInterpolado(outx);
                    }
                }
                // The table is rebuilt once, after all comparisons have been written.
                DatosCursor.CargarDatos_Tabla();
            }
            //puntos de extremo lati y long. de todos los chart para el InstrumentLab de GpsMap
            for (int comp = 0; comp < 4; comp++)
            {
                // Latitude and longitude at the cursor are refreshed for every loaded comparison
                // whether or not the slow block above ran. They use the same 8 + offset*4 + comp
                // addressing with the lati and long channels.
                if (ListaComps[comp].Load)
                {
                    try
                    {
                        ListaComps[comp].CCursorLati = ((DisplayChannel)scopedoref.Channels[8 + (GetOffsetListaCanal("lati") * 4) + comp]).GetYPointsAtValue(outx)[0];
                        ListaComps[comp].CCursorLong = ((DisplayChannel)scopedoref.Channels[8 + (GetOffsetListaCanal("long") * 4) + comp]).GetYPointsAtValue(outx)[0];
                    }
                    catch
                    {
                        // If either read throws, both values are reset to 0, so a latitude is
                        // never left paired with a failed longitude.
                        ListaComps[comp].CCursorLati = 0;
                        ListaComps[comp].CCursorLong = 0;
                    }
                }
            }
            //estatus del objeto de velocimetro y panel derecho (DatosDODER)
            if (DatosDODER.Visible)
            {
                // The line panels are filled only while DatosDODER is visible. They read
                // DatosCursor, so they show whatever the loop above last stored.
                CargarDatosCursorenLinea(outx);
            }

            // Xmin and Xmax come from the visible range of scopedo, not of scopedoref.
            Xmin = ((BasicScopeXAxis)scopedo.XAxis).CurrentMin;
            Xmax = ((BasicScopeXAxis)scopedo.XAxis).CurrentMax;//y despues en el cursor y las etiquetas

            // In distance mode the X axis is already in metres, so the range and CursorPosX are
            // sent unchanged and the label shows CursorPosX with no decimals.
            if (xDistancia)
            {
                try
                {
                    NotifyCursorGrafico_Pos(new CursorPosEventArgs(Xmin, Xmax, CursorPosX));
                    ((OptionalLabel)scopedo.XAxis.AxisLabel).Text = "DISTANCIA(m): " + CursorPosX.ToString("N0");
                }
                catch (SystemException e)
                {
                    // Errors are shown in a message box and not rethrown, so the cursor keeps
                    // working after a failure.
                    MessageBox.Show(e.ToString());
                }
            }
            else
            {
                // In time mode the X axis is in milliseconds. The adist channel of CompLarga,
                // located through GetOffsetCanal, is sampled to turn the left edge, right edge and
                // cursor into distances.
                int aOffset = GetOffsetCanal("adist", CompLarga);
                ((OptionalLabel)scopedo.XAxis.AxisLabel).Text = "TIEMPO(mS): " + Tiempo_a_string(Convert.ToInt32(CursorPosX), true);
                // nm, na and ca become the distances at the left edge, right edge and cursor, in
                // the same argument order as the distance branch.
                double nm = 0, na = 0, ca = 0;
                try
                {
                    //para la etiqueta
                    if (((DisplayAxis)scopedoref.XAxis).CurrentMax < ListaComps[CompLarga].ListaMax[GetOffsetListaCanal("atiem")][0])
                    {
                        // When the view ends before CompLarga's recorded time maximum, the right
                        // edge is sampled 0.1% inside CurrentMax. For example, a max of 60000 ms
                        // is sampled at 59940.
                        na = ((DisplayChannel)scopedoref.Channels[aOffset]).GetYPointsAtValue(((DisplayAxis)scopedoref.XAxis).CurrentMax - (((DisplayAxis)scopedoref.XAxis).CurrentMax * 0.001))[0];
                    }
                    else
                    {
                        // When the view reaches past the end of the recording, the recorded
                        // distance maximum is used instead of a sample.
                        na = ListaComps[CompLarga].ListaMax[GetOffsetListaCanal("adist")][0];
                    }

                    //para el InstrumentLab
                    if (CursorPosX < ListaComps[CompLarga].ListaMax[GetOffsetListaCanal("atiem")][0])
                    {
                        // The cursor follows the same rule: it is sampled while inside the
                        // recorded time and otherwise clamped to the recorded distance maximum.
                        ca = ((DisplayChannel)scopedoref.Channels[aOffset]).GetYPointsAtValue(CursorPosX)[0];
                    }
                    else
                    {
                        ca = ListaComps[CompLarga].ListaMax[GetOffsetListaCanal("adist")][0];
                    }
                    // The left edge is sampled 0.1% past CurrentMin. With CurrentMin 0 the sample
                    // is taken exactly at 0.
                    nm = ((DisplayChannel)scopedoref.Channels[aOffset]).GetYPointsAtValue(((DisplayAxis)scopedoref.XAxis).CurrentMin + (((DisplayAxis)scopedoref.XAxis).CurrentMin * 0.001))[0];

                    NotifyCursorGrafico_Pos(new CursorPosEventArgs(nm, na, ca));
                }
                catch (SystemException e)
                {
                    MessageBox.Show("CURSOR POS" + e.ToString());
                }
            }
        }
        /// <summary>
        /// El metodo carga el estado del panel asignado a Posición del Cursor en el gráfico.
        /// </summary>
        /// <param name="outx">Posición del cursor dentro del chart.</param>
        private void CargarDatosCursorenLinea(double outx)
        {
            // Each panel's PRES string is used as the numeric format for the values shown in that
            // panel.
            string PRESUP = DatosUPIZQ.PRES;
            string PRESMI = DatosMIIZQ.PRES;
            string PRESDO = DatosDOIZQ.PRES;
            string PRESUPD = DatosUPDER.PRES;
            string PRESMID = DatosMIDER.PRES;
            string PRESDOD = DatosDODER.PRES;

            string pres = "PM:";
            // Each loaded comparison writes its own labelled line into all six panels. Comp 0 goes
            // to LPM with prefix PM:, and comps 1–3 go to LC1–LC3 with C1:–C3:. Lines of unloaded
            // comparisons are left as they were.
            for (int comp = 0; comp < 4; comp++)
            {
                if (ListaComps[comp].Load)
                {
                    if (comp == 0)
                    {
                        pres = "PM:";
                        // The value index is the panel's assigned channel offset times 4 plus the
                        // comparison, matching the layout CursorPos writes into DatosCursor.
                        DatosUPIZQ.LPM = pres + DatosCursor.ListaDatos[(GetOffsetListaCanal(GS.canalUPIZQ) * 4) + comp].ToString(PRESUP);
                        DatosMIIZQ.LPM = pres + DatosCursor.ListaDatos[(GetOffsetListaCanal(GS.canalMIIZQ) * 4) + comp].ToString(PRESMI);
                        DatosDOIZQ.LPM = pres + DatosCursor.ListaDatos[(GetOffsetListaCanal(GS.canalDOIZQ) * 4) + comp].ToString(PRESDO);
                        DatosUPDER.LPM = pres + DatosCursor.ListaDatos[(GetOffsetListaCanal(GS.canalUPDER) * 4) + comp].ToString(PRESUPD);
                        DatosMIDER.LPM = pres + DatosCursor.ListaDatos[(GetOffsetListaCanal(GS.canalMIDER) * 4) + comp].ToString(PRESMID);
                        DatosDODER.LPM = pres + DatosCursor.ListaDatos[(GetOffsetListaCanal(GS.canalDODER) * 4) + comp].ToString(PRESDOD);
                    }
                    if (comp == 1)
                    {
                        pres = "C1:";
                        DatosUPIZQ.LC1 = pres + DatosCursor.ListaDatos[(GetOffsetListaCanal(GS.canalUPIZQ) * 4) + comp].ToString(PRESUP);
                        DatosMIIZQ.LC1 = pres + DatosCursor.ListaDatos[(GetOffsetListaCanal(GS.canalMIIZQ) * 4) + comp].ToString(PRESMI);
                        DatosDOIZQ.LC1 = pres + DatosCursor.ListaDatos[(GetOffsetListaCanal(GS.canalDOIZQ) * 4) + comp].ToString(PRESDO);
                        DatosUPDER.LC1 = pres + DatosCursor.ListaDatos[(GetOffsetListaCanal(GS.canalUPDER) * 4) + comp].ToString(PRESUPD);
                        DatosMIDER.LC1 = pres + DatosCursor.ListaDatos[(GetOffsetListaCanal(GS.canalMIDER) * 4) + comp].ToString(PRESMID);
                        DatosDODER.LC1 = pres + DatosCursor.ListaDatos[(GetOffsetListaCanal(GS.canalDODER) * 4) + comp].ToString(PRESDOD);
                    }
                    if (comp == 2)
                    {
                        pres = "C2:";
                        DatosUPIZQ.LC2 = pres + DatosCursor.ListaDatos[(GetOffsetListaCanal(GS.canalUPIZQ) * 4) + comp].ToString(PRESUP);
                        DatosMIIZQ.LC2 = pres + DatosCursor.ListaDatos[(GetOffsetListaCanal(GS.canalMIIZQ) * 4) + comp].ToString(PRESMI);
                        DatosDOIZQ.LC2 = pres + DatosCursor.ListaDatos[(GetOffsetListaCanal(GS.canalDOIZQ) * 4) + comp].ToString(PRESDO);
                        DatosUPDER.LC2 = pres + DatosCursor.ListaDatos[(GetOffsetListaCanal(GS.canalUPDER) * 4) + comp].ToString(PRESUPD);
                        DatosMIDER.LC2 = pres + DatosCursor.ListaDatos[(GetOffsetListaCanal(GS.canalMIDER) * 4) + comp].ToString(PRESMID);
                        DatosDODER.LC2 = pres + DatosCursor.ListaDatos[(GetOffsetListaCanal(GS.canalDODER) * 4) + comp].ToString(PRESDOD);
                    }
                    if (comp == 3)
                    {
                        pres = "C3:";
                        DatosUPIZQ.LC3 = pres + DatosCursor.ListaDatos[(GetOffsetListaCanal(GS.canalUPIZQ) * 4) + comp].ToString(PRESUP);
                        DatosMIIZQ.LC3 = pres + DatosCursor.ListaDatos[(GetOffsetListaCanal(GS.canalMIIZQ) * 4) + comp].ToString(PRESMI);
                        DatosDOIZQ.LC3 = pres + DatosCursor.ListaDatos[(GetOffsetListaCanal(GS.canalDOIZQ) * 4) + comp].ToString(PRESDO);
                        DatosUPDER.LC3 = pres + DatosCursor.ListaDatos[(GetOffsetListaCanal(GS.canalUPDER) * 4) + comp].ToString(PRESUPD);
                        DatosMIDER.LC3 = pres + DatosCursor.ListaDatos[(GetOffsetListaCanal(GS.canalMIDER) * 4) + comp].ToString(PRESMID);
                        DatosDODER.LC3 = pres + DatosCursor.ListaDatos[(GetOffsetListaCanal(GS.canalDODER) * 4) + comp].ToString(PRESDOD);
                    }
                }

            }
        }
        #endregion
        #region METODOS AUXILIARES PRIVATE
        /// <summary>
        /// Este metodo recarga todos los archivos abiertos en los componentes que estan en uso. Su uso mas importante es para refrescar un archivo despues de haberle hecho algun calulo.
        /// </summary>
        public void ReloadAll()//recarga los que ya estan abiertos...
        {
            // Only slots whose Load flag is set are reloaded, each in place with the true flag
            // passed to CargarFireFiles.
            for (int comp = 0; comp < 4; comp++)
            {
                if (ListaComps[comp].Load)
                {
                    CargarFireFiles(comp, true);
                }
            }
        }
        /// <summary>
        /// Convierte el tiempo en miliseg. a un string de tiempo con formato MM:SS.mmm
        /// </summary>
        /// <param name="tiempo">Ingrese el tiempo en milisec.</param>
        /// <param name="vuelta">TRUE==Formato con referencia a minutos / FALSE==Formato con referencia a segundos</param>
        /// <returns>Retorna tiempo en string de formato MM:SS.mmm o SS.mmm</returns>
        public string Tiempo_a_string(int tiempo, bool vuelta)
        {
            int segundi, mili, minutosi;
            Boolean positivo = false;
            if (tiempo >= 0)
            {
                positivo = true;
            }

            // The sign is saved first and the split is done on the absolute value. For example,
            // -75123 gives segundi 75 and mili 123, then minutosi 1 and segundi 15.
            tiempo = Math.Abs(tiempo);
            segundi = tiempo / 1000;
            mili = tiempo - (segundi * 1000);
            minutosi = segundi / 60;
            segundi = segundi - (minutosi * 60);

            // With vuelta that prints -01:15.123. Without it, the minutes are dropped and it
            // prints -15.123, so times of a minute or more show only their seconds part.
            if (vuelta)
            {//caso que hay vueltas con pit stop'ss...
                if (positivo)
                    return minutosi.ToString("00") + ":" + segundi.ToString("00") + "." + mili.ToString("000");
                else
                    return "-" + minutosi.ToString("00") + ":" + segundi.ToString("00") + "." + mili.ToString("000");
            }
            else
            {//caso del reloj que muestra un rodado y sin vueltas con pit stop'ss...
                if (positivo)
                    return segundi.ToString("00") + "." + mili.ToString("000");
                else
                    return  "-" + segundi.ToString("00") + "." + mili.ToString("000");
            }
        }
        #endregion

        #region CONTROLES DE LA PANTALLA.
        /// <summary>
        /// Unloads every loaded comparison and raises Quita_Comp for each, then loads the whole
        /// selected file into slot 0.
        /// </summary>
        private void toolStripMenuItemTodoaPM_Click(object sender, EventArgs e)//ahora no solo a pm (lo muevo a main), si no a todo!!!
        {
            for (int i = 0; i < 4; i++)
            {
                if (ListaComps[i].Load)
                {
                    BorrarComp(i);
                    // Load is cleared before Quita_Comp is raised for that slot.
                    ListaComps[i].Load = false;

                    Quita_Comp(this, new TiemposEventArgs(i));
                }
            }
            //PM
            ListaComps[0].NV = 0;
            // Slot 0 takes the currently selected file, and NV and NCC are reset to 0.
            ListaComps[0].NFF = CurrenArchivoSeleccionado;
            ListaComps[0].NCC = 0;
            ListaComps[0].Load = true;
            // The slot text combines the file name and its total time string from ListaFireFile.
            ListaComps[0].Texto = "PM:" + ListaFireFile[ListaComps[0].NFF].MFileName + " /TODO /T:" + ListaFireFile[ListaComps[0].NFF].TtiempoTotalstr;
            // Data is loaded before Agrega_Comp is raised with NCC (0 here), and
            // ActualizarDatosLinea runs last.
            CargarFireFiles(0, false);
            Agrega_Comp(this, new TiemposEventArgs(ListaComps[0].NCC));

            ActualizarDatosLinea();
        }

        private void zoomOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The full range comes from CompLarga's recorded maximum of whichever channel the X
            // axis uses: adist, atiem or apos. Any other EJEX value leaves maxe at 0.
            double maxe = 0;
            switch (EJEX)
            {
                case EJEXenum.xDis:
                    maxe = ListaComps[CompLarga].ListaMax[GetOffsetListaCanal("adist")][0];
                    break;
                case EJEXenum.xTie:
                    maxe = ListaComps[CompLarga].ListaMax[GetOffsetListaCanal("atiem")][0];
                    break;
                case EJEXenum.xPos:
                    maxe = ListaComps[CompLarga].ListaMax[GetOffsetListaCanal("apos")][0];
                    break;
            }
            ((BasicScopeXAxis)scopedo.XAxis).ZoomTo(0, maxe);
            ((BasicScopeXAxis)scopemi.XAxis).ZoomTo(0, maxe);
            ((BasicScopeXAxis)scopeup.XAxis).ZoomTo(0, maxe);
            ((BasicScopeXAxis)scopedoref.XAxis).ZoomTo(0, maxe);
        }
        private void ActualizarMenuGrafico()
        {
            // All three items are disabled first and re-enabled only for loaded slots 1–3. Slot 0
            // has no item in this method.
            c1ToolStripMenuItem.Enabled = false;
            c2ToolStripMenuItem.Enabled = false;
            c3ToolStripMenuItem.Enabled = false;
            if (ListaComps[1].Load)
            {
                c1ToolStripMenuItem.Enabled = true;
            }
            if (ListaComps[2].Load)
            {
                c2ToolStripMenuItem.Enabled = true;
            }
            if (ListaComps[3].Load)
            {
                c3ToolStripMenuItem.Enabled = true;
            }
        }

        private void splitContainer1_Panel1_SizeChanged(object sender, EventArgs e)
        {
            ActualizarDatosLinea();
        }

        private void splitContainer1_Panel1_Move(object sender, EventArgs e)
        {
            ActualizarDatosLinea();
        }
        private void FormGrafico_Resize(object sender, EventArgs e)
        {
            AcomodatePanels();
        }
        private void AcomodatePanels()
        {
            // pdo takes whatever height is left after the other panels. For example, Height 800
            // with ppar 50, pref 60, pup 200 and pmi 200 leaves 290. pup, pmi and pdo are then
            // stacked top-down below ppar, and pref is not moved here.
            pdo.Height = Height - ppar.Height - pref.Height - pup.Height - pmi.Height;
            pup.Top = ppar.Location.Y + ppar.Height;
            pmi.Top = pup.Location.Y + pup.Height;
            pdo.Top = pmi.Location.Y + pmi.Height;
        }
        private void bcolapsaDO_Click(object sender, EventArgs e)//ADISTANCIA
        {
        }
        private void bdoMI_Click(object sender, EventArgs e)//ENDMC
        {
        }
        private void bupMI_Click(object sender, EventArgs e)//MPRESR
        {
        }
        private void bdoUP_Click(object sender, EventArgs e)//RPM
        {
        }
        /// <summary>
        /// Starts a drag: it remembers the press Y, sets the move counter to 3 and shows panel1 at
        /// the top of pdo as a guide line.
        /// </summary>
        private void bmoveDO_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                IsDraged = true;
                Control_Y = e.Y;
                contadrag = 3;
                panel1.Top = pdo.Top;
                panel1.Visible = true;
            }
        }
        private void bmoveDO_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                IsDraged = false;
                // A release above the press point moves that distance from pmi to pdo, and one
                // below moves it from pdo to pmi, so their sum is kept. For example, pressed at Y
                // 10 and released at -20 moves 30 px to pdo. A losing panel already at or under
                // minpanel is set to minpanel and nothing moves.
                if (e.Y < Control_Y)
                {
                    if (pmi.Height > minpanel)
                    {
                        pdo.Height += Math.Abs(Control_Y - e.Y);
                        pmi.Height -= Math.Abs(Control_Y - e.Y);
                    }
                    else
                    {
                        pmi.Height = minpanel;
                    }
                }
                else
                {
                    if (pdo.Height > minpanel)
                    {
                        pdo.Height -= Math.Abs(Control_Y - e.Y);
                        pmi.Height += Math.Abs(Control_Y - e.Y);
                    }
                    else
                    {
                        pdo.Height = minpanel;
                    }
                }
                // Both heights are written to ClaseINI and saved before the panels are re-stacked
                // and the guide line is hidden.
                ClaseINI.scopeDOHeight(pdo.Height);
                ClaseINI.scopeMIHeight(pmi.Height);
                ClaseINI.Save();
                AcomodatePanels();
                panel1.Visible = false;
            }
        }

        private void bmoveDO_MouseMove(object sender, MouseEventArgs e)
        {
            // While dragging, and only while both panels are above minpanel, the guide follows the
            // mouse. Every third move the panels are resized by the distance from the press point.
            if (IsDraged)
                if ((pdo.Height > minpanel) && (pmi.Height > minpanel))
                {
                    panel1.Top = pdo.Top + e.Y;
                    contadrag--;
                    // contadrag counts down from 3 and is reset after each resize, so the panels
                    // are re-laid out only once every three move events.
                    if (contadrag == 0)
                    {
                        if (e.Y < Control_Y)
                        {
                            if (pmi.Height > minpanel)
                            {
                                pdo.Height += Math.Abs(Control_Y - e.Y);
                                pmi.Height -= Math.Abs(Control_Y - e.Y);
                            }
                            else
                            {
                                pmi.Height = minpanel;
                            }
                        }
                        else
                        {
                            if (pdo.Height > minpanel)
                            {
                                pdo.Height -= Math.Abs(Control_Y - e.Y);
                                pmi.Height += Math.Abs(Control_Y - e.Y);
                            }
                            else
                            {
                                pdo.Height = minpanel;
                            }
                        }
                        AcomodatePanels();
                        contadrag = 3;
                    }
                }
        }

        /// <summary>
        /// Same drag scheme for the handle at the top of pmi, this time trading height between pup
        /// and pmi.
        /// </summary>
        private void bmoveupMI_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                IsDraged = true;
                Control_Y = e.Y;
                contadrag = 3;
                panel1.Top = pmi.Top;
                panel1.Visible = true;
            }
        }

        private void bmoveupMI_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsDraged)
                if ((pup.Height > minpanel) && (pmi.Height > minpanel))
                {
                    panel1.Top = pmi.Top + e.Y;
                    contadrag--;
                    if (contadrag == 0)
                    {
                        // Moving above the press point shrinks pup and grows pmi by the same
                        // amount, and moving below does the opposite.
                        if (e.Y < Control_Y)
                        {
                            if (pup.Height > minpanel)
                            {
                                pup.Height -= Math.Abs(Control_Y - e.Y);
                                pmi.Height += Math.Abs(Control_Y - e.Y);
                            }
                            else
                            {
                                pup.Height = minpanel;
                            }
                        }
                        else
                        {
                            if (pmi.Height > minpanel)
                            {
                                pup.Height += Math.Abs(Control_Y - e.Y);
                                pmi.Height -= Math.Abs(Control_Y - e.Y);
                            }
                            else
                            {
                                pmi.Height = minpanel;
                            }
                        }
                        AcomodatePanels();
                        contadrag = 3;
                    }
                }
        }

        private void bmoveupMI_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                IsDraged = false;
                // On release the same rule is applied once more, with minpanel again acting as the
                // floor for the panel that would shrink.
                if (e.Y < Control_Y)
                {
                    if (pup.Height > minpanel)
                    {
                        pup.Height -= Math.Abs(Control_Y - e.Y);
                        pmi.Height += Math.Abs(Control_Y - e.Y);
                    }
                    else
                    {
                        pup.Height = minpanel;
                    }
                }
                else
                {
                    if (pmi.Height > minpanel)
                    {
                        pup.Height += Math.Abs(Control_Y - e.Y);
                        pmi.Height -= Math.Abs(Control_Y - e.Y);
                    }
                    else
                    {
                        pmi.Height = minpanel;
                    }
                }
                // The pup and pmi heights are saved through ClaseINI, then the stack is re-laid
                // out and the guide hidden.
                ClaseINI.scopeUPHeight(pup.Height);
                ClaseINI.scopeMIHeight(pmi.Height);
                ClaseINI.Save();
                AcomodatePanels();
                panel1.Visible = false;
            }
        }
        #endregion

        #region TECLADO

        /// <summary>
        /// ke holds the key data of the last KeyDown in any of the three scopes. Any KeyUp clears
        /// it, so it is non-null only while a key is held.
        /// </summary>
        private void scopedo_KeyUp(object sender, KeyEventArgs e)
        {
            ke = null;
        }

        private void scopedo_KeyDown(object sender, KeyEventArgs e)
        {
            ke = new KeyEventArgs(e.KeyData);
        }

        private void scopemi_KeyUp(object sender, KeyEventArgs e)
        {
            ke = null;
        }

        private void scopemi_KeyDown(object sender, KeyEventArgs e)
        {
            ke = new KeyEventArgs(e.KeyData);
        }

        private void scopeup_KeyDown(object sender, KeyEventArgs e)
        {
            ke = new KeyEventArgs(e.KeyData);
        }

        private void scopeup_KeyUp(object sender, KeyEventArgs e)
        {
            ke = null;
        }
        #endregion
        #region CANALES MATEMATICOS
        /// <summary>
        /// Calcula matemáticamente un canal a partir de una o dos ecuaciones.
        /// </summary>
        /// <param name="canal">Objeto calculado.</param>
        /// <param name="comp">Componente.</param>
        private void Calcular_CanalesMatematicos(String canal, int comp)
        {
            // The computed channel's settings come from ClaseINI through the channel's matkey. An
            // equation that is null, empty or "0" computes nothing and leaves the data untouched.
            CanalMatematicoSettings sclom = ClaseINI.CanalM(ClaseINI.Canal(canal).matkey);
            double final = 0;
            if (sclom.ecuacion != "0" && sclom.ecuacion != "" && sclom.ecuacion != null)
            {
                //ingreso de la ecuacion...
                try
                {
                    MTParser s = new MTParserClass();
                    // Automatic variable definition lets compile accept unknown names. Each used
                    // name is then redefined as an MTDouble so its value can be set row by row.
                    s.autoVarDefinitionEnabled = 1;
                    s.compile(sclom.ecuacion);
                    int nvariables = s.getNbUsedVars();
                    MTDouble[] nengine = new MTDouble[nvariables];
                    int[] nliste = new int[nvariables];
                    List<double>[] lisd = new List<double>[nvariables];
                    for (int i = 0; i < nvariables; i++)
                    {
                        nengine[i] = new MTDoubleClass();
                        nengine[i].create(s.getUsedVar(i), 2.0);
                        s.redefineVar(nengine[i] as IMTVariable);
                        // Each variable name is looked up as a channel of the same comparison. The
                        // code treats 9999 as not found and leaves that lisd entry null.
                        int j = GetOffsetListaCanal(nengine[i].name);
                        nliste[i] = j;
                        if (j != 9999) lisd[i] = ListaComps[comp].ListaDatos[j];//apuntador
                    }
                    int k = GetOffsetListaCanal(canal);
                    // lisout is the target channel's own list, so the results overwrite its data
                    // in place for Items rows.
                    List<double> lisout = ListaComps[comp].ListaDatos[k];
                    int n = ListaComps[comp].Items;
                    //ingreso a la matriz de calculos...
                    if (nliste[0] != 9999)
                    {//verifico que los valores no sean iguales a 9999...

                        for (int l = 0; l < n; l++)
                        {//ingreso a los calculos x  c/linea
                            for (int m = 0; m < nvariables; m++)
                                nengine[m].setValue(lisd[m][l]);
                            // Every variable is set to its value in row l before evaluation. NaN
                            // or infinite results are stored as 0.
                            final = s.evaluateCompiled();
                            //se obtiene el valor y se pone en la lista correspondiente.
                            if (!double.IsNaN(final) && !double.IsInfinity(final))
                                lisout[l] = final;
                            else
                                lisout[l] = 0;
                        }
                        // Accumulation runs before differentiation when both flags are set. For
                        // example, 1, 2, 3 becomes 1, 3, 6.
                        if (sclom.acu)
                        {//si es acumulativa
                            double x = 0;
                            for (int l = 0; l < n; l++)
                            {
                                x += lisout[l];
                                lisout[l] = x;
                            }
                        }
                        if (sclom.der)
                        {//si es derivativa
                         //calculo de la derivativa, ojo 1er dato duplicado
                            for (int l = n - 2; l >= 1; l--)
                            {
                                // Walking down from n-2 means lisout[l-1] still holds its input
                                // when it is read. The difference is divided by 0.1. For example,
                                // 0, 1, 3, 6 gives 10 at index 1 and 20 at index 2, and the ends
                                // then copy their neighbours to give 10, 10, 20, 20.
                                lisout[l] = (lisout[l] - lisout[l - 1]) / 0.1;
                            }
                            if (n > 1)
                                lisout[0] = lisout[1];
                            if (n > 0)
                                lisout[n - 1] = lisout[n - 2];
                        }
                        //actualizacion de minimo y maximo 
                        double mini = 99999999; double maxi = -99999999;
                        // With n at 0 the loop does nothing, and the stored minimum and maximum
                        // become the starting values 99999999 and -99999999.
                        for (int l = 0; l < n; l++)
                        {
                            double datrec = lisout[l];
                            if (datrec < mini)
                                mini = datrec;
                            if (datrec > maxi)
                                maxi = datrec;
                        }
                        // Only element 0 of the channel's min and max lists is updated.
                        ListaComps[comp].ListaMin[k][0] = mini;
                        ListaComps[comp].ListaMax[k][0] = maxi;
                    }
                    else
                    {
                        MessageBox.Show("Error en el cálculo del canal " + canal + ". El canal " + nengine[0].name + " referido NO EXISTE. La ecuación es: " + sclom.ecuacion);
                    }
                }
                catch (SystemException e)
                {
                    MessageBox.Show("Error en el cálculo del canal " + e.Message);
                }

            }
        }
        #endregion
        #region Resaltado de canales chart (Imagen abs)
        /// <summary>
        /// Thickens all four comparison lines of every scope row showing canal to width 5,
        /// repaints, waits, then restores them. Channels 0–3 belong to the IZQ assignments and 4–7
        /// to the DER ones.
        /// </summary>
        public void Resalta(string canal)
        {
            if (GS.canalUPIZQ == canal)
            {
                for (int c = 0; c < 4; c++)
                {
                    // The current width is kept in Tag. The restore below casts Tag back to int
                    // under the same conditions, so only the channels saved here are restored.
                    scopeup.Channels[c].Tag = scopeup.Channels[c].Width;
                    scopeup.Channels[c].Width = 5;
                }
            }
            if (GS.canalDOIZQ == canal)
            {
                for (int c = 0; c < 4; c++)
                {
                    scopedo.Channels[c].Tag = scopedo.Channels[c].Width;
                    scopedo.Channels[c].Width = 5;
                }
            }
            if (GS.canalMIIZQ == canal)
            {
                for (int c = 0; c < 4; c++)
                {
                    scopemi.Channels[c].Tag = scopemi.Channels[c].Width;
                    scopemi.Channels[c].Width = 5;
                }
            }
            if (GS.canalUPDER == canal)
            {
                for (int c = 4; c < 8; c++)
                {
                    scopeup.Channels[c].Tag = scopeup.Channels[c].Width;
                    scopeup.Channels[c].Width = 5;
                }
            }
            if (GS.canalDODER == canal)
            {
                for (int c = 4; c < 8; c++)
                {
                    scopedo.Channels[c].Tag = scopedo.Channels[c].Width;
                    scopedo.Channels[c].Width = 5;
                }
            }
            if (GS.canalMIDER == canal)
            {
                for (int c = 4; c < 8; c++)
                {
                    scopemi.Channels[c].Tag = scopemi.Channels[c].Width;
                    scopemi.Channels[c].Width = 5;
                }
            }
            // Refresh repaints at once, so the thick lines are drawn before the delay.
            scopeup.Refresh();
            scopemi.Refresh();
            scopedo.Refresh();

            // Three empty counting loops keep the highlight on screen for a moment. The calling
            // thread is busy meanwhile, so nothing else is handled until they finish.
            for (int i = 0; i < 99999999; i++) ;
            for (int i = 0; i < 99999999; i++) ;
            for (int i = 0; i < 99999999; i++) ;

            if (GS.canalUPIZQ == canal)
            {
                for (int c = 0; c < 4; c++)
                {
                    scopeup.Channels[c].Width = (int)scopeup.Channels[c].Tag;
                }
            }
            if (GS.canalMIIZQ == canal)
            {
                for (int c = 0; c < 4; c++)
                {
                    scopemi.Channels[c].Width = (int)scopemi.Channels[c].Tag;
                }
            }
            if (GS.canalDOIZQ == canal)
            {
                for (int c = 0; c < 4; c++)
                {
                    scopedo.Channels[c].Width = (int)scopedo.Channels[c].Tag;
                }
            }
            if (GS.canalUPDER == canal)
            {
                for (int c = 4; c < 8; c++)
                {
                    scopeup.Channels[c].Width = (int)scopeup.Channels[c].Tag;
                }
            }
            if (GS.canalMIDER == canal)
            {
                for (int c = 4; c < 8; c++)
                {
                    scopemi.Channels[c].Width = (int)scopemi.Channels[c].Tag;
                }
            }
            if (GS.canalDODER == canal)
            {
                for (int c = 4; c < 8; c++)
                {
                    scopedo.Channels[c].Width = (int)scopedo.Channels[c].Tag;
                }
            }
        }
        #endregion
        #region Imprimir
        /// <summary>
        ///  Este método imprime las gráficas visibles en la pantalla, con vista previa.
        /// </summary>
        public void Imprimite()
        {
            // Nothing is previewed if the print dialog is cancelled, because SetupThePrinting
            // returns false.
            if (SetupThePrinting())
            {
                PrintPreviewDialog MyPrintPreviewDialog = new PrintPreviewDialog();
                MyPrintPreviewDialog.Document = MyPrintDocument;
                MyPrintPreviewDialog.ShowDialog();
            }
        }
        private bool SetupThePrinting()
        {
            PrintDialog MyPrintDialog = new PrintDialog();
            // Page ranges, selection, print-to-file, help and network are all turned off, so the
            // whole document always goes to the chosen printer.
            MyPrintDialog.AllowCurrentPage = false;
            MyPrintDialog.AllowPrintToFile = false;
            MyPrintDialog.AllowSelection = false;
            MyPrintDialog.AllowSomePages = false;
            MyPrintDialog.PrintToFile = false;
            MyPrintDialog.ShowHelp = false;
            MyPrintDialog.ShowNetwork = false;

            if (MyPrintDialog.ShowDialog() != DialogResult.OK)
                return false;

            // A new PrintDocument is created on each call. It uses the chosen printer's settings
            // and margins of 40 hundredths of an inch on each side.
            MyPrintDocument = new PrintDocument();
            MyPrintDocument.PrintPage += new PrintPageEventHandler
               (MyPrintDocument_PrintPage);
            MyPrintDocument.DocumentName = "Reporte Gráfico" + "\n";

            MyPrintDocument.PrinterSettings = MyPrintDialog.PrinterSettings;
            MyPrintDocument.DefaultPageSettings = MyPrintDialog.PrinterSettings.DefaultPageSettings;
            MyPrintDocument.DefaultPageSettings.Margins =
               new Margins(40, 40, 40, 40);
            //guardar en formato imagen y cargar esa imagen en vez del grafico

            Bitmap bp = GetBMP();

            // The screen image is captured before this question, so the printout shows the charts
            // as they were when printing began. The answer only changes GraficoPrinter's third
            // argument.
            if (MessageBox.Show("Quiere que el reporte esté centrado en la página?", "Reporte - Centrado", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                MyGraficoPrinter = new GraficoPrinter(bp, MyPrintDocument,
                                                true, true, MyPrintDocument.DocumentName,
                                                new Font("Tahoma", 8, FontStyle.Bold,
                                                         GraphicsUnit.Point),
                                                Color.Black, true);
            }
            else
            {
                MyGraficoPrinter = new GraficoPrinter(bp, MyPrintDocument,
                                                false, true, MyPrintDocument.DocumentName,
                                                new Font("Tahoma", 8, FontStyle.Bold,
                                                         GraphicsUnit.Point),
                                                Color.Black, true);
            }
            return true;
        }
        private void MyPrintDocument_PrintPage(object sender,
        PrintPageEventArgs e)
        {
            // A true result from DrawDataGridView requests another page. Otherwise printing stops
            // after this one.
            if (MyGraficoPrinter.DrawDataGridView(e.Graphics))
            {
                e.HasMorePages = true;
            }
        }
        #endregion
        #region Guardar Imagen en BMP
        public void SaveBMP()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // The save dialog opens in the report folder taken from ClaseINI.
            saveFileDialog.InitialDirectory = ClaseINI.PATH_REP();
            saveFileDialog.Filter = "Archivo Imagen|*.bmp";
            saveFileDialog.Title = "Ingrese el nombre del archivo imagen";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The image is captured only after the dialog closes with OK, so cancelling does
                // no drawing.
                Bitmap bmp = GetBMP();
                bmp.Save(saveFileDialog.FileName);
            }
        }
        private Bitmap GetBMP()
        {
            Graphics g = CreateGraphics();
            Size s = Size;
            // The bitmap is sized to the whole control and created from its screen Graphics.
            Bitmap bmp = new Bitmap(s.Width, s.Height, g);
            Graphics g2 = Graphics.FromImage(bmp);
            int x = 0, y = 0;
            // Every scope is drawn at scopepar's X. The first Y comes from scopepar itself, and
            // the rest come from the pup, pmi, pdo and pref panel positions, rebuilding the
            // on-screen stack top to bottom.
            x = scopepar.Location.X;
            y = scopepar.Location.Y;
            g2.DrawImage(scopepar.GetAsBitmap(), x, y);
            y = pup.Location.Y;
            g2.DrawImage(scopeup.GetAsBitmap(), x, y);
            y = pmi.Location.Y;
            g2.DrawImage(scopemi.GetAsBitmap(), x, y);
            y = pdo.Location.Y;
            g2.DrawImage(scopedo.GetAsBitmap(), x, y);
            y = pref.Location.Y;
            g2.DrawImage(scoperef.GetAsBitmap(), x, y);
            return bmp;
        }
        #endregion
    }
}
