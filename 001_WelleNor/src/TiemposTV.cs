/*
 * Shows the "Tiempos" table of one loaded Firefile in a read-only grid and lets the user pick a
 * lap from it for one of four comparison slots. The caller passes in the Firefile and Comps lists,
 * and the control keeps those same list objects, so any change to a slot is seen by the caller.
 * PonerEstilo hides every column whose header does not start with "V", sets row headers from
 * column 0, colours cells from their rating columns and hides summary rows. A right-click on a lap
 * row opens menucomp, and picking PM, C1, C2 or C3 fills that Comps slot and raises TiemposChanged
 * with the slot index.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WelleNor
{
  public partial class TiemposTV : UserControl
  {
    //Variables del Printer
    private DataGridViewPrinter MyDataGridViewPrinter;
    /// <summary>
    /// Created again each time the user confirms the print dialog, and shown by Imprimite in a
    /// print preview.
    /// </summary>
    private System.Drawing.Printing.PrintDocument MyPrintDocument;

    //Variables propias
    private List<Comps> ListaComps;
    private List<Firefile> ListaFireFile;
    /// <summary>
    /// Index into ListaFireFile of the file now bound to the grid; PonerEstilo and the menu both
    /// read from it.
    /// </summary>
    private int currentitem;

    public delegate void TiemposChangedHandler(Object sender, TiemposEventArgs e);
    public event TiemposChangedHandler TiemposChanged;

    protected virtual void NotifyTiemposChanged(TiemposEventArgs e)
    {
      // The event is raised only when at least one handler is attached.
      if (TiemposChanged != null) TiemposChanged(this, e);
    }

    /// <summary>
    /// Binds and styles the first file only when its tipoarchivo is not "FRE". Otherwise the grid
    /// stays empty until TiemposCambio binds another file.
    /// </summary>
    public TiemposTV(ref List<Firefile> ListaFireFile, ref List<Comps> ListaComps)
    {
      this.InitializeComponent();
      this.ListaComps = ListaComps;
      this.ListaFireFile = ListaFireFile;
      this.currentitem = 0;

      if (ListaFireFile[0].tipoarchivo != "FRE")
      {
        dGVTiempos.DataSource = ListaFireFile[0].Datos.Tables[@"Tiempos"];
        PonerEstilo();
        RefrescarDiferencias();
        ActualizarMenú();
      }
    }
    public void TiemposCambio(int item)
    {
      if (ListaFireFile[0].tipoarchivo != "FRE")
      {
        this.currentitem = item;
        // An item of -1 falls back to the first file.
        if (currentitem == -1) currentitem = 0;
        dGVTiempos.SuspendLayout();
        dGVTiempos.DataSource = ListaFireFile[currentitem].Datos.Tables[@"Tiempos"];
        PonerEstilo();
        dGVTiempos.ResumeLayout(true);
      }
    }
    private void PonerEstilo()
    {
      // The columns read below depend on CPar, so it must match the bound table's layout.
      int cpar = ListaFireFile[currentitem].CPar;
      // The coloured block spans cpar+2 columns starting at col, and each cell takes its rating
      // from the column cpar+2 further right. For example, cpar = 3 gives col = 5, colours columns
      // 5 to 9, and reads their ratings from columns 10 to 14.
      int col = cpar + 2;

      // micolor is not reset for each cell, so a rating outside the four known words keeps the
      // colour of the previous cell, or blue for the first one.
      Color micolor = Color.Blue;

      if (currentitem != -1)
      {
        dGVTiempos.SuspendLayout();
        foreach (DataGridViewColumn d in dGVTiempos.Columns)
        {
          // Only columns whose header starts with "V" stay visible. Column 0 is hidden, but its
          // values stay readable for the row headers.
          if (!d.HeaderText.StartsWith(@"V")) dGVTiempos.Columns[d.Index].Visible = false;
          d.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        foreach (DataGridViewRow r in dGVTiempos.Rows)
        {
          // Row headers take column 0's value. RefrescarDiferencias later matches rows by this
          // value.
          r.HeaderCell.Value = dGVTiempos[0, r.Index].Value;
          foreach (DataGridViewColumn d in dGVTiempos.Columns)
          {
            if (d.HeaderText.StartsWith(@"V"))
            {
              if ((d.Index >= col) && (d.Index < (col + cpar + 2)))
              {
                if (dGVTiempos[d.Index + cpar + 2, r.Index].Value.ToString() == "NADA") micolor = dGVTiempos.DefaultCellStyle.BackColor;
                if (dGVTiempos[d.Index + cpar + 2, r.Index].Value.ToString() == "VERDE") micolor = Color.GreenYellow;
                if (dGVTiempos[d.Index + cpar + 2, r.Index].Value.ToString() == "ROJO") micolor = Color.Tomato;
                if (dGVTiempos[d.Index + cpar + 2, r.Index].Value.ToString() == "AMARILLO") micolor = Color.Yellow;

                dGVTiempos[d.Index, r.Index].Style.BackColor = micolor;

                dGVTiempos.Columns[d.Index].Width = 60;

                // The second column of the coloured block is widened to 80; the other columns in
                // the block are 60 wide.
                if (d.Index == (col + 1)) dGVTiempos.Columns[d.Index].Width = 80;

                // Text is white on the default black background and black on any rating colour, so
                // it stays readable.
                if (micolor == dGVTiempos.DefaultCellStyle.BackColor)
                {
                  dGVTiempos[d.Index, r.Index].Style.ForeColor = Color.White;
                }
                else
                {
                  dGVTiempos[d.Index, r.Index].Style.ForeColor = Color.Black;
                }
              }
            }
          }
        }

        // Hides the last three rows of the table. This needs at least three rows, or the index
        // goes negative.
        dGVTiempos.Rows[dGVTiempos.Rows.Count - 3].Visible = false;
        dGVTiempos.Rows[dGVTiempos.Rows.Count - 2].Visible = false;
        dGVTiempos.Rows[dGVTiempos.Rows.Count - 1].Visible = false;
        RefrescarDiferencias();

        dGVTiempos.ResumeLayout(true);
      }
      dGVTiempos.CommitEdit(DataGridViewDataErrorContexts.Commit);
      dGVTiempos.Refresh();
      dGVTiempos.Update();
      this.Update();
    }
    private void RefrescarDiferencias()
    {
      foreach (DataGridViewRow r in dGVTiempos.Rows)
      {
        // Hides the rows whose header text is DMV, DVT or DVP. This needs the header values set by
        // PonerEstilo first.
        if (r.HeaderCell.Value.ToString() == "DMV") r.Visible = false;
        if (r.HeaderCell.Value.ToString() == "DVT") r.Visible = false;
        if (r.HeaderCell.Value.ToString() == "DVP") r.Visible = false;
      }
    }

    //Variables para el menu y demás

    private Int32 nV, indexff;
    private void dGVTiempos_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
    {
      // Clears the highlight of the current cell when a mouse button goes down.
      dGVTiempos.CurrentCell.Selected = false;
    }

    private void toolStripMenuItemPrincipal_Click(object sender, EventArgs e)
    {
      ListaComps[0].NV = nV;
      ListaComps[0].NFF = indexff;
      ListaComps[0].NCC = 0;
      ListaComps[0].Load = true;
      ListaComps[0].Texto = "PM:" + ListaFireFile[ListaComps[0].NFF].MFileName + "/V:" + ListaComps[0].NV + "/T:" + ListaFireFile[ListaComps[0].NFF].GettiempoVuelta(ListaComps[0].NV);
      TiemposEventArgs te = new TiemposEventArgs(ListaComps[0].NCC);
      NotifyTiemposChanged(te);

      // Detaches any context menu from the grid and hides menucomp. ActualizarMenú then enables
      // C1–C3, because slot 0 now has a lap.
      dGVTiempos.ContextMenuStrip = null;
      menucomp.Visible = false;
      ActualizarMenú();
    }
    /// <summary>
    /// Same steps as the PM item, but for slot 1 with the "C1:" prefix; the C2 and C3 handlers
    /// below do the same for slots 2 and 3.
    /// </summary>
    private void toolStripMenuItemComp1_Click(object sender, EventArgs e)
    {
      ListaComps[1].NV = nV;
      ListaComps[1].NFF = indexff;
      ListaComps[1].NCC = 1;
      ListaComps[1].Load = true;
      ListaComps[1].Texto = "C1:" + ListaFireFile[ListaComps[1].NFF].MFileName + "/V:" + ListaComps[1].NV + "/T:" + ListaFireFile[ListaComps[1].NFF].GettiempoVuelta(ListaComps[1].NV);
      TiemposEventArgs te = new TiemposEventArgs(ListaComps[1].NCC);
      NotifyTiemposChanged(te);
      dGVTiempos.ContextMenuStrip = null;
      menucomp.Visible = false;
      ActualizarMenú();
    }
    private void toolStripMenuItemComp2_Click(object sender, EventArgs e)
    {
      ListaComps[2].NV = nV;
      ListaComps[2].NFF = indexff;
      ListaComps[2].NCC = 2;
      ListaComps[2].Load = true;
      ListaComps[2].Texto = "C2:" + ListaFireFile[ListaComps[2].NFF].MFileName + "/V:" + ListaComps[2].NV + "/T:" + ListaFireFile[ListaComps[2].NFF].GettiempoVuelta(ListaComps[2].NV);
      TiemposEventArgs te = new TiemposEventArgs(ListaComps[2].NCC);
      NotifyTiemposChanged(te);
      dGVTiempos.ContextMenuStrip = null;
      menucomp.Visible = false;
      ActualizarMenú();
    }

    private void toolStripMenuItemComp3_Click(object sender, EventArgs e)
    {
      ListaComps[3].NV = nV;
      ListaComps[3].NFF = indexff;
      ListaComps[3].NCC = 3;
      ListaComps[3].Load = true;
      ListaComps[3].Texto = "C3:" + ListaFireFile[ListaComps[3].NFF].MFileName + "/V:" + ListaComps[3].NV + "/T:" + ListaFireFile[ListaComps[3].NFF].GettiempoVuelta(ListaComps[3].NV);
      TiemposEventArgs te = new TiemposEventArgs(ListaComps[3].NCC);
      NotifyTiemposChanged(te);
      dGVTiempos.ContextMenuStrip = null;
      menucomp.Visible = false;
      ActualizarMenú();
    }

    private void dGVTiempos_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
    {

      menucomp.Visible = false;
      try
      {
        if (e.Button == MouseButtons.Right)
        {
          // Only data rows from 1 to Count-6 open the menu. For example, with 30 rows, rows 1 to
          // 24 qualify.
          if ((e.RowIndex <= (dGVTiempos.Rows.Count - 6)) && (e.RowIndex > 0))
          {
            ActualizarMenú();

            menucomp.Show(MousePosition);
            menucomp.Visible = true;
            // Four grid rows make up each lap. (RowIndex+3)/4 maps rows 1–4 to lap 1 and rows 5–8
            // to lap 2; row 5, for instance, gives 8/4 = 2.
            nV = (e.RowIndex + 3) / 4;
            // Keeps the file index with the lap, so a later menu click uses the file that was
            // shown at right-click time.
            indexff = currentitem;
            TextBox1tiempo.Text = "V:" + nV.ToString() + " T:" + ListaFireFile[currentitem].GettiempoVuelta(nV);
          }
        }
      }
      catch (Exception)
      {
      }
      dGVTiempos.CurrentCell.Selected = false;
    }

    private void menucomp_MouseLeave(object sender, EventArgs e)
    {
    }
    private void ActualizarMenú()
    {
      toolStripMenuItemPrincipal.Enabled = true;
      toolStripMenuItemComp1.Enabled = false;
      toolStripMenuItemComp2.Enabled = false;
      toolStripMenuItemComp3.Enabled = false;

      // C1–C3 stay disabled until slot 0 holds a lap with a nonzero NV. PM is always enabled.
      if (ListaComps[0].NV == 0) return;

      toolStripMenuItemComp2.Enabled = true;
      toolStripMenuItemComp3.Enabled = true;
      toolStripMenuItemComp1.Enabled = true;
    }
    //Funciones del Printer
    private void MyPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
    {
      // Print the content of the DataGridView with one call to DrawDatagridView()
      if (MyDataGridViewPrinter.DrawDataGridView(e.Graphics))
      {
        // HasMorePages is set from the printer's result, so PrintPage runs again until
        // DrawDataGridView reports that no content is left.
        e.HasMorePages = true;
      }
    }

    private bool SetupThePrinting()
    {
      // Shows column 0 so it appears on the printout. Imprimite hides it again after the preview,
      // or right away if the dialog is cancelled.
      this.dGVTiempos.Columns[0].Visible = true;
      PrintDialog MyPrintDialog = new PrintDialog
      {
        AllowCurrentPage = false,
        AllowPrintToFile = false,
        AllowSelection = false,
        AllowSomePages = false,
        PrintToFile = false,
        ShowHelp = false,
        ShowNetwork = false
      };

      if (MyPrintDialog.ShowDialog() != DialogResult.OK)
        return false;

      this.MyPrintDocument = new System.Drawing.Printing.PrintDocument();
      this.MyPrintDocument.PrintPage += MyPrintDocument_PrintPage;
      // The title combines a fixed heading, the file name and the file's data text, separated by
      // newlines; it is also passed to the printer as the report title.
      MyPrintDocument.DocumentName = @"Reporte Tiempos" + "\n" + this.ListaFireFile[this.currentitem].MFileName + "\n" + this.ListaFireFile[this.currentitem].GetTextoDatos();

      MyPrintDocument.PrinterSettings = MyPrintDialog.PrinterSettings;
      MyPrintDocument.DefaultPageSettings = MyPrintDialog.PrinterSettings.DefaultPageSettings;
      // Margins are in hundredths of an inch, so 40 on each side.
      MyPrintDocument.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(40, 40, 40, 40);

      // The user's answer sets the third DataGridViewPrinter argument, which is true for a centred
      // report and false otherwise.
      if (MessageBox.Show(@"Quiere que el reporte esté centrado en la página?", @"Reporte - Centrado", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
      {
        MyDataGridViewPrinter = new DataGridViewPrinter(this.dGVTiempos, this.MyPrintDocument,
            true, true, MyPrintDocument.DocumentName, new Font(@"Tahoma", 8, FontStyle.Bold,
                 GraphicsUnit.Point), Color.Black, true);
      }
      else
      {
        MyDataGridViewPrinter = new DataGridViewPrinter(this.dGVTiempos, this.MyPrintDocument,
             false, true, MyPrintDocument.DocumentName, new Font(@"Tahoma", 8, FontStyle.Bold,
                  GraphicsUnit.Point), Color.Black, true);
      }

      return true;
    }

    public void Imprimite()
    {
      // The preview opens only when setup succeeded, that is, when the print dialog returned OK.
      if (SetupThePrinting())
      {
        PrintPreviewDialog MyPrintPreviewDialog = new PrintPreviewDialog
        {
          Document = this.MyPrintDocument
        };

        MyPrintPreviewDialog.ShowDialog();
      }
      this.dGVTiempos.Columns[0].Visible = false;

    }

  }
}
