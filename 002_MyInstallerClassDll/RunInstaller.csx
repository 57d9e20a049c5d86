// Example host for MyInstallerClassDll (Mono's installutil cannot hand /DP_TargetDir to an installer):
//   csharp -r:System.Configuration.Install -r:002_MyInstallerClassDll/bin/Debug/net48/MyInstallerClassDll.dll 002_MyInstallerClassDll/RunInstaller.csx -- <folder>
// It does what an install tool does and no more: Install with the DP_TargetDir parameter, then Commit with the saved state;
// a failure of either is reported and ends the run with a non-zero code.
// Mono's InstallContext parses "/DP_TargetDir=<folder>" into a lower-cased "/dp_targetdir" and lower-cases the folder,
// so the parameter is put into the context's parameters as the install tool hands it on.
var args = Environment.GetCommandLineArgs();
int folder = Array.IndexOf(args, "--") + 1;
if (folder == 0 || folder >= args.Length) { Console.Error.WriteLine("A folder is needed: RunInstaller.csx -- <folder>"); Environment.Exit(1); }
var installer = new MyInstallerClassDll.MyInstallerClass();
installer.Context = new System.Configuration.Install.InstallContext();
installer.Context.Parameters["DP_TargetDir"] = args[folder];
var state = new System.Collections.Hashtable();
try { installer.Install(state); installer.Commit(state); }
catch (Exception e) { Console.Error.WriteLine("The installation failed: " + e.Message); Environment.Exit(1); }
Console.WriteLine("Installed from " + state["TargetDir"]);
