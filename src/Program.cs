/*
 * Installs the embedded-assembly resolver, first from the static constructor, then runs
 * DaltaRa.Program.Main.
 */
using DaltaRa.Properties;
using System;
using System.Windows.Forms;


internal class Bootstrap
{
    [STAThread]
    internal static void Main()
    {
        EmbeddedAssemblyLoader.AssemblyResolver.Initialize();
        DaltaRa.Program.Main();
    }

    static Bootstrap()
    {
        EmbeddedAssemblyLoader.AssemblyResolver.Initialize();
    }
}
