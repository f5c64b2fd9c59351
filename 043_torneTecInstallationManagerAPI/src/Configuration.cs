using torneTec.InstallationManager.API.Internal;
using torneTec.InstallationManager.API.Internal.Deviations;
using torneTec.SessionManager;
using torneTec.SessionManager.Configuration;
using torneTec.SessionManager.Interfaces;
using torneTec.SessionManager.Licensing;
using torneTec.SessionManager.Logging;
using torneTec.SessionManager.Services;
using torneTec.SessionManager.UpdateManager;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Versioning;
using System.Xml.Linq;

namespace torneTec.InstallationManager.API
{
    /// <summary>
    /// <para>
    /// For activating and deactivating installations, integrating and deintegrating installations, running
    /// a repair or maintenance, the <see cref="Configuration"/> class may be used.
    /// </para>
    /// </summary>
    /// <remarks>
    /// The static constructor of <see cref="Configuration"/> will be called on the first access of the class (which should
    /// be happen if you use it, of course).<para/>
    /// Attention: All configurations have to run in the same process, because some instance attributes are saved in a static attribute to simplify
    /// usage of the class. Hence preserving old <see cref="Configuration"/> objects and creating new ones without restarting the process might result into unexpected errors.
    /// </remarks>
    public class Configuration
    {
        private InstallationSetServer sessionManager;
        private List<Installation> innerInstallations;
        private LicenseOverview licenseOverview;
        private List<Matlab> innerMatlabInstallations;
        private List<MatlabIntegration> innerMatlabIntegrations;

        /// <summary>
        /// Runs once per AppDomain before any Configuration member is used, so the exception
        /// handler and logger settings are in place before Initialize or any static member touches
        /// the session manager.
        /// </summary>
        static Configuration()
        {
            UnhandledExceptionHandler.Register();
            // Set before LogInfosForAssembly runs, so its entries already use the logger mode
            // chosen here.
            Logger.UseBuiltInLogger = false;
            LogInfosForAssembly();
        }

        internal Configuration()
        {
        }

