using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("SnapShot")]
[assembly: AssemblyDescription("Takes screenshots by profile from the system tray")]
[assembly: AssemblyProduct("SnapShot")]
[assembly: AssemblyCopyright("")]
[assembly: ComVisible(false)]

// stcUpdates compares Application.ProductVersion, which is taken from here, with the server's.
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]

[assembly: InternalsVisibleTo("SnapShot.Tests")]
