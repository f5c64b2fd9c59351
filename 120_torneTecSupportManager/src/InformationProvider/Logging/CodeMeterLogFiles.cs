/*
 * Produces CodeMeter diagnostic logs by running the cmu32 and cmu64 command-line tools, each one
 * only when present under the 32-bit or 64-bit Program Files folder. Each tool writes its output
 * into a private temporary folder. FindFiles calls CollectNow before the base search so the logs
 * exist on disk, and the search then looks non-recursively for the two exact file names. The
 * folder is created in the constructor and deleted in the finalizer, so the files last as long as
 * this instance.
 */
using System;
using System.Diagnostics;
using System.IO;
using torneTec.SessionManager;
using torneTec.SessionManager.Interfaces.Support;

namespace torneTec.SupportManager.InformationProvider.Logging
{
    /// <summary>
    /// Collects CodeMeter logging files.
    /// </summary>
    /// <remarks>Creates CodeMeter log files if they don't exist</remarks>
    internal class CodeMeterLogFiles : FilesSupportInformation, ICollectSupportInformation
    {
        #region Fields

        /// <summary>
        /// Set after the first CollectNow regardless of outcome, so the tools run at most once per
        /// instance.
        /// </summary>
        private bool isCollected = false;
        private readonly string rootFolder;
        /// <summary>
        /// These names serve both as the tools' output file names and as the search patterns, so
        /// each name has to match in both places.
        /// </summary>
        private const string LogFileName32 = @"cmu32-result.log";
        private const string LogFileName64 = "cmu64 - result.log";

        #endregion

        #region Constructors

        /// <summary>
        /// Class constructor
        /// </summary>
        public CodeMeterLogFiles()
        {
            HasAdditionalFiles = true;
            rootFolder = Path.Combine(Path.GetTempPath(), "CodeMeterLogFiles_" + Path.GetRandomFileName());
            Directory.CreateDirectory(rootFolder);
        }

        /// <summary>
        /// Exceptions are swallowed because one escaping a finalizer would end the process.
        /// </summary>
        ~CodeMeterLogFiles()
        {
            try
            {
                if (Directory.Exists(rootFolder))
                {
                    Directory.Delete(rootFolder, true);
                }
            }
            catch
            {
                // ignored
            }
        }
        #endregion

        #region Properties

        private string LogFilePath32 => Path.Combine(rootFolder, LogFileName32);
        private string LogFilePath64 => Path.Combine(rootFolder, LogFileName64);
        
		/// <summary>
        /// Gets the root folders.
        /// </summary>
        /// <returns>The root folders.</returns>
        protected override string[] RootFolders => new[] { rootFolder };

        /// <summary>
        /// Gets the search patterns.
        /// </summary>
        /// <returns>The search patterns.</returns>
        protected override string[] SearchPatterns => new[] { LogFileName32, LogFileName64 };

        /// <summary>
        /// Gets a value indicating whether the search should be done recursively.
        /// </summary>
        /// <returns> true if recursive.</returns>
        protected override bool SearchRecursively => false;

        /// <inheritdoc />
        public override SupportCategory Category => SupportCategory.Logging;

        /// <inheritdoc />
        public override string DisplayName => Properties.Resources.CodeMeterLogFilesCaption;

        /// <inheritdoc />
        public override string Documentation => Properties.Resources.CodeMeterLogFilesDoc;

        /// <inheritdoc />
        public bool IsCollected => isCollected;

        #endregion

        #region Methods

        protected override void FindFiles()
        {
            if (!isCollected)
            {
                CollectNow();
            }

            base.FindFiles();
        }

        /// <inheritdoc />
        public void CollectNow()
        {
            try
            {
                if (!isCollected)
                {
                    // A missing tool is not an error; it only means that no log file is written
                    // and the search finds nothing for it.
                    string exePath = torneTec.SessionManager.LegacyHelper.NetStandard.EnvironmentAccess32.ProgramFiles + "\\CodeMeter\\Runtime\\bin\\cmu32.exe";
                    if (File.Exists(exePath))
                    {
                        string param = LogFilePath32;
                        // The output path is quoted so a temp path containing spaces stays one
                        // argument. No window is created, and the shell is bypassed.
                        Process cmContainerToolProcess = new Process() { StartInfo = { CreateNoWindow = true, UseShellExecute = false, FileName = exePath, Arguments = " --cmdust --file \"" + param + "\"" } };
                        cmContainerToolProcess.Start();
                        // Waits with no timeout, so CollectNow blocks until the tool exits and the
                        // file is complete before the search runs.
                        cmContainerToolProcess.WaitForExit();
                    }
                    // The 64-bit tool starts only after the 32-bit one has exited; the two never
                    // run in parallel.
                    exePath = torneTec.SessionManager.LegacyHelper.NetStandard.EnvironmentAccess64.ProgramFiles + "\\CodeMeter\\Runtime\\bin\\cmu64.exe";
                    if (File.Exists(exePath))
                    {
                        string param = LogFilePath64;
                        Process cmContainerToolProcess = new Process() { StartInfo = { CreateNoWindow = true, UseShellExecute = false, FileName = exePath, Arguments = " --cmdust --file \"" + param + "\"" } };
                        cmContainerToolProcess.Start();
                        cmContainerToolProcess.WaitForExit();
                    }
                }
            }
            catch (Exception exception)
            {
                // Both tool runs share this one try block, so an exception during the 32-bit run
                // also skips the 64-bit run.
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SupportManager.InformationProvider.Logging.CodeMeterLogFiles.CollectNow.", exception);
            }
            isCollected = true;
        }
        #endregion
    }
}
