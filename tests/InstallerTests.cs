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
        // As an install tool hands the parameters on (Mono's InstallContext would lower-case a parsed path).
        private static MyInstallerClass Installer(string targetDir = null)
        {
            var installer = new MyInstallerClass { Context = new InstallContext() };
            if (targetDir != null) installer.Context.Parameters["DP_TargetDir"] = targetDir;
            return installer;
        }

        [Fact]
        public void InstallAndCommit_CopyTheTemplateToDocuments()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root);
            Environment.SetEnvironmentVariable("PATH", Path.Combine(root, "stubs", "Regsvr32") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            string target = Path.Combine(Path.GetTempPath(), "Inst" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(target);
            byte[] template = { (byte)'[', (byte)'a', (byte)']', 13, 10, (byte)'k', (byte)'=', 0xC3, 0xA1, 13, 10 };
            File.WriteAllBytes(Path.Combine(target, "firelog_config.ini"), template);
            File.WriteAllBytes(Path.Combine(target, "MTParserCOM.dll"), new byte[1]);
            string copy = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "firelog_config.xxx");
            File.Delete(copy);

            var installer = Installer(target);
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
