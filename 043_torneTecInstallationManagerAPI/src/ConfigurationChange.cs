/*
 * Provides the single writable view of the installation configuration. The private constructor
 * first secures the general write right through PreconditionRequest and refuses to build an object
 * without it, then initializes the base Configuration and wraps its inner lists for callers. While
 * the object is alive, it listens to MatlabIntegrationManager change events and keeps
 * InnerMatlabIntegrations in step with them. Configuration files are imported by applying them to
 * the SessionManager and comparing the file with a fresh snapshot of the live state. Software
 * updates are installed by building a local-system configuration, dropping updates with SMS and
 * passing the rest to the UpdateManager.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using torneTec.InstallationManager.API.Internal;
using torneTec.SessionManager;
using torneTec.SessionManager.EventArgs;
using torneTec.SessionManager.Interfaces;

namespace torneTec.InstallationManager.API
{
    /// <summary>
    /// Gives write access to the configuration of the installations on this computer.
    /// </summary>
    public class ConfigurationChange : Configuration
    {
        #region Member

        /// <summary>
        /// Cached singleton; it stays null if the constructor throws, so the next Instance() call
        /// tries again.
        /// </summary>
        private static ConfigurationChange instance;

        /// <summary>
        /// Built once by ConvertAll, which produces a new list, so this collection does not follow
        /// later changes to InnerInstallations; an element that is not an InstallationConfig would
        /// appear here as null.
        /// </summary>
        private readonly ReadOnlyCollection<InstallationConfig> installations;

        private Internal.LicenseAdministration licenseAdministration;

        /// <summary>
        /// Wraps InnerMatlabInstallations itself rather than a copy, so later changes to that list
        /// show through.
        /// </summary>
        private readonly ReadOnlyCollection<Matlab> matlabInstallations;

        private readonly MatlabIntegrationsConfig matlabIntegrations;

        #endregion Member

        #region Constructors

        static ConfigurationChange()
        {
            // Runs before any member of the type is used, so assemblies from the
            // InstallationManager bin directory can be resolved; repeated registration is ignored
            // by AssemblyResolve.
            AssemblyResolve.RegisterAssemblyResolve();
        }

        private ConfigurationChange()
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", ".ctor");
            try
            {
                // Write access has to be requested before HasGeneralWriteAccessRight is checked
                // below; failures here are logged and rethrown unchanged.
                PreconditionRequest.TryGainWriteAccess();
                PreconditionRequest.Instance.LogCurrentState();
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, ".ctor");
                throw;
            }

            // Only one process may hold the general write right. When it is not granted,
            // construction fails here, and because this throw is outside both try blocks, it is
            // not written to the exception log.
            if (!PreconditionRequest.Instance.HasGeneralWriteAccessRight)
            {
                throw new InstallationManagerException(
                    "Creation of ConfigurationChange instance failed because it is currently not allowed to modify any settings. Some other process (e.g. InstallationManager) has this right and it is not allowed to have this right for more than one process at a time.");
            }

            try
            {
                // Initialize fills the base class's inner lists, which the wrappers below read, so
                // it must run first.
                this.Initialize();
                // From here on, integration changes reported by the manager update
                // InnerMatlabIntegrations through MatlabIntegrationManagerOnPropertyChanged.
                this.MatlabIntegrationManager.PropertyChanged += this.MatlabIntegrationManagerOnPropertyChanged;
                this.installations = new ReadOnlyCollection<InstallationConfig>(
                    this.InnerInstallations.ConvertAll(input => input as InstallationConfig));
                this.licenseAdministration = new Internal.LicenseAdministration();
                this.matlabInstallations = new ReadOnlyCollection<Matlab>(this.InnerMatlabInstallations);
                this.matlabIntegrations = new MatlabIntegrationsConfig(this);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, ".ctor");
                throw;
            }

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", ".ctor");
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets the installations that can be configured.
        /// </summary>
        public ReadOnlyCollection<InstallationConfig> Installations
        {
            get
            {
                return this.installations;
            }
        }

        /// <summary>
        /// Gets the license administration.
        /// </summary>
        public Internal.LicenseAdministration LicenseAdministration
        {
            get
            {
                return this.licenseAdministration;
            }
        }

        /// <summary>
        /// Gets the MATLAB installations.
        /// </summary>
        public ReadOnlyCollection<Matlab> MatlabInstallations
        {
            get
            {
                return this.matlabInstallations;
            }
        }

        /// <summary>
        /// Gets the MATLAB integrations that can be configured.
        /// </summary>
        public MatlabIntegrationsConfig MatlabIntegrations
        {
            get
            {
                return this.matlabIntegrations;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns the single <see cref="ConfigurationChange"/> instance and creates it if necessary.
        /// </summary>
        /// <returns>The <see cref="ConfigurationChange"/> instance.</returns>
        public static ConfigurationChange Instance()
        {
            // Creates the instance on first call; because the constructor needs the write right,
            // this call can throw InstallationManagerException.
            return instance ?? (instance = new ConfigurationChange());
        }

        internal static ConfigurationChange RecreateInstance()
        {
            // Clearing the cache makes Instance() below build a new object, and the integration
            // manager and installation set server are reset before that constructor runs.
            instance = null;
            torneTec.SessionManager.Services.MatlabIntegrationManager.RecreateInstance();
            InstallationSetServer.CreateInstance(true);
            return Instance();
        }

        private void MatlabIntegrationManagerOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // Direct cast: every PropertyChanged event from the manager must carry
            // MatlabIntegrationChangedEventArgs, or this throws InvalidCastException.
            var eventArgs = (MatlabIntegrationChangedEventArgs)propertyChangedEventArgs;
            // Added is tested first, so an event that sets both flags is handled only as an
            // addition.
            if (eventArgs.IntegrationAdded)
            {
                // A repeated event for an installation root and MATLAB root pair that is already
                // listed adds nothing, which keeps the list free of duplicates.
                if (!Internal.ExtensionMethods.Contains(this.InnerMatlabIntegrations, eventArgs.InstallationRootPath, eventArgs.MatlabRootPath))
                {
                    var installation = Internal.ExtensionMethods.Find(this.InnerInstallations, eventArgs.InstallationRootPath);
                    var matlab = Internal.ExtensionMethods.Find(this.InnerMatlabInstallations, eventArgs.MatlabRootPath);
                    this.InnerMatlabIntegrations.Add(this.CreateMatlabIntegration(installation, matlab));
                }
            }
            else if (eventArgs.IntegrationRemoved)
            {
                // A removal for a pair that is not in the list is ignored.
                var integration = Internal.ExtensionMethods.Find(this.InnerMatlabIntegrations, eventArgs.InstallationRootPath, eventArgs.MatlabRootPath);
                if (integration != null)
                {
                    this.InnerMatlabIntegrations.Remove(integration);
                }
            }
        }

        /// <summary>
        /// Shared final step of both public update methods. It fails when no maintenance extensions
        /// are specified, when the set is empty, or when there is no update without SMS; otherwise
        /// it installs what remains after updates with SMS are removed.
        /// </summary>
        private void InstallAvailableSoftwareUpdates(torneTec.SessionManager.Configuration.InstallationsConfiguration configuration)
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", "InstallAvailableSoftwareUpdates");
            if (!configuration.AvailableMaintenanceExtensionsSpecified
                || !configuration.AvailableMaintenanceExtensions.Items.Any()
                || !torneTec.SessionManager.UpdateManager.ExtensionMethods.HasUpdatesWithoutSms(configuration))
            {
                throw new InstallationManagerException("No software updates available.");
            }

            torneTec.SessionManager.UpdateManager.ExtensionMethods.DoInstallUpdates(
                torneTec.SessionManager.UpdateManager.ExtensionMethods.RemoveUpdatesWithSms(configuration));
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "InstallAvailableSoftwareUpdates");
        }

        /// <summary>
        /// Integrations created through the base class become writable MatlabIntegrationConfig
        /// objects bound to this instance.
        /// </summary>
        protected override MatlabIntegration CreateMatlabIntegration(Installation installation, Matlab matlab)
        {
            return new MatlabIntegrationConfig(this, installation, matlab);
        }

        /// <summary>
        /// Installations are created as InstallationConfig; the Installations property depends on
        /// this when it converts the inner list.
        /// </summary>
        protected override Installation CreateInstallation(ISessionManager relevantSessionManager, IInstallationSet installationSet)
        {
            return new InstallationConfig(relevantSessionManager, installationSet);
        }

        /// <summary>
        /// Imports the given configuration file and returns the remaining deviations.
        /// </summary>
        /// <param name="configurationFile">The configuration file to import.</param>
        /// <returns>The deviation between the imported and the resulting configuration.</returns>
        public Internal.Deviations.ConfigurationDeviation ImportConfiguration(string configurationFile)
        {
            Internal.Deviations.ConfigurationDeviation result;
            try
            {
                var configuration = torneTec.SessionManager.Configuration.InstallationsConfiguration.LoadFromFile(configurationFile);
                // The file changes the live settings before anything is compared; the boolean
                // result of Apply is not used in this overload.
                configuration.Apply(this.SessionManager);
                // The snapshot is taken after Apply, so the deviation shows what the file asked
                // for but the system did not end up with.
                var currentConfiguration = new torneTec.SessionManager.Configuration.InstallationsConfiguration(this.SessionManager);
                var deviation = configuration.GetDeviation(currentConfiguration);
                result = new Internal.Deviations.ConfigurationDeviation(this, deviation);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, "ImportConfiguration");
                throw;
            }

            return result;
        }

        /// <summary>
        /// Imports the given configuration file and writes the result to a file.
        /// </summary>
        /// <param name="configurationFile">The configuration file to import.</param>
        /// <param name="resultFile">The file the result is written to.</param>
        /// <param name="overwriteExisting">Whether an existing result file may be overwritten.</param>
        /// <returns>The result of applying the configuration.</returns>
        public bool ImportConfiguration(string configurationFile, string resultFile, bool overwriteExisting)
        {
            // Checked before loading, so an existing result file with overwriteExisting false
            // stops the import before any setting changes.
            if (!overwriteExisting && File.Exists(resultFile))
            {
                throw new InstallationManagerException("File " + resultFile + " already exists.");
            }

            bool result;
            try
            {
                var configuration = torneTec.SessionManager.Configuration.InstallationsConfiguration.LoadFromFile(configurationFile);
                // Returns Apply's own success flag, while the deviations are appended to the
                // loaded configuration and saved to resultFile. If saving fails, the settings have
                // already been applied.
                result = configuration.Apply(this.SessionManager);
                var currentConfiguration = new torneTec.SessionManager.Configuration.InstallationsConfiguration(this.SessionManager);
                configuration.AppendDeviation(currentConfiguration);
                configuration.SaveToFile(resultFile);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, "ImportConfiguration");
                throw;
            }

            return result;
        }

        /// <summary>
        /// Installs all available software updates.
        /// </summary>
        public void InstallAvailableSoftwareUpdates()
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", "InstallAvailableSoftwareUpdates");
            try
            {
                // Covers every installation on the local system; the private overload then fails
                // if nothing installable is left.
                var configuration = torneTec.SessionManager.UpdateManager.InfoProvider.CreateInstallationsConfigurationForLocalSystem();
                this.InstallAvailableSoftwareUpdates(
                    torneTec.SessionManager.UpdateManager.ExtensionMethods.RemoveUpdatesWithSms(configuration));
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, "InstallAvailableSoftwareUpdates");
                throw;
            }

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "InstallAvailableSoftwareUpdates");
        }

        /// <summary>
        /// Installs the available software updates for the given installation roots.
        /// </summary>
        /// <param name="tornetecInstallationRoots">The root paths of the installations to update.</param>
        public void InstallAvailableSoftwareUpdates(IEnumerable<string> tornetecInstallationRoots)
        {
            try
            {
                var configuration = torneTec.SessionManager.UpdateManager.InfoProvider.CreateInstallationsConfigurationForLocalSystem();
                // Narrows the updates to the given installation roots; a null argument makes
                // ToList throw ArgumentNullException, which is logged and rethrown.
                torneTec.SessionManager.UpdateManager.ExtensionMethods.RemoveUnnecessarySoftwareUpdates(configuration, tornetecInstallationRoots.ToList());
                this.InstallAvailableSoftwareUpdates(
                    torneTec.SessionManager.UpdateManager.ExtensionMethods.RemoveUpdatesWithSms(configuration));
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, "InstallAvailableSoftwareUpdates");
                throw;
            }

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "InstallAvailableSoftwareUpdates");
        }

        #endregion Methods
    }
}
