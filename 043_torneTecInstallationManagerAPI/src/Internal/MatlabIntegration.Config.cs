using System;
using torneTec.SessionManager;
using torneTec.SessionManager.Configuration;
using torneTec.SessionManager.Licensing;
using torneTec.SessionManager.Misc;
using torneTec.SessionManager.Services;

namespace torneTec.InstallationManager.API.Internal
{
    /// <summary>
    /// Represents a single used MATLAB integration of a torneTec installation.
    /// </summary>
    public class MatlabIntegrationConfig : MatlabIntegration
    {
        internal MatlabIntegrationConfig(Configuration configuration, Installation installation, Matlab matlab)
            : base(configuration, installation, matlab)
        {
        }

        /// <summary>
        /// Sets the MATLAB used in MLIB2 generation for given torneTec installation to this integration.
        /// </summary>
        /// <remarks>
        /// requires administrator privileges.
        /// </remarks>
        /// <exception cref = "InstallationManagerException" > There is a pending reboot from installation/update/uninstallation.</exception>
        public void SetAsPreferred()
        {
            // The reboot check runs first and can be skipped only through
            // PreconditionRequest.BypassChecks; otherwise a pending reboot aborts before the
            // configuration is touched.
            if (!PreconditionRequest.BypassChecks && PreconditionRequest.Instance.IsSystemRebootRequired)
            {
                // The error is logged before throwing, so the log holds the reason even if the
                // caller swallows the exception.
                SessionManagerLogging.WriteErrorLogEntry("An error occurred at method SetAsPreferred in class torneTec.InstallationManager.API.Internal.MatlabIntegrationConfig. " +
                                                         "Matlab integrations can not be modified because there is a pending reboot. Exception will be thrown.");
                throw new InstallationManagerException("An error occurred at method SetAsPreferred in class torneTec.InstallationManager.API.Internal.MatlabIntegrationConfig. " +
                                                       "Matlab integrations can not be modified because there is a pending reboot.");
            }

            try
            {
                // This call both sets the preferred MATLAB and saves, so a failure leaves nothing
                // half-applied on this side.
                this.Configuration.MatlabIntegrationManager.SetPreferredMatlabInstallationAndSave(this.Installation.RootPath, this.Matlab.RootPath);
            }
            catch (Exception ex)
            {
                // Every exception is logged as an error, including InstallationManagerException,
                // and then rethrown unchanged.
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
                throw;
            }
        }
    }
}
