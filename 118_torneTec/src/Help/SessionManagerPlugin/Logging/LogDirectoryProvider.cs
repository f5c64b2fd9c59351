using System;
using System.IO;

// ReSharper disable once CheckNamespace
namespace torneTec.Help.SessionManagerPlugin.Logging
{
    // This class returns the path to the logging folder which stores all files for
    // logging, support information and other purposes.
    public class LogDirectoryProvider
    {
        // Tries to set the logfile directory to a given location. The location is read
        // from the environment variable DS_HELP_LOG_DIR. If the path does not exist it will
        // be created. If reading from the given location or creating the directory fails,
        // we try to write to a fallback directory in ProgramData.
        internal string GetLogDirectoryPath()
        {
            try
            {
                // Only the machine-level variable is read, so a per-user setting has no effect; a
                // set value is returned as is, without checking that the folder exists.
                var logDirectory = Environment.GetEnvironmentVariable(Constants.DefaultLogDirectoryEnvironmentVariable, EnvironmentVariableTarget.Machine);
                if (!string.IsNullOrEmpty(logDirectory))
                {
                    return logDirectory;
                }

                // Example: with CommonApplicationData at C:\ProgramData this gives
                // C:\ProgramData\torneTec\ followed by the GUID folder name.
                var defaultLogDir = Path.Combine(
                    Environment.GetFolderPath(
                        Environment.SpecialFolder.CommonApplicationData),
                        Constants.DefaultTornetecFolderName,
                        Constants.DefaultHelpDeskAccessGlobalResourceGuid);

                if (!Directory.Exists(defaultLogDir))
                {
                    Directory.CreateDirectory(defaultLogDir);
                }

                return defaultLogDir;
            }
            catch (Exception)
            {
                // Expect file access problems.
                var fallback = Constants.DefaultLogDirectoryFallback;
                // Any exception above, including a failed CreateDirectory, lands here; the
                // fallback path is returned without being created.
                return Path.GetFullPath(fallback);
            }
        }
    }
}
