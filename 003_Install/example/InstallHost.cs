// The host's part of InstallUtil for Installer1: Mono's installutil.exe does not hand /dir= to
// Context.Parameters, so this builds the InstallContext itself and runs the installer.
// Usage: InstallHost.exe install <dir>   |   InstallHost.exe uninstall <dir>
using System;
using System.Collections;
using System.Configuration.Install;

namespace Install
{
    internal static class InstallHost
    {
        private static int Main(string[] args)
        {
            if (args.Length != 2 || (args[0] != "install" && args[0] != "uninstall"))
            {
                Console.Error.WriteLine("usage: InstallHost.exe install|uninstall <dir>");
                return 1;
            }
            Installer1 installer = new Installer1();
            installer.Context = new InstallContext(null, new[] { "dir=" + args[1] });
            // Mono's InstallContext lower-cases the values it parses: the folder as given.
            installer.Context.Parameters["dir"] = args[1];
            IDictionary state = new Hashtable();
            if (args[0] == "install")
            {
                installer.Install(state);
                installer.Commit(state);
            }
            else
            {
                installer.Uninstall(state);
            }
            return 0;
        }
    }
}
