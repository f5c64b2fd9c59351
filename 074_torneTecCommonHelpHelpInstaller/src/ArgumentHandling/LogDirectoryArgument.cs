/*
 * Sets or clears a machine-wide environment variable that names a default log directory, based on
 * two options. A supplied path takes precedence over the disable flag. Disabling writes an empty
 * value, which Environment.SetEnvironmentVariable treats as removing the variable. Any exception,
 * such as missing rights for the Machine target, is logged and returns false.
 */
using System;
using torneTec.Common.Help.HelpAbsLayerHelper.HelpInstaller;
using torneTec.Common.Help.HelpAbsLayerHelper.Logging;

namespace torneTec.Common.Help.HelpInstaller.ArgumentHandling
{
    public class LogDirectoryArgument
    {
        private const string LogDirEnvVariableName = "DS_HELP_LOG_DIR";

        private readonly ILogger logger;
        private readonly HelpInstallerOptions options;

        public LogDirectoryArgument(ILogger logger, HelpInstallerOptions options)
        {
            this.logger = logger;
            this.options = options;
        }

        public bool Process()
        {
            // With neither option set there is nothing to change, and that counts as success.
            if (!this.options.HasDefaultLogDirFilepath && !this.options.DisableDefaultLogDir)
            {
                return true;
            }

            try
            {
                // When both options are set, the path wins and only a warning is logged.
                bool hasBothOptionsSet = this.options.HasDefaultLogDirFilepath && this.options.DisableDefaultLogDir;
                if (hasBothOptionsSet)
                {
                    this.logger.Log($"Both options are set. Ignoring disable.", MessageType.Warning);
                }

                if (!hasBothOptionsSet && this.options.DisableDefaultLogDir)
                {
                    // Machine scope writes to the registry-backed system environment, so only
                    // newly started processes see the change.
                    Environment.SetEnvironmentVariable(LogDirEnvVariableName, string.Empty, EnvironmentVariableTarget.Machine);
                    this.logger.Log($"success: env var '{LogDirEnvVariableName}' set to '{string.Empty}'", MessageType.Info);
                    return true;
                }
                if (!this.options.HasDefaultLogDirFilepath)
                {
                    this.logger.Log("default log dir is null or empty", MessageType.Error);
                    return false;
                }

                // The value written is EnableDefaultLogDir. The string is not checked here beyond
                // the HasDefaultLogDirFilepath flag.
                Environment.SetEnvironmentVariable(LogDirEnvVariableName, this.options.EnableDefaultLogDir, EnvironmentVariableTarget.Machine);
                this.logger.Log($"success: env var '{LogDirEnvVariableName}' set to '{this.options.EnableDefaultLogDir}'", MessageType.Info);
                return true;
            }
            catch (Exception e)
            {
                this.logger.Log($"Failed to set env var for the default log dir. Error: {e}", MessageType.Error);
            }
            return false;
        }
    }
}
