using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Configuration.Install;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace MyInstallerClassDll
{
    [RunInstaller(true)]
    public class MyInstallerClass : Installer
    {
        private IContainer components;

        public MyInstallerClass() : base()
        {
            InitializeComponent();
        }

        public override void Install(System.Collections.IDictionary stateSaver)
        {
            base.Install(stateSaver);
            // Commit reads this key back from savedState, so it must be saved here. The call fails
            // if the DP_TargetDir parameter is not passed.
            stateSaver.Add("TargetDir", Context.Parameters["DP_TargetDir"].ToString());
        }

        public override void Commit(System.Collections.IDictionary savedState)
        {
            base.Commit(savedState);

            string file_path = Path.Combine(savedState["TargetDir"].ToString(), "MTParserCOM.dll");

            ProcessStartInfo StartInfo = new ProcessStartInfo("regsvr32.exe");
            // Quoted so an install path with spaces reaches regsvr32 as one argument.
            StartInfo.Arguments = string.Format("\"{0}\"", file_path);

                Process process = new Process();
                process.StartInfo = StartInfo;


                // Only a failure to launch regsvr32 is caught. The copy below starts without
                // waiting for registration to finish.
                try
                {
                    process.Start();
                }

                catch (System.ComponentModel.Win32Exception ex)
                {


                    // launch error
                    MessageBox.Show("Error MATP" + ex.Message.ToString() + "    " + process.StartInfo.FileName + process.StartInfo.Arguments);
                }



            // copy the firelog_config.ini to the user's documents folder

            StreamReader fsSource = new StreamReader(savedState["TargetDir"].ToString() + "\\" + "firelog_config.ini");
            // An existing file of this name in the documents folder is overwritten.
            StreamWriter srdest = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + "firelog_config.xxx");
            string result2 = fsSource.ReadToEnd();

            srdest.Write(result2);
            srdest.Flush();
            srdest.Close();
            fsSource.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null because InitializeComponent creates nothing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }
    }
}
