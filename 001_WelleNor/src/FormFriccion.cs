/*
 * Plots, for each of four comparison slots (PM, C1, C2, C3), the slot's glat samples on X against
 * its glon samples on Y in a PlotLab scope, with a cross marker at the cursor position. Lists of
 * comps, fire files and channel names, and the cursor data, come from the caller and are read on
 * every redraw, while colours, line mode and cursor visibility are read from and saved to
 * ClaseINI. The constructor must build the eight scope channels before any other method runs,
 * because every method indexes them directly. Cargar_Comp or Cambiar_Zoom fill the traces, and
 * CambiarCursor_Pos places the markers. Printing takes a bitmap of the scope and pages it through
 * a GraficoPrinter.
 */
using Mitov.PlotLab;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace WelleNor
{
	/// <summary>
	/// Channel layout rule used by every index below: channel i (0-3) holds the trace of
	/// ListaComps[i], and channel i + 4 holds that slot's cursor cross.
	/// </summary>
	public class FormFriccion : UserControl
	{
		public FormFriccion(ref List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr, ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr, ref Parfile ArchivoPARr, ref FormGrafico FormGraficor)
		{
			this.InitializeComponent();
			this.DatosCursor = DatosCursorr;
			this.ListaComps = ListaCompsr;
			this.ListaFireFile = ListaFireFiler;
			this.DatosCanales = DatosCanalesr;
			this.ArchivoPAR = ArchivoPARr;
			this.FormGrafico = FormGraficor;
			this.CS = new CanalSettings();
			// Trace and cursor colours all come from the settings of the "velo" channel.
			this.CS = ClaseINI.Canal("velo");
			// This must run before the checkbox assignments below. Changing a checkbox's Checked
			// value fires its handler, which touches channels 0-7 and saves the INI.
			this.FormFriccion_ForceLoad();
			// tipo 3 means points only and tipo 0 means connected lines. Any other value leaves
			// the checkbox as the designer set it (checked), while ForceLoad has already cast tipo
			// straight into the channel mode.
			if (ClaseINI.FriccionSet().tipo == 3)
			{
				this.checkBox1.Checked = false;
			}
			if (ClaseINI.FriccionSet().tipo == 0)
			{
				this.checkBox1.Checked = true;
			}
			this.checkBoxCursores.Checked = this.FS.vercursor;
			// With aliases on, each label becomes alias plus unit, e.g. alias "Lat" and unit "G"
			// give "Lat [G]". Otherwise the raw channel names are shown.
			if (this.DatosCanales.GMostrarAlias)
			{
				this.scopefri.XAxis.AxisLabel.Text = this.DatosCanales.GetAlias("glat") + " [" + ClaseINI.Canal("glat").Unidad + "]";
				this.scopefri.YAxis.AxisLabel.Text = this.DatosCanales.GetAlias("glon") + " [" + ClaseINI.Canal("glon").Unidad + "]";
				return;
			}
			this.scopefri.XAxis.AxisLabel.Text = "glat";
			this.scopefri.YAxis.AxisLabel.Text = "glon";
		}

		public FormFriccion()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Adds the channels by position and then indexes them by i, so it expects the scope to
		/// have no channels beforehand.
		/// </summary>
		private void FormFriccion_ForceLoad()
		{
			for (int i = 0; i < 4; i++)
			{
				this.scopefri.Channels.Add();
				this.scopefri.Channels[i].Width = 1;
				this.scopefri.Channels[i].Visible = true;
				this.scopefri.Channels[i].Points.Visible = true;
				this.scopefri.Channels[i].ChannelMode = (ScopeChannelMode)ClaseINI.FriccionSet().tipo;
				this.scopefri.Channels[i].Points.Size = 3U;
			}
			this.scopefri.Channels[0].Color = Color.FromArgb(this.CS.ColorPM);
			this.scopefri.Channels[1].Color = Color.FromArgb(this.CS.ColorC1);
			this.scopefri.Channels[2].Color = Color.FromArgb(this.CS.ColorC2);
			this.scopefri.Channels[3].Color = Color.FromArgb(this.CS.ColorC3);
			// Cursor channels draw a single large cross. UseChannelColor is off, so their colour
			// comes from the point pen set below, not from the channel colour.
			for (int i = 4; i < 8; i++)
			{
				this.scopefri.Channels.Add();
				this.scopefri.Channels[i].Width = 10;
				this.scopefri.Channels[i].Visible = this.FS.vercursor;
				this.scopefri.Channels[i].ChannelMode = ScopeChannelMode.Points;
				this.scopefri.Channels[i].Points.Shape = ScopePointsShape.Cross;
				this.scopefri.Channels[i].Points.Size = 10U;
				this.scopefri.Channels[i].Points.Pen.Width = 5;
				this.scopefri.Channels[i].Points.UseChannelColor = false;
				this.scopefri.Channels[i].Points.Visible = true;
			}
			this.scopefri.Channels[4].Points.Pen.Color = Color.FromArgb(this.CS.ColorPM);
			this.scopefri.Channels[5].Points.Pen.Color = Color.FromArgb(this.CS.ColorC1);
			this.scopefri.Channels[6].Points.Pen.Color = Color.FromArgb(this.CS.ColorC2);
			this.scopefri.Channels[7].Points.Pen.Color = Color.FromArgb(this.CS.ColorC3);
			// Resets any zoom so the view fits the data.
			this.scopefri.ZoomOff();
		}

		/// <summary>
		/// Reapplies the same colour mapping and axis labels as the constructor, for use after
		/// channel settings change.
		/// </summary>
		public void ConfigCanales_Cambio()
		{
			this.CS = ClaseINI.Canal("velo");
			this.scopefri.Channels[0].Color = Color.FromArgb(this.CS.ColorPM);
			this.scopefri.Channels[1].Color = Color.FromArgb(this.CS.ColorC1);
			this.scopefri.Channels[2].Color = Color.FromArgb(this.CS.ColorC2);
			this.scopefri.Channels[3].Color = Color.FromArgb(this.CS.ColorC3);
			this.scopefri.Channels[4].Points.Pen.Color = Color.FromArgb(this.CS.ColorPM);
			this.scopefri.Channels[5].Points.Pen.Color = Color.FromArgb(this.CS.ColorC1);
			this.scopefri.Channels[6].Points.Pen.Color = Color.FromArgb(this.CS.ColorC2);
			this.scopefri.Channels[7].Points.Pen.Color = Color.FromArgb(this.CS.ColorC3);
			if (this.DatosCanales.GMostrarAlias)
			{
				this.scopefri.XAxis.AxisLabel.Text = this.DatosCanales.GetAlias("glat") + " [" + ClaseINI.Canal("glat").Unidad + "]";
				this.scopefri.YAxis.AxisLabel.Text = this.DatosCanales.GetAlias("glon") + " [" + ClaseINI.Canal("glon").Unidad + "]";
				return;
			}
			this.scopefri.XAxis.AxisLabel.Text = "glat";
			this.scopefri.YAxis.AxisLabel.Text = "glon";
		}

		/// <summary>
		/// Redraws each loaded slot with only the samples that fall inside the zoom window,
		/// measured on whichever X quantity FormGrafico currently uses. If that axis is neither
		/// distance nor position, the full range is drawn.
		/// </summary>
		public void Cambiar_Zoom(double ZoomXmin, double ZoomXmax, double Cursor)
		{
			for (int i = 0; i < 4; i++)
			{
				if (this.ListaComps[i].Load)
				{
					this.BorrarComp(i);
					int offsetinicio = 0;
					int offsetfin = this.ListaComps[i].Items;
					if (this.FormGrafico.GetEJEX() == FormGrafico.EJEXenum.xDis)
					{
						// offsetinicio ends as the last index whose value is <= ZoomXmin, and
						// offsetfin as the first index whose value is >= ZoomXmax. Example: adist
						// = 0,10,20,30,40 with the window 15..28 gives start 1 and end 3, so
						// indices 1 and 2 are plotted. The last sample is never examined.
						for (int j = 0; j < offsetfin - 1; j++)
						{
							if (this.ListaComps[i].ListaDatos[this.GetOffsetListaCanal("adist")][j] <= ZoomXmin)
							{
								offsetinicio = j;
							}
							if (this.ListaComps[i].ListaDatos[this.GetOffsetListaCanal("adist")][j] >= ZoomXmax)
							{
								offsetfin = j;
								break;
							}
						}
					}
					if (this.FormGrafico.GetEJEX() == FormGrafico.EJEXenum.xPos)
					{
						for (int j = 0; j < offsetfin - 1; j++)
						{
							if (this.ListaComps[i].ListaDatos[this.GetOffsetListaCanal("apos")][j] <= ZoomXmin)
							{
								offsetinicio = j;
							}
							if (this.ListaComps[i].ListaDatos[this.GetOffsetListaCanal("apos")][j] >= ZoomXmax)
							{
								offsetfin = j;
								break;
							}
						}
					}
					for (int k = offsetinicio; k < offsetfin; k++)
					{
						this.scopefri.Channels[i].Data.AddXYPoint(this.ListaComps[i].ListaDatos[this.GetOffsetListaCanal("glat")][k], this.ListaComps[i].ListaDatos[this.GetOffsetListaCanal("glon")][k]);
					}
				}
			}
		}

		/// <summary>
		/// ListaDatos is flat, with four values per channel, so slot i of a channel at offset n is
		/// at n * 4 + i. For example, glat at offset 2 for slot 1 is index 9.
		/// </summary>
		public void CambiarCursor_Pos(double CursorPos)
		{
			int cursorID = 4;
			double x = 0.0;
			double y = 0.0;
			int offsetx = this.GetOffsetListaCanal("glat");
			int offsety = this.GetOffsetListaCanal("glon");
			for (int i = 0; i < 4; i++)
			{
				if (this.ListaComps[i].Load)
				{
					y = this.DatosCursor.ListaDatos[offsety * 4 + i];
					x = this.DatosCursor.ListaDatos[offsetx * 4 + i];
					this.scopefri.Channels[cursorID + i].Data.Clear();
					// A coordinate of exactly 0 is treated as having no cursor value, and the
					// slot's middle sample is used instead. For example, Items 101 uses index 50.
					if (x == 0.0 || y == 0.0)
					{
						x = this.ListaComps[i].ListaDatos[this.GetOffsetListaCanal("glat")][this.ListaComps[i].Items / 2];
						y = this.ListaComps[i].ListaDatos[this.GetOffsetListaCanal("glon")][this.ListaComps[i].Items / 2];
					}
					this.scopefri.Channels[cursorID + i].Data.AddXYPoint(x, y);
				}
			}
		}

		/// <summary>
		/// Clears the slot only if it is marked loaded, then plots all Items samples and zooms out
		/// to fit.
		/// </summary>
		public void Cargar_Comp(int comp)
		{
			int offsetinicio = 0;
			int items = this.ListaComps[comp].Items;
			if (this.ListaComps[comp].Load)
			{
				this.BorrarComp(comp);
			}
			for (int i = offsetinicio; i < items; i++)
			{
				this.scopefri.Channels[comp].Data.AddXYPoint(this.ListaComps[comp].ListaDatos[this.GetOffsetListaCanal("glat")][i], this.ListaComps[comp].ListaDatos[this.GetOffsetListaCanal("glon")][i]);
			}
			this.scopefri.ZoomOff();
		}

		/// <summary>
		/// Unlike Cambiar_Zoom, this always filters by "adist", whatever the X axis is. It then
		/// reads cursor values from DatosTabla rather than from ListaDatos.
		/// </summary>
		public void CambiarCursor_Pos(double ZoomXmin, double ZoomXmax)
		{
			int cursorID = 4;
			double x = 0.0;
			double y = 0.0;
			int filaglon = 0;
			int filaglat = 0;
			for (int i = 0; i < 4; i++)
			{
				if (this.ListaComps[i].Load)
				{
					this.BorrarComp(i);
					int offsetinicio = 0;
					int offsetfin = this.ListaComps[i].Items;
					for (int j = 0; j < offsetfin - 1; j++)
					{
						if (this.ListaComps[i].ListaDatos[this.GetOffsetListaCanal("adist")][j] <= ZoomXmin)
						{
							offsetinicio = j;
						}
						if (this.ListaComps[i].ListaDatos[this.GetOffsetListaCanal("adist")][j] >= ZoomXmax)
						{
							offsetfin = j;
							break;
						}
					}
					for (int j = offsetinicio; j < offsetfin; j++)
					{
						this.scopefri.Channels[i].Data.AddXYPoint(this.ListaComps[i].ListaDatos[this.GetOffsetListaCanal("glat")][j], this.ListaComps[i].ListaDatos[this.GetOffsetListaCanal("glon")][j]);
					}
				}
			}
			int k = 0;
			// Finds the table rows whose Canal column is glon or glat. The last match wins, and a
			// missing name leaves the row at 0.
			foreach (DataRow dataRow in this.DatosCursor.DatosTabla.Rows)
			{
				if (dataRow["Canal"].ToString() == "glon")
				{
					filaglon = k;
				}
				if (dataRow["Canal"].ToString() == "glat")
				{
					filaglat = k;
				}
				k++;
			}
			for (int l = 0; l < 4; l++)
			{
				if (this.ListaComps[l].Load)
				{
					// Slot l is read from column l + 1. Here y holds glat and x holds glon, and
					// AddXYPoint(y, x) below puts glat on X, matching the traces.
					y = Convert.ToDouble(this.DatosCursor.DatosTabla.Rows[filaglat][l + 1]);
					x = Convert.ToDouble(this.DatosCursor.DatosTabla.Rows[filaglon][l + 1]);
					this.scopefri.Channels[cursorID + l].Data.Clear();
					if (x == 0.0 || y == 0.0)
					{
						y = this.ListaComps[l].ListaDatos[this.GetOffsetListaCanal("glat")][this.ListaComps[l].Items / 2];
						x = this.ListaComps[l].ListaDatos[this.GetOffsetListaCanal("glon")][this.ListaComps[l].Items / 2];
					}
					this.scopefri.Channels[cursorID + l].Data.AddXYPoint(y, x);
				}
			}
			this.scopefri.ZoomOff();
		}

		/// <summary>
		/// Linear search by exact name. A name that is not found also returns 0, the same as the
		/// first channel.
		/// </summary>
		private int GetOffsetListaCanal(string canal)
		{
			int result = 0;
			for (int i = 0; i < this.DatosCanales.GListaCanalesTotalSplitCount; i++)
			{
				if (this.DatosCanales.GListaCanalesTotalSplit[i] == canal)
				{
					result = i;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// comp must be 0-3, because it also clears cursor channel comp + 4. Failures are shown in
		/// a message box instead of being thrown.
		/// </summary>
		public void BorrarComp(int comp)
		{
			try
			{
				this.scopefri.Channels[comp].Data.Clear();
				this.scopefri.Channels[comp + 4].Data.Clear();
			}
			catch (SystemException ex)
			{
				MessageBox.Show("Borrar Comp cir" + ex.ToString());
			}
		}

		/// <summary>
		/// Each slot checkbox hides or shows both the slot's trace and its cursor.
		/// </summary>
		private void checkBoxPM_CheckedChanged(object sender, EventArgs e)
		{
			this.scopefri.Channels[0].Visible = this.checkBoxPM.Checked;
			this.scopefri.Channels[4].Visible = this.checkBoxPM.Checked;
		}

		private void checkBoxC1_CheckedChanged(object sender, EventArgs e)
		{
			this.scopefri.Channels[1].Visible = this.checkBoxC1.Checked;
			this.scopefri.Channels[5].Visible = this.checkBoxC1.Checked;
		}

		private void checkBoxC2_CheckedChanged(object sender, EventArgs e)
		{
			this.scopefri.Channels[2].Visible = this.checkBoxC2.Checked;
			this.scopefri.Channels[6].Visible = this.checkBoxC2.Checked;
		}

		private void checkBoxC3_CheckedChanged(object sender, EventArgs e)
		{
			this.scopefri.Channels[3].Visible = this.checkBoxC3.Checked;
			this.scopefri.Channels[7].Visible = this.checkBoxC3.Checked;
		}

		/// <summary>
		/// Toggles all four cursors regardless of the slot checkboxes, and saves the choice to the
		/// INI at once.
		/// </summary>
		private void checkBoxCursores_CheckedChanged(object sender, EventArgs e)
		{
			this.scopefri.Channels[4].Visible = this.checkBoxCursores.Checked;
			this.scopefri.Channels[5].Visible = this.checkBoxCursores.Checked;
			this.scopefri.Channels[6].Visible = this.checkBoxCursores.Checked;
			this.scopefri.Channels[7].Visible = this.checkBoxCursores.Checked;
			this.FS.vercursor = this.checkBoxCursores.Checked;
			ClaseINI.FriccionSet(this.FS);
			ClaseINI.Save();
		}

		/// <summary>
		/// Stores the same tipo codes the constructor reads: 0 for lines, 3 for points. The change
		/// is saved immediately.
		/// </summary>
		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBox1.Checked)
			{
				this.FS.tipo = 0;
				for (int i = 0; i < 4; i++)
				{
					this.scopefri.Channels[i].ChannelMode = ScopeChannelMode.ConnectPointsSolidLine;
				}
			}
			else
			{
				this.FS.tipo = 3;
				for (int i = 0; i < 4; i++)
				{
					this.scopefri.Channels[i].ChannelMode = ScopeChannelMode.Points;
				}
			}
			ClaseINI.FriccionSet(this.FS);
			ClaseINI.Save();
		}

		private void scopefri_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				this.contextMenuStrip1.Show();
			}
		}

		private void zoomToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			this.scopefri.ZoomOff();
		}

		/// <summary>
		/// The Tag string "NO"/"SI" records whether the side panel is collapsed. The image is
		/// mirrored on every click so the arrow points the other way.
		/// </summary>
		private void bcolapsa_Click(object sender, EventArgs e)
		{
			if (this.bcolapsa.Tag.ToString() == "NO")
			{
				this.bcolapsa.Tag = "SI";
				this.splitContainer1.Panel2Collapsed = true;
				this.bcolapsa.BackgroundImage.RotateFlip(RotateFlipType.RotateNoneFlipX);
				return;
			}
			this.bcolapsa.Tag = "NO";
			this.splitContainer1.Panel2Collapsed = false;
			this.bcolapsa.BackgroundImage.RotateFlip(RotateFlipType.RotateNoneFlipX);
		}

		/// <summary>
		/// Saves a bitmap snapshot of the scope under the chosen name, starting in the report
		/// folder.
		/// </summary>
		public void SaveBMP()
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.InitialDirectory = ClaseINI.PATH_REP();
			saveFileDialog.Filter = "Archivo Imagen|*.bmp";
			saveFileDialog.Title = "Ingrese el nombre del archivo imagen";
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				this.scopefri.GetAsBitmap().Save(saveFileDialog.FileName);
			}
		}

		/// <summary>
		/// The preview opens only if printer setup was confirmed.
		/// </summary>
		public void Imprimite()
		{
			if (this.SetupThePrinting())
			{
				new PrintPreviewDialog
				{
					Document = this.MyPrintDocument
				}.ShowDialog();
			}
		}

		/// <summary>
		/// Builds a new PrintDocument on each call, with 40-hundredths-of-an-inch margins. The
		/// Yes/No answer sets the GraficoPrinter flag that controls centring. The scope image is
		/// captured here, so later plot changes do not appear in the preview.
		/// </summary>
		private bool SetupThePrinting()
		{
			PrintDialog printDialog = new PrintDialog();
			printDialog.AllowCurrentPage = false;
			printDialog.AllowPrintToFile = false;
			printDialog.AllowSelection = false;
			printDialog.AllowSomePages = false;
			printDialog.PrintToFile = false;
			printDialog.ShowHelp = false;
			printDialog.ShowNetwork = false;
			if (printDialog.ShowDialog() != DialogResult.OK)
			{
				return false;
			}
			this.MyPrintDocument = new PrintDocument();
			this.MyPrintDocument.PrintPage += this.MyPrintDocument_PrintPage;
			this.MyPrintDocument.DocumentName = this.GenerarEncabezado();
			this.MyPrintDocument.PrinterSettings = printDialog.PrinterSettings;
			this.MyPrintDocument.DefaultPageSettings = printDialog.PrinterSettings.DefaultPageSettings;
			this.MyPrintDocument.DefaultPageSettings.Margins = new Margins(40, 40, 40, 40);
			Bitmap image = this.scopefri.GetAsBitmap();
			if (MessageBox.Show("Quiere que el reporte esté centrado en la página?", "Reporte - Centrado", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				this.MyGraficoPrinter = new GraficoPrinter(image, this.MyPrintDocument, true, true, this.MyPrintDocument.DocumentName, new Font("Tahoma", 8f, FontStyle.Bold, GraphicsUnit.Point), Color.Black, true);
			}
			else
			{
				this.MyGraficoPrinter = new GraficoPrinter(image, this.MyPrintDocument, false, true, this.MyPrintDocument.DocumentName, new Font("Tahoma", 8f, FontStyle.Bold, GraphicsUnit.Point), Color.Black, true);
			}
			return true;
		}

		/// <summary>
		/// Keeps asking for pages while the printer helper reports more to draw.
		/// </summary>
		private void MyPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
		{
			if (this.MyGraficoPrinter.DrawDataGridView(e.Graphics))
			{
				e.HasMorePages = true;
			}
		}

		/// <summary>
		/// The first line is "Reporte Fricción", followed by one line per loaded slot with its
		/// label, fire file name, two spaces and NV. For example: "PM: run1  3".
		/// </summary>
		private string GenerarEncabezado()
		{
			string encabezado = "";
			encabezado += "Reporte Fricción\n";
			if (this.ListaComps[0].Load)
			{
				encabezado = string.Concat(new object[]
				{
					encabezado,
					"PM: ",
					this.ListaFireFile[this.ListaComps[0].NFF].MFileName,
					"  ",
					this.ListaComps[0].NV,
					"\n"
				});
			}
			if (this.ListaComps[1].Load)
			{
				encabezado = string.Concat(new object[]
				{
					encabezado,
					"C1: ",
					this.ListaFireFile[this.ListaComps[1].NFF].MFileName,
					"  ",
					this.ListaComps[1].NV,
					"\n"
				});
			}
			if (this.ListaComps[2].Load)
			{
				encabezado = string.Concat(new object[]
				{
					encabezado,
					"C2: ",
					this.ListaFireFile[this.ListaComps[2].NFF].MFileName,
					"  ",
					this.ListaComps[2].NV,
					"\n"
				});
			}
			if (this.ListaComps[3].Load)
			{
				encabezado = string.Concat(new object[]
				{
					encabezado,
					"C3: ",
					this.ListaFireFile[this.ListaComps[3].NFF].MFileName,
					"  ",
					this.ListaComps[3].NV,
					"\n"
				});
			}
			return encabezado;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The slot, cursor and line checkboxes start checked, and the constructor
		/// may change the cursor and line checkboxes afterwards.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Mitov.PlotLab.ScopeDataView scopeDataView = new Mitov.PlotLab.ScopeDataView();
			Mitov.PlotLab.DisplayViewBackground displayViewBackground = new Mitov.PlotLab.DisplayViewBackground();
			Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings = new Mitov.PlotLab.DisplayGridLineSettings();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(WelleNor.FormFriccion));
			Mitov.PlotLab.DisplayHighlighting displayHighlighting = new Mitov.PlotLab.DisplayHighlighting();
			Mitov.PlotLab.ChannelItemHighlighting channelItemHighlighting = new Mitov.PlotLab.ChannelItemHighlighting();
			Mitov.PlotLab.ChannelItemHighlighting channelItemHighlighting2 = new Mitov.PlotLab.ChannelItemHighlighting();
			Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting = new Mitov.PlotLab.DisplayItemHighlighting();
			Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting2 = new Mitov.PlotLab.DisplayItemHighlighting();
			Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting3 = new Mitov.PlotLab.DisplayItemHighlighting();
			Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting4 = new Mitov.PlotLab.DisplayItemHighlighting();
			Mitov.PlotLab.ChannelMouseHitPoint channelMouseHitPoint = new Mitov.PlotLab.ChannelMouseHitPoint();
			Mitov.SignalLab.OptionalLabel optionalLabel = new Mitov.SignalLab.OptionalLabel();
			Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting5 = new Mitov.PlotLab.DisplayItemHighlighting();
			OpenWire.Proxy.PinList pinList = new OpenWire.Proxy.PinList();
			Mitov.PlotLab.ScopeLegendView scopeLegendView = new Mitov.PlotLab.ScopeLegendView();
			Mitov.PlotLab.DisplayViewBackground displayViewBackground2 = new Mitov.PlotLab.DisplayViewBackground();
			Mitov.PlotLab.LegendViewButtonSettings buttonColors = new Mitov.PlotLab.LegendViewButtonSettings();
			Mitov.PlotLab.LegendGroup legendGroup = new Mitov.PlotLab.LegendGroup();
			Mitov.PlotLab.DisplayLabel displayLabel = new Mitov.PlotLab.DisplayLabel();
			Mitov.PlotLab.LegendGroup legendGroup2 = new Mitov.PlotLab.LegendGroup();
			Mitov.PlotLab.DisplayLabel displayLabel2 = new Mitov.PlotLab.DisplayLabel();
			Mitov.PlotLab.LegendGroup legendGroup3 = new Mitov.PlotLab.LegendGroup();
			Mitov.PlotLab.DisplayLabel displayLabel3 = new Mitov.PlotLab.DisplayLabel();
			Mitov.PlotLab.LegendGroup legendGroup4 = new Mitov.PlotLab.LegendGroup();
			Mitov.PlotLab.DisplayLabel displayLabel4 = new Mitov.PlotLab.DisplayLabel();
			Mitov.PlotLab.LegendGroup legendGroup5 = new Mitov.PlotLab.LegendGroup();
			Mitov.PlotLab.DisplayLabel displayLabel5 = new Mitov.PlotLab.DisplayLabel();
			Mitov.PlotLab.LegendGroup legendGroup6 = new Mitov.PlotLab.LegendGroup();
			Mitov.PlotLab.DisplayLabel displayLabel6 = new Mitov.PlotLab.DisplayLabel();
			Mitov.PlotLab.DisplayViewSize displayViewSize = new Mitov.PlotLab.DisplayViewSize();
			Mitov.PlotLab.LegendGroup legendGroup7 = new Mitov.PlotLab.LegendGroup();
			Mitov.PlotLab.DisplayLabel displayLabel7 = new Mitov.PlotLab.DisplayLabel();
			Mitov.PlotLab.DisplayTitle displayTitle = new Mitov.PlotLab.DisplayTitle();
			Mitov.PlotLab.DisplayViewBackground displayViewBackground3 = new Mitov.PlotLab.DisplayViewBackground();
			Mitov.PlotLab.DisplayViewSize displayViewSize2 = new Mitov.PlotLab.DisplayViewSize();
			Mitov.PlotLab.DisplayToolBar displayToolBar = new Mitov.PlotLab.DisplayToolBar();
			Mitov.PlotLab.DisplayToolBarButtons buttons = new Mitov.PlotLab.DisplayToolBarButtons();
			Mitov.PlotLab.DisplayToolBarButton displayToolBarButton = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayToolBarButton displayToolBarButton2 = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayToolBarButton displayToolBarButton3 = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayToolBarButton displayToolBarButton4 = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayToolBarButton displayToolBarButton5 = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayToolBarButton displayToolBarButton6 = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayToolBarButton displayToolBarButton7 = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayToolBarButton displayToolBarButton8 = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayToolBarButton displayToolBarButton9 = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayToolBarButton displayToolBarButton10 = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayToolBarButton displayToolBarButton11 = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayToolBarButton displayToolBarButton12 = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.ToolBarPosition position = new Mitov.PlotLab.ToolBarPosition();
			Mitov.PlotLab.DisplayTrails displayTrails = new Mitov.PlotLab.DisplayTrails();
			Mitov.PlotLab.ScopeXAxis scopeXAxis = new Mitov.PlotLab.ScopeXAxis();
			Mitov.PlotLab.DisplayTitleLabel displayTitleLabel = new Mitov.PlotLab.DisplayTitleLabel();
			Mitov.PlotLab.DisplayViewBackground displayViewBackground4 = new Mitov.PlotLab.DisplayViewBackground();
			Mitov.PlotLab.ViewButtonSettings viewButtonSettings = new Mitov.PlotLab.ViewButtonSettings();
			Mitov.PlotLab.DisplayAxisCursorSettings cursorSettings = new Mitov.PlotLab.DisplayAxisCursorSettings();
			Mitov.PlotLab.DisplayGridDirectionalLinesSettings displayGridDirectionalLinesSettings = new Mitov.PlotLab.DisplayGridDirectionalLinesSettings();
			Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings2 = new Mitov.PlotLab.DisplayGridLineSettings();
			Mitov.PlotLab.DisplayGridLineSettings zeroLine = new Mitov.PlotLab.DisplayGridLineSettings();
			Mitov.PlotLab.AxisFormat axisFormat = new Mitov.PlotLab.AxisFormat();
			Mitov.PlotLab.MajorTicks majorTicks = new Mitov.PlotLab.MajorTicks();
			Mitov.PlotLab.TicksStart startFrom = new Mitov.PlotLab.TicksStart();
			Mitov.PlotLab.MaxScopeAxisValue max = new Mitov.PlotLab.MaxScopeAxisValue();
			Mitov.PlotLab.DisplayValueRange range = new Mitov.PlotLab.DisplayValueRange();
			Mitov.PlotLab.DisplayOptionalValue high = new Mitov.PlotLab.DisplayOptionalValue();
			Mitov.PlotLab.DisplayOptionalValue low = new Mitov.PlotLab.DisplayOptionalValue();
			Mitov.PlotLab.BasicAxisValue tick = new Mitov.PlotLab.BasicAxisValue();
			Mitov.PlotLab.ScopeMaxSample maxSample = new Mitov.PlotLab.ScopeMaxSample();
			Mitov.PlotLab.ScopeAxisValue min = new Mitov.PlotLab.ScopeAxisValue();
			Mitov.PlotLab.DisplayValueRange range2 = new Mitov.PlotLab.DisplayValueRange();
			Mitov.PlotLab.DisplayOptionalValue high2 = new Mitov.PlotLab.DisplayOptionalValue();
			Mitov.PlotLab.DisplayOptionalValue low2 = new Mitov.PlotLab.DisplayOptionalValue();
			Mitov.PlotLab.BasicAxisValue tick2 = new Mitov.PlotLab.BasicAxisValue();
			Mitov.PlotLab.MinorTicks minorTicks = new Mitov.PlotLab.MinorTicks();
			Mitov.PlotLab.AxisToolBar toolBar = new Mitov.PlotLab.AxisToolBar();
			Mitov.PlotLab.AxisToolBarButtons buttons2 = new Mitov.PlotLab.AxisToolBarButtons();
			Mitov.PlotLab.DisplayToolBarButton zoomIn = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayToolBarButton zoomOff = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayToolBarButton zoomOneDir = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayToolBarButton zoomOut = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.ScopeXAxisUnitScale unitScale = new Mitov.PlotLab.ScopeXAxisUnitScale();
			Mitov.PlotLab.DisplayViewSize displayViewSize3 = new Mitov.PlotLab.DisplayViewSize();
			Mitov.PlotLab.DisplayAxisZoom zooming = new Mitov.PlotLab.DisplayAxisZoom();
			Mitov.PlotLab.DisplayValueRange range3 = new Mitov.PlotLab.DisplayValueRange();
			Mitov.PlotLab.DisplayOptionalValue high3 = new Mitov.PlotLab.DisplayOptionalValue();
			Mitov.PlotLab.DisplayOptionalValue low3 = new Mitov.PlotLab.DisplayOptionalValue();
			OpenWire.Proxy.PinList pinList2 = new OpenWire.Proxy.PinList();
			Mitov.PlotLab.ScopeYAxis yaxis = new Mitov.PlotLab.ScopeYAxis();
			Mitov.PlotLab.ScopeAutoScaling autoScaling = new Mitov.PlotLab.ScopeAutoScaling();
			Mitov.PlotLab.ScopeAutoScalingSpace spaceAbove = new Mitov.PlotLab.ScopeAutoScalingSpace();
			Mitov.PlotLab.ScopeAutoScalingSpace spaceBelow = new Mitov.PlotLab.ScopeAutoScalingSpace();
			Mitov.PlotLab.DisplayTitleLabel displayTitleLabel2 = new Mitov.PlotLab.DisplayTitleLabel();
			Mitov.PlotLab.DisplayViewBackground displayViewBackground5 = new Mitov.PlotLab.DisplayViewBackground();
			Mitov.PlotLab.ViewButtonSettings viewButtonSettings2 = new Mitov.PlotLab.ViewButtonSettings();
			Mitov.PlotLab.DisplayAxisCursorSettings cursorSettings2 = new Mitov.PlotLab.DisplayAxisCursorSettings();
			Mitov.PlotLab.DisplayGridDirectionalLinesSettings displayGridDirectionalLinesSettings2 = new Mitov.PlotLab.DisplayGridDirectionalLinesSettings();
			Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings3 = new Mitov.PlotLab.DisplayGridLineSettings();
			Mitov.PlotLab.DisplayGridLineSettings zeroLine2 = new Mitov.PlotLab.DisplayGridLineSettings();
			Mitov.PlotLab.AxisFormat axisFormat2 = new Mitov.PlotLab.AxisFormat();
			Mitov.PlotLab.MajorTicks majorTicks2 = new Mitov.PlotLab.MajorTicks();
			Mitov.PlotLab.TicksStart startFrom2 = new Mitov.PlotLab.TicksStart();
			Mitov.PlotLab.BasicScopeAxisValue max2 = new Mitov.PlotLab.BasicScopeAxisValue();
			Mitov.PlotLab.DisplayValueRange range4 = new Mitov.PlotLab.DisplayValueRange();
			Mitov.PlotLab.DisplayOptionalValue high4 = new Mitov.PlotLab.DisplayOptionalValue();
			Mitov.PlotLab.DisplayOptionalValue low4 = new Mitov.PlotLab.DisplayOptionalValue();
			Mitov.PlotLab.BasicScopeAxisValue min2 = new Mitov.PlotLab.BasicScopeAxisValue();
			Mitov.PlotLab.DisplayValueRange range5 = new Mitov.PlotLab.DisplayValueRange();
			Mitov.PlotLab.DisplayOptionalValue high5 = new Mitov.PlotLab.DisplayOptionalValue();
			Mitov.PlotLab.DisplayOptionalValue low5 = new Mitov.PlotLab.DisplayOptionalValue();
			Mitov.PlotLab.MinorTicks minorTicks2 = new Mitov.PlotLab.MinorTicks();
			Mitov.PlotLab.AxisToolBar toolBar2 = new Mitov.PlotLab.AxisToolBar();
			Mitov.PlotLab.AxisToolBarButtons buttons3 = new Mitov.PlotLab.AxisToolBarButtons();
			Mitov.PlotLab.DisplayToolBarButton zoomIn2 = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayToolBarButton zoomOff2 = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayToolBarButton zoomOneDir2 = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayToolBarButton zoomOut2 = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayViewSize displayViewSize4 = new Mitov.PlotLab.DisplayViewSize();
			Mitov.PlotLab.DisplayAxisZoom zooming2 = new Mitov.PlotLab.DisplayAxisZoom();
			Mitov.PlotLab.DisplayValueRange range6 = new Mitov.PlotLab.DisplayValueRange();
			Mitov.PlotLab.DisplayOptionalValue high6 = new Mitov.PlotLab.DisplayOptionalValue();
			Mitov.PlotLab.DisplayOptionalValue low6 = new Mitov.PlotLab.DisplayOptionalValue();
			Mitov.PlotLab.DisplayZoom displayZoom = new Mitov.PlotLab.DisplayZoom();
			this.scopefri = new Mitov.PlotLab.Scope(this.components);
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.zoomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.bcolapsa = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.checkBoxCursores = new System.Windows.Forms.CheckBox();
			this.checkBoxC3 = new System.Windows.Forms.CheckBox();
			this.checkBoxC2 = new System.Windows.Forms.CheckBox();
			this.checkBoxC1 = new System.Windows.Forms.CheckBox();
			this.checkBoxPM = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)this.scopefri).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.splitContainer1).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			base.SuspendLayout();
			this.scopefri.BackColor = System.Drawing.Color.Black;
			this.scopefri.ContextMenuStrip = this.contextMenuStrip1;
			this.scopefri.Cursor = System.Windows.Forms.Cursors.Default;
			displayViewBackground.Color = System.Drawing.Color.FromArgb(0, 0, 0);
			scopeDataView.Background = displayViewBackground;
			displayGridLineSettings.Pen = new global::Vcl.VclPen(System.Drawing.Color.FromArgb(0, 128, 0), global::Vcl.PenMode.pmCopy, global::Vcl.PenStyle.psSolid, 1);
			displayGridLineSettings.Visible = false;
			scopeDataView.Border = displayGridLineSettings;
			scopeDataView.InternalData = (global::Vcl.VclBinaryData)componentResourceManager.GetObject("scopeDataView1.InternalData");
			this.scopefri.DataView = scopeDataView;
			this.scopefri.Dock = System.Windows.Forms.DockStyle.Fill;
			channelItemHighlighting.Color = System.Drawing.Color.FromArgb(0, 255, 0);
			displayHighlighting.ChannelLinks = channelItemHighlighting;
			channelItemHighlighting2.Color = System.Drawing.Color.FromArgb(0, 255, 0);
			channelItemHighlighting2.HiglightFromLegend = false;
			channelItemHighlighting2.HiglightLegendButton = false;
			displayHighlighting.Channels = channelItemHighlighting2;
			displayItemHighlighting.Color = System.Drawing.Color.FromArgb(0, 255, 0);
			displayHighlighting.CursorLinks = displayItemHighlighting;
			displayItemHighlighting2.Color = System.Drawing.Color.FromArgb(0, 255, 0);
			displayItemHighlighting2.HiglightFromLegend = false;
			displayItemHighlighting2.HiglightFromMouse = false;
			displayItemHighlighting2.HiglightLegendButton = false;
			displayHighlighting.Cursors = displayItemHighlighting2;
			displayItemHighlighting3.Color = System.Drawing.Color.FromArgb(0, 255, 0);
			displayHighlighting.Ellipses = displayItemHighlighting3;
			displayItemHighlighting4.Color = System.Drawing.Color.FromArgb(0, 255, 0);
			displayHighlighting.Markers = displayItemHighlighting4;
			channelMouseHitPoint.Color = System.Drawing.Color.FromArgb(255, 0, 0);
			optionalLabel.Font = new global::Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", global::Vcl.FontCharset.fcDefault, global::Vcl.FontPitch.fpDefault, true, 11, new global::Vcl.FontStyles(0));
			optionalLabel.Text = "x: %Xg / y:%Yg";
			channelMouseHitPoint.PointLabel = optionalLabel;
			displayHighlighting.MouseHitPoint = channelMouseHitPoint;
			displayItemHighlighting5.Color = System.Drawing.Color.FromArgb(0, 255, 0);
			displayHighlighting.Zones = displayItemHighlighting5;
			this.scopefri.Highlighting = displayHighlighting;
			pinList.ConnectionData = (OpenWire.PinConnections)componentResourceManager.GetObject("pinList1.ConnectionData");
			this.scopefri.InputPins = pinList;
			this.scopefri.InternalData = (global::Vcl.VclBinaryData)componentResourceManager.GetObject("scopefri.InternalData");
			scopeLegendView.Align = Mitov.PlotLab.ViewAlign.Right;
			displayViewBackground2.Color = System.Drawing.Color.FromArgb(0, 0, 0);
			scopeLegendView.Background = displayViewBackground2;
			buttonColors.BorderColor = System.Drawing.Color.FromArgb(0, 128, 0);
			buttonColors.ButtonColor = System.Drawing.Color.FromArgb(0, 0, 0);
			buttonColors.DisabledColor = System.Drawing.Color.FromArgb(0, 128, 0);
			buttonColors.Enabled = false;
			buttonColors.GlyphColor = System.Drawing.Color.FromArgb(255, 255, 0);
			buttonColors.MouseDownBorderColor = System.Drawing.Color.FromArgb(255, 255, 0);
			buttonColors.MouseDownColor = System.Drawing.Color.FromArgb(128, 128, 0);
			buttonColors.MouseOverBorderColor = System.Drawing.Color.FromArgb(0, 255, 0);
			buttonColors.MouseOverColor = System.Drawing.Color.FromArgb(0, 128, 0);
			scopeLegendView.Buttons = buttonColors;
			legendGroup.Caption = displayLabel;
			displayLabel.Font = new global::Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", global::Vcl.FontCharset.fcDefault, global::Vcl.FontPitch.fpDefault, true, 13, new global::Vcl.FontStyles(0));
			displayLabel.Text = "";
			scopeLegendView.ChannelLinks = legendGroup;
			legendGroup2.Caption = displayLabel2;
			displayLabel2.Font = new global::Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", global::Vcl.FontCharset.fcDefault, global::Vcl.FontPitch.fpDefault, true, 13, new global::Vcl.FontStyles(0));
			displayLabel2.Text = "";
			scopeLegendView.Channels = legendGroup2;
			legendGroup3.Caption = displayLabel3;
			displayLabel3.Font = new global::Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", global::Vcl.FontCharset.fcDefault, global::Vcl.FontPitch.fpDefault, true, 13, new global::Vcl.FontStyles(0));
			displayLabel3.Text = "";
			scopeLegendView.CursorLinks = legendGroup3;
			legendGroup4.Caption = displayLabel4;
			displayLabel4.Font = new global::Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", global::Vcl.FontCharset.fcDefault, global::Vcl.FontPitch.fpDefault, true, 13, new global::Vcl.FontStyles(0));
			displayLabel4.Text = "";
			scopeLegendView.Cursors = legendGroup4;
			legendGroup5.Caption = displayLabel5;
			displayLabel5.Font = new global::Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", global::Vcl.FontCharset.fcDefault, global::Vcl.FontPitch.fpDefault, true, 13, new global::Vcl.FontStyles(0));
			displayLabel5.Text = "";
			scopeLegendView.Ellipses = legendGroup5;
			scopeLegendView.Font = new global::Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", global::Vcl.FontCharset.fcDefault, global::Vcl.FontPitch.fpDefault, true, 11, new global::Vcl.FontStyles(0));
			scopeLegendView.InternalData = (global::Vcl.VclBinaryData)componentResourceManager.GetObject("scopeLegendView1.InternalData");
			legendGroup6.Caption = displayLabel6;
			displayLabel6.Font = new global::Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", global::Vcl.FontCharset.fcDefault, global::Vcl.FontPitch.fpDefault, true, 13, new global::Vcl.FontStyles(0));
			displayLabel6.Text = "";
			scopeLegendView.MarkerGroups = legendGroup6;
			displayViewSize.Size = 100u;
			scopeLegendView.ViewSize = displayViewSize;
			scopeLegendView.Visible = false;
			legendGroup7.Caption = displayLabel7;
			displayLabel7.Font = new global::Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", global::Vcl.FontCharset.fcDefault, global::Vcl.FontPitch.fpDefault, true, 13, new global::Vcl.FontStyles(0));
			displayLabel7.Text = "";
			scopeLegendView.Zones = legendGroup7;
			this.scopefri.Legend = scopeLegendView;
			this.scopefri.Location = new System.Drawing.Point(0, 0);
			this.scopefri.Margin = new System.Windows.Forms.Padding(0);
			this.scopefri.Name = "scopefri";
			this.scopefri.RefreshInterval = 1U;
			this.scopefri.Size = new System.Drawing.Size(559, 577);
			this.scopefri.SizeLimit = 0U;
			this.scopefri.TabIndex = 3;
			this.scopefri.Text = "Gráfico";
			displayViewBackground3.Color = System.Drawing.Color.FromArgb(0, 0, 0);
			displayTitle.Background = displayViewBackground3;
			displayTitle.Font = new global::Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", global::Vcl.FontCharset.fcDefault, global::Vcl.FontPitch.fpDefault, true, 21, new global::Vcl.FontStyles(1));
			displayTitle.Text = "Scope";
			displayViewSize2.Size = 100u;
			displayTitle.ViewSize = displayViewSize2;
			displayTitle.Visible = false;
			this.scopefri.Title = displayTitle;
			displayToolBar.BorderColor = System.Drawing.Color.FromArgb(0, 128, 0);
			displayToolBar.ButtonColor = System.Drawing.Color.FromArgb(0, 0, 0);
			displayToolBarButton.Visible = false;
			buttons.Copy = displayToolBarButton;
			displayToolBarButton2.Visible = false;
			buttons.Hold = displayToolBarButton2;
			displayToolBarButton3.Visible = false;
			buttons.Print = displayToolBarButton3;
			displayToolBarButton4.Visible = false;
			buttons.Save = displayToolBarButton4;
			displayToolBarButton5.Visible = false;
			buttons.Setup = displayToolBarButton5;
			buttons.XYZoomOn = displayToolBarButton6;
			buttons.ZoomIn = displayToolBarButton7;
			buttons.ZoomMode = displayToolBarButton8;
			displayToolBarButton9.Visible = false;
			buttons.ZoomNext = displayToolBarButton9;
			buttons.ZoomOff = displayToolBarButton10;
			buttons.ZoomOut = displayToolBarButton11;
			displayToolBarButton12.Visible = false;
			buttons.ZoomPrevious = displayToolBarButton12;
			displayToolBar.Buttons = buttons;
			displayToolBar.DisabledColor = System.Drawing.Color.FromArgb(0, 128, 0);
			displayToolBar.GlyphColor = System.Drawing.Color.FromArgb(255, 255, 0);
			displayToolBar.MouseDownBorderColor = System.Drawing.Color.FromArgb(255, 255, 0);
			displayToolBar.MouseDownButtonColor = System.Drawing.Color.FromArgb(128, 128, 0);
			displayToolBar.MouseOverBorderColor = System.Drawing.Color.FromArgb(0, 255, 0);
			displayToolBar.MouseOverButtonColor = System.Drawing.Color.FromArgb(0, 128, 0);
			position.CoordinateMode = Mitov.SignalLab.CoordinateMode.Percentage;
			position.HostView = Mitov.PlotLab.ToolBarHostView.DataView;
			displayToolBar.Position = position;
			displayToolBar.Visible = false;
			this.scopefri.ToolBar = displayToolBar;
			displayTrails.Color = System.Drawing.Color.FromArgb(0, 255, 255);
			displayTrails.Font = new global::Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", global::Vcl.FontCharset.fcDefault, global::Vcl.FontPitch.fpDefault, true, 11, new global::Vcl.FontStyles(0));
			this.scopefri.Trails = displayTrails;
			this.scopefri.Visible = true;
			scopeXAxis.Align = Mitov.PlotLab.ViewAlign.Bottom;
			displayTitleLabel.Font = new global::Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", global::Vcl.FontCharset.fcDefault, global::Vcl.FontPitch.fpDefault, true, 13, new global::Vcl.FontStyles(1));
			displayTitleLabel.Text = "GLAT";
			scopeXAxis.AxisLabel = displayTitleLabel;
			displayViewBackground4.Color = System.Drawing.Color.FromArgb(0, 0, 0);
			scopeXAxis.Background = displayViewBackground4;
			viewButtonSettings.Enabled = false;
			viewButtonSettings.MouseDownBorderColor = System.Drawing.Color.FromArgb(255, 255, 0);
			viewButtonSettings.MouseDownColor = System.Drawing.Color.FromArgb(128, 128, 0);
			viewButtonSettings.MouseOverBorderColor = System.Drawing.Color.FromArgb(0, 255, 0);
			viewButtonSettings.MouseOverColor = System.Drawing.Color.FromArgb(0, 128, 0);
			scopeXAxis.Button = viewButtonSettings;
			scopeXAxis.Color = System.Drawing.Color.FromArgb(255, 255, 255);
			scopeXAxis.CursorSettings = cursorSettings;
			displayGridLineSettings2.Pen = new global::Vcl.VclPen(System.Drawing.Color.FromArgb(0, 128, 0), global::Vcl.PenMode.pmCopy, global::Vcl.PenStyle.psDot, 1);
			displayGridLineSettings2.Visible = false;
			displayGridDirectionalLinesSettings.Lines = displayGridLineSettings2;
			zeroLine.Pen = new global::Vcl.VclPen(System.Drawing.Color.FromArgb(0, 0, 0), global::Vcl.PenMode.pmCopy, global::Vcl.PenStyle.psDash, 1);
			displayGridDirectionalLinesSettings.ZeroLine = zeroLine;
			scopeXAxis.DataView = displayGridDirectionalLinesSettings;
			scopeXAxis.Font = new global::Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", global::Vcl.FontCharset.fcDefault, global::Vcl.FontPitch.fpDefault, true, 11, new global::Vcl.FontStyles(0));
			axisFormat.Precision = 3;
			scopeXAxis.Format = axisFormat;
			scopeXAxis.InternalData = (global::Vcl.VclBinaryData)componentResourceManager.GetObject("scopeXAxis1.InternalData");
			startFrom.StartFrom = 0.0;
			majorTicks.StartFrom = startFrom;
			majorTicks.Step = 1.0;
			scopeXAxis.MajorTicks = majorTicks;
			max.DataValue = 1024.0;
			max.InternalData = (global::Vcl.VclBinaryData)componentResourceManager.GetObject("maxScopeAxisValue1.InternalData");
			high.Enabled = true;
			high.Value = 1000.0;
			range.High = high;
			low.Enabled = true;
			low.Value = 0.0;
			range.Low = low;
			max.Range = range;
			tick.InternalData = (global::Vcl.VclBinaryData)componentResourceManager.GetObject("basicAxisValue1.InternalData");
			tick.Value = 1000.0;
			max.Tick = tick;
			max.Value = 1024.0;
			scopeXAxis.Max = max;
			maxSample.Value = 1024U;
			scopeXAxis.MaxSample = maxSample;
			min.DataValue = -1000.0;
			min.InternalData = (global::Vcl.VclBinaryData)componentResourceManager.GetObject("scopeAxisValue1.InternalData");
			high2.Enabled = true;
			high2.Value = 0.0;
			range2.High = high2;
			low2.Enabled = true;
			low2.Value = -1000.0;
			range2.Low = low2;
			min.Range = range2;
			tick2.InternalData = (global::Vcl.VclBinaryData)componentResourceManager.GetObject("basicAxisValue2.InternalData");
			tick2.Value = -1000.0;
			min.Tick = tick2;
			min.Value = -1000.0;
			scopeXAxis.Min = min;
			minorTicks.Count = 0;
			scopeXAxis.MinorTicks = minorTicks;
			toolBar.BorderColor = System.Drawing.Color.FromArgb(0, 128, 0);
			toolBar.ButtonColor = System.Drawing.Color.FromArgb(0, 0, 0);
			buttons2.ZoomIn = zoomIn;
			buttons2.ZoomOff = zoomOff;
			buttons2.ZoomOneDir = zoomOneDir;
			buttons2.ZoomOut = zoomOut;
			toolBar.Buttons = buttons2;
			toolBar.DisabledColor = System.Drawing.Color.FromArgb(0, 128, 0);
			toolBar.GlyphColor = System.Drawing.Color.FromArgb(255, 255, 0);
			toolBar.MouseDownBorderColor = System.Drawing.Color.FromArgb(255, 255, 0);
			toolBar.MouseDownButtonColor = System.Drawing.Color.FromArgb(128, 128, 0);
			toolBar.MouseOverBorderColor = System.Drawing.Color.FromArgb(0, 255, 0);
			toolBar.MouseOverButtonColor = System.Drawing.Color.FromArgb(0, 128, 0);
			toolBar.Visible = false;
			scopeXAxis.ToolBar = toolBar;
			scopeXAxis.TrackColor = System.Drawing.Color.FromArgb(255, 0, 0);
			unitScale.Exponent = 0;
			scopeXAxis.UnitScale = unitScale;
			displayViewSize3.Size = 100u;
			scopeXAxis.ViewSize = displayViewSize3;
			high3.Enabled = false;
			high3.Value = 1000.0;
			range3.High = high3;
			low3.Enabled = true;
			low3.Value = 0.0000001;
			range3.Low = low3;
			zooming.Range = range3;
			scopeXAxis.Zooming = zooming;
			this.scopefri.XAxis = scopeXAxis;
			pinList2.ConnectionData = (OpenWire.PinConnections)componentResourceManager.GetObject("pinList2.ConnectionData");
			this.scopefri.XInputPins = pinList2;
			yaxis.Align = Mitov.PlotLab.ViewAlign.Left;
			autoScaling.MaxHistory = 0U;
			spaceAbove.Space = 20U;
			spaceAbove.Threshold = 10U;
			autoScaling.SpaceAbove = spaceAbove;
			spaceBelow.Space = 20U;
			spaceBelow.Threshold = 10U;
			autoScaling.SpaceBelow = spaceBelow;
			yaxis.AutoScaling = autoScaling;
			displayTitleLabel2.Font = new global::Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", global::Vcl.FontCharset.fcDefault, global::Vcl.FontPitch.fpDefault, true, 13, new global::Vcl.FontStyles(1));
			displayTitleLabel2.Text = "GLON";
			yaxis.AxisLabel = displayTitleLabel2;
			displayViewBackground5.Color = System.Drawing.Color.FromArgb(0, 0, 0);
			yaxis.Background = displayViewBackground5;
			viewButtonSettings2.Enabled = false;
			viewButtonSettings2.MouseDownBorderColor = System.Drawing.Color.FromArgb(255, 255, 0);
			viewButtonSettings2.MouseDownColor = System.Drawing.Color.FromArgb(128, 128, 0);
			viewButtonSettings2.MouseOverBorderColor = System.Drawing.Color.FromArgb(0, 255, 0);
			viewButtonSettings2.MouseOverColor = System.Drawing.Color.FromArgb(0, 128, 0);
			yaxis.Button = viewButtonSettings2;
			yaxis.Color = System.Drawing.Color.FromArgb(255, 255, 255);
			cursorSettings2.SnapToSample = true;
			yaxis.CursorSettings = cursorSettings2;
			displayGridLineSettings3.Pen = new global::Vcl.VclPen(System.Drawing.Color.FromArgb(0, 128, 0), global::Vcl.PenMode.pmCopy, global::Vcl.PenStyle.psSolid, 1);
			displayGridLineSettings3.Visible = false;
			displayGridDirectionalLinesSettings2.Lines = displayGridLineSettings3;
			zeroLine2.Pen = new global::Vcl.VclPen(System.Drawing.Color.FromArgb(0, 0, 0), global::Vcl.PenMode.pmCopy, global::Vcl.PenStyle.psDash, 1);
			displayGridDirectionalLinesSettings2.ZeroLine = zeroLine2;
			yaxis.DataView = displayGridDirectionalLinesSettings2;
			yaxis.Font = new global::Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", global::Vcl.FontCharset.fcDefault, global::Vcl.FontPitch.fpDefault, true, 11, new global::Vcl.FontStyles(0));
			axisFormat2.Precision = 3;
			yaxis.Format = axisFormat2;
			yaxis.InternalData = (global::Vcl.VclBinaryData)componentResourceManager.GetObject("scopeYAxis1.InternalData");
			startFrom2.StartFrom = 0.0;
			majorTicks2.StartFrom = startFrom2;
			majorTicks2.Step = 1.0;
			yaxis.MajorTicks = majorTicks2;
			max2.DataValue = 2.0;
			max2.InternalData = (global::Vcl.VclBinaryData)componentResourceManager.GetObject("basicScopeAxisValue1.InternalData");
			high4.Enabled = false;
			high4.Value = 2.0;
			range4.High = high4;
			low4.Enabled = false;
			low4.Value = 2.0;
			range4.Low = low4;
			max2.Range = range4;
			max2.Value = 1000.0;
			yaxis.Max = max2;
			min2.DataValue = -2.0;
			min2.InternalData = (global::Vcl.VclBinaryData)componentResourceManager.GetObject("basicScopeAxisValue2.InternalData");
			high5.Enabled = false;
			high5.Value = -1000.0;
			range5.High = high5;
			low5.Enabled = false;
			low5.Value = -1000.0;
			range5.Low = low5;
			min2.Range = range5;
			min2.Value = -1000.0;
			yaxis.Min = min2;
			minorTicks2.Count = 0;
			yaxis.MinorTicks = minorTicks2;
			toolBar2.BorderColor = System.Drawing.Color.FromArgb(0, 128, 0);
			toolBar2.ButtonColor = System.Drawing.Color.FromArgb(0, 0, 0);
			buttons3.ZoomIn = zoomIn2;
			buttons3.ZoomOff = zoomOff2;
			buttons3.ZoomOneDir = zoomOneDir2;
			buttons3.ZoomOut = zoomOut2;
			toolBar2.Buttons = buttons3;
			toolBar2.DisabledColor = System.Drawing.Color.FromArgb(0, 128, 0);
			toolBar2.GlyphColor = System.Drawing.Color.FromArgb(255, 255, 0);
			toolBar2.MouseDownBorderColor = System.Drawing.Color.FromArgb(255, 255, 0);
			toolBar2.MouseDownButtonColor = System.Drawing.Color.FromArgb(128, 128, 0);
			toolBar2.MouseOverBorderColor = System.Drawing.Color.FromArgb(0, 255, 0);
			toolBar2.MouseOverButtonColor = System.Drawing.Color.FromArgb(0, 128, 0);
			toolBar2.Visible = false;
			yaxis.ToolBar = toolBar2;
			yaxis.TrackColor = System.Drawing.Color.FromArgb(255, 0, 0);
			displayViewSize4.Size = 100u;
			yaxis.ViewSize = displayViewSize4;
			high6.Enabled = false;
			high6.Value = 1000.0;
			range6.High = high6;
			low6.Enabled = true;
			low6.Value = 0.0000001;
			range6.Low = low6;
			zooming2.Range = range6;
			yaxis.Zooming = zooming2;
			this.scopefri.YAxis = yaxis;
			displayZoom.HoldOnZoom = false;
			displayZoom.KeyboardZoom = false;
			displayZoom.SelectionColor = System.Drawing.Color.FromArgb(255, 0, 0);
			this.scopefri.Zooming = displayZoom;
			this.scopefri.MouseUp += new System.Windows.Forms.MouseEventHandler(this.scopefri_MouseUp);
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.zoomToolStripMenuItem
			});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(181, 48);
			this.zoomToolStripMenuItem.BackColor = System.Drawing.Color.Black;
			this.zoomToolStripMenuItem.Font = new System.Drawing.Font("Russo One", 8.999999f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.zoomToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.zoomToolStripMenuItem.Name = "zoomToolStripMenuItem";
			this.zoomToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.zoomToolStripMenuItem.Text = "Zoom Out";
			this.zoomToolStripMenuItem.Click += new System.EventHandler(this.zoomToolStripMenuItem_Click_1);
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Margin = new System.Windows.Forms.Padding(8);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.BackColor = System.Drawing.Color.Black;
			this.splitContainer1.Panel1.Controls.Add(this.bcolapsa);
			this.splitContainer1.Panel1.Controls.Add(this.scopefri);
			this.splitContainer1.Panel2.BackColor = System.Drawing.Color.Black;
			this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
			this.splitContainer1.Panel2.ForeColor = System.Drawing.Color.White;
			this.splitContainer1.Size = new System.Drawing.Size(670, 577);
			this.splitContainer1.SplitterDistance = 559;
			this.splitContainer1.TabIndex = 4;
			this.bcolapsa.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.bcolapsa.BackColor = System.Drawing.Color.White;
			this.bcolapsa.BackgroundImage = WelleNor.Properties.Resources.bcolapseder;
			this.bcolapsa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.bcolapsa.Cursor = System.Windows.Forms.Cursors.Default;
			this.bcolapsa.FlatAppearance.BorderSize = 0;
			this.bcolapsa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bcolapsa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.bcolapsa.Location = new System.Drawing.Point(539, 0);
			this.bcolapsa.Name = "bcolapsa";
			this.bcolapsa.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.bcolapsa.Size = new System.Drawing.Size(20, 20);
			this.bcolapsa.TabIndex = 4;
			this.bcolapsa.Tag = "NO";
			this.bcolapsa.Text = " ";
			this.bcolapsa.UseVisualStyleBackColor = false;
			this.bcolapsa.Click += new System.EventHandler(this.bcolapsa_Click);
			this.groupBox1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.groupBox1.Controls.Add(this.checkBox1);
			this.groupBox1.Controls.Add(this.checkBoxCursores);
			this.groupBox1.Controls.Add(this.checkBoxC3);
			this.groupBox1.Controls.Add(this.checkBoxC2);
			this.groupBox1.Controls.Add(this.checkBoxC1);
			this.groupBox1.Controls.Add(this.checkBoxPM);
			this.groupBox1.Font = new System.Drawing.Font("Russo One", 8.249999f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.groupBox1.ForeColor = System.Drawing.Color.White;
			this.groupBox1.Location = new System.Drawing.Point(3, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(101, 177);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "VER / OCULTAR";
			this.checkBox1.AutoSize = true;
			this.checkBox1.Checked = true;
			this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox1.ForeColor = System.Drawing.Color.White;
			this.checkBox1.Location = new System.Drawing.Point(6, 150);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(68, 17);
			this.checkBox1.TabIndex = 5;
			this.checkBox1.Text = "LINEAS";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			this.checkBoxCursores.AutoSize = true;
			this.checkBoxCursores.Checked = true;
			this.checkBoxCursores.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxCursores.ForeColor = System.Drawing.Color.White;
			this.checkBoxCursores.Location = new System.Drawing.Point(6, 127);
			this.checkBoxCursores.Name = "checkBoxCursores";
			this.checkBoxCursores.Size = new System.Drawing.Size(72, 17);
			this.checkBoxCursores.TabIndex = 4;
			this.checkBoxCursores.Text = "CURSOR";
			this.checkBoxCursores.UseVisualStyleBackColor = true;
			this.checkBoxCursores.CheckedChanged += new System.EventHandler(this.checkBoxCursores_CheckedChanged);
			this.checkBoxC3.AutoSize = true;
			this.checkBoxC3.Checked = true;
			this.checkBoxC3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxC3.ForeColor = System.Drawing.Color.White;
			this.checkBoxC3.Location = new System.Drawing.Point(6, 104);
			this.checkBoxC3.Name = "checkBoxC3";
			this.checkBoxC3.Size = new System.Drawing.Size(40, 17);
			this.checkBoxC3.TabIndex = 3;
			this.checkBoxC3.Text = "C3";
			this.checkBoxC3.UseVisualStyleBackColor = true;
			this.checkBoxC3.CheckedChanged += new System.EventHandler(this.checkBoxC3_CheckedChanged);
			this.checkBoxC2.AutoSize = true;
			this.checkBoxC2.Checked = true;
			this.checkBoxC2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxC2.ForeColor = System.Drawing.Color.White;
			this.checkBoxC2.Location = new System.Drawing.Point(6, 81);
			this.checkBoxC2.Name = "checkBoxC2";
			this.checkBoxC2.Size = new System.Drawing.Size(39, 17);
			this.checkBoxC2.TabIndex = 2;
			this.checkBoxC2.Text = "C2";
			this.checkBoxC2.UseVisualStyleBackColor = true;
			this.checkBoxC2.CheckedChanged += new System.EventHandler(this.checkBoxC2_CheckedChanged);
			this.checkBoxC1.AutoSize = true;
			this.checkBoxC1.Checked = true;
			this.checkBoxC1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxC1.ForeColor = System.Drawing.Color.White;
			this.checkBoxC1.Location = new System.Drawing.Point(6, 58);
			this.checkBoxC1.Name = "checkBoxC1";
			this.checkBoxC1.Size = new System.Drawing.Size(37, 17);
			this.checkBoxC1.TabIndex = 1;
			this.checkBoxC1.Text = "C1";
			this.checkBoxC1.UseVisualStyleBackColor = true;
			this.checkBoxC1.CheckedChanged += new System.EventHandler(this.checkBoxC1_CheckedChanged);
			this.checkBoxPM.AutoSize = true;
			this.checkBoxPM.Checked = true;
			this.checkBoxPM.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxPM.ForeColor = System.Drawing.Color.White;
			this.checkBoxPM.Location = new System.Drawing.Point(6, 35);
			this.checkBoxPM.Name = "checkBoxPM";
			this.checkBoxPM.Size = new System.Drawing.Size(44, 17);
			this.checkBoxPM.TabIndex = 0;
			this.checkBoxPM.Text = "PM";
			this.checkBoxPM.UseVisualStyleBackColor = true;
			this.checkBoxPM.CheckedChanged += new System.EventHandler(this.checkBoxPM_CheckedChanged);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.BackColor = System.Drawing.SystemColors.AppWorkspace;
			base.Controls.Add(this.splitContainer1);
			this.ForeColor = System.Drawing.SystemColors.AppWorkspace;
			base.Name = "FormFriccion";
			base.Size = new System.Drawing.Size(670, 577);
			((System.ComponentModel.ISupportInitialize)this.scopefri).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.splitContainer1).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Set by SetupThePrinting and read by MyPrintDocument_PrintPage.
		/// </summary>
		private GraficoPrinter MyGraficoPrinter;

		private PrintDocument MyPrintDocument;

		private DatosCursor DatosCursor;

		/// <summary>
		/// Indexed 0-3 throughout, so it must hold at least four entries.
		/// </summary>
		private List<Comps> ListaComps;

		private List<Firefile> ListaFireFile;

		private Parfile ArchivoPAR;

		private CanalSettings CS;

		private FormGrafico FormGrafico;

		private DatosCanales DatosCanales;

		/// <summary>
		/// Loaded from the INI when the control is created, before the constructor body runs. The
		/// checkbox handlers change it and write it back.
		/// </summary>
		private FriccionSettings FS = ClaseINI.FriccionSet();

		private IContainer components;

		public Scope scopefri;

		private SplitContainer splitContainer1;

		private CheckBox checkBoxPM;

		private GroupBox groupBox1;

		private CheckBox checkBoxC3;

		private CheckBox checkBoxC2;

		private CheckBox checkBoxC1;

		private CheckBox checkBoxCursores;

		private CheckBox checkBox1;

		private ContextMenuStrip contextMenuStrip1;

		private ToolStripMenuItem zoomToolStripMenuItem;

		private Button bcolapsa;
	}
}
