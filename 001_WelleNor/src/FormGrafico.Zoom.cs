/*
 * Smooths channel data, switches the x-axis mode, keeps zoom and the line cursor in step across
 * scopeup, scopemi, scopedo and scopedoref, and moves the cursor for up to four components held in
 * ListaComps. A channel name becomes a list offset through GetOffsetListaCanal. That offset picks
 * both the component's ListaDatos entry and the scopedoref channel 8 + offset * 4 + component. A
 * zoom on one scope is copied to the others and reported through NotifyZoomGrafico_Pos; a time
 * range is first turned into values of the "apos" or "adist" channel. The cursor-stepping methods
 * need InicilizarAvanceCursor or an InicializarAvanceCursorPlay_* call first, because those set
 * the bounds and start values that each step clamps against.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using Mitov.SignalLab;
using Mitov.PlotLab;
using Nini.Config;

namespace WelleNor
{
    public partial class FormGrafico : UserControl
    {
        //-------------------------- M E T O D O S ----------------------------
        private int GetOffsetListaCanal(string canal)
        {
            // Position of the channel name in DatosCanales.GListaCanalesTotalSplit, found by a
            // linear search that stops at the first exact, case-sensitive match. When no name
            // matches, the fixed value 9999 is returned, and callers use it as an index without
            // checking.
            int offset = 9999;

            for (int i = 0; i < DatosCanales.GListaCanalesTotalSplitCount; i++)
            {
                if (DatosCanales.GListaCanalesTotalSplit[i] == canal)
                {
                    offset = i;
                    break;
                }
            }
            return offset;
        }

        int GetOffsetCanal(string canal, int comp)
        {

            // Maps a channel and component to a scopedoref channel index: eight leading channels,
            // then a block of four per list entry, one per component. Example: a channel at list
            // position 2 with comp 1 gives 8 + 2 * 4 + 1 = 17.
            return 8 + GetOffsetListaCanal(canal) * 4 + comp;
        }

        //--------------------------- APLICAR FILTROS -------------------------
        void AplicarFiltros(string canal, int filtro)
        {
            // Shows a progress window for the length of the filtering; it is closed by
            // OpenGUI.Cerrar at the end of the method.
            OpenGUI.Mostrar(true);
            OpenGUI.Texto = "Aplicando filtros...";
            OpenGUI.Porcentaje = 0;

            // Offset selects the filtered channel, and Offset2 selects the channel used as x data
            // for the current EJEX mode. With no matching case, Offset2 stays 0.
            int Offset = GetOffsetListaCanal(canal);
            int Offset2 = 0;
            switch (EJEX)
            {
                case EJEXenum.xDis: Offset2 = GetOffsetListaCanal("adist"); break;
                case EJEXenum.xTie: Offset2 = GetOffsetListaCanal("atiem"); break;
                case EJEXenum.xPos: Offset2 = GetOffsetListaCanal("apos"); break;
            }

            for (int CompN = 0; CompN < 4; CompN++)
            {
                if (ListaComps[CompN].Load)
                {
                    // Progress goes up by 25 per component slot, so it reads 25, 50, 75, 100, and
                    // only loaded slots report.
                    OpenGUI.Porcentaje = (CompN+1)*25;
                    int items = ListaComps[CompN].Items;
                    double[] ListaDatos = new double[items];
                    // If ListaDatos is not filled below, it keeps the zeros of the new array and
                    // those zeros are what gets filtered and plotted.
                    if (ClaseINI.Canal(canal).Interno)
                    {// Si no es canal matematico, leo de la base de datos
                        // Table index rule: NV of 0 reads table 0, and any other NV reads table NV
                        // + 1. For example, NV = 2 reads Tables[3].
                        int IndexTabla= ListaComps[CompN].NV != 0? ListaComps[CompN].NV + 1 : 0;
                        DataTable Tabla= ListaFireFile[ListaComps[CompN].NFF].Datos.Tables[IndexTabla];
                        int ColumnaIndex = Tabla.Columns.IndexOf(canal);
                        if (ColumnaIndex != -1)
                        {
                            // Copies only when the table has exactly Items rows, so that the
                            // output lines up with the x data of the same length; otherwise the
                            // array stays all zeros.
                            if (Tabla.Rows.Count == items)
                            {
                                for (int i = 0; i < items; i++)
                                {
                                    object o = Tabla.Rows[i][ColumnaIndex];
                                    // Null cells become 0 so that every position holds a number.
                                    ListaDatos[i] = o == DBNull.Value ? 0 : Convert.ToDouble(o);
                                }
                            }
                        }
                    }
                    else//Si es canal matematico, lo calculo
                    {
                        
                        // The math channel is recomputed into the component's own list and then
                        // copied out, so the smoothing below works on fresh values.
                        this.Calcular_CanalesMatematicos(canal, CompN);
                        ListaDatos = ListaComps[CompN].ListaDatos[Offset].ToArray();
                    }
                    // The smoothing writes into a copy and reads only the raw ListaDatos.
                    // Neighbours therefore come from unsmoothed values, and samples outside each
                    // loop range keep their raw value.
                    double[] ListaDatosFiltrado = (double[])ListaDatos.Clone();
                    if (filtro > 0)
                    {
                        // MM is the divisor: filtro + 1. MMR is the exclusive upper bound for the
                        // wider windows. A filtro above 4 matches no branch and leaves the data
                        // unchanged.
                        double MM = filtro + 1;
                        int MMR = ListaDatos.Length - filtro;
                        if (filtro == 1)
                        {
                            for (int i = 1; i < ListaDatos.Length - 1; i++)
                            {
                                // Two-point average of a sample and the one before it. Example: 4
                                // and 6 give 10 / 2 = 5.
                                ListaDatosFiltrado[i] = ((ListaDatos[i]) + (ListaDatos[i - 1])) / MM;
                            }
                        }
                        else if (filtro == 2)
                        {
                            for (int i = 2; i < MMR; i++)
                            {
                                // Three-point centred average over i = 2 .. Length-3. Example: 3,
                                // 6, 9 give 18 / 3 = 6.
                                ListaDatosFiltrado[i] = (ListaDatos[i - 1] + ListaDatos[i] + ListaDatos[i + 1]) / MM;
                            }
                        }
                        else if (filtro == 3)
                        {
                            for (int i = 3; i < MMR; i++)
                            {
                                // Four-point window, two samples back and one ahead, divided by MM
                                // = 4.
                                ListaDatosFiltrado[i] = (ListaDatos[i - 2] + ListaDatos[i - 1] + ListaDatos[i] + ListaDatos[i + 1]) / MM;
                            }
                        }
                        else if (filtro == 4)
                        {
                            for (int i = 4; i < MMR; i++)
                            {
                                // Five-point centred window divided by MM = 5, for i from 4 up to
                                // Length-5.
                                ListaDatosFiltrado[i] = (ListaDatos[i - 2] + ListaDatos[i - 1] + ListaDatos[i] + ListaDatos[i + 1] + ListaDatos[i + 2]) / MM;
                            }
                        }

                    }
                    // The smoothed values replace the component's list in place, so later reads of
                    // ListaDatos[Offset], such as cursor lookups, see the filtered data.
                    ListaComps[CompN].ListaDatos[Offset].Clear();
                    ListaComps[CompN].ListaDatos[Offset].AddRange(ListaDatosFiltrado);
                    double[] ListaDatosDist = ListaComps[CompN].ListaDatos[Offset2].ToArray();
                    int i0 = CompN;
                    int i1 = CompN + 4;

                    // The reference scope always gets the result. Each of the three display scopes
                    // gets it only if its IZQ or DER slot shows this channel: IZQ uses channel
                    // CompN and DER uses channel CompN + 4.
                    scopedoref.Channels[8 + Offset * 4 + CompN].Data.SetXYData(ListaDatosDist, ListaDatosFiltrado);
                    if (GS.canalUPIZQ == canal)
                    {
                        scopeup.Channels[i0].Data.SetXYData(ListaDatosDist, ListaDatosFiltrado);
                    }
                    if (GS.canalUPDER == canal)
                    {
                        scopeup.Channels[i1].Data.SetXYData(ListaDatosDist, ListaDatosFiltrado);
                    }
                    if (GS.canalMIIZQ == canal)
                    {
                        scopemi.Channels[i0].Data.SetXYData(ListaDatosDist, ListaDatosFiltrado);
                    }
                    if (GS.canalMIDER == canal)
                    {
                        scopemi.Channels[i1].Data.SetXYData(ListaDatosDist, ListaDatosFiltrado);
                    }
                    if (GS.canalDOIZQ == canal)
                    {
                        scopedo.Channels[i0].Data.SetXYData(ListaDatosDist, ListaDatosFiltrado);
                    }
                    if (GS.canalDODER == canal)
                    {
                        scopedo.Channels[i1].Data.SetXYData(ListaDatosDist, ListaDatosFiltrado);
                    }

                }
            }
            OpenGUI.Cerrar();
        }

        private void c1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears component 1, marks it unloaded, raises Quita_Comp with its number and
            // refreshes the value panels so that its column disappears.
            BorrarComp(1);
            ListaComps[1].Load = false;
            TiemposEventArgs eventarg = new TiemposEventArgs(1);
            Quita_Comp(this, eventarg);
            ActualizarDatosLinea();
        }

        public void QuitarComp(int comp)
        {
            // Unlike the menu handlers, this neither sets Load to false nor raises Quita_Comp; it
            // only clears the plots and refreshes the panels.
            BorrarComp(comp);
            ActualizarDatosLinea();
        }

        private void c2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BorrarComp(2);
            ListaComps[2].Load = false;
            TiemposEventArgs eventarg = new TiemposEventArgs(2);
            Quita_Comp(this, eventarg);
            ActualizarDatosLinea();

        }

        private void c3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BorrarComp(3);
            ListaComps[3].Load = false;
            TiemposEventArgs eventarg = new TiemposEventArgs(3);
           Quita_Comp(this, eventarg);
            ActualizarDatosLinea();
        }

        private void agregarValoresToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Works as a toggle on the menu item's Checked state: unchecking hides the six value
            // panels, and checking shows them.
            if (agregarValoresToolStripMenuItem.Checked)
            {
                agregarValoresToolStripMenuItem.Checked = false;
                DatosUPIZQ.Hide();
                DatosMIIZQ.Hide();
                DatosDOIZQ.Hide();
                DatosUPDER.Hide();
                DatosMIDER.Hide();
                DatosDODER.Hide();
            }
            else
            {
                agregarValoresToolStripMenuItem.Checked = true;
                // Positions and flags are refreshed before the panels are shown, so they appear
                // with the current component visibility.
                ActualizarDatosLinea();
                DatosUPIZQ.BringToFront(); DatosUPIZQ.Show();
                DatosMIIZQ.BringToFront(); DatosMIIZQ.Show();
                DatosDOIZQ.BringToFront(); DatosDOIZQ.Show();
                DatosUPDER.BringToFront(); DatosUPDER.Show();
                DatosMIDER.BringToFront(); DatosMIDER.Show();
                DatosDODER.BringToFront(); DatosDODER.Show();
            }
        }

        public void Cambia_a_xTiempo()
        {
            // Lets other code switch to the xTie mode by running the same steps as the menu click.
            xTiempoToolStripMenuItem_Click(this, new EventArgs());
        }
        private void xTiempoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The active mode's item is checked and disabled so that it cannot be chosen again;
            // the other two are re-enabled and unchecked. The same pattern is used in the
            // xDistancia and xPosicion handlers.
            xTiempoToolStripMenuItem.Checked = true;//Activado
            xTiempoToolStripMenuItem.Enabled = false;
            xDistanciaToolStripMenuItem.Enabled = true;
            xDistanciaToolStripMenuItem.Checked = false;
            xPosicionToolStripMenuItem.Enabled = true;
            xPosicionToolStripMenuItem.Checked = false;
            EJEX = EJEXenum.xTie;
            // Only scopedo's axis label is changed here.
            scopedo.XAxis.AxisLabel.Text = "TIEMPO";
            ReloadAll();
            // Running maximum of the "atiem" maxima over loaded components, seeded with -9999999.
            // If no component is loaded, the seed reaches ZoomToData unchanged.
            double XMaximo_Time = -9999999;
            for (int CompN = 0; CompN < 4; CompN++)
            {
                if (ListaComps[CompN].Load)
                {
                    XMaximo_Time = GetMaxChannel(ListaComps[CompN].ListaMax[GetOffsetListaCanal("atiem")].ToArray(), XMaximo_Time);
                }
            }
            CargarFireFilesscopepar(0);
            // All four scopes are zoomed to the same 0..maximum range, so they start out aligned
            // after the mode change.
            scopeup.XAxis.ZoomToData(0, XMaximo_Time);
            scopemi.XAxis.ZoomToData(0, XMaximo_Time);
            scopedo.XAxis.ZoomToData(0, XMaximo_Time);
            scopedoref.XAxis.ZoomToData(0, XMaximo_Time);
        }

        private void xDistanciaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            xDistanciaToolStripMenuItem.Checked = true;
            xDistanciaToolStripMenuItem.Enabled = false;
            xTiempoToolStripMenuItem.Checked = false;
            xTiempoToolStripMenuItem.Enabled = true;
            xPosicionToolStripMenuItem.Checked = false;
            xPosicionToolStripMenuItem.Enabled = true;
            EJEX = EJEXenum.xDis;
            scopedo.XAxis.AxisLabel.Text = "DISTANCIA(m)";
            ReloadAll();
            // Same maximum search as the xTie handler, but over the "adist" channel's ListaMax.
            double XMaximo_Time = -9999999;
            for (int CompN = 0; CompN < 4; CompN++)
            {
                if (ListaComps[CompN].Load)
                {
                    XMaximo_Time = GetMaxChannel(ListaComps[CompN].ListaMax[GetOffsetListaCanal("adist")].ToArray(), XMaximo_Time);
                }
            }
            CargarFireFilesscopepar(0);
            scopeup.XAxis.ZoomToData(0, XMaximo_Time);
            scopemi.XAxis.ZoomToData(0, XMaximo_Time);
            scopedo.XAxis.ZoomToData(0, XMaximo_Time);
            scopedoref.XAxis.ZoomToData(0, XMaximo_Time);
        }

        private void xPosicionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            xPosicionToolStripMenuItem.Checked = true;
            xPosicionToolStripMenuItem.Enabled = false;
            xDistanciaToolStripMenuItem.Checked = false;
            xDistanciaToolStripMenuItem.Enabled = true;
            xTiempoToolStripMenuItem.Checked = false;
            xTiempoToolStripMenuItem.Enabled = true;
            EJEX = EJEXenum.xPos;
            scopedo.XAxis.AxisLabel.Text = "POSICION";
            ReloadAll();
            // Same maximum search, over the "apos" channel's ListaMax.
            double XMaximo_Time = -9999999;
            for (int CompN = 0; CompN < 4; CompN++)
            {
                if (ListaComps[CompN].Load)
                {
                    XMaximo_Time = GetMaxChannel(ListaComps[CompN].ListaMax[GetOffsetListaCanal("apos")].ToArray(), XMaximo_Time);
                }
            }
            CargarFireFilesscopepar(0);
            scopeup.XAxis.ZoomToData(0, XMaximo_Time);
            scopemi.XAxis.ZoomToData(0, XMaximo_Time);
            scopedo.XAxis.ZoomToData(0, XMaximo_Time);
            scopedoref.XAxis.ZoomToData(0, XMaximo_Time);
        }

        void ActualizarDatosLinea()
        {
            // The three DER panels are placed at half of scopedo's width, and the IZQ panels keep
            // their location.
            DatosUPDER.Location = new Point(scopedo.Size.Width / 2, 0);
            DatosMIDER.Location = new Point(scopedo.Size.Width / 2, 0);
            DatosDODER.Location = new Point(scopedo.Size.Width / 2, 0);
            
            // Each panel is hidden and shown again before its flags are set.
            DatosUPDER.Hide();
            DatosUPDER.Show();
            DatosMIDER.Hide();
            DatosMIDER.Show();
            DatosDODER.Hide();
            DatosDODER.Show();

            DatosUPIZQ.Hide();
            DatosUPIZQ.Show();
            DatosMIIZQ.Hide();
            DatosMIIZQ.Show();
            DatosDOIZQ.Hide();
            DatosDOIZQ.Show();

            // Every line flag is cleared first, then set from the Load state. LPM follows
            // component 0, and LC1 to LC3 follow components 1 to 3.
            DatosUPIZQ.VisibleLPM = false;
            DatosUPIZQ.VisibleLC1 = false;
            DatosUPIZQ.VisibleLC2 = false;
            DatosUPIZQ.VisibleLC3 = false;

            DatosMIIZQ.VisibleLPM = false;
            DatosMIIZQ.VisibleLC1 = false;
            DatosMIIZQ.VisibleLC2 = false;
            DatosMIIZQ.VisibleLC3 = false;

            DatosDOIZQ.VisibleLPM = false;
            DatosDOIZQ.VisibleLC1 = false;
            DatosDOIZQ.VisibleLC2 = false;
            DatosDOIZQ.VisibleLC3 = false;

            DatosUPDER.VisibleLPM = false;
            DatosUPDER.VisibleLC1 = false;
            DatosUPDER.VisibleLC2 = false;
            DatosUPDER.VisibleLC3 = false;

            DatosMIDER.VisibleLPM = false;
            DatosMIDER.VisibleLC1 = false;
            DatosMIDER.VisibleLC2 = false;
            DatosMIDER.VisibleLC3 = false;

            DatosDODER.VisibleLPM = false;
            DatosDODER.VisibleLC1 = false;
            DatosDODER.VisibleLC2 = false;
            DatosDODER.VisibleLC3 = false;

            DatosUPIZQ.VisibleLPM = ListaComps[0].Load;
            DatosUPIZQ.VisibleLC1 = ListaComps[1].Load;
            DatosUPIZQ.VisibleLC2 = ListaComps[2].Load;
            DatosUPIZQ.VisibleLC3 = ListaComps[3].Load;
            DatosMIIZQ.VisibleLPM = ListaComps[0].Load;
            DatosMIIZQ.VisibleLC1 = ListaComps[1].Load;
            DatosMIIZQ.VisibleLC2 = ListaComps[2].Load;
            DatosMIIZQ.VisibleLC3 = ListaComps[3].Load;
            DatosDOIZQ.VisibleLPM = ListaComps[0].Load;
            DatosDOIZQ.VisibleLC1 = ListaComps[1].Load;
            DatosDOIZQ.VisibleLC2 = ListaComps[2].Load;
            DatosDOIZQ.VisibleLC3 = ListaComps[3].Load;

            DatosUPDER.VisibleLPM = ListaComps[0].Load;
            DatosUPDER.VisibleLC1 = ListaComps[1].Load;
            DatosUPDER.VisibleLC2 = ListaComps[2].Load;
            DatosUPDER.VisibleLC3 = ListaComps[3].Load;
            DatosMIDER.VisibleLPM = ListaComps[0].Load;
            DatosMIDER.VisibleLC1 = ListaComps[1].Load;
            DatosMIDER.VisibleLC2 = ListaComps[2].Load;
            DatosMIDER.VisibleLC3 = ListaComps[3].Load;
            DatosDODER.VisibleLPM = ListaComps[0].Load;
            DatosDODER.VisibleLC1 = ListaComps[1].Load;
            DatosDODER.VisibleLC2 = ListaComps[2].Load;
            DatosDODER.VisibleLC3 = ListaComps[3].Load;
        }

        private void scopepar_MouseDown(object sender, MouseEventArgs e)
        {
            //No soportado para las funciones de busqueda y acercamiento
            if (!(EJEX == EJEXenum.xDis || EJEX == EJEXenum.xPos))
            {
                return;
            }
            // Any loaded component with NV equal to 0 makes the click do nothing.
            for (int CompN = 0; CompN < 4; CompN++)
            {
                if (ListaComps[CompN].Load)
                {
                    if (ListaComps[CompN].NV == 0)
                    {
                        return;
                    }
                }
            }
            if (e.Button == MouseButtons.Left)
            {
                double PosX = 0;
                double PosY = 0;
                // Turns the pixel position into axis coordinates. Clicks at x <= 0 are ignored.
                scopepar.GetAxisValueAt(e.X, e.Y, out PosX, out PosY);
                if (PosX <= 0)
                {
                    return;
                }
                // Finds the first cursor to the right of the click, taking the cursors to be in
                // ascending X order; j stays -1 if none is to the right.
                int j = -1;
                int count = scopepar.Cursors.Count;
                for (int i = 0; i < count; i++)
                {
                    if (scopepar.Cursors[i].Position.X > PosX)
                    {
                        j = i;
                        break;
                    }
                }
                // Zooms to the span between the cursor before the click and the one after it.
                // Example: cursors at 0, 100 and 250 with a click at 130 give j = 2, so the zoom
                // is 100..250. A click left of the first cursor (j = 0) or right of the last one
                // (j = -1) does nothing.
                if ((j > 0) && (j < count))
                {
                    double Cursor1X = scopepar.Cursors[j - 1].Position.X;
                    double Cursor2X = scopepar.Cursors[j].Position.X;
                    scopedo.XAxis.ZoomTo(Cursor1X, Cursor2X);
                    scopemi.XAxis.ZoomTo(Cursor1X, Cursor2X);
                    scopeup.XAxis.ZoomTo(Cursor1X, Cursor2X);
                    scopedoref.XAxis.ZoomTo(Cursor1X, Cursor2X);
                    NotifyZoomGrafico_Pos(new CursorPosEventArgs(Cursor1X, Cursor2X, CursorPosX));
                }
            }
            else
            {
                //CASO en el buscador, que haya un canal visible
                if (CompLarga >= 0)
                {
                    if (ListaComps[CompLarga].Load == true)
                    {
                        // Any button other than left resets the zoom to 0 .. ListaMax of "adist"
                        // or "apos" for CompLarga, and only when that maximum is positive.
                        string canal = EJEX == EJEXenum.xDis ? "adist" : "apos";
                        double DeltaD = ListaComps[CompLarga].ListaMax[GetOffsetListaCanal(canal)][0];
                        if (DeltaD > 0)
                        {
                            scopedo.XAxis.ZoomTo(0, DeltaD);
                            scopemi.XAxis.ZoomTo(0, DeltaD);
                            scopeup.XAxis.ZoomTo(0, DeltaD);
                            scopedoref.XAxis.ZoomTo(0, DeltaD);
                            NotifyZoomGrafico_Pos(new CursorPosEventArgs(0, DeltaD, CursorPosX));
                        }
                        
                    }
                }
            }
        }
        void SincronizarTodoElZoom(ZoomChangedEventArgs Args, string fuente)
        {
            // Only ZoomChange operations are copied to the other scopes; other zoom operations are
            // ignored.
            if (Args.ZoomOperation == ZoomOperation.ZoomChange)
            {
                double XMIN = Args.ZoomValues.XMin;
                double XMAX = Args.ZoomValues.XMax;
                // The scope that raised the event is skipped because it already shows the range;
                // scopedoref is always updated.
                if (fuente != "UP")
                {
                    scopeup.XAxis.ZoomTo(XMIN, XMAX);
                }
                if (fuente != "MI")
                {
                    scopemi.XAxis.ZoomTo(XMIN, XMAX);
                }
                if (fuente != "DO")
                {
                    scopedo.XAxis.ZoomTo(XMIN, XMAX);
                }
                this.scopedoref.XAxis.ZoomTo(XMIN, XMAX);

                //Actualizamos el linecursor
                double pxcursor = 0;
                // Cursor 0 of the source scope sets the cursor position for all four scopes. Any
                // fuente other than "UP" or "MI" reads scopedo.
                if (fuente == "UP")
                {
                    pxcursor = scopeup.Cursors[0].Position.X;
                }
                else if (fuente == "MI")
                {
                    pxcursor = scopemi.Cursors[0].Position.X;
                }
                else
                {
                    pxcursor= scopedo.Cursors[0].Position.X;
                }
                scopeup.Cursors[0].Position.X = pxcursor;
                scopemi.Cursors[0].Position.X = pxcursor;
                scopedo.Cursors[0].Position.X = pxcursor;
                scopedoref.Cursors[0].Position.X = pxcursor;

                //En el caso de distancia y posicion, se muestra el zoom
                if (EJEX == EJEXenum.xDis || EJEX == EJEXenum.xPos)
                {
                    // In distance or position mode the visible x range is reported as it is; in
                    // time mode it is first converted through ProcesarZoomTiempoADistancia.
                    NotifyZoomGrafico_Pos(new CursorPosEventArgs(XMIN, XMAX, CursorPosX));
                }
                else//en el caso de tiempo, se calcula la distancia y posiciones visibles
                {
                    //TIEMPO=>DISTANCIA
                    ProcesarZoomTiempoADistancia(XMIN, XMAX);
                }
            }
        }

        private void ProcesarZoomTiempoADistancia(double xMin, double xMax)
        {
            try
            {
                // When called from SincronizarTodoElZoom, EJEX is xTie, so this picks "apos".
                // Offset is component 0's scopedoref channel for it, plotted against the current x
                // data.
                string canal = EJEX == EJEXenum.xDis ? "adist" : "apos";
                int Offset = GetOffsetCanal(canal, 0);
                // Component 0's "atiem" maximum decides whether the visible range can be read off
                // the channel or the full range is used.
                double MaximoTiempo = ListaComps[0].ListaMax[GetOffsetListaCanal("atiem")][0];
                double TiempoMaximo = -1;
                double TiempoMinimo = -1;
                double MaximaD = -1;
                double MinimaD = -1;
                double CursorD;

                if (xMax < MaximoTiempo && CursorPosX < MaximoTiempo)
                {
                    // Both time bounds are moved slightly inward before the lookup. Example:
                    // 10..50 becomes 10.01..49.95. GetYPointsAtValue(...)[0] then reads the
                    // channel's first y value at each time.
                    TiempoMaximo = xMax * 0.999;
                    TiempoMinimo = xMin * 1.001;
                    MaximaD = scopedoref.Channels[Offset].GetYPointsAtValue(TiempoMaximo)[0];
                    MinimaD = scopedoref.Channels[Offset].GetYPointsAtValue(TiempoMinimo)[0];
                    CursorD = scopedoref.Channels[Offset].GetYPointsAtValue(CursorPosX)[0];
                }
                else
                {
                    // When the zoom or the cursor reaches the maximum time, the full range 0 ..
                    // ListaMax of the channel is reported instead.
                    MaximaD = ListaComps[0].ListaMax[GetOffsetListaCanal(canal)][0];
                    MinimaD = 0;
                    CursorD = scopedoref.Channels[Offset].GetYPointsAtValue(CursorPosX)[0];
                }

                // Any exception above is swallowed and nothing is reported, so the other scopes
                // keep the zoom already applied.
                NotifyZoomGrafico_Pos(new CursorPosEventArgs(MinimaD, MaximaD, CursorD));
            }
            catch
            {
                // Evita que un error en el curso de tiempo reviente el zoom.
            }
        }

        private void scopedo_ZoomChanged(object Sender, ZoomChangedEventArgs Args)
        {
            SincronizarTodoElZoom(Args, "DO");
        }

        private void scopemi_ZoomChanged(object Sender, ZoomChangedEventArgs Args)
        {
            SincronizarTodoElZoom(Args, "MI");
        }

        private void scopeup_ZoomChanged(object Sender, ZoomChangedEventArgs Args)
        {
            SincronizarTodoElZoom(Args, "UP");
        }

        private void scopedo_CustomMouseHitLabel(object Sender, CustomMouseLabelEventArgs Args)
        {
            // The hover label shows the Y value formatted with "N3": three decimals with culture
            // group separators.
            scopedo.Highlighting.MouseHitPoint.PointLabel.Text = Args.YValue.ToString("N3");
        }

        //Incrementa el cursor. Desde aqui usamos al cursor de display directamente.
        public void AvanceCursor(int incrementocursor)
        {
            // Steps by samples of CompLarga. The index is clamped to 0 .. IndiceCursorPosXPlayMax,
            // which InicilizarAvanceCursor sets. Example: max 99, index 98, increment 5 gives 103,
            // clamped to 99.
            int comp = CompLarga;
            IndiceCursorPosXPlay += incrementocursor;
            if (IndiceCursorPosXPlay >= IndiceCursorPosXPlayMax)
            {
                IndiceCursorPosXPlay = IndiceCursorPosXPlayMax;
            }
            if (IndiceCursorPosXPlay < 0)
            {
                IndiceCursorPosXPlay = 0;
            }
            // The cursor x comes from the "adist" list when xDistancia is set, otherwise from
            // "atiem", at the clamped index.
            if (xDistancia)
            {
                CursorPosX = ListaComps[comp].ListaDatos[GetOffsetListaCanal("adist")][IndiceCursorPosXPlay];
            }
            else
            {
                CursorPosX = ListaComps[comp].ListaDatos[GetOffsetListaCanal("atiem")][IndiceCursorPosXPlay];
            }
            scopeup.Cursors[0].Position.X = CursorPosX;
            scopemi.Cursors[0].Position.X = CursorPosX;
            scopedo.Cursors[0].Position.X = CursorPosX;
            scopedoref.Cursors[0].Position.X = CursorPosX;
            // After all four cursors are moved, CursorPosInterpolado is given the new x.
            CursorPosInterpolado(CursorPosX);
        }
        //Desde atienda y comtrade
        public bool AvanceCursor(double cursortiempo)
        {
            int comp = CompLarga;
            int Indice = 0;
            double TiempoAnterior;
            double TiempoSuperior;
            double Porcentaje = 0;
            int itiempo = GetOffsetListaCanal("atiem");
            // The last "atiem" sample of CompLarga is the upper bound. Times outside 0..timeMax
            // return false without moving the cursor.
            double timeMax = ListaComps[comp].ListaDatos[itiempo][ListaComps[comp].Items - 1];
            if (cursortiempo > timeMax)
            {
                cursortiempo = timeMax;
                return false;
            }
            if (cursortiempo < 0)
            {
                cursortiempo = 0;
                return false;
            }
            // Linear search for the first segment whose two "atiem" samples enclose the requested
            // time. Porcentaje is that time's proportion between them as computed by
            // DoCalculoPROP, and Indice keeps the segment start.
            for (Indice = 0; Indice < ListaComps[comp].Items; Indice++)
            {
                TiempoAnterior = ListaComps[comp].ListaDatos[itiempo][Indice];
                TiempoSuperior = ListaComps[comp].ListaDatos[itiempo][Indice + 1];
                if ((TiempoAnterior <= cursortiempo) && (TiempoSuperior >= cursortiempo))
                {
                    Porcentaje = DoCalculoPROP(TiempoAnterior, TiempoSuperior, cursortiempo);
                    break;
                }
            }
            //Interpolamos el tiempo para la grafica d o digital
            try
            {
                // The same proportion is applied between samples Indice and Indice + 1 of the axis
                // channel. On failure a message box is shown and false is returned before any
                // cursor moves.
                if (xDistancia)
                {
                    CursorPosX = DoInterpolacionLineal(ListaComps[comp].ListaDatos[GetOffsetListaCanal("adist")][Indice], ListaComps[comp].ListaDatos[GetOffsetListaCanal("adist")][Indice + 1], Porcentaje);
                }
                else
                {
                    CursorPosX = DoInterpolacionLineal(ListaComps[comp].ListaDatos[GetOffsetListaCanal("atiem")][Indice], ListaComps[comp].ListaDatos[GetOffsetListaCanal("atiem")][Indice + 1], Porcentaje);
                }
            }
            catch
            {
                MessageBox.Show("INter");
                return false;
            }
            scopeup.Cursors[0].Position.X = CursorPosX;
            scopemi.Cursors[0].Position.X = CursorPosX;
            scopedo.Cursors[0].Position.X = CursorPosX;
            scopedoref.Cursors[0].Position.X = CursorPosX;

            //Interpolamos el valor(o los valores) en la posicion indicada para las graficas Up, Mi u Ow
            try
            {
                // A failure here returns false after the cursors have already been moved.
                CursorPosInterpolado(CursorPosX);
            }
            catch
            {
                MessageBox.Show("POL");
                return false;
            }
            return true;
        }


        public void InicilizarAvanceCursor()
        {
            int comp = CompLarga;
            // Sets up AvanceCursor(int): the index range is 0 .. Items - 1 of CompLarga, and the
            // cursor starts at the first "adist" sample.
            IndiceCursorPosXPlayMax = ListaComps[comp].Items - 1;
            IndiceCursorPosXPlay = 0;
            CursorPosX = ListaComps[comp].ListaDatos[GetOffsetListaCanal("adist")][IndiceCursorPosXPlay];
        }

        public bool IncrementaCursorCursorPlay(double DeltaTiempo)
        {
            // The play time is advanced before the bounds check. When it goes out of range it is
            // clamped and stored, so the next call starts from the bound, and false signals the
            // end.
            CursorTiempoPlay += DeltaTiempo;
            int Indice = 0;
            double TiempoAnterior;
            double TiempoSuperior;
            double Porcentaje = 0;
            int itiempo = GetOffsetListaCanal("atiem");
            if (CursorTiempoPlay > CursorTiempoPlayMax)
            {
                CursorTiempoPlay = CursorTiempoPlayMax;
                return false;
            }
            if (CursorTiempoPlay < 0)
            {
                CursorTiempoPlay = 0;
                return false;
            }
            // Same segment search as AvanceCursor(double), on CompLarga's "atiem" list, using
            // CursorTiempoPlayMax set by one of the InicializarAvanceCursorPlay methods.
            for (Indice = 0; Indice < ListaComps[CompLarga].Items; Indice++)
            {
                TiempoAnterior = ListaComps[CompLarga].ListaDatos[itiempo][Indice];
                TiempoSuperior = ListaComps[CompLarga].ListaDatos[itiempo][Indice + 1];
                if ((TiempoAnterior <= CursorTiempoPlay) && (TiempoSuperior >= CursorTiempoPlay))
                {
                    Porcentaje = DoCalculoPROP(TiempoAnterior, TiempoSuperior, CursorTiempoPlay);
                    break;
                }
            }
            //Interpolamos el tiempo para la grafica d o digital
            try
            {
                // The cursor x is interpolated on the channel of the current EJEX mode. If no case
                // matches, CursorPosX keeps its previous value.
                switch (EJEX)
                {
                    case EJEXenum.xDis:
                        CursorPosX = DoInterpolacionLineal(ListaComps[CompLarga].ListaDatos[GetOffsetListaCanal("adist")][Indice], ListaComps[CompLarga].ListaDatos[GetOffsetListaCanal("adist")][Indice + 1], Porcentaje);
                        break;
                    case EJEXenum.xTie:
                        CursorPosX = DoInterpolacionLineal(ListaComps[CompLarga].ListaDatos[GetOffsetListaCanal("atiem")][Indice], ListaComps[CompLarga].ListaDatos[GetOffsetListaCanal("atiem")][Indice + 1], Porcentaje);
                        break;
                    case EJEXenum.xPos:
                        CursorPosX = DoInterpolacionLineal(ListaComps[CompLarga].ListaDatos[GetOffsetListaCanal("apos")][Indice], ListaComps[CompLarga].ListaDatos[GetOffsetListaCanal("apos")][Indice + 1], Porcentaje);
                        break;
                }
            }
            catch
            {
                MessageBox.Show("INter");
                return false;
            }
            scopeup.Cursors[0].Position.X = CursorPosX;
            scopemi.Cursors[0].Position.X = CursorPosX;
            scopedo.Cursors[0].Position.X = CursorPosX;
            scopedoref.Cursors[0].Position.X = CursorPosX;

            //Interpolamos el valor(o los valores) en la posicion indicada para las graficas Up, Mi u Ow
            try
            {
                CursorPosInterpolado(CursorPosX);
            }
            catch
            {
                MessageBox.Show("POL");
                return false;
            }
            // DoEvents lets the window repaint between calls, so each step of a play loop shows on
            // screen.
            System.Windows.Forms.Application.DoEvents();
            return true;
        }

        public void InicializarAvanceCursorPlay_De_Cero()
        {
            // The play range ends at the last "atiem" sample of CompLarga and starts at time 0.
            // CursorPosX is set to that time value whatever the axis mode.
            CursorTiempoPlayMax = ListaComps[CompLarga].ListaDatos[GetOffsetListaCanal("atiem")][ListaComps[CompLarga].Items - 1];
            CursorTiempoPlay = 0;
            CursorPosX = CursorTiempoPlay;
        }

        public void InicializarAvanceCursorPlay_De_CursorX()
        {
            CursorTiempoPlayMax = ListaComps[CompLarga].ListaDatos[GetOffsetListaCanal("atiem")][ListaComps[CompLarga].Items - 1];
            // The play starts from the cursor time held in DatosCursor. It uses the "atiem" offset
            // * 4 + CompLarga layout that ActualizarDatosCursor writes.
            CursorTiempoPlay = DatosCursor.ListaDatos[GetOffsetListaCanal("atiem") * 4 + CompLarga];
            CursorPosX = CursorTiempoPlay;
        }

        public void ActualizarDatosCursor(double outx)
        {
            double cursory;
            // For each loaded component and each channel, the y value at outx is read from
            // scopedoref and stored in DatosCursor.
            for (int CompN = 0; CompN < 4; CompN++)
            {
                if (ListaComps[CompN].Load)
                {
                    foreach (string canal in DatosCanales.GListaCanalesTotalSplit)
                    {
                        try
                        {
                            // A failed lookup stores 0 instead of stopping the loop.
                            cursory = scopedoref.Channels[8 + GetOffsetListaCanal(canal) * 4 + CompN].GetYPointsAtValue(outx)[0];
                        }
                        catch
                        {
                            cursory = 0;
                        }
                        // DatosCursor uses the scopedoref layout without the eight leading
                        // channels. Example: channel position 3, component 2 reads scopedoref
                        // channel 22 and writes entry 14.
                        int iLista = GetOffsetListaCanal(canal) * 4 + CompN;
                        DatosCursor.ListaDatos[iLista] = cursory;
                    }
                }
            }
            // The table is refreshed once, after all values have been written.
            DatosCursor.CargarDatos_Tabla();
        }
    }
}
