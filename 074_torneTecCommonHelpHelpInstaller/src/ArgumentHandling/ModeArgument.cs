/*
 * Normalises options.Mode so that after Process it holds only handler or manual. Both none and any
 * unrecognised value fall back to manual. Before the switch, a log file name carrying a fixed
 * prefix forces manual mode. Process returns true in every branch and false only when an exception
 * was caught and logged.
 */
using System;
using Arguments = torneTec.Common.Help.HelpAbsLayerHelper.HelpInstaller.Arguments;
using torneTec.Common.Help.HelpAbsLayerHelper.HelpInstaller;
using torneTec.Common.Help.HelpAbsLayerHelper.Logging;

namespace torneTec.Common.Help.HelpInstaller.ArgumentHandling
{
    internal class ModeArgument
    {
        /// <summary>
        /// Marker text searched for anywhere in LogFile, case-sensitive, by the check below.
        /// </summary>
        private const string HelpInstallerLogFilePrefix = "DSH_P_HI_";

        private readonly ILogger logger;
        private readonly HelpInstallerOptions options;

        public ModeArgument(ILogger logger, HelpInstallerOptions options)
        {
            this.logger = logger;
            this.options = options;
        }

        public bool Process()
        {
            try
            {
                // check if logfile has been set without mode
                // in this case force the default mode
                if (!string.IsNullOrEmpty(options.LogFile) && options.LogFile.Contains(HelpInstallerLogFilePrefix))
                {
                    // Because this runs before the switch, it also overrides an explicitly
                    // requested handler mode.
                    options.Mode = Arguments.Mode.manual;
                }

                switch (this.options.Mode)
                {
                    case Arguments.Mode.handler:
                        this.options.Mode = Arguments.Mode.handler;
                        this.logger.Log($"mode: {this.options.Mode}", MessageType.Info);
                        return true;
                    case Arguments.Mode.manual:
                        this.options.Mode = Arguments.Mode.manual;
                        this.logger.Log($"mode: {this.options.Mode}", MessageType.Info);
                        return true;
                    // "none" is treated the same as the default, but logged separately so the
                    // fallback is visible.
                    case Arguments.Mode.none:
                        this.options.Mode = Arguments.Mode.manual;
                        this.logger.Log($"Mode is {Arguments.Mode.none}. Using default: {Arguments.Mode.manual}", MessageType.Info);
                        return true;
                    // Catches enum values outside the named members, for example an integer cast
                    // into Mode.
                    default:
                        this.options.Mode = Arguments.Mode.manual;
                        this.logger.Log($"Unable to resolve Mode. Using default: {Arguments.Mode.manual}", MessageType.Info);
                        return true;
                }
            }
            catch (Exception e)
            {
                this.logger.Log($"Failed to process Options Mode Argument. Error: {e}", MessageType.Error);
            }
            return false;
        }
    }
}
