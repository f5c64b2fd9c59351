namespace torneTec.InstallationManager.API.Internal
{
    using System;
    using System.Reflection;
    using torneTec.Common.Matlab;
    using torneTec.SessionManager;

    /// <summary>
    /// Some helper methods to make internal objects accessible.
    /// </summary>
    internal static class InternalAccess
    {
        /// <summary>
        /// Makes the SessionManager accessible.
        /// </summary>
        /// <returns>The ISessionManagerService object.</returns>
        internal static InstallationSetServer CreateSessionManager()
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry("Method torneTec.InstallationManager.API.Internal.InternalAccess.CreateSessionManager: Creating SessionManager.");

                // This is set before Instance is first read, so the flag can take effect when the
                // singleton is created.
                InstallationSetServer.ForceLoadPlugins = true;

                // This returns a shared singleton, so every caller gets the same server instance.
                InstallationSetServer returnValue = InstallationSetServer.Instance;

                SessionManagerLogging.WriteInfoLogEntry("Method torneTec.InstallationManager.API.Internal.InternalAccess.CreateSessionManager: Created and initialized SessionManager.");

                return returnValue;
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(InternalAccess), true, ex, MethodBase.GetCurrentMethod().Name);

                // Exception rethrow must not be part of a finally statement to keep call stack unchanged
                throw;
            }
        }

        /// <summary>
        /// Retrieves an InstallService instance for a specific MATLAB installation.
        /// </summary>
        /// <param name="matlabRootPath">The installation path of the MATLAB installation.</param>
        /// <returns>An InstallService instance.</returns>
        internal static IInstallService CreateInstallService(string matlabRootPath)
        {
            try
            {
                IInstallService returnValue = new InstallServiceProvider().CreateInstallService(matlabRootPath);
                // A null result is turned into an exception, so callers never receive null. The
                // exception is logged by the catch below and rethrown.
                if (returnValue == null)
                {
                    throw new InstallationManagerException("Failed to properly create and initialize an InstallService object for the following MATLAB root path: " + matlabRootPath);
                }

                return returnValue;
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(InternalAccess), true, ex, MethodBase.GetCurrentMethod().Name);

                // Exception rethrow must not be part of a finally statement to keep call stack unchanged
                throw;
            }
        }
    }
}
