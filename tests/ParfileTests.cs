using System;
using System.Globalization;
using System.IO;
using System.Threading;
using Xunit;

namespace WelleNor.Tests
{
    public class ParfileTests
    {
        [Fact]
        public void SavedRallyParLoadsBackWithItsLinesLapAndFlag_InADecimalCommaCulture()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-AR");
            var par = new Parfile();
            // As ParNuevo marks a rally stage: INICIO at the start, FIN at the end, a PARCIAL between.
            par.CargarPar(-58.4001, -58.4009, -34.6001, -34.6009, "INICIO", "TIPO", 0.0, 3, 2);
            par.CargarPar(-58.4101, -58.4109, -34.6101, -34.6109, "FIN", "TIPO", 2000.5, 4, 4);
            par.CargarPar(-58.4051, -58.4059, -34.6051, -34.6059, "PARCIAL", "TIPO", 1000.25, 5, 5);
            par.SortDataTable("dist1");
            for (int i = 0; i < 4; i++)
            {
                par.listaCircuito[par.CDist].Add(i * 500.125);
                par.listaCircuito[par.CLong].Add(-58.4 - i * 0.0033333333333);
                par.listaCircuito[par.CLati].Add(-34.6 - i * 0.0011111111111);
            }
            string path = Path.Combine(Path.GetTempPath(), "ParfileTests.par");
            par.GuardarPAR(new StreamWriter(path));

            var cargado = new Parfile();
            cargado.ParfileLoad(new StreamReader(path));

            Assert.True(cargado.tipo_rally);
            Assert.True(cargado.Loaded && cargado.Saved);
            Assert.Equal(par.listaCircuito[par.CDist], cargado.listaCircuito[cargado.CDist]);
            Assert.Equal(par.listaCircuito[par.CLong], cargado.listaCircuito[cargado.CLong]);
            Assert.Equal(par.listaCircuito[par.CLati], cargado.listaCircuito[cargado.CLati]);
            Assert.Equal(cargado.listaCircuito[cargado.CDist], cargado.listaCircuito[cargado.CPosi]);
            var filas = cargado.Tablasparciales.Tables["Parciales"].Rows;
            Assert.Equal(3, filas.Count);
            for (int i = 0; i < 3; i++)
                Assert.Equal(par.parciales.Rows[i].ItemArray, filas[i].ItemArray);
            // The casts the $9 builders and the views make.
            Assert.Equal((short)3, (short)filas[2]["Nro"]);
            Assert.Equal("FIN", filas[2]["Nombre"]);
            Assert.Equal(-58.4051, (double)filas[1]["lon1"]);
            Assert.Equal(5, (int)filas[1]["Canal"]);
        }

        [Fact]
        public void SortPutsVueltaLastAndGivesTheSectorEndsInOrder()
        {
            var par = new Parfile();
            // ParNuevo marks the lap first; it ends the reference lap, so its dist1 is the largest.
            par.CargarPar(1, 2, 3, 4, "VUELTA", "TIPO", 3000, 3, 2);
            par.CargarPar(1, 2, 3, 4, "PARCIAL", "TIPO", 2000, 4, 3);
            par.CargarPar(1, 2, 3, 4, "PARCIAL", "TIPO", 500, 5, 4);
            par.CargarPar(1, 2, 3, 4, "PARCIAL", "TIPO", 1200, 6, 5);
            par.SortDataTable("dist1");
            // ParNuevo's delete: a row goes, the rest are renumbered.
            par.BorraFila(1);
            par.SortDataTable("dist1");

            Assert.Equal(3, par.GetCantidadParciales());
            Assert.Equal(2, (int)par.GetNumeroRowVuelta());
            Assert.Equal((short)3, (short)par.parciales.Rows[2]["Nro"]);
            Assert.Equal("VUELTA", par.parciales.Rows[2]["Nombre"]);
            Assert.Equal(new[] { 500.0, 2000.0, 3000.0 }, new[] { par.GetDist1Parcial(1), par.GetDist1Parcial(2), par.GetDist1Parcial(3) });
            Assert.False(par.Saved);
        }
    }
}
