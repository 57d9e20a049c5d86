/*
 * Shows the "Tiempos" table of one loaded file in a read-only grid, labelling each row from its
 * first column and colouring cells from colour-name columns. Right-clicking a lap row opens a menu
 * that copies that lap number and file index into one comparison slot of ListaComps, builds the
 * slot's label and raises TiemposChanged with the slot index. The VER submenu toggles the DMV, DVT
 * and DVP rows, saves each flag through ClaseINI and reapplies them. The two lists are the
 * caller's own objects, so slot changes are seen by event handlers. Printing builds a
 * DataGridViewPrinter and drives it through a print preview.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


using WelleNor.Properties;
using System.Drawing.Printing;


namespace WelleNor
{
    public partial class Tiempos : UserControl
    {
        /// <summary>
        /// Signature for TiemposChanged; the event arguments carry the index of the comparison slot
        /// that was just filled.
        /// </summary>
        public delegate void TiemposChangedHandler(object sender, TiemposEventArgs e);

        /// <summary>
        /// Created by SetupThePrinting and read by MyPrintDocument_PrintPage, so printing must go
        /// through Imprimite for this to be set.
        /// </summary>
        DataGridViewPrinter MyDataGridViewPrinter;
        /// <summary>
        /// Rebuilt on every successful SetupThePrinting; its DocumentName also serves as the report
        /// title passed to the grid printer.
        /// </summary>
        private PrintDocument MyPrintDocument;

                //tenemos que crear un tipo de evento para saber donde estan cuando dan click en VER una vuelta
        public event TiemposChangedHandler TiemposChanged;
        /// <summary>
        /// Raises TiemposChanged only when at least one handler is attached, so filling a slot with
        /// no subscriber just updates ListaComps.
        /// </summary>
        protected virtual void NotifyTiemposChanged(TiemposEventArgs e)
        {
            // With no subscriber the event field is null, so the check prevents a
            // NullReferenceException.
            if (TiemposChanged != null)
                TiemposChanged(this, e);
        }




        /// <summary>
        /// Comparison slots: the handlers below use index 0 for PM and 1 to 3 for C1 to C3, so the
        /// list must hold at least four entries.
        /// </summary>
        private List<Comps> ListaComps;
        /// <summary>
        /// Stores the reference to the caller's list, not a copy, so files added or changed by the
        /// caller are visible here.
        /// </summary>
        private List<Firefile> ListaFireFile;
        /// <summary>
        /// Index into ListaFireFile of the file whose table is bound to the grid; PonerEstilo and
        /// printing read CPar and names from this entry.
        /// </summary>
        private int currentitem;
        /// <summary>
        /// Lap number worked out on the last right-click; the slot handlers copy it into the chosen
        /// slot.
        /// </summary>
        private int nV;
        /// <summary>
        /// File index captured with nV at right-click time, so a slot stays tied to the file that
        /// was on screen when the menu opened.
        /// </summary>
        private int indexff;

        /// <summary>
        /// Requires a non-empty ListaFireFile; only the first file is inspected and bound at
        /// construction.
        /// </summary>
        public Tiempos(ref List<Firefile> ListaFireFile, ref List<Comps> ListaComps)
        {
            InitializeComponent();
            this.ListaComps = ListaComps;
            this.ListaFireFile = ListaFireFile;
            // Starts on the first file so that PonerEstilo reads its CPar.
            this.currentitem = 0;
            //si el tipo del primer archivo es fre no cargamos nada
            if (ListaFireFile[0].tipoarchivo != "FRE")
            {
                // Binding first makes the columns and rows exist that PonerEstilo hides, colours
                // and labels.
                dGVTiempos.DataSource = ListaFireFile[0].Datos.Tables["Tiempos"];
                PonerEstilo();
                // Applies the saved DMV, DVT and DVP visibility again after styling; PonerEstilo
                // has already done this once.
                RefrescarDiferencias();
                // Sets which slot items are enabled before the menu is first shown.
                ActualizarMenú();
            }
        }

        /// <summary>
        /// Switches the grid to another file. The whole method is skipped when the first file's
        /// type is FRE, whatever item is requested.
        /// </summary>
        public void TiemposCambio(int item)
        {
            if (ListaFireFile[0].tipoarchivo != "FRE")
            {
                // Remembers the item so PonerEstilo and printing use the same file.
                currentitem = item;
                // An index of -1, meaning no selection, falls back to the first file.
                if (currentitem == -1) { currentitem = 0; }


                // Suspending layout keeps the grid from laying out again between rebinding and
                // restyling.
                dGVTiempos.SuspendLayout();

                // Rebinding replaces all rows and cell styles, so the styling below has to run
                // again.
                dGVTiempos.DataSource = ListaFireFile[currentitem].Datos.Tables["Tiempos"];


                // PonerEstilo suspends and resumes layout itself; the outer suspend covers the
                // rebind as well.
                PonerEstilo();
                dGVTiempos.ResumeLayout(true);

            }
        } //funcion llamada cuando nos han cambiado la función

        /// <summary>
        /// Drops the grid's own highlight so a click does not leave a selected cell.
        /// </summary>
        private void dGVTiempos_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Deselects the cell that was current before this click.
            dGVTiempos.CurrentCell.Selected = false;
        }

        //cuando hacemos clic en VER
        private void toolStripMenuItemPrincipal_Click(object sender, EventArgs e)
        {

            // Stores the lap and file captured by the last right-click in the PM slot.
            ListaComps[0].NV = nV;
            ListaComps[0].NFF = indexff;
            // NCC records the slot's own index; it is what the event reports.
            ListaComps[0].NCC = 0;
            // Load set to true marks the slot as filled.
            ListaComps[0].Load = true;
            ListaComps[0].Texto = "PM:" + ListaFireFile[ListaComps[0].NFF].MFileName + "/V:" + ListaComps[0].NV + "/T:" + ListaFireFile[ListaComps[0].NFF].GettiempoVuelta(ListaComps[0].NV);
            TiemposEventArgs args = new TiemposEventArgs(ListaComps[0].NCC);//creamos el objeto de parametros del evento
            NotifyTiemposChanged(args);                                     //lanzamos el evento
            // The menu is shown by hand in dGVTiempos_CellMouseUp, so clearing the grid's own
            // strip keeps a right-click from opening it a second time.
            dGVTiempos.ContextMenuStrip = null;
            menucomp.Visible = false;
            // Once PM holds a nonzero lap this enables C1 to C3.
            ActualizarMenú();
        }

        /// <summary>
        /// Same steps as the PM handler, for slot 1, labelled "C1:".
        /// </summary>
        private void toolStripMenuItemComp1_Click(object sender, EventArgs e)
        {
            ListaComps[1].NV = nV;
            ListaComps[1].NFF = indexff;
            ListaComps[1].NCC = 1;
            ListaComps[1].Load = true;
            ListaComps[1].Texto = "C1:" + ListaFireFile[ListaComps[1].NFF].MFileName + "/V:" + ListaComps[1].NV + "/T:" + ListaFireFile[ListaComps[1].NFF].GettiempoVuelta(ListaComps[1].NV);
            TiemposEventArgs args = new TiemposEventArgs(ListaComps[1].NCC);//creamos el objeto de parametros del evento
            NotifyTiemposChanged(args);                                     //lanzamos el evento
            dGVTiempos.ContextMenuStrip = null;
            menucomp.Visible = false;
            ActualizarMenú();
        }

        /// <summary>
        /// Same steps for slot 2, labelled "C2:".
        /// </summary>
        private void toolStripMenuItemComp2_Click(object sender, EventArgs e)
        {
            ListaComps[2].NV = nV;
            ListaComps[2].NFF = indexff;
            ListaComps[2].NCC = 2;
            ListaComps[2].Load = true;
            ListaComps[2].Texto = "C2:" + ListaFireFile[ListaComps[2].NFF].MFileName + "/V:" + ListaComps[2].NV + "/T:" + ListaFireFile[ListaComps[2].NFF].GettiempoVuelta(ListaComps[2].NV);
            TiemposEventArgs args = new TiemposEventArgs(ListaComps[2].NCC);//creamos el objeto de parametros del evento
            NotifyTiemposChanged(args);                                     //lanzamos el evento
            dGVTiempos.ContextMenuStrip = null;
            menucomp.Visible = false;
            ActualizarMenú();
        }

        /// <summary>
        /// Same steps for slot 3, labelled "C3:".
        /// </summary>
        private void toolStripMenuItemComp3_Click(object sender, EventArgs e)
        {
            ListaComps[3].NV = nV;
            ListaComps[3].NFF = indexff;
            ListaComps[3].NCC = 3;
            ListaComps[3].Load = true;
            ListaComps[3].Texto = "C3:" + ListaFireFile[ListaComps[3].NFF].MFileName + "/V:" + ListaComps[3].NV + "/T:" + ListaFireFile[ListaComps[3].NFF].GettiempoVuelta(ListaComps[3].NV);
            TiemposEventArgs args = new TiemposEventArgs(ListaComps[3].NCC);//creamos el objeto de parametros del evento
            NotifyTiemposChanged(args);                                     //lanzamos el evento
            dGVTiempos.ContextMenuStrip = null;
            menucomp.Visible = false;
            ActualizarMenú();
        }

        //vemos las diferencias de tiempos
        private void toolStripMenuItemVERDMV_Click(object sender, EventArgs e)
        {
            // Toggles the check mark by hand.
            if (toolStripMenuItemVERDMV.Checked == true)
            { toolStripMenuItemVERDMV.Checked = false; }
            else
            { toolStripMenuItemVERDMV.Checked = true; }

            // Stores the new flag and writes it out, so the choice holds for later sessions.
            ClaseINI.VerDMV(toolStripMenuItemVERDMV.Checked);
            ClaseINI.Save();

            // RefrescarDiferencias reads the stored flag back, so the check mark and the DMV rows
            // always match what was saved.
            RefrescarDiferencias();
            dGVTiempos.ContextMenuStrip = null;
            menucomp.Visible = false;
        }

        /// <summary>
        /// Same toggle, save and refresh steps for the DVT rows.
        /// </summary>
        private void toolStripMenuItemVERDVT_Click(object sender, EventArgs e)
        {
            if (toolStripMenuItemVERDVT.Checked == true)
            { toolStripMenuItemVERDVT.Checked = false; }
            else
            { toolStripMenuItemVERDVT.Checked = true; }

            ClaseINI.VerDVT(toolStripMenuItemVERDVT.Checked);
            ClaseINI.Save();

            RefrescarDiferencias();
            dGVTiempos.ContextMenuStrip = null;
            menucomp.Visible = false;
        }

        /// <summary>
        /// Same toggle, save and refresh steps for the DVP rows.
        /// </summary>
        private void toolStripMenuItemVERDVP_Click(object sender, EventArgs e)
        {
            if (toolStripMenuItemVERDVP.Checked == true)
            { toolStripMenuItemVERDVP.Checked = false; }
            else
            { toolStripMenuItemVERDVP.Checked = true; }

            ClaseINI.VerDVP(toolStripMenuItemVERDVP.Checked);
            ClaseINI.Save();

            RefrescarDiferencias();
            dGVTiempos.ContextMenuStrip = null;
            menucomp.Visible = false;
        }

        /// <summary>
        /// Styles the bound table. Column layout depends on CPar: coloured columns start at ivu =
        /// CPar + 2, and each has a colour-name column CPar + 2 to its right. For CPar = 3, ivu =
        /// 5, columns 5 to 9 are coloured from columns 10 to 14, and column 6 is made 80 wide.
        /// </summary>
        private void PonerEstilo()
        {
            // CPar sets both how many columns are coloured and how far away their colour columns
            // are.
            int cpar = ListaFireFile[currentitem].CPar;  //number of parciales
            int ivu = cpar + 2;				 //Ponemos paramétrico donde comienza el headercell
            // The colour carries over from cell to cell: a colour cell holding none of the four
            // names keeps the previous cell's colour, or Blue for the first cell.
            Color micolor = Color.Blue;
            //recorremos todo el datagridview para alterar la configuracion del mismo

            if (currentitem != -1)
            {
                // Suspended so the many per-cell style changes do not each cause a layout pass.
                dGVTiempos.SuspendLayout();
                //recorremos todas las Columnas
                foreach (DataGridViewColumn c in dGVTiempos.Columns)
                {
                    //Ocultamos las columnas millis y concateno
                    if (c.HeaderText.StartsWith("m") || c.HeaderText.StartsWith("c"))
                    {
                        // Columns whose header starts with "m" or "c" are hidden but stay in the
                        // grid, so the index offsets below still count them.
                        dGVTiempos.Columns[c.Index].Visible = false;
                    }
                    // Not sortable, since sorting would break the fixed row order that the lap
                    // formula and the last-three-row labels rely on.
                    c.SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                //recorremos todas las Filas
                foreach (DataGridViewRow f in dGVTiempos.Rows)
                {
                    //ponemos el texto del headercell de cada fila
                    f.HeaderCell.Value = dGVTiempos[0, f.Index].Value;//tomamos el valor de la primera columna y se la pasamos al headercell
                    //además de ponerle el fondo según la posición del registro
                    foreach (DataGridViewColumn c in dGVTiempos.Columns)
                    {
                        //procedemos a pintar las celdas de color
                        //principal
                        if (c.Index >= ivu && c.Index < ivu + cpar + 2)
                        {
                            // Reads the colour name from the matching column CPar + 2 to the
                            // right. A null value in that cell would throw here.
                            if (dGVTiempos[c.Index + cpar + 2, f.Index].Value.ToString() == "NADA")
                            { micolor = dGVTiempos.DefaultCellStyle.BackColor; }
                            if (dGVTiempos[c.Index + cpar + 2, f.Index].Value.ToString() == "VERDE")
                            { micolor = Color.GreenYellow; }
                            if (dGVTiempos[c.Index + cpar + 2, f.Index].Value.ToString() == "ROJO")
                            { micolor = Color.Tomato; }
                            if (dGVTiempos[c.Index + cpar + 2, f.Index].Value.ToString() == "AMARILLO")
                            { micolor = Color.Yellow; }

                            // Colours the cell itself; its column index is unchanged and only the
                            // source of the name is offset.
                            dGVTiempos[c.Index, f.Index].Style.BackColor = micolor;
                            //aquí ponemos el color de la fuente 
                            if (micolor == dGVTiempos.DefaultCellStyle.BackColor)//esto es para esconderlos primeros
                            {
                                // With the default black background, white text keeps the value
                                // readable.
                                dGVTiempos[c.Index, f.Index].Style.ForeColor = System.Drawing.Color.White;
                            }
                            else
                            {
                                // On coloured backgrounds black text is used instead.
                                dGVTiempos[c.Index, f.Index].Style.ForeColor = System.Drawing.Color.Black;
                            }
                            // Every coloured column is set to 60 wide.
                            dGVTiempos.Columns[c.Index].Width = 60;//el ancho de la columna
                            // The second coloured column, ivu + 1, is widened to 80.
                            if (c.Index == ivu + 1)
                            {
                                dGVTiempos.Columns[c.Index].Width = 80;
                            }
                        }
               }
            }

                //pongo las etiquetas para mejor, teoricas y probables
                dGVTiempos.Rows[dGVTiempos.Rows.Count - 3].HeaderCell.Value = "MEJOR";
                // The last three rows are always labelled this way, overwriting the label copied
                // from column 0; the table must have at least three rows.
                dGVTiempos.Rows[dGVTiempos.Rows.Count - 2].HeaderCell.Value = "TEORICA";
                dGVTiempos.Rows[dGVTiempos.Rows.Count - 1].HeaderCell.Value = "PROBABLE";


                // Runs after the labels are set, because DMV, DVT and DVP rows are found by their
                // header text.
                RefrescarDiferencias();

                // Applies all the layout changes at once.
                dGVTiempos.ResumeLayout(true);

            }



            // Flushes any pending edit and redraws the grid and the control right away.
            dGVTiempos.CommitEdit(DataGridViewDataErrorContexts.Commit);
            dGVTiempos.Refresh();
            dGVTiempos.Update();
            Update();
        }

        /// <summary>
        /// For each of DMV, DVT and DVP, reads the saved flag from ClaseINI, sets the matching
        /// check mark, and shows or hides every row whose header text equals that tag. Header
        /// values must already be set by PonerEstilo, since ToString is called on each.
        /// </summary>
        private void RefrescarDiferencias()
        {
            //luego vemos si existe algún valor DVM
            toolStripMenuItemVERDMV.Checked = ClaseINI.VerDMV();

            // Only rows labelled exactly "DMV" change; all other rows keep their visibility.
            if (toolStripMenuItemVERDMV.Checked == true)
            {
                foreach (DataGridViewRow f in dGVTiempos.Rows)
                {
                    // Matches the header text copied from column 0 of each row.
                    if (f.HeaderCell.Value.ToString() == "DMV")
                    {
                        f.Visible = true;
                    }
                }
            }//toolstripmenuitemvermdm.checked
            else
            {
                // Flag off: the same rows are hidden instead.
                foreach (DataGridViewRow f in dGVTiempos.Rows)
                {
                    if (f.HeaderCell.Value.ToString() == "DMV")
                    {
                        f.Visible = false;
                    }
                }
            }

            //luego vemos si existe algún valor DVT
            toolStripMenuItemVERDVT.Checked = ClaseINI.VerDVT();

            // Same show/hide rule for rows labelled "DVT".
            if (toolStripMenuItemVERDVT.Checked == true)
            {
                foreach (DataGridViewRow f in dGVTiempos.Rows)
                {
                    if (f.HeaderCell.Value.ToString() == "DVT")
                    {
                        f.Visible = true;
                    }
                }
            }//toolstripmenuitemvermdm.checked
            else
            {
                foreach (DataGridViewRow f in dGVTiempos.Rows)
                {
                    if (f.HeaderCell.Value.ToString() == "DVT")
                    {
                        f.Visible = false;
                    }
                }
            }

            //DVP
            toolStripMenuItemVERDVP.Checked = ClaseINI.VerDVP();

            // Same show/hide rule for rows labelled "DVP".
            if (toolStripMenuItemVERDVP.Checked == true)
            {
                foreach (DataGridViewRow f in dGVTiempos.Rows)
                {
                    if (f.HeaderCell.Value.ToString() == "DVP")
                    {
                        f.Visible = true;
                    }
                }
            }//toolstripmenuitemvermdm.checked
            else
            {
                foreach (DataGridViewRow f in dGVTiempos.Rows)
                {
                    if (f.HeaderCell.Value.ToString() == "DVP")
                    {
                        f.Visible = false;
                    }
                }
            }

        }//actualizar las diferencias.

        //ponemos el estilo para el informe de tiempos
        public void PonerEstiloSoloVuelta()
        {
            // Variant of PonerEstilo for a laps-only report. It also hides columns starting with
            // "P" or "n", gives all coloured cells black text, leaves column widths unchanged and
            // hides the MEJOR, TEORICA and PROBABLE rows. It does not reapply the DMV, DVT and DVP
            // flags.
            int cpar = ListaFireFile[currentitem].CPar;  //number of parciales
            int ivu = cpar + 2;				 //Ponemos paramétrico donde comienza el headercell
            // As in PonerEstilo, an unmatched colour name keeps the previous cell's colour.
            Color micolor = Color.Blue;

            //recorremos todo el datagridview para alterar la configuracion del mismo
            if (currentitem != -1)
            {
                //recorremos todas las Columnas
                foreach (DataGridViewColumn c in dGVTiempos.Columns)
                {
                    //Ocultamos las columnas millis y concateno
                    if (c.HeaderText.StartsWith("m") || c.HeaderText.StartsWith("c"))
                    {
                        // Hidden columns remain in the grid, so the CPar-based offsets still hold.
                        dGVTiempos.Columns[c.Index].Visible = false;
                    }
                    // The extra hiding that sets this report apart from the normal view.
                    if (c.HeaderText.StartsWith("P") || c.HeaderText.StartsWith("n"))
                    {
                        dGVTiempos.Columns[c.Index].Visible = false;
                    }
                    c.SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                //recorremos todas las Filas
                foreach (DataGridViewRow f in dGVTiempos.Rows)
                {
                    //ponemos el texto del headercell de cada fila
                    f.HeaderCell.Value = dGVTiempos[0, f.Index].Value;//tomamos el valor de la primera columna y se la pasamos al headercell
                    //además de ponerle el fondo según la posición del registro
                    foreach (DataGridViewColumn c in dGVTiempos.Columns)
                    {
                        //procedemos a pintar las celdas de color
                        //principal
                        if (c.Index >= ivu && c.Index < ivu + cpar + 2)
                        {
                            // Same colour-name lookup, CPar + 2 columns to the right.
                            if (dGVTiempos[c.Index + cpar + 2, f.Index].Value.ToString() == "NADA")
                            { micolor = dGVTiempos.DefaultCellStyle.BackColor; }
                            if (dGVTiempos[c.Index + cpar + 2, f.Index].Value.ToString() == "VERDE")
                            { micolor = Color.GreenYellow; }
                            if (dGVTiempos[c.Index + cpar + 2, f.Index].Value.ToString() == "ROJO")
                            { micolor = Color.Tomato; }
                            if (dGVTiempos[c.Index + cpar + 2, f.Index].Value.ToString() == "AMARILLO")
                            { micolor = Color.Yellow; }


                            // Unlike PonerEstilo, text is black here even on the default black
                            // background.
                            dGVTiempos[c.Index, f.Index].Style.BackColor = micolor;

                            //aquí ponemos el color de la fuente 
                            dGVTiempos[c.Index, f.Index].Style.ForeColor = System.Drawing.Color.Black;                            
                        }
                    }
                }
                //pongo las etiquetas para mejor, teoricas y probables
                dGVTiempos.Rows[dGVTiempos.Rows.Count - 3].HeaderCell.Value = "MEJOR";
                // Labels are set first so the loop below can find and hide these rows by name.
                dGVTiempos.Rows[dGVTiempos.Rows.Count - 2].HeaderCell.Value = "TEORICA";
                dGVTiempos.Rows[dGVTiempos.Rows.Count - 1].HeaderCell.Value = "PROBABLE";

                foreach (DataGridViewRow f in dGVTiempos.Rows)
                {
                    // Hides the three summary rows so only lap rows remain.
                    if (f.HeaderCell.Value.ToString() == "MEJOR" || f.HeaderCell.Value.ToString() == "TEORICA" || f.HeaderCell.Value.ToString() == "PROBABLE")
                    {
                        f.Visible = false;
                    }
                }
            }

           

            // Flushes any pending edit and forces a redraw, as PonerEstilo does.
            dGVTiempos.CommitEdit(DataGridViewDataErrorContexts.Commit);
            dGVTiempos.Refresh();
            dGVTiempos.Update();
            Update();            
        }

        

        /// <summary>
        /// Shows the slot menu on a right-click over a lap row and works out the lap number from
        /// the row index.
        /// </summary>
        private void dGVTiempos_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Closes any menu left open by an earlier click.
            menucomp.Visible = false;
            // Any exception in the menu setup is caught and ignored, and the cell is still
            // deselected afterwards.
            try 
            {
              // Accepts rows from 1 up to Count - 6, which leaves out row 0 and the last five
              // rows, including the MEJOR, TEORICA and PROBABLE rows.
              if (e.Button == System.Windows.Forms.MouseButtons.Right && e.RowIndex <= dGVTiempos.Rows.Count - 6 && e.RowIndex > 0)
              {

                  // Refreshes item enabling before the menu is shown.
                  ActualizarMenú();
                  menucomp.Show(Control.MousePosition); //aparece el menú donde está el puntero del mouse
                  menucomp.Visible = true;

                  // Each lap takes four rows from row 1: rows 1 to 4 give (1+3)/4 = 1 and (4+3)/4
                  // = 1, and row 5 gives 8/4 = 2.
                  nV = (e.RowIndex + 3)/4; //esto nos da la vuelta en donde estamos.
                  // Captures the displayed file so a later slot click uses it even if the grid has
                  // changed by then.
                  indexff = currentitem;
                  // Menu header shows the lap and its time, e.g. "V:2 T:<time>".
                  TextBox1tiempo.Text = "V:" + nV.ToString() + " T:" + ListaFireFile[currentitem].GettiempoVuelta(nV);
              }
            }
            catch (Exception) {}
            // Clears the highlight left by the click.
            dGVTiempos.CurrentCell.Selected = false;
        }

        /// <summary>
        /// Attached to the menu's MouseLeave in the designer but has no effect.
        /// </summary>
        private void menucomp_MouseLeave(object sender, EventArgs e)
        {
 
        }

        /// <summary>
        /// PM is always selectable. C1 to C3 are enabled only when the PM slot's lap number is
        /// nonzero, so a principal lap must be loaded first.
        /// </summary>
        private void ActualizarMenú()
        {
            toolStripMenuItemPrincipal.Enabled = true;

            toolStripMenuItemComp1.Enabled = false;
            toolStripMenuItemComp2.Enabled = false;
            toolStripMenuItemComp3.Enabled = false;

            // A PM lap number of zero leaves C1 to C3 disabled and returns early.
            if (ListaComps[0].NV == 0) //porque el numero de vuelta es initialzado al valor de cero si pasamos el máximo, entonces es la ultima vuelta.
            {  return; }

            toolStripMenuItemComp2.Enabled = true;
            toolStripMenuItemComp3.Enabled = true;
            toolStripMenuItemComp1.Enabled = true;


        }


#region IMPRIMIR

        /// <summary>
        /// Called once per page by the print preview; setting HasMorePages when DrawDataGridView
        /// returns true asks for another page.
        /// </summary>
        private void MyPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            if (MyDataGridViewPrinter.DrawDataGridView(e.Graphics))
                e.HasMorePages = true;
        }

        /// <summary>
        /// Asks for a printer and the centring choice, then builds the document and grid printer.
        /// Returns false if the dialog is cancelled, and in that case the old document and printer
        /// are left untouched.
        /// </summary>
        private bool SetupThePrinting()
        {
          // Makes column 0 visible for printing; Imprimite hides it again afterwards.
          dGVTiempos.Columns[0].Visible = true;
          // The dialog is limited to printing the whole report to a printer: no page ranges,
          // selection, file output, help or network.
          PrintDialog MyPrintDialog = new PrintDialog();

          MyPrintDialog.AllowCurrentPage = false;
          MyPrintDialog.AllowPrintToFile = false;
          MyPrintDialog.AllowSelection = false;
          MyPrintDialog.AllowSomePages = false;
          MyPrintDialog.PrintToFile = false;
          MyPrintDialog.ShowHelp = false;
          MyPrintDialog.ShowNetwork = false;

          if (MyPrintDialog.ShowDialog() != DialogResult.OK)
              return false;

          // A new document each time, so the PrintPage handler is attached only once per document.
          MyPrintDocument = new PrintDocument();
          MyPrintDocument.PrintPage += new PrintPageEventHandler(MyPrintDocument_PrintPage);

          //el nombre del documento
          MyPrintDocument.DocumentName = "Reporte Tiempos\n" + ListaFireFile[currentitem].MFileName + "\n" + ListaFireFile[currentitem].GetTextoDatos();
          
          //aquí ponemos los márgenes de salida
          MyPrintDocument.PrinterSettings = MyPrintDialog.PrinterSettings;
          // Page settings come from the chosen printer before the margins are set to 40 on every
          // side, in hundredths of an inch.
          MyPrintDocument.DefaultPageSettings = MyPrintDialog.PrinterSettings.DefaultPageSettings;
          MyPrintDocument.DefaultPageSettings.Margins = new Margins(40, 40, 40, 40);

          //creamos el DataGridViewPrinter
          if (MessageBox.Show("Quiere que el reporte esté centrado en la página?", "Reporte - Centrado", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
          { MyDataGridViewPrinter = new DataGridViewPrinter(dGVTiempos, MyPrintDocument, true, true, MyPrintDocument.DocumentName, new Font("Tahoma", 8, FontStyle.Bold, GraphicsUnit.Point), Color.Black, true); }
          else
          { MyDataGridViewPrinter = new DataGridViewPrinter(dGVTiempos, MyPrintDocument, false, true, MyPrintDocument.DocumentName, new Font("Tahoma", 8, FontStyle.Bold, GraphicsUnit.Point), Color.Black, true); }



          // True means both MyPrintDocument and MyDataGridViewPrinter are ready for Imprimite.
          return true;
        }

        /// <summary>
        /// Public entry for printing: set-up, then a preview that drives MyPrintDocument_PrintPage.
        /// Column 0 is hidden again whether or not set-up succeeds.
        /// </summary>
        public void Imprimite()
        {
              // Skips the preview when the print dialog was cancelled.
              if (SetupThePrinting())
              {
                  PrintPreviewDialog Vista = new PrintPreviewDialog();
                  Vista.Document = MyPrintDocument;
                  Vista.ShowDialog();
              }
          // Restores the on-screen state, since column 0 was shown only for the printout.
          dGVTiempos.Columns[0].Visible = false;
        }
        
#endregion
    }
}
