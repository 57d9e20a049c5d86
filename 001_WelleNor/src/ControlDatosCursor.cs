using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WelleNor
{
	/// <summary>
	/// "Canales" tab: each channel's value at the cursor of PM and C1 to C3, from DatosCursor's
	/// table, and its differences against the reference chosen above the grid. Choosing a
	/// channel raises Resalta with its name, so the graph can highlight it.
	/// </summary>
	public partial class ControlDatosCursor : UserControl
	{
		public delegate void ResaltaHandler(object sender, HelpEventArgs e);
		public event ResaltaHandler Resalta;

		private DatosCursor DatosCursor;
		private List<Comps> ListaComps;
		private DatosCanales DatosCanales;
		private CanalSettings CS;

		public ControlDatosCursor(ref DatosCursor DatosCursorr, ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr)
		{
			InitializeComponent();
			DatosCursor = DatosCursorr;
			ListaComps = ListaCompsr;
			DatosCanales = DatosCanalesr;
			// Column order of the table: 0 Canal, 1-4 PM..C3, 5-20 the differences against PM, C1,
			// C2 and C3 (four each), 21 Alias.
			dgvDatos.DataSource = DatosCursor.LaTabla.Tables[0];
			cbReferencia.SelectedIndex = 0;
		}

		/// <summary>
		/// Format and colour per channel: the precision of its row, the colour of each column's
		/// comparison, and the name or alias with unit in the row header.
		/// </summary>
		public void RefrescarEstilos()
		{
			foreach (DataGridViewRow fil in dgvDatos.Rows)
			{
				string canal = fil.Cells[0].Value.ToString();
				CS = ClaseINI.Canal(canal);
				foreach (DataGridViewCell celda in fil.Cells)
				{
					celda.Style.Format = "N" + CS.Presicion.ToString();
					int compa = (celda.ColumnIndex + 3) % 4;
					if (!ClaseINI.ColorCanal()) { celda.Style.ForeColor = Color.White; }
					else if (compa == 0) { celda.Style.ForeColor = Color.FromArgb(CS.ColorPM); }
					else if (compa == 1) { celda.Style.ForeColor = Color.FromArgb(CS.ColorC1); }
					else if (compa == 2) { celda.Style.ForeColor = Color.FromArgb(CS.ColorC2); }
					else { celda.Style.ForeColor = Color.FromArgb(CS.ColorC3); }
				}
				if (!DatosCanales.GMostrarAlias) { fil.HeaderCell.Value = canal; }
				else { fil.HeaderCell.Value = DatosCanales.GetAlias(canal) + " [" + CS.Unidad + "]"; }
			}
			foreach (DataGridViewColumn col in dgvDatos.Columns) { col.SortMode = DataGridViewColumnSortMode.NotSortable; }
			if (dgvDatos.Columns.Count > 21)
			{
				dgvDatos.Columns[0].Visible = false;
				dgvDatos.Columns[21].Visible = false;
			}
			dgvDatos.ClearSelection();
		}

		/// <summary>
		/// Marks the rows of the channels the graph shows now (ClaseINI.GraficoSet).
		/// </summary>
		public void RefrescarGraficados()
		{
			GraficoSettings GS = ClaseINI.GraficoSet();
			string[] graficados = { GS.canalUPIZQ, GS.canalUPDER, GS.canalMIIZQ, GS.canalMIDER, GS.canalDOIZQ, GS.canalDODER };
			foreach (DataGridViewRow fil in dgvDatos.Rows)
			{
				Color fondo = Array.IndexOf(graficados, fil.Cells[0].Value.ToString()) >= 0 ? Color.FromArgb(64, 64, 64) : Color.Black;
				foreach (DataGridViewCell celda in fil.Cells) { celda.Style.BackColor = fondo; }
			}
		}

		/// <summary>
		/// Shows the columns of the loaded comparisons only, and of the differences those against
		/// the chosen reference, when it is loaded.
		/// </summary>
		public void OcultarComps()
		{
			int referencia = cbReferencia.SelectedIndex - 1;
			for (int c = 1; c <= 20 && c < dgvDatos.Columns.Count; c++)
			{
				int grupo = (c - 5) / 4;
				bool visible = ListaComps[(c + 3) % 4].Load;
				if (c >= 5) { visible = visible && grupo == referencia && ListaComps[grupo].Load; }
				dgvDatos.Columns[c].Visible = visible;
			}
		}

		private void dgvDatos_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			RefrescarEstilos();
			RefrescarGraficados();
			OcultarComps();
		}

		private void cbReferencia_SelectedIndexChanged(object sender, EventArgs e)
		{
			DatosCursor.dif = cbReferencia.SelectedIndex == 0 ? null : cbReferencia.Text;
			DatosCursor.CargarDiferencias_Tabla();
			OcultarComps();
		}

		private void dgvDatos_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= 0 && Resalta != null)
			{
				Resalta(this, new HelpEventArgs(dgvDatos[0, e.RowIndex].Value.ToString()));
			}
		}
	}
}
