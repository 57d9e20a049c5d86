using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WelleNor.Tests
{
    // Math channels: FormCrearCanal stores an equation for an output channel (mat0..mat8) in the settings;
    // FormGrafico computes it sample by sample (through the MTParserCOM stand-in) whenever it loads a file.
    public class MathChannelTests
    {
        static readonly double[] Velo = { 10, 20, 40, 70 };
        static readonly int[] Rpm = { 1000, 2000, 3000, 4000 };

        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        // A recording of four samples with speed and rpm ("$3," turns rpm on), read by the loader.
        static Firefile File()
        {
            var records = new List<byte[]>();
            for (int i = 0; i < Velo.Length; i++)
                records.Add(Hlg.Record6F(0x01, -34.6 + i * 1e-4, -58.4, Velo[i], 90, Rpm[i]));
            string path = Hlg.Write(Hlg.File("$0,F,1000,*\r\n$1,JUAN,GALVEZ,*\r\n$3,1,*\r\n", records));
            return new CalculosFirefile().Cargar(path, "CIR", null);
        }

        // The channel list as the main window builds it from the file's columns, with ventaja and one math channel,
        // mat8, whose MatKey section (in the settings template) gets the equation; the other tests leave mat8 alone.
        static DatosCanales Channels(Firefile file, string ecuacion, bool acu, bool der)
        {
            ClaseINI.CanalM(new CanalMatematicoSettings(ClaseINI.Canal("mat8").matkey, ecuacion, "test", der, acu));
            string lista = "";
            foreach (DataColumn c in file.Datos.Tables[0].Columns)
                lista += c.ColumnName + ",";
            lista += "ventaja,mat8,";
            return new DatosCanales(ref lista);
        }

        List<Firefile> files;
        List<Comps> comps;
        FormGrafico grafico;

        // Opens the graph the way the main window does; its first load fills slot 0 and its math channels.
        void OpenGrafico(Firefile file, DatosCanales dc)
        {
            files = new List<Firefile> { file };
            comps = new List<Comps>();
            for (int i = 0; i < 4; i++) comps.Add(new Comps(ref dc));
            comps[0].NFF = 0;
            comps[0].Load = true;
            var cursor = new DatosCursor(ref dc, ref comps);
            var par = new Parfile();
            grafico = new FormGrafico(ref files, ref cursor, ref comps, ref dc, ref par);
        }

        List<double> Mat8(DatosCanales dc)
        {
            return comps[0].ListaDatos[dc.GListaCanalesTotalSplit.IndexOf("mat8")];
        }

        // Runs action, closing each message box it shows (Mono's MessageBoxForm); returns their texts.
        internal static List<string> MessagesShownBy(Action action)
        {
            var texts = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add(Field<string>(box, "msgbox_text"));
                    box.Close();
                }
            };
            timer.Start();
            action();
            timer.Stop();
            return texts;
        }

        // Canales > Crear: the equation accepted in FormCrearCanal is stored for the output channel, and the main
        // window's handler (FC_CanalChanged) reloads the graph, which computes the channel sample by sample.
        [Fact]
        public void CrearCanal_Aceptar_StoresTheEquation_AndTheReloadedGraphHoldsItsValues()
        {
            Firefile file = File();
            DatosCanales dc = Channels(file, "0", false, false);
            OpenGrafico(file, dc);
            var cursor = new DatosCursor(ref dc, ref comps);
            var form = new FormCrearCanal(ref files, ref cursor, ref comps, ref dc);
            form.CanalChanged += (s, e) => grafico.ReloadAll();
            form.Show();

            Assert.Contains(Field<ListBox>(form, "listBoxFunciones").Items.Cast<string>(), l => l.StartsWith("sqrt\t") && l.Contains("Raíz cuadrada"));
            Field<ComboBox>(form, "comboBoxCanalSalida").SelectedIndex = 0;
            // Double-clicked channels go in one after the other at the caret, which leaving the
            // editor for the list saves.
            TextBox ecuacion = Field<TextBox>(form, "textBoxEcuacion");
            ListBox canales = Field<ListBox>(form, "listBoxCanales");
            ecuacion.Text = "";
            foreach (string canal in new[] { "velo", "rpm" })
            {
                canales.SelectedItem = canal;
                canales.Focus();
                form.GetType().GetMethod("listBoxCanales_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { canales, EventArgs.Empty });
            }
            Assert.Equal("velorpm", ecuacion.Text);
            ecuacion.Text = "velo*2+rpm/100";
            Field<Button>(form, "buttonAceptar").PerformClick();

            Assert.Equal("velo*2+rpm/100", ClaseINI.CanalM(ClaseINI.Canal("mat8").matkey).ecuacion);
            Assert.Equal(new double[] { 30, 60, 110, 180 }, Mat8(dc));
            Assert.True(form.IsDisposed);
        }

        [Theory]
        [InlineData(true, false, new double[] { 10, 30, 70, 140 })]   // running sum
        [InlineData(false, true, new double[] { 100, 100, 200, 200 })] // (x[l]-x[l-1])/0.1, edges copied
        public void MathChannel_AcuHoldsTheRunningSum_DerTheRateOfChange(bool acu, bool der, double[] expected)
        {
            Firefile file = File();
            DatosCanales dc = Channels(file, "velo", acu, der);
            OpenGrafico(file, dc);

            Assert.Equal(expected, Mat8(dc));
            int k = dc.GListaCanalesTotalSplit.IndexOf("mat8");
            Assert.Equal(expected.Min(), comps[0].ListaMin[k][0]);
            Assert.Equal(expected.Max(), comps[0].ListaMax[k][0]);
        }

        [Theory]
        [InlineData("presion*2", "El canal presion referido NO EXISTE")]
        [InlineData("velo*(2", "Error en el cálculo del canal ")]
        public void MathChannel_UnknownChannelOrBadEquation_ShowsTheMessage_AndLeavesTheChannelAtZero(string ecuacion, string message)
        {
            Firefile file = File();
            DatosCanales dc = Channels(file, ecuacion, false, false);
            List<string> shown = MessagesShownBy(() => OpenGrafico(file, dc));

            Assert.Contains(shown, m => m.Contains(message));
            Assert.All(Mat8(dc), v => Assert.Equal(0, v));
        }
    }
}
