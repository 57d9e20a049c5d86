using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WelleNor.Tests
{
    // ClaseINI reads the template from Application.StartupPath, which inside the test host is the host's own
    // folder: a program start is therefore this test assembly run as its own process (Main below), with a fresh
    // temporary HOME, from the output folder that holds firelog_config.ini beside WelleNor.dll.
    public class SettingsTests
    {
        // One start of the program's settings: given a channel, it becomes the graph's first axis and its display
        // settings are stored, then saved; every start prints the settings of the first axis's channel.
        static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                GraficoSettings grafico = ClaseINI.GraficoSet();
                grafico.canalUPIZQ = args[0];
                ClaseINI.GraficoSet(grafico);
                ClaseINI.Canal(new CanalSettings(true, args[0], Color.Gold.ToArgb(), 1, 2, 3, 4, false, 250, -20, 2,
                    "Alias " + args[0], "km/h", 1, false, true, true, "", false));
                ClaseINI.Save();
            }
            CanalSettings c = ClaseINI.Canal(ClaseINI.GraficoSet().canalUPIZQ);
            Console.Write(string.Join("|", c.Nombre, c.Alias, c.Imprimible, c.ColorPM, c.ColorC1, c.ColorC2, c.ColorC3,
                c.Trazo, c.Autoescala, c.Max, c.Min, c.Filtro, c.Unidad, c.Presicion, c.mat, c.Filtrable, c.Interno,
                c.matkey, c.NoOcultar));
        }

        static string Start(string home, params string[] args)
        {
            var start = new ProcessStartInfo("mono", "\"" + Exe + "\" " + string.Join(" ", args))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            start.EnvironmentVariables["HOME"] = home;
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process program = Process.Start(start))
            {
                string output = program.StandardOutput.ReadToEnd();
                string error = program.StandardError.ReadToEnd();
                program.WaitForExit();
                Assert.True(program.ExitCode == 0, error);
                return output;
            }
        }

        // The test assembly in its output folder (xunit may load it from a shadow copy).
        static readonly string Exe = new Uri(typeof(SettingsTests).Assembly.CodeBase).LocalPath;

        static string FreshHome()
        {
            string home = Path.Combine(Path.GetTempPath(), "wellenor-home-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            return home;
        }

        static string Template => File.ReadAllText(Path.Combine(Path.GetDirectoryName(Exe), "firelog_config.ini"));

        [Fact]
        public void FirstStartCopiesTemplate_AndSettingsSurviveRestart()
        {
            string home = FreshHome();
            try
            {
                Assert.Equal("velo|velo|True|-65536|-16776961|-16744448|-16777216|1|True|10000|0|0|km/h|3|False|False|True||True", Start(home));
                Assert.Equal(Template, File.ReadAllText(Path.Combine(home, "firelog_config.cnf")));

                Start(home, "sonda");

                string gold = Color.Gold.ToArgb().ToString();
                Assert.Equal("sonda|Alias sonda|True|" + gold + "|1|2|3|4|False|250|-20|2|km/h|1|False|True|True||False", Start(home));
            }
            finally { Directory.Delete(home, true); }
        }

        [Fact]
        public void UnreadableSettingsFile_IsReplacedByTemplate()
        {
            string home = FreshHome();
            try
            {
                File.WriteAllText(Path.Combine(home, "firelog_config.cnf"), "[velo]\nthis line is no setting\n");

                Assert.StartsWith("velo|velo|", Start(home));
                Assert.Equal(Template, File.ReadAllText(Path.Combine(home, "firelog_config.cnf")));
            }
            finally { Directory.Delete(home, true); }
        }

        [Fact]
        public void TemplateChannels_AreRecordedOrMath_AndUnknownChannelsBecomeMath()
        {
            string lista = "velo,rpm,mat0,---,nuevo,";
            var canales = new DatosCanales(ref lista);

            Assert.Equal(new[] { "velo", "rpm" }, canales.GetListaCanalesInternosSplit());
            Assert.Equal(new[] { "mat0", "nuevo" }, canales.GetListaCanalesMatematicoSplit());
            Assert.Equal("0", ClaseINI.CanalM(ClaseINI.Canal("mat0").matkey).ecuacion);
        }

        // Config Gráfico with a saved channel that the channel list lacks: its combo stays empty, and
        // choosing a channel in another combo keeps the saved one.
        [Fact]
        public void ConfigGrafico_ChoosingAChannel_KeepsASavedChannelTheListLacks()
        {
            ConfigGraficoSettings guardado = ClaseINI.ConfigGraficoSet();
            guardado.canalUPDER1 = "glat";
            ClaseINI.ConfigGraficoSet(guardado);
            string lista = "velo,rpm,";
            var canales = new DatosCanales(ref lista);
            var dialogo = new ConfigGrafico2(ref canales);
            const BindingFlags Campo = BindingFlags.NonPublic | BindingFlags.Instance;

            ((ComboBox)typeof(ConfigGrafico2).GetField("comboBoxUPIZQ1", Campo).GetValue(dialogo)).SelectedIndex = 1;

            var elegido = (ConfigGraficoSettings)typeof(ConfigGrafico2).GetField("Configdatosgrafico", Campo).GetValue(dialogo);
            Assert.Equal("rpm", elegido.canalUPIZQ1);
            Assert.Equal("glat", elegido.canalUPDER1);
            dialogo.Dispose();
        }

        [Fact]
        public void MissingKeyWithoutDefault_Throws_SoReferenciasDefaultsToTrue()
        {
            ClaseINI.vlogica();
            Assert.True(ClaseINI.VerReferencias());
            ClaseINI.VerReferencias(false);
            Assert.False(ClaseINI.VerReferencias());
        }
    }
}
