/*
 * Sets up three stacked main scope charts (scopeup, scopemi, scopedo), a reference scope and a
 * parameter scope, and keeps one shared X cursor in step across them. A left click on any main
 * chart maps the pixel to an axis value with GetAxisValueAt, moves cursor 0 on every chart, stores
 * the value in CursorPosX and calls CursorPosInterpolado. Mouse down also records the start of a
 * measurement in CursorMedir1, and mouse up with Shift stored in ke starts a measurement if the
 * end lies after the start. Clicks on scoperef read the lap number under the pointer and enable
 * menu items that load that lap into one of four comparison slots in ListaComps (PM, C1, C2, C3).
 * BorrarComp empties every channel that belongs to one slot.
 */
using System;
using System.Windows.Forms;
using Mitov.PlotLab;
using Mitov.SignalLab;
using System.Drawing;

namespace WelleNor
{
    public partial class FormGrafico : UserControl
    {
        private void FormGrafico_Load(object sender, EventArgs e)
        {
        }

#region Constructor
        
        /// <summary>
        /// Builds the chart layout: eight channels per main scope, with channels 0–3 on the first Y
        /// axis and 4–7 on the second. Slot k (0 = PM, 1–3 = C1–C3) draws its two series on
        /// channels k and k + 4, named from GS as left (IZQ) and right (DER). The method then adds
        /// the reference channels, loads slot 0 with the selected file, stacks the panels and
        /// appends two hidden measurement cursors per main scope. BorrarComp and the mouse handlers
        /// index into the channel layout created here.
        /// </summary>
        private void FormGrafico_ForceLoad()
        {
            //PREPARO EL GRAFICO
            this.scopeup.ContextMenuStrip = this.contextMenuStripGrafico;
            // All three main scopes share one context menu, while scoperef gets its own menu.
            this.scopemi.ContextMenuStrip = this.contextMenuStripGrafico;
            this.scopedo.ContextMenuStrip = this.contextMenuStripGrafico;
            this.scoperef.ContextMenuStrip = this.contextMenuSripRef;
            this.toolStripTextBoxnVREF.ReadOnly = true; // para que no se modifique la textbox
            // Eight channels per scope give four slots times two sides; BorrarComp clears channels
            // comp and comp + 4 of each scope.
            scopeup.Channels.Add(8);
            scopemi.Channels.Add(8);
            scopedo.Channels.Add(8);
            // Sixteen marker groups are added. For each i from 0 to 7 the loop sets group i to an
            // upward marker and group i + 8 to a flattened one, both labelled with the Y value
            // ("%Y").
            scopeup.MarkerGroups.Add(4 * 4);
            scopemi.MarkerGroups.Add(4 * 4);
            scopedo.MarkerGroups.Add(4 * 4);
            for (int i = 0; i < 8; i++)
            {
                // Channels 0–3 use the main Y axis (index 0), and channels 4–7 use the first
                // additional axis (index 1), whose precision is set after the loop.
                if (i < 4)
                {
                    this.scopeup.Channels[i].YAxisIndex = 0;
                    this.scopemi.Channels[i].YAxisIndex = 0;
                    this.scopedo.Channels[i].YAxisIndex = 0;
                }
                else
                {
                    this.scopeup.Channels[i].YAxisIndex = 1;
                    this.scopemi.Channels[i].YAxisIndex = 1;
                    this.scopedo.Channels[i].YAxisIndex = 1;
                }

                this.scopeup.MarkerGroups[i].Labels.Text = "%Y";
                this.scopeup.MarkerGroups[i].Labels.Visible = true;
                this.scopeup.MarkerGroups[i].Shape = DisplayMarkerShape.Up;
                this.scopeup.MarkerGroups[i].Size = 5;
                this.scopeup.Channels[i].ChannelDraw += new ChannelDrawEvent(scopeup_Channels_ChannelDraw);

                this.scopeup.MarkerGroups[i + 8].Labels.Text = "%Y";
                this.scopeup.MarkerGroups[i + 8].Labels.Visible = true;
                this.scopeup.MarkerGroups[i + 8].Shape = DisplayMarkerShape.Flatten;
                this.scopeup.MarkerGroups[i + 8].Size = 5;
                // Only the flattened markers place their labels in first-axis coordinates; the
                // upward markers keep the default label position.
                this.scopeup.MarkerGroups[i + 8].Labels.Position.CoordinateMode = CoordinateMode.FirstAxis;
                this.scopeup.Channels[i].ChannelDraw += new ChannelDrawEvent(scopeup_Channels_ChannelDraw);

                this.scopemi.MarkerGroups[i].Labels.Text = "%Y";
                this.scopemi.MarkerGroups[i].Labels.Visible = true;
                this.scopemi.MarkerGroups[i].Shape = DisplayMarkerShape.Up;
                this.scopemi.MarkerGroups[i].Size = 5;
                this.scopemi.Channels[i].ChannelDraw += new ChannelDrawEvent(scopemi_Channels_ChannelDraw);

                this.scopemi.MarkerGroups[i + 8].Labels.Text = "%Y";
                this.scopemi.MarkerGroups[i + 8].Labels.Visible = true;
                this.scopemi.MarkerGroups[i + 8].Shape = DisplayMarkerShape.Flatten;
                this.scopemi.MarkerGroups[i + 8].Size = 5;
                this.scopemi.MarkerGroups[i + 8].Labels.Position.CoordinateMode = CoordinateMode.FirstAxis;
                this.scopemi.Channels[i].ChannelDraw += new ChannelDrawEvent(scopemi_Channels_ChannelDraw);

                this.scopedo.MarkerGroups[i].Labels.Text = "%Y";
                this.scopedo.MarkerGroups[i].Labels.Visible = true;
                this.scopedo.MarkerGroups[i].Shape = DisplayMarkerShape.Up;
                this.scopedo.MarkerGroups[i].Size = 5;
                this.scopedo.Channels[i].ChannelDraw += new ChannelDrawEvent(scopedo_Channels_ChannelDraw);

                this.scopedo.MarkerGroups[i + 8].Labels.Text = "%Y";
                this.scopedo.MarkerGroups[i + 8].Labels.Visible = true;
                this.scopedo.MarkerGroups[i + 8].Shape = DisplayMarkerShape.Flatten;
                this.scopedo.MarkerGroups[i + 8].Size = 5;
                this.scopedo.MarkerGroups[i + 8].Labels.Position.CoordinateMode = CoordinateMode.FirstAxis;
                this.scopedo.Channels[i].ChannelDraw += new ChannelDrawEvent(scopedo_Channels_ChannelDraw);


            }

            // scopedoref starts with eight channels, so the channels added per split begin at
            // index 8. BorrarComp depends on this offset when it clears index 8 + i*4 + comp.
            scopedoref.Channels.Add(8);
            // para evitar mas errores con channel add y con el mouseup en los graficos
            for (int i = 0; i < (DatosCanales.GListaCanalesTotalSplitCount) * 4; i++)
            {
                // Four channels are appended per split, one per slot, each drawn as a black line
                // on Y axis 2. With 3 splits the channels run from 8 to 19, and slot 2 of split 1
                // sits at 8 + 1*4 + 2 = 14.
                scopedoref.Channels.Add();
                scopedoref.Channels[(scopedoref.Channels.Count - 1)].Color = Color.Black;
                scopedoref.Channels[(scopedoref.Channels.Count - 1)].YAxisIndex = 2;
                scopedoref.Channels[(scopedoref.Channels.Count - 1)].ChannelMode = ScopeChannelMode.Line;

            }
            scopeup.Channels[0].Name = GS.canalUPIZQ;
            scopeup.Channels[4].Name = GS.canalUPDER;
            scopemi.Channels[0].Name = GS.canalMIIZQ;
            scopemi.Channels[4].Name = GS.canalMIDER;
            scopedo.Channels[0].Name = GS.canalDOIZQ;
            scopedo.Channels[4].Name = GS.canalDODER;


            // Both the main and the additional Y axis of each main scope show two decimals; only
            // scopedo, the bottom chart, gets the distance label on X.
            scopedo.YAxis.Format.Precision = scopemi.YAxis.Format.Precision = scopeup.YAxis.Format.Precision = 2;
            scopedo.YAxis.AdditionalAxes[0].Axis.Format.Precision = scopemi.YAxis.AdditionalAxes[0].Axis.Format.Precision = scopeup.YAxis.AdditionalAxes[0].Axis.Format.Precision = 2;
            scopedo.XAxis.AxisLabel.Text = "DISTANCIA(m)";

            // configuro el scope REF
            scoperef.Channels.Add(2); // SE AGREGAN DOS CANALES, UNO PARA LA VELOCIDAD Y OTRO PARA EL MARCADOR DE ENDVUELTA

            // Channel 0 is the speed trace. Its name comes from the "velo" column of the first
            // table of the file that ListaComps[0].NFF points to when this line runs.
            scoperef.Channels[0].Name = ListaFireFile[ListaComps[0].NFF].Datos.Tables[0].Columns["velo"].ColumnName;
            scoperef.Channels[0].Color = Color.Black;
            // Channel 1 is drawn in the background colour, so it is not visible. getnVscoperef
            // still reads its Y values to find the lap under the mouse.
            scoperef.Channels[1].Color = scoperef.BackColor;
            
            //agrego el canal para los parametros
            scopepar.Channels.Add();
            // scopepar has a single red channel, named after the "marc" column of the same table.
            scopepar.Channels[0].Name = ListaFireFile[ListaComps[0].NFF].Datos.Tables[0].Columns["marc"].ColumnName;
            scopepar.Channels[0].Color = Color.Red;

            //aca cargo por primera vez proveniente de una agarrada
            //siempre va el PM
            ListaComps[0].NV = 0;
            ListaComps[0].NFF = CurrenArchivoSeleccionado; // el correspondiente
            ListaComps[0].NCC = 0; // la PM
            ListaComps[0].Load = true;
            ListaComps[0].Texto = ("PM:" + ListaFireFile[ListaComps[0].NFF].MFileName + " /TODO /T:" + ListaFireFile[ListaComps[0].NFF].TtiempoTotalstr);
            
            // Slot 0 is loaded with false here, while the lap menu handlers below pass true after
            // a lap has been chosen. scopepar is filled afterwards for the same slot.
            CargarFireFiles(0, false); // CON EL FALSE EL MAIN VA AL LISTADO COMPLETO
            CargarFireFilesscopepar(0);
            this.pup.Controls.Add(DatosUPIZQ);
            this.pmi.Controls.Add(DatosMIIZQ);
            this.pdo.Controls.Add(DatosDOIZQ);
            this.pup.Controls.Add(DatosUPDER);
            this.pmi.Controls.Add(DatosMIDER);
            this.pdo.Controls.Add(DatosDODER);
            // Heights must be set before the tops, because each panel's top is computed from the
            // previous panel's top plus its height. This stacks ppar, pup, pmi and pdo from top to
            // bottom before AcomodatePanels runs.
            pup.Height = ClaseINI.scopeUPHeight();
            pmi.Height = ClaseINI.scopeMIHeight();
            pdo.Height = ClaseINI.scopeDOHeight();
            pup.Top = ppar.Location.Y + ppar.Height;
            pmi.Top = pup.Location.Y + pup.Height;
            pdo.Top = pmi.Location.Y + pmi.Height;
            AcomodatePanels();
            //Agrego los cursores para medir
            scopemi.Cursors.Add();
            // Each main scope gets two hidden red cursors, at CursorMedir1 and CursorMedir2. They
            // are appended at the end of the cursor list, so each one is addressed as Count - 1
            // right after Add.
            scopemi.Cursors[scopemi.Cursors.Count - 1].Position.X = this.CursorMedir1;
            scopemi.Cursors[scopemi.Cursors.Count - 1].Color = Color.Red;
            scopemi.Cursors[scopemi.Cursors.Count - 1].Visible = false;

            scopemi.Cursors.Add();
            scopemi.Cursors[scopemi.Cursors.Count - 1].Position.X = CursorMedir2;
            scopemi.Cursors[scopemi.Cursors.Count - 1].Color = Color.Red;
            scopemi.Cursors[scopemi.Cursors.Count - 1].Visible = false;

            scopeup.Cursors.Add();
            scopeup.Cursors[scopeup.Cursors.Count - 1].Position.X = this.CursorMedir1;
            scopeup.Cursors[scopeup.Cursors.Count - 1].Color = Color.Red;
            scopeup.Cursors[scopeup.Cursors.Count - 1].Visible = false;

            scopeup.Cursors.Add();
            scopeup.Cursors[scopeup.Cursors.Count - 1].Position.X = CursorMedir2;
            scopeup.Cursors[scopeup.Cursors.Count - 1].Color = Color.Red;
            scopeup.Cursors[scopeup.Cursors.Count - 1].Visible = false;


            scopedo.Cursors.Add();
            scopedo.Cursors[scopedo.Cursors.Count - 1].Position.X = this.CursorMedir1;
            scopedo.Cursors[scopedo.Cursors.Count - 1].Color = Color.Red;
            scopedo.Cursors[scopedo.Cursors.Count - 1].Visible = false;

            scopedo.Cursors.Add();
            scopedo.Cursors[scopedo.Cursors.Count - 1].Position.X = CursorMedir2;
            scopedo.Cursors[scopedo.Cursors.Count - 1].Color = Color.Red;
            scopedo.Cursors[scopedo.Cursors.Count - 1].Visible = false;


        }

#endregion

#region Cursor