        /// <summary>
        /// This method <b>must</b> be called before the <see cref="Configuration"/> object may be used, else it will
        /// fail.
        /// </summary>
        protected void Initialize()
        {
            // Guard makes Initialize idempotent: a second call leaves the session manager and
            // every cached list untouched, so the lists are never refreshed on a later call.
            if (this.sessionManager is null)
            {
                try
                {
                    // The session manager must exist first, because the installation loop below
                    // enumerates its InstallationSets.
                    this.sessionManager = InternalAccess.CreateSessionManager();

                    // The whitelist is loaded from an embedded resource; a malformed resource
                    // makes XDocument.Parse throw, which is logged and rethrown below, leaving the
                    // object uninitialized.
                    RunningProgramsManager.Instance.SetWhiteList(XDocument.Parse(Properties.Resources.ExecutableWhiteList));

                    this.innerInstallations = new List<Installation>();

                    foreach (InstallationSet installationSet in this.sessionManager.InstallationSets)
                    {
                        // Goes through the virtual factory so a derived class can supply its own
                        // Installation subtype.
                        this.innerInstallations.Add(this.CreateInstallation(this.sessionManager, installationSet));
                    }

                    // Only MATLAB installations of the supported platform are listed; other
                    // platforms never appear in InnerMatlabInstallations or in the integrations.
                    IList<string> matlabInstallations = this.MatlabIntegrationManager.GetMatlabInstallations(torneTec.Common.Matlab.MatlabPlatformFilter.SupportedPlatform);
                    this.innerMatlabInstallations = new List<Matlab>();

                    foreach (string matlabInstallation in matlabInstallations)
                    {
                        this.innerMatlabInstallations.Add(this.CreateMatlab(matlabInstallation));
                    }

                    // Must run last: it pairs every entry of innerInstallations with every entry
                    // of innerMatlabInstallations, so both lists have to be filled first.
                    this.innerMatlabIntegrations = this.CreateMatlabIntegrations();
                }
                catch (Exception ex)
                {
                    // Logs with the runtime type, so a derived configuration shows up under its
                    // own name, then rethrows unchanged. Fields assigned before the failure keep
                    // their values, and because sessionManager may already be set, a retry skips
                    // the whole block.
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.Initialize));
                    throw;
                }
            }
        }

        /// <summary>
        /// Diagnostic only: every failure is caught and logged, so the static constructor never
        /// fails because of this method.
        /// </summary>
        private static void LogInfosForAssembly()
        {
            Logger.Instance.WriteInfoLogEntry(typeof(Configuration), "Start.", nameof(LogInfosForAssembly));
            try
            {
                Logger.Instance.WriteInfoLogEntry(typeof(Configuration), "Some infos for executing torneTec.InstallationManager.API assembly will follow:", nameof(LogInfosForAssembly));
                Assembly thisAssembly = Assembly.GetExecutingAssembly();

                Logger.Instance.WriteInfoLogEntry(typeof(Configuration), $"Assembly Location:'{thisAssembly.Location}'", nameof(LogInfosForAssembly));
                Logger.Instance.WriteInfoLogEntry(typeof(Configuration), $"Assembly ImageRuntimeVersion:'{thisAssembly.ImageRuntimeVersion}'", nameof(LogInfosForAssembly));

                var referencedAssemblies = thisAssembly.GetReferencedAssemblies();
                // Matches on the name prefix including the comma, so an assembly whose name merely
                // starts with "mscorlib" but is longer is not taken.
                var mscorlib = referencedAssemblies.FirstOrDefault((refAssembly) => refAssembly.FullName.StartsWith("mscorlib,"));
                if (mscorlib != null)
                {
                    Logger.Instance.WriteInfoLogEntry(typeof(Configuration), $"Referenced mscorlib: '{mscorlib.FullName}'.", nameof(LogInfosForAssembly));
                }

                var netstandard = referencedAssemblies.FirstOrDefault((refAssembly) => refAssembly.FullName.StartsWith("netstandard,"));
                if (netstandard != null)
                {
                    Logger.Instance.WriteInfoLogEntry(typeof(Configuration), $"Referenced netstandard: '{netstandard.FullName}'.", nameof(LogInfosForAssembly));
                }

                // Falls back to an empty string when the assembly carries no
                // TargetFrameworkAttribute.
                string frameworkName = thisAssembly.GetCustomAttribute<TargetFrameworkAttribute>() is { } targetFrameworkAttr ? targetFrameworkAttr.FrameworkName : "";

                Logger.Instance.WriteInfoLogEntry(typeof(Configuration), $"Assembly TargetFramework:'{frameworkName}'", nameof(LogInfosForAssembly));

                bool isNetCore = false;
                // The flag is set once any loaded module name starts with netstandard.dll; the
                // loop stops at the first match.
                foreach (ProcessModule module in Process.GetCurrentProcess().Modules)
                {
                    if (module.ModuleName.StartsWith("netstandard.dll"))
                    {
                        isNetCore = true;
                        break;
                    }
                }

                Logger.Instance.WriteInfoLogEntry(typeof(Configuration), $"Current process is a .NET Core process: '{isNetCore}'", nameof(LogInfosForAssembly));
                // Reads the Win32 file version of the file on disk, which can differ from the
                // assembly version in FullName.
                var versionInfo = FileVersionInfo.GetVersionInfo(thisAssembly.Location);

                Logger.Instance.WriteInfoLogEntry(typeof(Configuration), $"Assembly FullName:'{thisAssembly.FullName}'", nameof(LogInfosForAssembly));
                Logger.Instance.WriteInfoLogEntry(typeof(Configuration), $"Assembly FileVersion:'{versionInfo.FileVersion}'", nameof(LogInfosForAssembly));
            }
            catch (Exception ex)
            {
                Logger.Instance.WriteExceptionLogEntry(typeof(Configuration), true, "An error occurred while collecting infos for SessionManage assembly. The exception was caught and the method will continue.", ex, nameof(LogInfosForAssembly));
            }

            Logger.Instance.WriteInfoLogEntry(typeof(Configuration), "End.", nameof(LogInfosForAssembly));
        }

        /// <summary>
        /// Every Configuration shares the same singleton, so integration state is process-wide
        /// rather than per instance.
        /// </summary>
        internal MatlabIntegrationManager MatlabIntegrationManager
        {
            get { return MatlabIntegrationManager.Instance; }
        }

        /// <summary>
        /// Gets the MATLAB installations which are available. Only MATLAB installations matching the checked in MATLAB platforms are included.
        /// </summary>
        protected internal List<Matlab> InnerMatlabInstallations
        {
            get { return this.innerMatlabInstallations; }
        }

        /// <summary>
        /// Gets the MATLAB integrations of the available Matlab installations and torneTec installations.
        /// </summary>
        protected internal List<MatlabIntegration> InnerMatlabIntegrations
        {
            get { return this.innerMatlabIntegrations; }
        }

        internal InstallationSetServer SessionManager
        {
            get { return this.sessionManager; }
        }

        /// <summary>
        /// Gets the torneTec installations which are available.
        /// </summary>
        protected internal List<Installation> InnerInstallations
        {
            get { return this.innerInstallations; }
        }

        /// <summary>
        /// Gets the version of the torneTec.InstallationManager.API library.
        /// </summary>
        public string APIVersion
        {
            get
            {
                try
                {
                    // Reads the file version of this library's file on disk, not the assembly
                    // version.
                    return FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.APIVersion));
                    throw;
                }
            }
        }

        /// <summary>
        /// Gets the version of the torneTec.InstallationManager.exe.
        /// </summary>
        public string InstallationManagerVersion
        {
            get
            {
                try
                {
                    // Throws, after logging, if the executable is not found at
                    // Constants.ExecutablePath.
                    return FileVersionInfo.GetVersionInfo(torneTec.SessionManager.Constants.ExecutablePath).FileVersion;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.InstallationManagerVersion));
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns the custom software updates path.
        /// </summary>
        public string CustomSoftwareUpdatesPath
        {
            get
            {
                // Returns an empty string instead of null when no custom path is in use, so
                // callers can test with string.IsNullOrEmpty.
                if (InfoProvider.UseCustomInstallationExtensionsPath)
                {
                    return InfoProvider.CustomInstallationExtensionsPath;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Returns a <see cref="LicenseOverview"/> object which gives an overview of all licenses as well as all the license containers on this system.
        /// </summary>
        public LicenseOverview LicenseOverview
        {
            get
            {
                // Created lazily on first access and cached for the lifetime of this object;
                // nothing in this class resets it.
                if (this.licenseOverview is null)
                {
                    this.licenseOverview = new LicenseOverview();
                }

                return this.licenseOverview;
            }
        }

        /// <summary>
        /// Creates an <see cref="Installation"/> instance based on the managed installation set and the relevant session manager (local or remote) for this configuration.
        /// </summary>
        /// <param name="relevantSessionManager">The relevant session manager.</param>
        /// <param name="installationSet">The installation set as source for creating an <see cref="Installation"/> item.</param>
        /// <returns>The created <see cref="Installation"/> item.</returns>
        /// <remarks>This method can be overridden by derived classes to return a derived <see cref="Installation"/> object, instead.</remarks>
        protected virtual Installation CreateInstallation(ISessionManager relevantSessionManager, IInstallationSet installationSet) => new Installation(relevantSessionManager, installationSet);

        /// <summary>
        /// Creates a <see cref="MatlabIntegration"/> object based on the <paramref name="installation"/> and the <paramref name="matlab"/>.
        /// </summary>
        /// <param name="installation">The installation object for which a <see cref="MatlabIntegration"/> shall be created.</param>
        /// <param name="matlab">The MATLAB object for which a <see cref="MatlabIntegration"/> shall be created.</param>
        /// <returns>The created <see cref="MatlabIntegration"/> instance.</returns>
        /// <remarks>This method can be overridden by derived classes to return a derived <see cref="MatlabIntegration"/> object, instead.</remarks>
        protected virtual MatlabIntegration CreateMatlabIntegration(Installation installation, Matlab matlab) => new MatlabIntegration(this, installation, matlab);

        /// <summary>
        /// Creates a <see cref="Matlab"/> object based on the given <paramref name="matlabRootPath"/>.
        /// </summary>
        /// <param name="matlabRootPath">The root path of the MATLAB installation for which a <see cref="Matlab"/> instance shall be created.</param>
        /// <returns>The created <see cref="Matlab"/> instance.</returns>
        /// <remarks>This method can be overridden by derived classes to return a derived <see cref="Matlab"/> object, instead.</remarks>
        protected virtual Matlab CreateMatlab(string matlabRootPath) => new Matlab(matlabRootPath);

        /// <summary>
        /// <para>
        /// Gets all MATLAB integration belonging to <see cref="Installation"/> objects contained in this object.
        /// </para>
        /// </summary>
        /// <returns>The retrieved collection of MATLAB integration found.</returns>
        protected List<MatlabIntegration> CreateMatlabIntegrations()
        {
            try
            {
                List<MatlabIntegration> matlabIntegrations = new List<MatlabIntegration>();

                foreach (Installation installation in this.innerInstallations)
                {
                    foreach (Matlab matlab in this.innerMatlabInstallations)
                    {
                        if (this.MatlabIntegrationManager.IsIntegrated(installation.RootPath, matlab.RootPath))
                        {
                            matlabIntegrations.Add(this.CreateMatlabIntegration(installation, matlab));
                        }
                    }
                }

                return matlabIntegrations;
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.CreateMatlabIntegrations));
                throw;
            }
        }

        /// <summary>
        /// The deviation is computed from the target's point of view against the local
        /// configuration.
        /// </summary>
        internal ConfigurationDeviation ExportConfigurationDifferences(InstallationsConfiguration localConfiguration, InstallationsConfiguration targetConfiguration)
        {
            XElement deviationsElement = targetConfiguration.GetDeviation(localConfiguration);

            return new ConfigurationDeviation(this, deviationsElement);
        }

        internal InstallationsConfiguration CreateInstallationsConfiguration(string fullPath)
        {
            return InstallationsConfiguration.LoadFromFile(fullPath);
        }

        /// <overloads>
        /// Exports the configuration's differences. Returns a <see cref="ConfigurationDeviation"/> object as result.
        /// </overloads>
        /// <summary>
        /// Exports the configuration's differences. Returns a <see cref="ConfigurationDeviation"/> object as result.
        /// </summary>
        /// <param name="configurationFile">The configuration XML file (full path) which describes the local system.</param>
        /// <param name="configurationFileToBeCompared">The configuration XML file (full path) which describes the remote system.</param>
        /// <returns>Result as object.</returns>
        /// <remarks>Use this if only the object result is relevant and no XML is to be created.</remarks>
        public ConfigurationDeviation ExportConfigurationDifferences(string configurationFile, string configurationFileToBeCompared)
        {
            try
            {
                InstallationsConfiguration target = InstallationsConfiguration.LoadFromFile(configurationFileToBeCompared);

                InstallationsConfiguration local = InstallationsConfiguration.LoadFromFile(configurationFile);

                // Passes target as the first argument, which the internal overload takes as its
                // local configuration.
                return this.ExportConfigurationDifferences(target, local);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.ExportConfigurationDifferences));
                throw;
            }
        }

        /// <summary>
        /// Exports the configuration's differences into a resulting XML file.
        /// </summary>
        /// <param name="configurationFile">The configuration XML file (full path) which describes the local system.</param>
        /// <param name="configurationFileToBeCompared">The configuration XML file (full path) which describes the remote system.</param>
        /// <param name="resultFile">The full path of the resulting XML file.</param>
        /// <param name="overwriteExisting">Indicates whether an existing file is to be overwritten or not.</param>
        /// <returns>true, if no deviating installations were found, otherwise false.</returns>
        public bool ExportConfigurationDifferences(string configurationFile, string configurationFileToBeCompared, string resultFile, bool overwriteExisting)
        {
            // This existence check happens before any file is loaded, so an existing result file
            // fails fast. The check and the later write are separate steps, so a file created in
            // between is still overwritten.
            if (!overwriteExisting && File.Exists(resultFile))
            {
                throw new InstallationManagerException("File " + resultFile + " already exists.");
            }

            try
            {
                // Load and create InstallationsConfiguration objects
                InstallationsConfiguration local = InstallationsConfiguration.LoadFromFile(configurationFile);

                InstallationsConfiguration target = InstallationsConfiguration.LoadFromFile(configurationFileToBeCompared);

                // Compare both installation sets and save the differences in the local installation set
                local.AppendDeviation(target);

                // Save the local installation set with appended differences
                local.SaveToFile(resultFile);

                // Only deviating installations count toward the result; other kinds of deviation
                // do not make it return false.
                return local.Deviation.Installations.Count == 0;
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.ExportConfigurationDifferences));
                throw;
            }
        }

        /// <summary>
        /// Exports the current configuration and compares it with a given reference configuration. Return a <see cref="ConfigurationDeviation"/> object as result.
        /// </summary>
        /// <param name="configurationFile">The configuration XML file (full path) which describes the target system.</param>
        /// <returns>Result as object.</returns>
        /// <remarks>Use this if only the object result is relevant and no XML is to be created.</remarks>
        public ConfigurationDeviation ExportConfigurationDifferences(string configurationFile)
        {
            try
            {
                // Built from the live session manager, so this overload needs Initialize to have
                // run.
                InstallationsConfiguration local = new InstallationsConfiguration(this.SessionManager);

                InstallationsConfiguration target = InstallationsConfiguration.LoadFromFile(configurationFile);

                return this.ExportConfigurationDifferences(local, target);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.ExportConfigurationDifferences));
                throw;
            }
        }

        /// <summary>
        /// Exports the current configuration and compares it with a given reference configuration, and saving the differences in the reference configuration.
        /// </summary>
        /// <param name="configurationFile">The configuration XML file (full path) which describes the target system.</param>
        /// <param name="resultFile">The full path of the resulting XML file.</param>
        /// <param name="overwriteExisting">Indicates whether an existing file is to be overwritten or not.</param>
        /// <returns>true, if no deviating installations were found, otherwise false.</returns>
        public bool ExportConfigurationDifferences(string configurationFile, string resultFile, bool overwriteExisting)
        {
            if (!overwriteExisting && File.Exists(resultFile))
            {
                throw new InstallationManagerException("File " + resultFile + " already exists.");
            }

            try
            {
                // Load and create InstallationsConfiguration objects
                InstallationsConfiguration target = InstallationsConfiguration.LoadFromFile(configurationFile);

                InstallationsConfiguration local = new InstallationsConfiguration(this.SessionManager);

                // Compare both installation sets and save the differences in the target installation set
                target.AppendDeviation(local);

                // Save the target installation set with appended differences
                target.SaveToFile(resultFile);

                // Only deviating installations count toward the result; other kinds of deviation
                // do not make it return false.
                return target.Deviation.Installations.Count == 0;
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.ExportConfigurationDifferences));
                throw;
            }
        }

        /// <summary>
        /// Exports the current configuration.
        /// </summary>
        /// <param name="name">The name shown in the configuration UI.</param>
        /// <param name="description">The description of the configuration.</param>
        /// <param name="configurationFile">The configuration file (with full path) to be written.</param>
        /// <param name="overwriteExisting">Indicates whether an existing file is to be overwritten or not.</param>
        public void ExportConfiguration(string name, string description, string configurationFile, bool overwriteExisting)
        {
            if (!overwriteExisting && File.Exists(configurationFile))
            {
                throw new InstallationManagerException("File " + configurationFile + " already exists.");
            }

            try
            {
                // Uses the live session manager, so Initialize must have run before exporting.
                InstallationsConfiguration config = new InstallationsConfiguration(this.SessionManager)
                {
                    DisplayName = name,
                    Description = description,
                };

                config.SaveToFile(configurationFile);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.ExportConfiguration));
                throw;
            }
        }

        /// <summary>
        /// Gets the available software updates for your system.
        /// </summary>
        /// <param name="name">The name shown in the configuration UI.</param>
        /// <param name="description">The description of the configuration.</param>
        /// <param name="configurationFile">The configuration file (with full path) to be written.</param>
        /// <param name="overwriteExisting">Indicates whether an existing file is to be overwritten or not.</param>
        /// <returns>true, will be returned if there are software updates available, otherwise false.</returns>
        public bool GetAvailableSoftwareUpdates(string name, string description, string configurationFile, bool overwriteExisting)
        {
            if (!overwriteExisting && File.Exists(configurationFile))
            {
                throw new InstallationManagerException("File " + configurationFile + " already exists.");
            }

            try
            {
                // Builds the configuration from the local system through InfoProvider and does not
                // use this object's session manager.
                InstallationsConfiguration config = InfoProvider.CreateInstallationsConfigurationForLocalSystem();

                config.DisplayName = name;
                config.Description = description;

                config.SaveToFile(configurationFile);

                // Unlike AreSoftwareUpdatesAvailable, this does not check
                // AvailableMaintenanceExtensionsSpecified before reading Items.
                return config.AvailableMaintenanceExtensions.Items.Any();
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.GetAvailableSoftwareUpdates));
                throw;
            }
        }

        /// <summary>
        /// Checks if updates are available for your system.
        /// </summary>
        /// <param name="configurationFile">The configuration file (with full path) to be read.</param>
        /// <param name="resultFile">The full path of the resulting XML file.</param>
        /// <param name="overwriteExisting">Indicates whether an existing file is to be overwritten or not.</param>
        /// <returns>true, software updates are available, otherwise false.</returns>
        public bool GetAvailableSoftwareUpdates(string configurationFile, string resultFile, bool overwriteExisting)
        {
            if (!overwriteExisting && File.Exists(resultFile))
            {
                throw new InstallationManagerException("File " + resultFile + " already exists.");
            }

            try
            {
                InstallationsConfiguration config = InstallationsConfiguration.LoadFromFile(configurationFile);

                // Adds this system's update information to the loaded configuration before it is
                // saved under resultFile; the configuration file itself is not rewritten.
                InfoProvider.AppendToInstallationsConfiguration(config);

                config.SaveToFile(resultFile);

                return config.AvailableMaintenanceExtensions.Items.Any();
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.GetAvailableSoftwareUpdates));
                throw;
            }
        }

        /// <summary>
        /// Checks if updates are available for your system.
        /// </summary>
        /// <returns>true, if updates are available, otherwise false.</returns>
        public bool AreSoftwareUpdatesAvailable()
        {
            try
            {
                InstallationsConfiguration config = InfoProvider.CreateInstallationsConfigurationForLocalSystem();

                // Checks the Specified flag first, so Items is read only when maintenance
                // extensions are present.
                return config.AvailableMaintenanceExtensionsSpecified && config.AvailableMaintenanceExtensions.Items.Any();
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.AreSoftwareUpdatesAvailable));
                throw;
            }
        }

        /// <summary>
        /// Checks if updates are available for your system.
        /// </summary>
        /// <param name="tornetecInstallationRoots">The torneTec installation roots for which updates shall be checked.</param>
        /// <returns>true, if updates are available, otherwise false.</returns>
        public bool AreSoftwareUpdatesAvailable(IEnumerable<string> tornetecInstallationRoots)
        {
            try
            {
                InstallationsConfiguration config = InfoProvider.CreateInstallationsConfigurationForLocalSystem();
                // Narrows the updates to the given installation roots before the check; a null
                // argument throws in ToList, which is logged and rethrown.
                config.RemoveUnnecessarySoftwareUpdates(tornetecInstallationRoots.ToList<string>());
                return config.AvailableMaintenanceExtensionsSpecified && config.AvailableMaintenanceExtensions.Items.Any();
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.AreSoftwareUpdatesAvailable));
                throw;
            }
        }

        /// <summary>
        /// Checks if updates are available for your system.
        /// </summary>
        /// <param name="configurationFile">The configuration file (with full path) to be read.</param>
        /// <returns>true, will be returned if there are software updates available, otherwise false.</returns>
        public bool AreSoftwareUpdatesAvailable(string configurationFile)
        {
            try
            {
                InstallationsConfiguration config = InstallationsConfiguration.LoadFromFile(configurationFile);

                InfoProvider.AppendToInstallationsConfiguration(config);

                return config.AvailableMaintenanceExtensionsSpecified && config.AvailableMaintenanceExtensions.Items.Any();
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.AreSoftwareUpdatesAvailable));
                throw;
            }
        }
    }
}
