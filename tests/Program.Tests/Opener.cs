using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Program.Tests
{
    // The desktop's opener (xdg-open on Linux, which IOUtility and the stand-ins hand files and links to),
    // while an action runs, is a script put first on PATH that notes what it is given.
    static class Opener
    {
        /// <summary>What the opener was given while the action ran (it runs on its own: waited for), or null.</summary>
        internal static string Noted(Action action)
        {
            string dir = Path.Combine(Path.GetTempPath(), "opener-" + Guid.NewGuid().ToString("N"));
            string path = Environment.GetEnvironmentVariable("PATH");
            string noted = Path.Combine(dir, "aperto");
            Directory.CreateDirectory(dir);
            try
            {
                File.WriteAllText(Path.Combine(dir, "xdg-open"), "#!/bin/sh\nprintf %s \"$1\" > '" + noted + ".tmp' && mv '" + noted + ".tmp' '" + noted + "'\n");
                Process.Start(new ProcessStartInfo("chmod", "+x " + Path.Combine(dir, "xdg-open")) { UseShellExecute = false }).WaitForExit();
                Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
                action();
                for (int i = 0; i < 100 && !File.Exists(noted); i++) Thread.Sleep(100);
                return File.Exists(noted) ? File.ReadAllText(noted) : null;
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(dir, true);
            }
        }
    }
}
