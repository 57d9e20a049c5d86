using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Mitov.PlotLab;

namespace WelleNor
{
	/// <summary>
	/// "Acel vs Frenado" tab: for the selected file, every sample's longitudinal acceleration
	/// (glon) against its speed (velo), accelerating samples in green and braking ones in red,
	/// with the strongest of each.
	/// </summary>
	public partial class FormAcelvsFrenado : UserControl
	{
		private GraficoPrinter MyGraficoPrinter;
		private PrintDocument MyPrintDocument;
		private List<Firefile> ListaFireFile;

		public FormAcelvsFrenado(ref List<Firefile> ListaFireFiler)
		{
			InitializeComponent();
			ListaFireFile = ListaFireFiler;
			// Channel 0 accelerating (glon > 0), channel 1 braking (glon < 0).
			for (int j = 0; j < 2; j++)
			{
				scopeavf.Channels.Add();
				scopeavf.Channels[j].ChannelMode = ScopeChannelMode.Points;
				scopeavf.Channels[j].Points.Visible = true;
				scopeavf.Channels[j].Points.Size = 3;
				scopeavf.Channels[j].Points.UseChannelColor = true;
			}
			scopeavf.Channels[0].Color = Color.Lime;
			scopeavf.Channels[1].Color = Color.Red;
			scopeavf.XAxis.AxisLabel.Text = "velo";
			scopeavf.YAxis.AxisLabel.Text = "glon";
		}

		/// <summary>
		/// The file at that index of the list becomes the one shown.
		/// </summary>
		public void FormAcelvsFrenadoCambio(int nff)
		{
			Firefile f = ListaFireFile[nff];
			double acel = 0, frenado = 0;
			scopeavf.Channels[0].Data.Clear();
			scopeavf.Channels[1].Data.Clear();
			foreach (DataRow dr in f.Datos.Tables[0].Rows)
			{
				double velo = Convert.ToDouble(dr["velo"]);
				double glon = Convert.ToDouble(dr["glon"]);
				if (glon > 0) { scopeavf.Channels[0].Data.AddXYPoint(velo, glon); acel = Math.Max(acel, glon); }
				if (glon < 0) { scopeavf.Channels[1].Data.AddXYPoint(velo, glon); frenado = Math.Min(frenado, glon); }
			}
			labelDatos.Text = f.MFileName + "   Aceleración máxima: " + acel.ToString("N2") + " G   Frenado máximo: " + (-frenado).ToString("N2") + " G";
			scopeavf.ZoomOff();
			scopeavf.Invalidate();
		}

		public void Imprimite()
		{
			if (SetupThePrinting())
			{
				new PrintPreviewDialog { Document = MyPrintDocument }.ShowDialog();
			}
		}

		/// <summary>
		/// False when the printer dialog is cancelled. As the other views: margins of 40, the
		/// chart as a bitmap, centred on the page if the user says so.
		/// </summary>
		private bool SetupThePrinting()
		{
			PrintDialog printDialog = new PrintDialog();
			printDialog.AllowCurrentPage = false;
			printDialog.AllowPrintToFile = false;
			printDialog.AllowSelection = false;
			printDialog.AllowSomePages = false;
			printDialog.ShowHelp = false;
			printDialog.ShowNetwork = false;
			if (printDialog.ShowDialog() != DialogResult.OK)
			{
				return false;
			}
			MyPrintDocument = new PrintDocument();
			MyPrintDocument.PrintPage += MyPrintDocument_PrintPage;
			MyPrintDocument.DocumentName = "Reporte Acel vs Frenado\n" + labelDatos.Text + "\n";
			MyPrintDocument.PrinterSettings = printDialog.PrinterSettings;
			MyPrintDocument.DefaultPageSettings = printDialog.PrinterSettings.DefaultPageSettings;
			MyPrintDocument.DefaultPageSettings.Margins = new Margins(40, 40, 40, 40);
			bool centrado = MessageBox.Show("Quiere que el reporte esté centrado en la página?", "Reporte - Centrado", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
			MyGraficoPrinter = new GraficoPrinter(scopeavf.GetAsBitmap(), MyPrintDocument, centrado, true, MyPrintDocument.DocumentName, new Font("Tahoma", 8f, FontStyle.Bold, GraphicsUnit.Point), Color.Black, true);
			return true;
		}

		private void MyPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
		{
			e.HasMorePages = MyGraficoPrinter.DrawDataGridView(e.Graphics);
		}
	}
}
