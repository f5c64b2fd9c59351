/*
 * Each public log call goes into Write. Write holds one lock, sends the message to the console or
 * the hold-back buffer, then passes it to WriteFile. Progress calls skip the console and go
 * straight to WriteFile. Warnings and errors are counted before they are written, whatever happens
 * to the file write.
 */
using System.Text;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;

namespace torneTec.SetupGen.DeploymentToolSet.Core.Utility.IO
{
    /// <summary>
    /// Logger of the tool set (registered as singleton by the IoC provider): writes each message to
    /// the console and to a log file in <see cref="LogFolder"/>, and counts errors and warnings.
    /// Between <see cref="StartBuffering"/> and <see cref="StopBuffering"/> console output is held
    /// back (a progress bar owns the console) and written in one piece afterwards; the log file
    /// is written at once.
    /// </summary>
    public class DTSMessageLogger : IMessageLogger
    {
        /// <summary>
        /// Guards the buffer, the flag and the file appends. Write takes this lock and then calls
        /// WriteFile, which takes it again; this works because a C# lock is re-entrant on the same
        /// thread.
        /// </summary>
        private readonly object _lock = new object();
        private readonly StringBuilder _buffer = new StringBuilder();
        private bool _buffering;
        private string _logFolder = Global.DefaultLogFolder;

        public DTSMessageLogger()
        {
            // Set once, so LogFile and both per-run folder paths keep the same name for this
            // logger's whole life, even if LogFolder changes.
            Timestamp = DateTime.Now.ToString(Global.DateTime);
        }

        public string LogFile => Path.Combine(LogFolder, $"dsDeploymentToolSet_{Timestamp}.log");

        public string LogFolder
        {
            get => _logFolder;
            // A null or blank value falls back to the default, so paths built from LogFolder never
            // start from an empty folder.
            set => _logFolder = string.IsNullOrWhiteSpace(value) ? Global.DefaultLogFolder : value;
        }

        public string Timestamp { get; }

        public int ErrorCount { get; set; }

        public int WarnCount { get; set; }

        public void LogInfo(string message) => Write("INFO", message, false);

        public void Log(string message) => Write("INFO", message, false);

        public void LogDebug(string message) => Write("DEBUG", message, false, consoleToo: false);

        public void LogWarning(string message)
        {
            WarnCount++;
            Write("WARNING", message, true);
        }

        public void LogError(string message)
        {
            ErrorCount++;
            Write("ERROR", message, true);
        }

        public void LogError(Exception exception, string message)
        {
            ErrorCount++;
            Write("ERROR", message + Environment.NewLine + exception, true);
        }

        public void StartBuffering()
        {
            lock (_lock) { _buffering = true; }
        }

        public void StopBuffering()
        {
            lock (_lock)
            {
                _buffering = false;
                // Held lines all go to standard output, including warnings and errors that would
                // otherwise have gone to standard error.
                Console.Out.Write(_buffer.ToString());
                _buffer.Clear();
            }
        }

        public void UpdateProgressInfo(string caption, double value)
        {
            // P0 treats value as a fraction: 0.25 is written as 25 percent, spaced as the current
            // culture does it.
            WriteFile("PROGRESS", $"{caption} {value:P0}");
        }

        public void StartProgressBarAndTimer(string caption, double value, string text)
        {
            // Here value is already a percentage: 42.5 gives "42.5%" and 42 gives "42%". NaN
            // leaves the number out.
            WriteFile("PROGRESS", double.IsNaN(value) ? $"{caption} {text}" : $"{caption} {value:0.#}% {text}");
        }

        /// <summary>
        /// Nothing is created here. A null id gives this run's MasterSetup folder itself.
        /// </summary>
        public string GetMasterSetupLogFolder(string dvdId) => Path.Combine(LogFolder, Timestamp, "MasterSetup", dvdId ?? string.Empty);

        public string GetPatchInstallerLogFolder(string patchGuid) => Path.Combine(LogFolder, Timestamp, "PatchInstaller", patchGuid ?? string.Empty);

        private void Write(string level, string message, bool toError, bool consoleToo = true)
        {
            lock (_lock)
            {
                if (consoleToo)
                {
                    if (_buffering)
                        _buffer.AppendLine(message);
                    else if (toError)
                        Console.Error.WriteLine(message);
                    else
                        Console.Out.WriteLine(message);
                }
                // The file gets every message at once, even while console output is held back.
                WriteFile(level, message);
            }
        }

        private void WriteFile(string level, string message)
        {
            lock (_lock)
            {
                try
                {
                    // Created on each write, so a LogFolder changed after start still works. If
                    // creating or appending fails, the error is swallowed below and the message is
                    // missing only from the file.
                    Directory.CreateDirectory(LogFolder);
                    File.AppendAllText(LogFile, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} [{level}] {message}{Environment.NewLine}");
                }
                catch (IOException)
                {
                    // The console output above still reaches the user.
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
        }
    }
}
