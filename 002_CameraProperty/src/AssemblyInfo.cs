using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("CameraProperty")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("RENRINEX,Inc")]
[assembly: AssemblyProduct("CameraProperty")]
[assembly: AssemblyCopyright("Copyright ©  2022")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: ComVisible(false)]
[assembly: Guid("1b09879d-7a60-28b1-6ac1-ac1368d2cc54")]
[assembly: AssemblyFileVersion("2.0.9.3")]
[assembly: AssemblyVersion("2.0.9.3")]
