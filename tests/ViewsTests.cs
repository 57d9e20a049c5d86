using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Mitov.PlotLab;
using Xunit;

namespace WelleNor.Tests
{
	// The Canales tab and the Acel vs Frenado tab, built as Principal.CargarGraficos builds them.
	public class ViewsTests
	{
		public ViewsTests()
		{
			Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
		}

		static Form Host(Control view)
		{
			Form form = new Form();
			view.Dock = DockStyle.Fill;
			form.Controls.Add(view);
			form.Show();
			return form;
		}

		[Fact]
		public void ControlDatosCursor_ShowsLoadedCursorValues_AndRaisesResaltaWithTheChannel()
		{
			string lista = "velo,rpm,glon,";
			DatosCanales canales = new DatosCanales(ref lista);
			List<Comps> comps = new List<Comps>();
			for (int i = 0; i < 4; i++) { comps.Add(new Comps(ref canales)); }
			DatosCursor cursor = new DatosCursor(ref canales, ref comps);
			comps[0].Load = true;
			ControlDatosCursor cd = new ControlDatosCursor(ref cursor, ref comps, ref canales);
			List<string> resaltados = new List<string>();
			cd.Resalta += (s, e) => resaltados.Add(e.help);
			using (Form form = Host(cd))
			{
				dgvcustom grilla = cd.Controls.OfType<dgvcustom>().Single();
				// As FormGrafico moves the cursor: PM and C1 slots of each channel, then the table.
				cursor.ListaDatos[0] = 123.4567;
				cursor.ListaDatos[1] = 99;
				cursor.ListaDatos[4] = 7000;
				cursor.CargarDatos_Tabla();
				cd.OcultarComps();

				Assert.Equal(123.4567.ToString("N" + ClaseINI.Canal("velo").Presicion), grilla[1, 0].FormattedValue);
				Assert.Equal(7000.0, grilla[1, 1].Value);
				Assert.Equal(new[] { "PM" }, grilla.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name));

				// C1 loaded and PM chosen as the reference: C1's values and the differences to PM show.
				comps[1].Load = true;
				cursor.CargarDatos_Tabla();
				cd.Controls.OfType<Panel>().Single().Controls.OfType<ComboBox>().Single().SelectedIndex = 1;
				Assert.Equal(new[] { "PM", "C1", "+PM", "C1-PM" }, grilla.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name));
				Assert.Equal(99 - 123.4567, (double)grilla[6, 0].Value, 6);

				typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
					.Invoke(grilla, new object[] { new DataGridViewCellEventArgs(1, 1) });
				Assert.Equal(new[] { "rpm" }, resaltados);
			}
		}

		// Each file's samples as the loader builds them: speeding up, then braking.
		static Firefile Cargar(params double[] velocidades)
		{
			List<byte[]> records = velocidades.Select(v => Hlg.Record6F(0x01, -34.6, -58.4, v, 90)).ToList();
			string path = Hlg.Write(Hlg.File("$0,F,1000,*\r\n$1,JUAN,GALVEZ,*\r\n", records));
			return new CalculosFirefile().Cargar(path, "CIR", null);
		}

		[Fact]
		public void FormAcelvsFrenado_FollowsTheChosenFile()
		{
			List<Firefile> archivos = new List<Firefile> { Cargar(0, 20, 40, 60, 80, 100), Cargar(100, 90, 70, 40, 0) };
			FormAcelvsFrenado avf = new FormAcelvsFrenado(ref archivos);
			using (Form form = Host(avf))
			{
				Scope scope = avf.Controls.OfType<Scope>().Single();
				avf.FormAcelvsFrenadoCambio(1);
				Assert.Empty(scope.Channels[0].Data.GetYData());
				Assert.Equal(archivos[1].Datos.Tables[0].Rows.Count, scope.Channels[1].Data.GetYData().Length);
				Assert.All(scope.Channels[1].Data.GetYData(), g => Assert.True(g < 0));

				avf.FormAcelvsFrenadoCambio(0);
				Assert.Equal(archivos[0].Datos.Tables[0].Rows.Count, scope.Channels[0].Data.GetYData().Length);
				Assert.Empty(scope.Channels[1].Data.GetYData());
			}
		}
	}
}
