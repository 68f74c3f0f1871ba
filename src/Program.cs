/*
 * Installs the embedded assembly resolver, then passes the command-line arguments to the launcher.
 */
using System;
using System.Runtime.CompilerServices;
using Launching;

internal class Program
{
    [MethodImpl(MethodImplOptions.NoInlining), STAThread]
    private static void Main(string[] args)
    {
        AssemblyLoading.EmbeddedAssemblyLoader.Initialize();
        Launcher.Run(args);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static Program()
    {
        // Runs before Main, so the resolver is in place before Main's own body; Main's later call
        // does nothing.
        AssemblyLoading.EmbeddedAssemblyLoader.Initialize();
    }
}
