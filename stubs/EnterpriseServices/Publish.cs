// Stand-in for System.EnterpriseServices.Internal.Publish (.NET Framework): installs an assembly into
// and removes it from the host's global assembly cache through Mono's gacutil.
using System.Diagnostics;
using System.IO;

namespace System.EnterpriseServices.Internal
{
    public class Publish
    {
        /// <summary>Installs the assembly file into the GAC (gacutil -i); it needs a strong name.</summary>
        public void GacInstall(string assemblyPath) => Gacutil("-i", assemblyPath);

        /// <summary>Removes the assembly of this file, by its full name, from the GAC (gacutil -us).</summary>
        public void GacRemove(string assemblyPath) => Gacutil("-us", assemblyPath);

        private static void Gacutil(string command, string assemblyPath)
        {
            ProcessStartInfo start = new ProcessStartInfo("gacutil", command + " \"" + Path.GetFullPath(assemblyPath) + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            using (Process process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new InvalidOperationException("gacutil " + command + " failed: " + output.Trim());
                }
            }
        }
    }
}
