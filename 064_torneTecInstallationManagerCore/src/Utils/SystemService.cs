using System;
using System.Diagnostics;
using torneTec.SessionManager;

namespace torneTec.InstallationManager.Core.Utils
{
    /// <summary>Starts external programs.</summary>
    internal static class SystemService
    {
        /// <summary>Starts the program with the arguments (in the working folder, when one is given); false when it could not be started.</summary>
        internal static bool StartExternalProcess(string fileName, string arguments, string workingDirectory)
        {
            try
            {
                var startInfo = new ProcessStartInfo(fileName, arguments) { UseShellExecute = true };
                if (!string.IsNullOrEmpty(workingDirectory))
                {
                    startInfo.WorkingDirectory = workingDirectory;
                }
                return Process.Start(startInfo) != null;
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(SystemService), false, ex, nameof(StartExternalProcess));
                return false;
            }
        }
    }
}
