using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using MyInstallerClassDll;
using Xunit;

namespace WelleNor.Tests
{
    public class InstallerTests
    {
        private static MyInstallerClass Installer(params string[] parameters)
        {
            return new MyInstallerClass { Context = new InstallContext(null, parameters) };
        }

        [Fact]
        public void InstallAndCommit_CopyTheTemplateToDocuments()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root);
            Environment.SetEnvironmentVariable("PATH", Path.Combine(root, "stubs", "Regsvr32") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            string target = Path.Combine(Path.GetTempPath(), "inst" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(target);
            byte[] template = { (byte)'[', (byte)'a', (byte)']', 13, 10, (byte)'k', (byte)'=', 0xC3, 0xA1, 13, 10 };
            File.WriteAllBytes(Path.Combine(target, "firelog_config.ini"), template);
            File.WriteAllBytes(Path.Combine(target, "MTParserCOM.dll"), new byte[1]);
            string copy = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "firelog_config.xxx");
            File.Delete(copy);

            // Mono's InstallContext keeps a leading '/' in the name, so the parameter goes without it.
            var installer = Installer("DP_TargetDir=" + target);
            var state = new Hashtable();
            installer.Install(state);
            installer.Commit(state);

            Assert.Equal(target, state["TargetDir"]);
            Assert.Equal(template, File.ReadAllBytes(copy));
            File.Delete(copy);
        }

        [Fact]
        public void Install_WithoutTargetDir_Fails()
        {
            Assert.Throws<NullReferenceException>(() => Installer().Install(new Hashtable()));
        }
    }
}
