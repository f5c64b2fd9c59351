/*
 * Decides whether helpset processing may go on. Only the Uninstall action is gated, and it needs
 * release, external id and language already set in the shared options. Validate must run after
 * those values are filled, and Proceed holds the outcome.
 */
using System;
using Arguments = torneTec.Common.Help.HelpAbsLayerHelper.HelpInstaller.Arguments;
using torneTec.Common.Help.HelpAbsLayerHelper.HelpInstaller;
using torneTec.Common.Help.HelpAbsLayerHelper.Logging;

namespace torneTec.Common.Help.HelpInstaller.FileHandling.Helpset
{
    public class HelpsetProcessingValidator
    {
        private readonly ILogger logger;
        private readonly HelpInstallerOptions options;

        public HelpsetProcessingValidator(ILogger logger, HelpInstallerOptions options)
        {
            this.logger = logger;
            this.options = options;
        }

        /// <summary>
        /// Defaults to false until Validate runs, and has a public setter, so callers can override
        /// the result.
        /// </summary>
        public bool Proceed { get; set; }

        public void Validate()
        {
            // Starts optimistic, and only a failed uninstall check or an exception turns it off.
            this.Proceed = true;
            if (!this.ValidateUninstallArguments())
            {
                this.Proceed = false;
            }
        }

        private bool ValidateUninstallArguments()
        {
            try
            {
                // Installs and any other actions are never blocked by this validator.
                if (options.Action != Arguments.Action.Uninstall)
                {
                    return true;
                }

                // Checks run in a fixed order, and only the first missing value is logged before
                // blocking.
                if (!options.HasRelease)
                {
                    this.logger.Log($"Missing Release value. Uninstall blocked.", MessageType.Info);
                    return false;
                }

                if (!options.HasExternalId)
                {
                    this.logger.Log($"Missing External Id value. Uninstall blocked.", MessageType.Info);
                    return false;
                }

                if (!options.HasLanguage)
                {
                    this.logger.Log($"Missing Language value. Uninstall blocked.", MessageType.Info);
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                this.logger.Log(e, MessageType.Error);
            }
            // Reached only after an exception was logged, which blocks processing.
            return false;
        }
    }
}
