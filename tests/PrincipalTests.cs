using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Mitov.PlotLab;
using Xunit;
using static WelleNor.Tests.PrincipalJobsTests;

namespace WelleNor.Tests
{
    // The whole program as it starts: the main window opens the first dialog, which loads a recording
    // and a PAR; Aceptar builds the views; closing saves the window to the settings.
    public class PrincipalTests
    {
        [Fact]
        public void Start_LoadsRecordingAndPar_BuildsTheViews_SavesTheWindowOnClose()
        {
            Principal principal = Cargado();

            Assert.Empty(Application.OpenForms.OfType<OpenProject>());
            var archivos = Campo<List<Firefile>>(principal, "listaFirefile");
            Assert.Equal(2, archivos.Single().NV);
            FormGrafico grafico = Campo<FormGrafico>(principal, "ControlGrafico");
            Assert.NotEmpty(Campo<Scope>(grafico, "scopeup").Channels[0].Data.GetYData());
            DataGridView tiempos = Campo<DataGridView>(Campo<Tiempos>(principal, "Tiempos"), "dGVTiempos");
            Assert.Equal(archivos[0].Datos.Tables["Tiempos"].Rows.Count, tiempos.Rows.Count);
            Assert.Equal("MEJOR", archivos[0].Datos.Tables["Tiempos"].Rows[archivos[0].GetRowMejor()]["mnV"]);
            Assert.NotNull(Campo<FormCircuito>(principal, "ControlCircuito"));

            principal.Bounds = new Rectangle(10, 20, 900, 650);
            principal.Close();
            Assert.Equal(new Rectangle(10, 20, 900, 650), ClaseINI.Ventana("Principal"));
        }
    }
}
