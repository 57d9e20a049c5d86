/*
 * A dialog for editing per-channel display settings, bound directly to the DataTable held by the
 * caller's DatosCanales, so grid edits land in that shared table as they are committed. The
 * constructor accepts the table's current state, and Load then hides and sizes columns and paints
 * the color cells. Clicking a cell stores its old value in the cell's Tag, and clicks on the color
 * columns open a picker. CellValidating checks each typed value and writes the Tag back when it
 * rejects one. Aceptar copies every table row to ClaseINI and saves; Cancelar rejects the table's
 * changes. Each then raises its event and disposes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WelleNor.Properties;


namespace WelleNor
{
    public partial class ConfigCanales : Form
    {
        /// <summary>
        /// Signature of the Helpme event, which NotifyHelpChanged raises.
        /// </summary>
        public delegate void HelpHandler(object sender, HelpEventArgs e);
        public event HelpHandler Helpme;
        /// <summary>
        /// Raises Helpme only when a handler is attached, since invoking an event with no
        /// subscribers would throw.
        /// </summary>
        protected virtual void NotifyHelpChanged(HelpEventArgs e)
        {
            if (Helpme != null)
                Helpme(this, e);
        }
        /// <summary>
        /// The caller's channel data; its TablaCanales is both the grid's DataSource and the source
        /// Aceptar reads from.
        /// </summary>
        DatosCanales DatosCanales;

        #region EVENTS
        /// <summary>
        /// ConfigCanales_Cambio follows a save and ConfigCanales_NO_Cambio follows a cancel; both
        /// are invoked without a null check, so the opener has to attach a handler to each before
        /// either button is clicked.
        /// </summary>
        public event EventHandler ConfigCanales_Cambio;
        public event EventHandler ConfigCanales_NO_Cambio;
        #endregion

        #region C O N S T R U C T O R
        public ConfigCanales(ref DatosCanales datoscanalesr)
        {
            this.InitializeComponent();
            this.DatosCanales = datoscanalesr;

            // The table as it stands now is what Cancelar puts back.
            DatosCanales.TablaCanales.AcceptChanges();
            // Binding here creates one grid column per table column, with names taken from the
            // table, which Ponerestilo and CellValidating look up by name.
            dGVCanalesConfig.DataSource = DatosCanales.TablaCanales;
            dGVCanalesConfig.Visible = true;
            // The checkbox starts from the stored setting and is written back only by Aceptar.
            cBAlias.Checked = ClaseINI.MostrarAlias();
            dGVCanalesConfig.AllowUserToOrderColumns = false;


        }
        #endregion



        #region BACK END

        /// <summary>
        /// Saves every channel row, then the alias flag, to the settings file and tells the opener
        /// through ConfigCanales_Cambio.
        /// </summary>
        private void Aceptar_Click(object sender, EventArgs e)
        {
            // One CanalSettings instance serves every row; each pass sets all of its fields before
            // ClaseINI.Canal receives it.
            CanalSettings canalset = new CanalSettings();

            // Saving stops while any cell is still being edited, because that value has not yet
            // reached the DataTable; the cell is selected so the user can find it.
            foreach (DataGridViewRow dgvr in dGVCanalesConfig.Rows)
            {
                foreach (DataGridViewColumn dgvc in dGVCanalesConfig.Columns)
                {
                    if (dgvr.Cells[dgvc.Index].IsInEditMode)
                    {
                        MessageBox.Show("Está editando un valor. Presione 'Enter' y vuelva a intentarlo.");
                        dgvr.Cells[dgvc.Index].Selected = true;
                        return;
                    }
                }
            }

            // Reads the DataTable rather than the grid, so hidden columns such as Nombre and
            // MatKey are saved as stored. The unboxing casts need each column to hold exactly int,
            // double or bool; a DBNull or another type throws InvalidCastException.
            foreach (DataRow dr in DatosCanales.TablaCanales.Rows)
            {
                canalset.Nombre = dr["Nombre"].ToString();
                canalset.Alias = dr["Alias"].ToString();
                canalset.Unidad = dr["Unidad"].ToString();
                canalset.Imprimible = (bool)dr["Imprimible"];

                // Colors are stored as ARGB ints, the same form the color picker writes back
                // through ToArgb.
                canalset.ColorPM = (int)dr["Color PM"];
                canalset.ColorC1 = (int)dr["Color C1"];
                canalset.ColorC2 = (int)dr["Color C2"];
                canalset.ColorC3 = (int)dr["Color C3"];
                canalset.Autoescala = (bool)dr["Autoescala"];
                canalset.Trazo = (int)dr["Trazo"];
                canalset.Max = (double)dr["Max"];
                canalset.Min = (double)dr["Min"];
                canalset.Filtro = (int)dr["Filtro"];
                canalset.Presicion = (int)dr["Presicion"];
                canalset.mat = (bool)dr["Matematico"];
                canalset.Filtrable = (bool)dr["Filtrable"];
                canalset.Interno = (bool)dr["Interno"];
                canalset.matkey = dr["MatKey"].ToString();
                canalset.NoOcultar = (bool)dr["No Ocultar"];
                ClaseINI.Canal(canalset);
            }

            ClaseINI.MostrarAlias(cBAlias.Checked);
            DatosCanales.GMostrarAlias = cBAlias.Checked;

            // Save runs once, after all channels and the alias flag have been handed to ClaseINI.
            ClaseINI.Save();
            ConfigCanales_Cambio(this, new EventArgs());
            // No DialogResult is set, so the opener learns the outcome only from the two events.
            this.Dispose();
        }
        /// <summary>
        /// Styling happens on Load, after the constructor's binding has generated the columns
        /// Ponerestilo addresses by name.
        /// </summary>
        private void ConfigCanales_Load(object sender, EventArgs e)
        {
            Ponerestilo();
        }

        /// <summary>
        /// Nothing is written to the settings file on this path, and the edits made in the grid are
        /// taken back out of the caller's table.
        /// </summary>
        private void Cancelar_Click(object sender, EventArgs e)
        {
            DatosCanales.TablaCanales.RejectChanges();
            // The event follows RejectChanges, so its handlers already see the restored values.
            ConfigCanales_NO_Cambio(this, new EventArgs());
            this.Dispose();
        }
        /// <summary>
        /// Negative indices come from header clicks and are skipped.
        /// </summary>
        private void dGVCanalesConfig_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 & e.RowIndex >= 0)
            {
                // Tag keeps the value as it was before this edit; CellValidating restores it when
                // it rejects a new entry.
                dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag = dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                // Indices 3 to 6 are the same four columns Ponerestilo paints as colors
                // (columnaColor 3 up to 3 + 4). Clicking one opens a color picker instead of
                // starting a text edit.
                if (e.ColumnIndex >= 3 && e.ColumnIndex <= 6)
                {
                    // Deselecting keeps the selection colors from covering the painted cell color.
                    dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = false;

                    ColorDialog myDialog = new ColorDialog();
                    if (myDialog.ShowDialog() == DialogResult.OK)
                    {
                        dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = myDialog.Color;
                        dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = myDialog.Color;
                        // The cell keeps the ARGB int: opaque red 0xFFFF0000 is stored as -65536.
                        // Back and fore colors are equal, so the number itself is not visible.
                        dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = myDialog.Color.ToArgb();
                    }
                    dGVCanalesConfig.Refresh();
                }
                // Commits the value so it reaches the bound DataTable without waiting for the user
                // to leave the cell.
                dGVCanalesConfig.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }
        private void dGVCanalesConfig_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Hides internal columns, fixes widths, disables sorting, labels row headers, hides
        /// non-printable rows and paints the color cells from the table's ints, then widens the
        /// form to fit the grid.
        /// </summary>
        private void Ponerestilo()
        {
            dGVCanalesConfig.AllowUserToOrderColumns = false;

            // Hidden columns stay in the table, and Aceptar still saves them.
            dGVCanalesConfig.Columns["Imprimible"].Visible = false;
            dGVCanalesConfig.Columns["Nombre"].Visible = false;

            dGVCanalesConfig.Columns["Alias"].Width = 80;
            dGVCanalesConfig.Columns["Color PM"].Width = 50;
            dGVCanalesConfig.Columns["Color C1"].Width = 50;
            dGVCanalesConfig.Columns["Color C2"].Width = 50;
            dGVCanalesConfig.Columns["Color C3"].Width = 50;
            dGVCanalesConfig.Columns["Trazo"].Width = 60;
            dGVCanalesConfig.Columns["Autoescala"].Width = 80;
            dGVCanalesConfig.Columns["Max"].Width = 80;
            dGVCanalesConfig.Columns["Min"].Width = 80;
            dGVCanalesConfig.Columns["Filtro"].Width = 80;
            dGVCanalesConfig.Columns["Unidad"].Width = 80;
            dGVCanalesConfig.Columns["Presicion"].Width = 80;
            dGVCanalesConfig.Columns["Matematico"].Width = 80;
            dGVCanalesConfig.Columns["Filtrable"].Width = 80;
            dGVCanalesConfig.Columns["Interno"].Width = 80;
            dGVCanalesConfig.Columns["MatKey"].Width = 80;
            dGVCanalesConfig.Columns["No Ocultar"].Width = 80;

            dGVCanalesConfig.Columns["Matematico"].Visible = false;
            dGVCanalesConfig.Columns["Filtrable"].Visible = false;
            dGVCanalesConfig.Columns["Interno"].Visible = false;
            dGVCanalesConfig.Columns["MatKey"].Visible = false;

            dGVCanalesConfig.EnableHeadersVisualStyles = false;
            
            dGVCanalesConfig.RowHeadersVisible = true;
            while (dGVCanalesConfig.Visible == false) ;
            while (this.Visible == false) ;
            // First of the four consecutive color columns, the same range the CellClick handler
            // treats as colors.
            int columnaColor = 3;
            foreach (DataGridViewRow dgvr in dGVCanalesConfig.Rows)
            {
                // The row header shows the value of column 0 of that row.
                dgvr.HeaderCell.Value = dGVCanalesConfig[0, dgvr.Index].Value;
                foreach (DataGridViewColumn dgvc in dGVCanalesConfig.Columns)
                {
                    // Row visibility comes from Imprimible in the table row with the same index,
                    // which holds only while grid rows and table rows share one order; sorting is
                    // turned off on the next line.
                    dGVCanalesConfig.Rows[dgvr.Index].Visible = (bool)DatosCanales.TablaCanales.Rows[dgvr.Index]["Imprimible"];
                    dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
                    if (dgvc.Index >= columnaColor && dgvc.Index < columnaColor + 4 && dgvr.Index >= 0)
                    {
                        // Back and fore colors are both set from the stored int, e.g. -65536
                        // paints the cell solid red and hides the number.
                        dGVCanalesConfig.Rows[dgvr.Index].Cells[dgvc.Index].Style.BackColor = Color.FromArgb((int)DatosCanales.TablaCanales.Rows[dgvr.Index][dgvc.Index]);
                        dGVCanalesConfig.Rows[dgvr.Index].Cells[dgvc.Index].Style.ForeColor = Color.FromArgb((int)DatosCanales.TablaCanales.Rows[dgvr.Index][dgvc.Index]);
                    }
                }
            }
            dGVCanalesConfig.Update();
            dGVCanalesConfig.CommitEdit(DataGridViewDataErrorContexts.Commit);
            dGVCanalesConfig.Refresh();

            // The extra 10 pixels are added to the grid's width when sizing the form.
            this.Width = dGVCanalesConfig.Width + 10;
            this.Refresh();
        }
        /// <summary>
        /// Parse failures that reach the grid, such as text typed into a numeric column that
        /// CellValidating does not check, end up here as one generic message.
        /// </summary>
        private void dGVCanalesConfig_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("ERROR DE FORMATO INGRESADO");
        }
        /// <summary>
        /// Validates by column name. Every rejection shows a message, writes the pre-edit value
        /// from Tag back into the cell and sets e.Cancel, which keeps focus in the cell. Several
        /// checks can fire for one entry: an empty Filtro fails both the empty test and TryParse.
        /// </summary>
        private void dGVCanalesConfig_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (dGVCanalesConfig.Columns[e.ColumnIndex].Name == "Alias")
            {
                if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
                {
                    MessageBox.Show("Ingrese un Alias para el canal");
                    e.Cancel = true;
                    dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                }
                // The duplicate test compares the text of every other row's Value, hidden rows
                // included, and is case-sensitive: "Ch1" and "ch1" can both exist.
                foreach (DataGridViewRow dgvr in dGVCanalesConfig.Rows)
                {
                    if (dgvr.Index != e.RowIndex)
                        if (dgvr.Cells[e.ColumnIndex].Value.ToString() == e.FormattedValue.ToString())
                        {
                            MessageBox.Show("Alias asignado a otro canal");
                            dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                            e.Cancel = true;
                        }
                }
            }
            if (dGVCanalesConfig.Columns[e.ColumnIndex].Name == "Unidad")
                if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
                {
                    MessageBox.Show("Ingrese una Unidad para el canal");
                    dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                    e.Cancel = true;
                }
            // Filtro accepts whole numbers 0 to 4 inclusive: 4 passes and 5 fails.
            if (dGVCanalesConfig.Columns[e.ColumnIndex].Name == "Filtro")
            {
                if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
                {
                    MessageBox.Show("Ingrese una valor de Filtro para el canal: de 0 a 4");
                    dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                    e.Cancel = true;
                }
                int valor;
                if (int.TryParse(e.FormattedValue.ToString(), out valor) == false)
                {
                    MessageBox.Show("Valor de Filtro inválido: de 0 a 4");
                    dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                    e.Cancel = true;
                }
                else
                {
                    // Convert.ToInt16 throws OverflowException for entries that parse as int but
                    // do not fit a short, e.g. 40000.
                    if (Convert.ToInt16(e.FormattedValue) > 4 || Convert.ToInt16(e.FormattedValue) < 0)
                    {
                        MessageBox.Show("Valor de Filtro inválido: de 0 a 4");
                        dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                        e.Cancel = true;
                    }
                }
            }
            // Trazo accepts whole numbers 1 to 10 inclusive: 0 and 11 fail.
            if (dGVCanalesConfig.Columns[e.ColumnIndex].Name == "Trazo")
            {
                if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
                {
                    MessageBox.Show("Ingrese una valor de Trazo para el canal: de 1 a 10");
                    dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                    e.Cancel = true;
                }
                int valor;
                if (int.TryParse(e.FormattedValue.ToString(), out valor) == false)
                {
                    MessageBox.Show("Valor de Trazo inválido: de 1 a 10");
                    dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                    e.Cancel = true;
                }
                else
                {
                    if (Convert.ToInt16(e.FormattedValue) > 10 || Convert.ToInt16(e.FormattedValue) < 1)
                    {
                        MessageBox.Show("Valor de Trazo inválido: de 1 a 10");
                        dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                        e.Cancel = true;
                    }
                }
            }
            // Presicion accepts whole numbers 0 to 3 inclusive.
            if (dGVCanalesConfig.Columns[e.ColumnIndex].Name == "Presicion")
            {
                if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
                {
                    MessageBox.Show("Ingrese una valor de Presicion para el canal: de 0 a 3");
                    dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                    e.Cancel = true;
                }
                int valor;
                if (int.TryParse(e.FormattedValue.ToString(), out valor) == false)
                {
                    MessageBox.Show("Valor de Presicion inválido: de 0 a 3");
                    dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                    e.Cancel = true;
                }
                else
                {
                    if (Convert.ToInt16(e.FormattedValue) > 3 || Convert.ToInt16(e.FormattedValue) < 0)
                    {
                        MessageBox.Show("Valor de Presicion inválido: de 0 a 3");
                        dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                        e.Cancel = true;
                    }
                }
            }
            // Max must be a whole number strictly greater than the row's current Min. With Min 0,
            // 0 is rejected and 1 passes; "2.5" fails TryParse even though the column stores a
            // double.
            if (dGVCanalesConfig.Columns[e.ColumnIndex].Name == "Max")
            {
                if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
                {
                    MessageBox.Show("Ingrese una valor de Máximo para el canal");
                    dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                    e.Cancel = true;
                }
                int valor;
                if (int.TryParse(e.FormattedValue.ToString(), out valor) == false)
                {
                    MessageBox.Show("Valor de Máximo inválido: debe ser un número entero");
                    dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                    e.Cancel = true;
                }
                else
                {
                    // Convert.ToInt32 on the stored double Min rounds half to even, so a Min of
                    // 2.5 is compared as 2.
                    if (Convert.ToInt32(e.FormattedValue) <= Convert.ToInt32(dGVCanalesConfig.Rows[e.RowIndex].Cells["Min"].Value))
                    {
                        MessageBox.Show("Valor de Máximo inválido: debe ser MAYOR que el Mínimo");
                        dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                        e.Cancel = true;
                    }
                }
            }
            // Mirror of the Max rule: Min must be a whole number strictly below the row's current
            // Max.
            if (dGVCanalesConfig.Columns[e.ColumnIndex].Name == "Min")
            {
                if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
                {
                    MessageBox.Show("Ingrese una valor de Mínimo para el canal");
                    dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                    e.Cancel = true;
                }
                int valor;
                if (int.TryParse(e.FormattedValue.ToString(), out valor) == false)
                {
                    MessageBox.Show("Valor de Mínimo inválido: debe ser un número entero");
                    dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                    e.Cancel = true;
                }
                else
                {
                    if (Convert.ToInt32(e.FormattedValue) >= Convert.ToInt32(dGVCanalesConfig.Rows[e.RowIndex].Cells["Max"].Value))
                    {
                        MessageBox.Show("Valor de Mínimo inválido: debe ser MENOR que el Máximo");
                        dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                        e.Cancel = true;
                    }
                }
            }
        }

        private void dGVCanalesConfig_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
            dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag = dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
            if (e.ColumnIndex >= 3 && e.ColumnIndex <= 6)
            {
                dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = false;

                ColorDialog myDialog = new ColorDialog();
                if (myDialog.ShowDialog() == DialogResult.OK)
                {
                    dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = myDialog.Color;
                    dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = myDialog.Color;
                    dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = myDialog.Color.ToArgb();
                }
                dGVCanalesConfig.Refresh();
            }
            dGVCanalesConfig.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Shown fires once, after the form is first displayed; BringToFront moves it above the
        /// application's other windows.
        /// </summary>
        private void ConfigCanales_Shown(object sender, EventArgs e)
        {
            BringToFront();
        }

        #endregion
    }

}