        /// <summary>
        /// Left press on scopedo: if GetAxisValueAt throws, x stays 0 and a message reports the
        /// point as out of range. Otherwise cursor 0 moves to x on the three main scopes and on
        /// scopedoref. The press point also becomes CursorMedir1, the start that the Shift +
        /// mouse-up check compares against.
        /// </summary>
        private void scopedo_MouseDown(object sender, MouseEventArgs e)
        {
            double x=0;
            double y = 0;
            if (e.Button == MouseButtons.Left)
            {
                try
                {
                    scopedo.GetAxisValueAt(e.X, e.Y, out x, out y);
                }
                catch 
                {
                    MessageBox.Show("Fuera de rango");
                }
                // A point that maps exactly to 0 is handled the same way as a failed lookup:
                // nothing moves.
                if (x !=0)
                {
                    scopedo.Cursors[0].Position.X = x;
                    scopemi.Cursors[0].Position.X = x;
                    scopeup.Cursors[0].Position.X = x;
                    // Only the press handlers call Refresh on the three main scopes; the release
                    // handlers just set the cursor positions.
                    this.scopeup.Refresh();
                    this.scopemi.Refresh();
                    this.scopedo.Refresh();
                    scopedoref.Cursors[0].Position.X = x;
                    this.CursorPosX = x; //va en todos lados porque no se sabe con cual va a ser que el mouse se haya soltado
                    // CursorPosX is updated before CursorPosInterpolado runs, and CursorMedir1 is
                    // copied from that same value afterwards.
                    CursorPosInterpolado(this.CursorPosX);
                    // Recording the start here makes the later CursorPosX > CursorMedir1 test
                    // forward-only. A press at 120.0 and release at 150.5 passes; a release at
                    // 100.0 shows the "forward only" message instead.
                    CursorMedir1 = CursorPosX;
                }
            }
         }

