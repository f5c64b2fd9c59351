using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace torneTec.SessionManager
{
    /// <summary>
    /// Finds running programs that block changes to installations: programs started from an
    /// installation set's folder. Programs with a window must be closed by the user; the others
    /// are ended. Executables on the white list never block.
    /// </summary>
    public class RunningProgramsManager
    {
        private static RunningProgramsManager instance;
        private readonly HashSet<string> whiteList = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public static RunningProgramsManager Instance => instance ?? (instance = new RunningProgramsManager());

        /// <summary>Adds the executable names listed in a file (one a line, or separated by ';').</summary>
        public void SetWhiteList(string executableWhiteList)
        {
            IEnumerable<string> names = File.Exists(executableWhiteList)
                ? File.ReadAllLines(executableWhiteList)
                : executableWhiteList.Split(';');
            foreach (string name in names.Select(n => n.Trim()).Where(n => n.Length > 0))
            {
                whiteList.Add(Path.GetFileName(name));
            }
        }

        /// <summary>Adds the executable names of a white list document (elements with a Name attribute or text).</summary>
        public void SetWhiteList(XDocument executableWhiteList)
        {
            foreach (XElement element in executableWhiteList.Descendants().Where(e => !e.HasElements))
            {
                string name = (string)element.Attribute("Name") ?? element.Value;
                if (!string.IsNullOrWhiteSpace(name))
                {
                    whiteList.Add(Path.GetFileName(name.Trim()));
                }
            }
        }

        private IEnumerable<Process> ConflictingProcesses()
        {
            var roots = InstallationSetServer.Instance.InstallationSets.Select(set => set.RootDirectory + Path.DirectorySeparatorChar).ToList();
            foreach (Process process in Process.GetProcesses())
            {
                string file;
                try
                {
                    file = process.MainModule?.FileName;
                }
                catch (Exception)
                {
                    continue;
                }
                if (file != null && process.Id != Process.GetCurrentProcess().Id
                    && roots.Any(root => file.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                    && !whiteList.Contains(Path.GetFileName(file)))
                {
                    yield return process;
                }
            }
        }

        private static bool HasWindow(Process process)
        {
            try
            {
                return process.MainWindowHandle != IntPtr.Zero;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public List<string> ConflictingGuiPrograms => ConflictingProcesses().Where(HasWindow).Select(p => p.ProcessName).ToList();

        /// <summary>Ends the blocking programs without a window; false when one of them could not be ended.</summary>
        public bool KillConflictingGuilessPrograms()
        {
            bool result = true;
            foreach (Process process in ConflictingProcesses().Where(p => !HasWindow(p)))
            {
                try
                {
                    process.Kill();
                    process.WaitForExit(5000);
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(typeof(RunningProgramsManager), true, $"Could not end process '{process.ProcessName}'.", ex);
                    result = false;
                }
            }
            return result;
        }
    }
}
