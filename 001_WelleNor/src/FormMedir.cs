/*
 * Shows a measurement data set in a four-tab window, one grid per table of the shared DatosMedir
 * data set. The constructor binds tables 0 to 3 to the PM, C1, C2 and C3 grids and copies the PM
 * grid's designer styles onto the other three. PonerEstilo restyles every grid row by row from the
 * ClaseINI channel settings, and it runs when the form is shown and on every tab change. Closing
 * the form raises Cierra_FormMedir with this form's number.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WelleNor
{
	public partial class FormMedir : Form
	{
		/// <summary>
		/// Raised from FormClosing with numeroform, so a listener can tell which window closed.
		/// </summary>
		public event FormMedirClosingHandler Cierra_FormMedir;
		public delegate void FormMedirClosingHandler(object sender, MedirEventArgs e);

		private DatosMedir DM;
		int numeroform;
		CanalSettings CS;
		DatosCanales DatosCanales;

		protected virtual void FormMedirClosing(MedirEventArgs e)
		{
			if (Cierra_FormMedir != null)
			{
				Cierra_FormMedir(this, e);
			}
		}
		public FormMedir(ref DatosMedir DMr, int numerodeform, DatosCanales DatosCanalesr)
		{
			this.InitializeComponent();
			this.DM = DMr;
			this.Text = "Medición";
			numeroform = numerodeform;
			this.DatosCanales = DatosCanalesr;

			// LaTabla needs at least four tables: index 0 feeds PM and indexes 1 to 3 feed C1 to
			// C3.
			dgvPM.DataSource = DM.LaTabla.Tables[0];
			dgvC1.DataSource = DM.LaTabla.Tables[1];
			dgvC2.DataSource = DM.LaTabla.Tables[2];
			dgvC3.DataSource = DM.LaTabla.Tables[3];

			// The C grids copy the header, cell and row-header styles from the PM grid, so all
			// four tabs match its design.
			this.dgvC1.ColumnHeadersDefaultCellStyle = dgvPM.ColumnHeadersDefaultCellStyle;
			this.dgvC2.ColumnHeadersDefaultCellStyle = dgvPM.ColumnHeadersDefaultCellStyle;
			this.dgvC3.ColumnHeadersDefaultCellStyle = dgvPM.ColumnHeadersDefaultCellStyle;


			this.dgvC1.DefaultCellStyle = dgvPM.DefaultCellStyle;
			this.dgvC2.DefaultCellStyle = dgvPM.DefaultCellStyle;
			this.dgvC3.DefaultCellStyle = dgvPM.DefaultCellStyle;

			this.dgvC1.RowHeadersDefaultCellStyle = dgvPM.RowHeadersDefaultCellStyle;
			this.dgvC2.RowHeadersDefaultCellStyle = dgvPM.RowHeadersDefaultCellStyle;
			this.dgvC3.RowHeadersDefaultCellStyle = dgvPM.RowHeadersDefaultCellStyle;
		}
		 
		/// <summary>
		/// compa picks the colour field: 0 is PM and 1 to 3 are C1 to C3. Column 0 must hold the
		/// channel name for each row.
		/// </summary>
		private void PonerEstiloEnDGV(ref dgvcustom dg, int compa)
		{

			foreach (DataGridViewColumn col in dg.Columns)
			{
				dg.Columns[col.Index].SortMode = DataGridViewColumnSortMode.NotSortable;
				dg.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
				foreach (DataGridViewRow fil in dg.Rows)
				{
					// Looks up the row's channel again for each cell and overwrites the CS field
					// each time.
					CS = ClaseINI.Canal(dg[0, fil.Index].Value.ToString());
					// For example, a Presicion of 3 gives "N3", which shows 1.23456 as 1.235.
					fil.Cells[col.Index].Style.Format = "N" + CS.Presicion.ToString();
					if (ClaseINI.ColorCanal())
					{
						if (compa == 0)
						{
							fil.Cells[col.Index].Style.ForeColor = Color.FromArgb(CS.ColorPM);
						}
						if (compa == 1)
						{
							fil.Cells[col.Index].Style.ForeColor = Color.FromArgb(CS.ColorC1);
						}
						if (compa == 2)
						{
							fil.Cells[col.Index].Style.ForeColor = Color.FromArgb(CS.ColorC2);
						}
						if (compa == 3)
						{
							fil.Cells[col.Index].Style.ForeColor = Color.FromArgb(CS.ColorC3);
						}
					}
					else
					{
						fil.Cells[col.Index].Style.ForeColor = Color.Black;
					}
					// The row header shows either the raw channel name, or its alias followed by
					// the channel unit in brackets.
					if (!DatosCanales.GMostrarAlias)
					{
						fil.HeaderCell.Value = dg[0, fil.Index].Value;
					}
					else
					{
						fil.HeaderCell.Value = DatosCanales.GetAlias(dg[0, fil.Index].Value.ToString()) + " [" + ClaseINI.Canal(dg[0, fil.Index].Value.ToString()).Unidad + "]";
					}
				}
			}

			// Column 0 is hidden only after the loops have read it.
			dg.Columns[0].Visible = false;
			dg.RowHeadersWidth = 180;
			dg.AutoSize = true;
			dg.ClearSelection();
		}
		public void PonerEstilo()
		{
			PonerEstiloEnDGV(ref dgvPM, 0);
			PonerEstiloEnDGV(ref dgvC1, 1);
			PonerEstiloEnDGV(ref dgvC2, 2);
			PonerEstiloEnDGV(ref dgvC3, 3);

		}

		private void FormMedir_Load(object sender, EventArgs e)
		{
		}

		private void FormMedir_Shown(object sender, EventArgs e)
		{
			PonerEstilo();
		}

		private void tabs_SelectedIndexChanged(object sender, EventArgs e)
		{
			PonerEstilo();
		}


		private void FormMedir_FormClosing(object sender, FormClosingEventArgs e)
		{
			FormMedirClosing(new MedirEventArgs(numeroform));
		}
	}
}
