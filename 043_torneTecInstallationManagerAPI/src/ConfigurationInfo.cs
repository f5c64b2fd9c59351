/*
 * Gives read access to the installation configuration. The public constructor initializes the base
 * Configuration and exposes its installation, MATLAB and integration lists through
 * ReadOnlyCollection wrappers, with no singleton cache, so each call builds a new object. A
 * Diagnostics object is built on the SessionManager only when the code is not running on .NET
 * Framework.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using torneTec.InstallationManager.API.Internal;
using torneTec.SessionManager;

namespace torneTec.InstallationManager.API
{
    /// <summary>
    /// Gives read access to the configuration of the installations on this computer.
    /// </summary>
    public class ConfigurationInfo : Configuration
    {
        #region Member

        private readonly ReadOnlyCollection<Installation> installations;

        private readonly ReadOnlyCollection<Matlab> matlabInstallations;

        private readonly ReadOnlyCollection<MatlabIntegration> matlabIntegrations;

        private readonly Internal.Diagnostics diagnostics;

        #endregion Member

        #region Constructors

        static ConfigurationInfo()
        {
            // Registration is skipped when ConfigurationChange or an earlier instance has already
            // done it.
            AssemblyResolve.RegisterAssemblyResolve();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationInfo"/> class.
        /// </summary>
        public ConfigurationInfo()
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry("Constructor of torneTec.InstallationManager.API.ConfigurationInfo: Start.");
                this.Initialize();
                // Each wrapper refers to the base list itself, so later changes to those lists
                // show through these properties.
                this.installations = new ReadOnlyCollection<Installation>(this.InnerInstallations);
                this.matlabInstallations = new ReadOnlyCollection<Matlab>(this.InnerMatlabInstallations);
                this.matlabIntegrations = new ReadOnlyCollection<MatlabIntegration>(this.InnerMatlabIntegrations);
                // FrameworkDescription starts with ".NET Framework" only on that runtime. On .NET
                // Core and later .NET, Diagnostics is created; otherwise the property stays null
                // and no support data can be generated.
                if (RuntimeInformation.FrameworkDescription.StartsWith(".NET Framework"))
                {
                    SessionManagerLogging.WriteInfoLogEntry(
                        GetType(),
                        "Assembly is running in a .NET Framework application. No Diagnostics object will be created. No support data can be generated.",
                        ".ctor");
                }
                else
                {
                    this.diagnostics = new Internal.Diagnostics(this.SessionManager);
                }

                SessionManagerLogging.WriteInfoLogEntry("Constructor of torneTec.InstallationManager.API.ConfigurationInfo: End.");
            }
            catch (Exception ex)
            {
                // Any failure during construction, including from Initialize or Diagnostics, is
                // logged and rethrown unchanged.
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, ".ctor");
                throw;
            }
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets the installations.
        /// </summary>
        public ReadOnlyCollection<Installation> Installations
        {
            get
            {
                try
                {
                    return this.installations;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, "Installations");
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets the MATLAB installations.
        /// </summary>
        public ReadOnlyCollection<Matlab> MatlabInstallations
        {
            get
            {
                try
                {
                    return this.matlabInstallations;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, "MatlabInstallations");
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets the MATLAB integrations.
        /// </summary>
        public ReadOnlyCollection<MatlabIntegration> MatlabIntegrations
        {
            get
            {
                try
                {
                    return this.matlabIntegrations;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, "MatlabIntegrations");
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets the diagnostics; <c>null</c> when running in a .NET Framework application.
        /// </summary>
        public Internal.Diagnostics Diagnostics
        {
            get
            {
                return this.diagnostics;
            }
        }

        #endregion Properties
    }
}
