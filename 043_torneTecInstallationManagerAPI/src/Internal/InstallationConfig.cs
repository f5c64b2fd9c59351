namespace torneTec.InstallationManager.API.Internal
{
    using System;
    using System.Reflection;
    using torneTec.SessionManager;
    using torneTec.SessionManager.Interfaces;

    /// <summary>
    /// An object representing a variable installation in a ControlDesk installation. This is not a product.
    /// </summary>
    public class InstallationConfig : Installation
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InstallationConfig"/> class.
        /// </summary>
        /// <param name="relevantSessionManager">An instance of the relevant SessionManager.</param>
        /// <param name="installationSet">The Installation to use as inner object.</param>
        public InstallationConfig(ISessionManager relevantSessionManager, IInstallationSet installationSet)
            : base(relevantSessionManager, installationSet)
        {
        }

        /// <summary>
        /// Returns a string representation of this installation instance.
        /// </summary>
        /// <returns>A string representation of the installation.</returns>
        public override string ToString()
        {
            return this.DisplayName;
        }

        /// <summary>
        /// Activates the installation.
        /// </summary>
        public void Activate()
        {
            // Both checks run before any change is made, so an installation that does not support
            // activation, or a pending reboot, leaves the state unchanged.
            if (!this.SupportsActivation)
            {
                SessionManagerLogging.WriteErrorLogEntry("An error occurred at method Activate in class torneTec.InstallationManager.API.Internal.InstallationConfig. The installation does not support to be activated or deactivated.");
                throw new InstallationManagerException("An error occurred at method Activate in class torneTec.InstallationManager.API.Internal.InstallationConfig. The installation does not support to be activated or deactivated.");
            }

            // BypassChecks skips only the reboot check; the support check above always applies.
            if (!PreconditionRequest.BypassChecks && PreconditionRequest.Instance.IsSystemRebootRequired)
            {
                SessionManagerLogging.WriteErrorLogEntry("An error occurred at method Activate in class torneTec.InstallationManager.API.Internal.InstallationConfig. Installations can not be activated/deactivated because there is a pending reboot. Exception will be thrown.");
                throw new InstallationManagerException("An error occurred at method Activate in class torneTec.InstallationManager.API.Internal.InstallationConfig. Installations can not be activated/deactivated because there is a pending reboot.");
            }

            try
            {
                this.InstallationSet.Activate();
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, MethodBase.GetCurrentMethod().Name);

                // Exception rethrow must not be part of a finally statement to keep call stack unchanged
                throw;
            }
        }

        /// <summary>
        /// Deactivates the installation.
        /// </summary>
        public void Deactivate()
        {
            if (!this.SupportsActivation)
            {
                SessionManagerLogging.WriteErrorLogEntry("An error occurred at method Deactivate in class torneTec.InstallationManager.API.Internal.InstallationConfig. The installation does not support to be activated or deactivated.");
                throw new InstallationManagerException("An error occurred at method Deactivate in class torneTec.InstallationManager.API.Internal.InstallationConfig. The installation does not support to be activated or deactivated.");
            }

            if (!PreconditionRequest.BypassChecks && PreconditionRequest.Instance.IsSystemRebootRequired)
            {
                SessionManagerLogging.WriteErrorLogEntry("An error occurred at method Deactivate in class torneTec.InstallationManager.API.Internal.InstallationConfig. Installations can not be activated/deactivated because there is a pending reboot. Exception will be thrown.");
                throw new InstallationManagerException("An error occurred at method Deactivate in class torneTec.InstallationManager.API.Internal.InstallationConfig. Installations can not be activated/deactivated because there is a pending reboot.");
            }

            try
            {
                this.InstallationSet.Deactivate();
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, MethodBase.GetCurrentMethod().Name);

                // Exception rethrow must not be part of a finally statement to keep call stack unchanged
                throw;
            }
        }

        /// <summary>
        /// Decrypt encrypted parts of the installation.
        /// </summary>
        /// <param name="force">Force decryption even if decryption key is set to "empty".</param>
        /// <returns>true, when decryption was successful (or no encrypted parts to decrypt) otherwise false.</returns>
        public bool DecryptEncryptedParts(bool force)
        {
            // Checked before any other work, so a 32-bit process throws even when there is nothing
            // encrypted to decrypt.
            if (!Environment.Is64BitProcess)
            {
                throw new InstallationManagerException("Decryption not possible. It is only supported in a 64 bit process.");
            }

            // Defaults to true, so an installation with no encrypted parts reports success without
            // doing anything.
            bool returnValue = true;

            try
            {
                if (this.HasEncryptedParts)
                {
                    // The cast assumes the concrete SessionManager.InstallationSet type; any other
                    // IInstallationSet throws InvalidCastException, which is logged and rethrown.
                    // All out values are discarded.
                    returnValue = ((SessionManager.InstallationSet)this.InstallationSet).PerformArchiveDecryption(force, null, out string _, out string _, out bool _, out int _, true);
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, MethodBase.GetCurrentMethod().Name);

                // Exception rethrow must not be part of a finally statement to keep call stack unchanged
                throw;
            }

            return returnValue;
        }
    }
}
