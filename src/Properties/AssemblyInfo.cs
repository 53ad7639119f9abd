using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("RemoteScan")]
[assembly: AssemblyDescription("Scans chart batches and uploads them")]
[assembly: AssemblyCompany("DorroVex")]
[assembly: AssemblyProduct("remotescan")]
[assembly: AssemblyCopyright("Copyright © DorroVex")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.23")]
[assembly: AssemblyFileVersion("1.23")]

// log4net reads its settings from the log4net section of App.config.
[assembly: log4net.Config.XmlConfigurator(Watch = true)]