        /// <summary>
        /// Left release on scopedo first moves the shared cursor to the release point, like the
        /// press handler but without Refresh and without touching CursorMedir1. If ke holds a key
        /// event whose KeyData is ShiftKey, the span from press to release is then turned into a
        /// measurement.
        /// </summary>
        private void scopedo_MouseUp(object sender, MouseEventArgs e)
        {
            
            double x = 0;
            double y = 0;
            if (e.Button == MouseButtons.Left)
            {
                try
                {
                    scopedo.GetAxisValueAt(e.X, e.Y, out x, out y);
                }
                catch
                {
                }
                if (x !=0)
                {
                    scopedo.Cursors[0].Position.X = x;
                    scopedoref.Cursors[0].Position.X = x;
                    scopemi.Cursors[0].Position.X = x;
                    scopeup.Cursors[0].Position.X = x;
                    this.CursorPosX = x; //va en todos lados porque no se sabe con cual va a ser que el mouse se haya soltado
                    CursorPosInterpolado(this.CursorPosX);
                }
            }
            
            // ke is checked on every release, whatever the button. The measurement branch still
            // needs a left button and Shift, so a release with neither leaves ke unchanged.
            if (ke != null)
            {
                if (e.Button == MouseButtons.Left && ke.KeyData == System.Windows.Forms.Keys.ShiftKey)
                {
                    //Evalua en este caso que hacer
                     if (e.Button == MouseButtons.Left)
                        {
                            try
                                {
                                scopedo.GetAxisValueAt(e.X, e.Y, out x, out y);
                                    }
                                    catch
                                    {
                                        }
                             if (x !=0)
                                {
                                 scopedo.Cursors[0].Position.X = x;
                                 scopemi.Cursors[0].Position.X = x;
                                 scopeup.Cursors[0].Position.X = x;
                                 scopedoref.Cursors[0].Position.X = x;
                                 this.CursorPosX = x; //va en todos lados porque no se sabe con cual va a ser que el mouse se haya soltado
                                 CursorPosInterpolado(this.CursorPosX);
                                 }
                        }
                    try
                    {
                        // The comparison is strictly greater, so a release at the exact press
                        // point (a zero-length span) is rejected as not forward.
                        if (CursorPosX > CursorMedir1)
                        {
                            // A new measurement is only added while cantformmedir is 0; otherwise
                            // the user is asked to close the current one first.
                            if (cantformmedir == 0)
                            {
                                AgregaMedidcion();

                            }
                            else
                            {
                                MessageBox.Show("Hay una medición corriente. Cierrela para realizar una nueva");
                            }
                        }
                        else
                        {
                            MessageBox.Show("Medir sólo HACIA ADELANTE");
                        }
                        // ke is cleared after either message or a successful AgregaMedidcion, so
                        // the next plain click does not measure again. If AgregaMedidcion throws,
                        // this line is skipped, ke stays set and the exception text is shown.
                        ke = null;
                    }
                    catch (SystemException ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Same release logic as scopedo_MouseUp, with coordinates taken from scopemi, except that
        /// a failed lookup is silent and the position is not read a second time inside the Shift
        /// branch.
        /// </summary>
        private void scopemi_MouseUp(object sender, MouseEventArgs e)
        {

            double x = 0;
            double y = 0;
            if (e.Button == MouseButtons.Left)
            {
                try
                {
                    scopemi.GetAxisValueAt(e.X, e.Y, out x, out y);
                }
                catch
                {
                }
                if (x !=0)
                {
                    scopedo.Cursors[0].Position.X = x;
                    scopedoref.Cursors[0].Position.X = x;
                    scopemi.Cursors[0].Position.X = x;
                    scopeup.Cursors[0].Position.X = x;
                    this.CursorPosX = x; //va en todos lados porque no se sabe con cual va a ser que el mouse se haya soltado
                    CursorPosInterpolado(this.CursorPosX);
                }
            }
            if (ke != null)
            {
                if (e.Button == MouseButtons.Left && ke.KeyData == System.Windows.Forms.Keys.ShiftKey)
                {
                    try
                    {
                        if (CursorPosX > CursorMedir1)
                        {
                            if (cantformmedir == 0)
                            {
                                AgregaMedidcion();

                            }
                            else
                            {
                                MessageBox.Show("Hay una medición corriente. Cierrela para realizar una nueva");
                            }
                        }
                        else
                        {
                            MessageBox.Show("Medir sólo HACIA ADELANTE");
                        }
                        ke = null;
                    }
                    catch (SystemException ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Same press logic as scopedo_MouseDown, with coordinates from scopemi; a failed lookup is
        /// silent instead of showing "Fuera de rango".
        /// </summary>
        private void scopemi_MouseDown(object sender, MouseEventArgs e)
        {
            double x = 0;
            double y = 0;
            if (e.Button == MouseButtons.Left)
            {
                try
                {
                    scopemi.GetAxisValueAt(e.X, e.Y, out x, out y);
                }
                catch
                {
                }
                if (x !=0)
                {
                    scopedo.Cursors[0].Position.X = x;
                    scopemi.Cursors[0].Position.X = x;
                    scopeup.Cursors[0].Position.X = x;
                    this.scopeup.Refresh();
                    this.scopemi.Refresh();
                    this.scopedo.Refresh();
                    scopedoref.Cursors[0].Position.X = x;
                    this.CursorPosX = x; //va en todos lados porque no se sabe con cual va a ser que el mouse se haya soltado
                    CursorPosInterpolado(this.CursorPosX);
                    CursorMedir1 = CursorPosX;
                }
            }
        }

        /// <summary>
        /// Same press logic as scopedo_MouseDown, with coordinates from scopeup and a silent failed
        /// lookup.
        /// </summary>
        private void scopeup_MouseDown(object sender, MouseEventArgs e)
        {
            double x = 0;
            double y = 0;
            if (e.Button == MouseButtons.Left)
            {
                try
                {
                    scopeup.GetAxisValueAt(e.X, e.Y, out x, out y);
                }
                catch
                {
                }
                if (x !=0)
                {
                    scopedo.Cursors[0].Position.X = x;
                    scopemi.Cursors[0].Position.X = x;
                    scopeup.Cursors[0].Position.X = x;
                    this.scopeup.Refresh();
                    this.scopemi.Refresh();
                    this.scopedo.Refresh();
                    scopedoref.Cursors[0].Position.X = x;
                    this.CursorPosX = x; //va en todos lados porque no se sabe con cual va a ser que el mouse se haya soltado
                    CursorPosInterpolado(this.CursorPosX);
                    CursorMedir1 = CursorPosX;
                }
            }
        }

        /// <summary>
        /// Same release logic as scopemi_MouseUp, with coordinates taken from scopeup.
        /// </summary>
        private void scopeup_MouseUp(object sender, MouseEventArgs e)
        {

            double x = 0;
            double y = 0;
            if (e.Button == MouseButtons.Left)
            {
                try
                {
                    scopeup.GetAxisValueAt(e.X, e.Y, out x, out y);
                }
                catch
                {
                }
                if (x !=0)
                {
                    scopedo.Cursors[0].Position.X = x;
                    scopedoref.Cursors[0].Position.X = x;
                    scopemi.Cursors[0].Position.X = x;
                    scopeup.Cursors[0].Position.X = x;
                    this.CursorPosX = x; //va en todos lados porque no se sabe con cual va a ser que el mouse se haya soltado
                    CursorPosInterpolado(this.CursorPosX);
                }
            }
            if (ke != null)
            {
                if (e.Button == MouseButtons.Left && ke.KeyData == System.Windows.Forms.Keys.ShiftKey)
                {
                    try
                    {
                      
                        if (CursorPosX > CursorMedir1)
                        {
                            if (cantformmedir == 0)
                            {
                                AgregaMedidcion();
                            }
                            else
                            {
                                MessageBox.Show("Hay una medición corriente. Cierrela para realizar una nueva");
                            }
                        }
                        else
                        {
                            MessageBox.Show("Medir sólo HACIA ADELANTE");
                        }
                        ke = null;
                    }
                    catch (SystemException ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                }
            }
        }



#endregion

#region Borrar

        /// <summary>
        /// Empties both series of slot comp on the three main scopes and its channel in every split
        /// of scopedoref, then refreshes the line data and the chart menu. comp is expected to be
        /// 0–3, matching the k / k + 4 channel layout.
        /// </summary>
        public void BorrarComp(int comp)
        {
            
            try //puede ser que nunca se halla creado el componenete
            {
                // Indexing channel comp + 4 works as a probe: if it does not exist, an exception
                // is raised before any Clear, and the whole main-scope block is skipped.
                scopedo.Channels[comp + 4].Data.GetDrawSize();
                scopedo.Channels[comp].Data.Clear();
                scopedo.Channels[comp + 4].Data.Clear();
                scopemi.Channels[comp].Data.Clear();
                scopemi.Channels[comp + 4].Data.Clear();
                scopeup.Channels[comp].Data.Clear();
                scopeup.Channels[comp + 4].Data.Clear();
            }
            catch
            {
            }

            // The scopedoref channels are cleared outside the try. For comp = 1 and two splits
            // that means indices 8 + 0*4 + 1 = 9 and 8 + 1*4 + 1 = 13.
            for (int i = 0; i < (this.DatosCanales.GListaCanalesTotalSplitCount); i++)
            {

                scopedoref.Channels[(8) + i*4 + comp].Data.Clear();

            }
            // Line data and the chart menu are rebuilt after clearing, so they reflect the emptied
            // slot.
            ActualizarDatosLinea();
            ActualizarMenuGrafico();

        }

#endregion

#region MarkMSREF
        //markermsref
        private void scoperef_MouseDown(object sender, MouseEventArgs e)
        {
            // Press and release both update the lap readout, so the readout follows the position
            // at both ends of a click.
            getnVscoperef(e);
        }
        private void scoperef_MouseUp(object sender, MouseEventArgs e)
        {
            getnVscoperef(e);
        }
        /// <summary>
        /// Finds the lap under the pointer on scoperef, stores it in CurrentnVref and decides which
        /// lap-loading menu items are enabled. The first and last lap values (start and end of the
        /// run) cannot be loaded. Any exception, including a point outside the plot, is shown as a
        /// message.
        /// </summary>
        private void getnVscoperef(MouseEventArgs e)
        {
            try
            {
                ChartPointsArray listaPuntos;
                double x, y;
                
                scoperef.GetAxisValueAt(e.X, e.Y, out x, out y);
                //verifico que caiga dentro el nV. Si lo hace
                if (x != 0)
                {
                    // Channel 1 is the invisible lap-counter trace; its Y value at x is the lap
                    // number, and only the first point found is used.
                    listaPuntos = scoperef.Channels[1].GetYPointsAtValue(x); 
                    

                    // The value is shifted down by one, so a Y of 1 gives CurrentnVref = 0.
                    CurrentnVref = Convert.ToInt32(listaPuntos[0]) - 1; // creo que es en 0 esto menos uno

                    // nV is the lap count of the selected file, the one whose laps the menu items
                    // load.
                    int nV = ListaFireFile[CurrenArchivoSeleccionado].NV;
                    // Example with nV = 5: Y = 1 gives CurrentnVref 0, shown as SALIDA; Y = 7
                    // gives 6 = nV + 1, shown as ENTRADA; Y = 3 gives lap 2 with its lap time.
                    // Only the last case enables loading.
                    if (CurrentnVref + 1 == 1)
                    {
                        toolStripTextBoxnVREF.Text = "V: SALIDA";
                        PMtoolStripMenuItemREF.Enabled = false;
                        C1toolStripMenuItemREF.Enabled = false;
                        C2toolStripMenuItemREF.Enabled = false;
                        C3toolStripMenuItemREF.Enabled = false;
                    }
                    else if (CurrentnVref+ 1 == nV + 2)
                    {
                        toolStripTextBoxnVREF.Text = "V: ENTRADA";
                        PMtoolStripMenuItemREF.Enabled = false;
                        C1toolStripMenuItemREF.Enabled = false;
                        C2toolStripMenuItemREF.Enabled = false;
                        C3toolStripMenuItemREF.Enabled = false;
                    }
                    else // habilito si…
                    {
                        toolStripTextBoxnVREF.Text = ("V:" + (CurrentnVref).ToString() + " T:" + ListaFireFile[CurrenArchivoSeleccionado].GettiempoVuelta(CurrentnVref));
                        PMtoolStripMenuItemREF.Enabled = true;
                        // C1–C3 are enabled only once PM holds a single lap (NV != 0). At startup
                        // PM is loaded with NV = 0, so only PM can be chosen first.
                        if (ListaComps[0].NV != 0)
                        {
                            C1toolStripMenuItemREF.Enabled = true;
                            C2toolStripMenuItemREF.Enabled = true;
                            C3toolStripMenuItemREF.Enabled = true;
                        }
                        else
                        {
                            C1toolStripMenuItemREF.Enabled = false;
                            C2toolStripMenuItemREF.Enabled = false;
                            C3toolStripMenuItemREF.Enabled = false;
                        }
                    }
                    toolStripTextBoxnVREF.ReadOnly = true;


                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
#endregion

#region CargarCompREF


        /// <summary>
        /// Loads the lap picked on scoperef into slot 0 (PM) and replaces the whole-file label with
        /// the lap number and lap time.
        /// </summary>
        private void PMtoolStripMenuItemREF_Click(object sender, EventArgs e)
        {
            ListaComps[0].NV = CurrentnVref;
            ListaComps[0].NFF = CurrenArchivoSeleccionado;
            ListaComps[0].NCC = 0; // la PM
            ListaComps[0].Load = true;
            ListaComps[0].Texto = ("PM:" + ListaFireFile[ListaComps[0].NFF].MFileName + "/V:" + ListaComps[0].NV + "/T:" + ListaFireFile[ListaComps[0].NFF].GettiempoVuelta(ListaComps[0].NV));
            
            // The slot is reloaded with true, then announced through Agrega_Comp with its NCC.
            // Line data is rebuilt and the readouts are recomputed at the current CursorPosX so
            // they match the new data.
            CargarFireFiles(0,true);
            this.Agrega_Comp.Invoke(this, new TiemposEventArgs(ListaComps[0].NCC));
            ActualizarDatosLinea();
            CursorPosInterpolado(this.CursorPosX);
        }

        /// <summary>
        /// Same steps as the PM handler, for slot 1 (C1). This item is only enabled while PM holds
        /// a single lap.
        /// </summary>
        private void C1toolStripMenuItemREF_Click(object sender, EventArgs e)
        {
            ListaComps[1].NV = CurrentnVref;
            ListaComps[1].NFF = CurrenArchivoSeleccionado;
           
            ListaComps[1].NCC = 1; 
            ListaComps[1].Load = true;
            ListaComps[1].Texto = ("C1:" + ListaFireFile[ListaComps[1].NFF].MFileName + "/V:" + ListaComps[1].NV + "/T:" + ListaFireFile[ListaComps[1].NFF].GettiempoVuelta(ListaComps[1].NV));
            
            CargarFireFiles(1,true);
            this.Agrega_Comp.Invoke(this, new TiemposEventArgs(ListaComps[1].NCC));
            ActualizarDatosLinea();
            CursorPosInterpolado(this.CursorPosX);

        }

        /// <summary>
        /// Same steps as the PM handler, for slot 2 (C2), with the "C2:" label prefix.
        /// </summary>
        private void C2toolStripMenuItemREF_Click(object sender, EventArgs e)
        {
            ListaComps[2].NV = CurrentnVref;
            ListaComps[2].NFF = CurrenArchivoSeleccionado;
            ListaComps[2].NCC = 2; 
            ListaComps[2].Load = true;
            ListaComps[2].Texto = ("C2:" + ListaFireFile[ListaComps[2].NFF].MFileName + "/V:" + ListaComps[2].NV + "/T:" + ListaFireFile[ListaComps[2].NFF].GettiempoVuelta(ListaComps[2].NV));
            
            CargarFireFiles(2,true);
            this.Agrega_Comp.Invoke(this, new TiemposEventArgs(ListaComps[2].NCC));
            ActualizarDatosLinea();
            CursorPosInterpolado(this.CursorPosX);
        }

        /// <summary>
        /// Same steps as the PM handler, for slot 3 (C3), the last of the four slots in ListaComps.
        /// </summary>
        private void C3toolStripMenuItemREF_Click(object sender, EventArgs e)
        {
            ListaComps[3].NV = CurrentnVref;
            ListaComps[3].NFF = CurrenArchivoSeleccionado;
            ListaComps[3].NCC = 3; 
            ListaComps[3].Load = true;
            ListaComps[3].Texto = ("C3:" + ListaFireFile[ListaComps[3].NFF].MFileName + "/V:" + ListaComps[3].NV + "/T:" + ListaFireFile[ListaComps[3].NFF].GettiempoVuelta(ListaComps[3].NV));
            
            CargarFireFiles(3,true);
           this.Agrega_Comp.Invoke(this, new TiemposEventArgs(ListaComps[3].NCC));
           ActualizarDatosLinea();
           CursorPosInterpolado(this.CursorPosX);
        }
#endregion
    }
}
