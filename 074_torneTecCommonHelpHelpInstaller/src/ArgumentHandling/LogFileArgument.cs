/*
 * Derives the handler's log file path from the installer's LogFile by adding "_HIH" before the
 * extension in the same directory. For example, C:\logs\setup.log becomes C:\logs\setup_HIH.log.
 * It returns an empty string when LogFile is null or blank, or has no file name or directory part.
 * A bare name like "setup.log" has an empty directory, so it also yields empty.
 */
using System;
using System.IO;
using torneTec.Common.Help.HelpAbsLayerHelper.HelpInstaller;
using torneTec.Common.Help.HelpAbsLayerHelper.Logging;

namespace torneTec.Common.Help.HelpInstaller.ArgumentHandling
{
    public class LogFileArgument
    {
        private readonly ILogger logger;
        private readonly HelpInstallerOptions options;

        public LogFileArgument(ILogger logger, HelpInstallerOptions options)
        {
            this.logger = logger;
            this.options = options;
        }

        public string GetHandlerLogFilePath()
        {
            string handlerLogFilePath = string.Empty;

            try
            {
                // Both Path calls return null for a null LogFile instead of throwing, so the blank
                // checks below catch that case.
                string writeToExistingLogfileName = Path.GetFileNameWithoutExtension(this.options.LogFile);
                string writeToExistingLogfileDir = Path.GetDirectoryName(this.options.LogFile);

                if (string.IsNullOrWhiteSpace(this.options.LogFile) ||
                    string.IsNullOrWhiteSpace(writeToExistingLogfileName) ||
                    string.IsNullOrWhiteSpace(writeToExistingLogfileDir))
                {
                    return string.Empty;
                }

                // The extension is kept as is, including none: "C:\logs\setup" becomes
                // "setup_HIH".
                string appendLogFileName = $"{writeToExistingLogfileName}_HIH{Path.GetExtension(this.options.LogFile)}";
                handlerLogFilePath = Path.Combine(writeToExistingLogfileDir, appendLogFileName);
                // Resolves relative or dotted segments against the current directory. Bad path
                // characters can throw here or above, and that exception is logged with an empty
                // result.
                handlerLogFilePath = Path.GetFullPath(handlerLogFilePath);
                return handlerLogFilePath;
            }
            catch (Exception ex)
            {
                this.logger.Log(ex, MessageType.Error);
            }
            return handlerLogFilePath;
        }
    }
}
