/*
 * The program's product name and version, which the window title, the splash, About and the
 * message box captions read from the entry assembly (MC4AssemblyInfo.EntryAssemblyInfo).
 */
using System.Reflection;

[assembly: AssemblyProduct("TALRATRA MC Synergy")]
[assembly: AssemblyVersion("1.0.0.0")]
