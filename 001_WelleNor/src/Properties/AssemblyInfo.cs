using System.Reflection;

// The program's name and version, as the About window shows them.
[assembly: AssemblyTitle("WelleNor")]
[assembly: AssemblyProduct("WelleNor")]
[assembly: AssemblyVersion("1.0.0.0")]
