using torneTec.SessionManager;
using torneTec.SessionManager.Configuration;
using torneTec.SessionManager.Licensing;
using torneTec.SessionManager.Misc;
using torneTec.SessionManager.Services;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace torneTec.InstallationManager.API.Internal
{
    /// <summary>
    /// A collection of all used <see cref="MatlabIntegrationConfig"/> used in torneTec installations.
    /// </summary>
    public class MatlabIntegrationsConfig : IReadOnlyList<MatlabIntegrationConfig>, ICollection
    {
        private readonly Configuration configuration;

        internal MatlabIntegrationsConfig(Configuration configuration)
        {
            try
            {
                this.configuration = configuration;
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
                throw;
            }
        }

        /// <summary>
        /// Access to the internally wrapped MATLAB integrations.
        /// </summary>
        protected Configuration Configuration => this.configuration;

        /// <summary>
        /// Gets the number of integrations.
        /// </summary>
        public int Count
        {
            get
            {
                try
                {
                    return this.Configuration.InnerMatlabIntegrations.Count;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns always false.
        /// </summary>
        public bool IsSynchronized
        {
            get
            {
                try
                {
                    return false;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns always this.
        /// </summary>
        public object SyncRoot
        {
            get
            {
                try
                {
                    return this;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns the element at the specified index.
        /// </summary>
        public MatlabIntegrationConfig this[int index]
        {
            get
            {
                try
                {
                    // The "as" cast gives null instead of throwing for entries of another
                    // MatlabIntegration type.
                    return this.Configuration.InnerMatlabIntegrations[index] as MatlabIntegrationConfig;
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Only sets a new preferred MATLAB for the installation; it does not go through the
        /// conflict checks of the public Add.
        /// </summary>
        internal void Add(string tornetecInstallation)
        {
            try
            {
                this.Configuration.MatlabIntegrationManager.SetNewPreferredMatlabInstallation(tornetecInstallation);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
                throw;
            }
        }

        internal void Add(Installation tornetecInstallation)
        {
            try
            {
                this.Add(tornetecInstallation.RootPath);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
                throw;
            }
        }

        /// <inheritdoc/>
        public IEnumerator<MatlabIntegrationConfig> GetEnumerator()
        {
            // No try/catch here: an iterator body runs lazily, so exceptions reach the caller
            // during MoveNext without being logged.
            foreach (var item in this.Configuration.InnerMatlabIntegrations)
            {
                // Entries that are not MatlabIntegrationConfig come out as null rather than being
                // skipped, so Count and enumeration stay in step.
                yield return item as MatlabIntegrationConfig;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            try
            {
                return this.GetEnumerator();
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
                throw;
            }
        }

        /// <summary>
        /// Copy MatlabIntegration data into the given array.
        /// </summary>
        /// <remarks>
        /// This is just a convenience method for programs that run heavy risk of breaking when code would change. Never call it!
        /// Use foreach or linq.Select() instead.
        /// </remarks>
        public void CopyTo(Array array, int index)
        {
            try
            {
                // The copy holds the inner integration objects, not cast wrappers, so the target
                // array's element type must accept them.
                this.configuration.InnerMatlabIntegrations.ToArray().CopyTo(array, index);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
                throw;
            }
        }

        /// <summary>
        /// Adds a new <see cref="MatlabIntegration"/> entry to MIM config (as last entry).
        /// </summary>
        /// <remarks>
        /// Any other <see cref="MatlabIntegration"/> entries, , that would conflict with the newly added integration will be removed.
        /// If there are any other integrations for either of the given installation, they will be removed
        /// as there is only a support for 1:1 connection between torneTec installation -> MATLAB.
        /// </remarks>
        /// <param name="tornetecInstallationRoot">Full path to the torneTec installation.</param>
        /// <param name="matlabInstallationRoot">Full path to the MATLAB installation.</param>
        /// <param name="shouldBePreferredIntegration">true if the newly added entry should also be set as preferred integration for console build (in case it is meant to be subversion).</param>
        /// <param name="removeConflictingAllowed">true if conflicting installations are supposed to be removed, otherwise an error will be thrown.</param>
        /// <exception cref="InstallationManagerException">The integration cannot be added for some reason.</exception>
        public void Add(string tornetecInstallationRoot, string matlabInstallationRoot, bool shouldBePreferredIntegration, bool removeConflictingAllowed)
        {
            try
            {
                // Trailing backslashes are trimmed so that "C:\Root\" and "C:\Root" name the same
                // installation in every later lookup.
                tornetecInstallationRoot = tornetecInstallationRoot.TrimEnd('\\');
                matlabInstallationRoot = matlabInstallationRoot.TrimEnd('\\');

                // check preconditions (e.g. pending reboot)
                if (!this.Configuration.MatlabIntegrationManager.MatlabCanCurrentlyBeIntegrated(tornetecInstallationRoot, matlabInstallationRoot, true))
                {
                    // The message comes from PreconditionRequest rather than the integration
                    // manager, so it describes the general precondition that failed.
                    throw new InstallationManagerException(PreconditionRequest.Instance.GenerateExceptionMessage());
                }

                // Adding a pair that is already integrated does nothing: no conflicts are removed,
                // nothing is saved, and shouldBePreferredIntegration is ignored.
                if (!this.Configuration.MatlabIntegrationManager.IsIntegrated(tornetecInstallationRoot, matlabInstallationRoot))
                {
                    // blockingInstallations lists the installations whose existing integrations
                    // stop this one; the other two out values are not used here.
                    if (!this.Configuration.MatlabIntegrationManager.ExistingIntegrationsAllowIntegration(tornetecInstallationRoot, matlabInstallationRoot, out var blockingInstallations, out _, out _))
                    {
                        // With removal forbidden, the method throws and lists every blocking
                        // installation, so the caller sees all of them at once.
                        if (!removeConflictingAllowed)
                        {
                            var errorBuilder = new StringBuilder();
                            errorBuilder.AppendLine("It is not supported to connect installations from RLS 2024-A (or older) and from RLS 2024-B (or newer) at the same time.");
                            errorBuilder.AppendLine("To connect to MATLAB the following torneTec installations must be disconnected:");
                            foreach (var installation in blockingInstallations)
                            {
                                errorBuilder.AppendLine($"'{installation.DisplayName}' ({installation.Release})");
                            }
                            throw new InstallationManagerException(errorBuilder.ToString());
                        }
                        else
                        {
                            //remove all blocking integrations
                            foreach (var installation in blockingInstallations)
                            {
                                // Each blocking installation is disconnected only from the target
                                // MATLAB, through the public Remove, which checks write access and
                                // saves each removal on its own.
                                this.Remove(installation.RootDirectory, matlabInstallationRoot);
                            }
                        }
                    }

                    // Runs after the conflicts are gone, so the new entry is added to a
                    // configuration that no longer blocks it.
                    this.Configuration.MatlabIntegrationManager.AddIntegratedAndSave(tornetecInstallationRoot, matlabInstallationRoot, shouldBePreferredIntegration);
                }
            }
            catch (Exception ex)
            {
                // InstallationManagerException stands for an expected refusal and is logged at
                // lower severity; anything else is logged as an error.
                bool logAsError = !(ex is InstallationManagerException);
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), logAsError, ex);
                throw;
            }
        }

        /// <summary>
        /// Adds a new <see cref="MatlabIntegration"/> entry to MIM config (as last entry).
        /// </summary>
        /// <remarks>
        /// Any other <see cref="MatlabIntegration"/> entries, , that would conflict with the newly added integration will be removed.
        /// If there are any other integrations for either of the given installation, they will be removed
        /// as there is only a support for 1:1 connection between torneTec installation -> MATLAB.
        /// </remarks>
        /// <param name="tornetecInstallationRoot">Full path to the torneTec installation.</param>
        /// <param name="matlabInstallationRoot">Full path to the MATLAB installation.</param>
        /// <param name="shouldBePreferredIntegration">true if the newly added entry should also be set as preferred integration for console build (in case it is meant to be subversion).</param>
        /// <exception cref="InstallationManagerException">The integration cannot be added for some reason.</exception>
        public void Add(string tornetecInstallationRoot, string matlabInstallationRoot, bool shouldBePreferredIntegration)
        {
            // Conflicting integrations are removed by default in this overload.
            this.Add(tornetecInstallationRoot, matlabInstallationRoot, shouldBePreferredIntegration, true);
        }

        /// <summary>
        /// Adds a new <see cref="MatlabIntegration"/> entry to MIM config (as last entry).
        /// </summary>
        /// <remarks>
        /// Any other <see cref="MatlabIntegration"/> entries, , that would conflict with the newly added integration will be removed.
        /// If there are any other integrations for either of the given installation, they will be removed
        /// as there is only a support for 1:1 connection between torneTec installation -> MATLAB.
        /// </remarks>
        /// <param name="matlabIntegration">The new integration.</param>
        /// <param name="removeConflictingAllowed">true if conflicting installations are supposed to be removed, otherwise an error will be thrown.</param>
        /// <exception cref="InstallationManagerException">The integration cannot be added for some reason.</exception>
        public void Add(MatlabIntegration matlabIntegration, bool removeConflictingAllowed)
        {
            // The preferred flag is taken from the given integration, so adding it again keeps its
            // preferred state.
            this.Add(matlabIntegration.Installation.RootPath, matlabIntegration.Matlab.RootPath, matlabIntegration.IsPreferred, removeConflictingAllowed);
        }

        /// <summary>
        /// Adds a new <see cref="MatlabIntegration"/> entry to MIM config (as last entry).
        /// </summary>
        /// <remarks>
        /// Any other <see cref="MatlabIntegration"/> entries, , that would conflict with the newly added integration will be removed.
        /// If there are any other integrations for either of the given installation, they will be removed
        /// as there is only a support for 1:1 connection between torneTec installation -> MATLAB.
        /// </remarks>
        /// <param name="matlabIntegration">The new integration.</param>
        /// <exception cref="InstallationManagerException">The integration cannot be added for some reason.</exception>
        public void Add(MatlabIntegration matlabIntegration)
        {
            // Conflicting integrations are removed by default in this overload.
            this.Add(matlabIntegration, true);
        }

        /// <summary>
        /// Adds a new <see cref="MatlabIntegration"/> entry to MIM config (as last entry).
        /// </summary>
        /// <remarks>
        /// Any other <see cref="MatlabIntegration"/> entries, , that would conflict with the newly added integration will be removed.
        /// If there are any other integrations for either of the given installation, they will be removed
        /// as there is only a support for 1:1 connection between torneTec installation -> MATLAB.
        /// </remarks>
        /// <param name="tornetecInstallation">The dSPCE installation of the integration.</param>
        /// <param name="matlabInstallation">The MATLAB installation of the integration.</param>
        /// <param name="shouldBePreferredIntegration">true if the newly added entry should also be set as preferred integration for console build (in case it is meant to be subversion).</param>
        /// <param name="removeConflictingAllowed">true if conflicting installations are supposed to be removed, otherwise an error will be thrown.</param>
        /// <exception cref="InstallationManagerException">The integration cannot be added for some reason.</exception>
        public void Add(Installation tornetecInstallation, Matlab matlabInstallation, bool shouldBePreferredIntegration, bool removeConflictingAllowed)
        {
            this.Add(tornetecInstallation.RootPath, matlabInstallation.RootPath, shouldBePreferredIntegration, removeConflictingAllowed);
        }

        /// <summary>
        /// Adds a new <see cref="MatlabIntegration"/> entry to MIM config (as last entry).
        /// </summary>
        /// <remarks>
        /// Any other <see cref="MatlabIntegration"/> entries, , that would conflict with the newly added integration will be removed.
        /// If there are any other integrations for either of the given installation, they will be removed
        /// as there is only a support for 1:1 connection between torneTec installation -> MATLAB.
        /// </remarks>
        /// <param name="tornetecInstallation">The dSPCE installation of the integration.</param>
        /// <param name="matlabInstallation">The MATLAB installation of the integration.</param>
        /// <param name="shouldBePreferredIntegration">true if the newly added entry should also be set as preferred integration for console build (in case it is meant to be subversion).</param>
        /// <exception cref="InstallationManagerException">The integration cannot be added for some reason.</exception>
        public void Add(Installation tornetecInstallation, Matlab matlabInstallation, bool shouldBePreferredIntegration)
        {
            // Conflicting integrations are removed by default in this overload.
            this.Add(tornetecInstallation, matlabInstallation, shouldBePreferredIntegration, true);
        }

        /// <summary>
        /// Removes the given entry from the MIM config.
        /// </summary>
        /// <param name="tornetecInstallationRoot">Full path to the torneTec installation.</param>
        /// <param name="matlabInstallationRoot">Full path to the MATLAB installation.</param>
        /// <exception cref="InstallationManagerException">The integration cannot be removed for some reason.</exception>
        public void Remove(string tornetecInstallationRoot, string matlabInstallationRoot)
        {
            try
            {
                // Write access is checked even when the pair is not integrated, so a missing right
                // fails before the lookup.
                if (!PreconditionRequest.Instance.HasCurrentMatlabIntegrationWriteAccess)
                {
                    throw new InstallationManagerException(PreconditionRequest.Instance.GenerateExceptionMessage());
                }

                // Removing a pair that is not integrated does nothing and does not throw.
                if (this.Configuration.MatlabIntegrationManager.IsIntegrated(tornetecInstallationRoot, matlabInstallationRoot))
                {
                    // Paths are passed untrimmed, unlike Add, so they must match the stored form.
                    this.Configuration.MatlabIntegrationManager.ClearIntegratedAndSave(tornetecInstallationRoot, matlabInstallationRoot, true);
                }
            }
            catch (Exception ex)
            {
                bool logAsError = !(ex is InstallationManagerException);
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), logAsError, ex);
                throw;
            }
        }

        /// <summary>
        /// Removes the given entry from the MIM config.
        /// </summary>
        /// <param name="matlabIntegration">The integration to remove.</param>
        /// <exception cref="InstallationManagerException">The integration cannot be removed for some reason.</exception>
        public void Remove(MatlabIntegration matlabIntegration)
        {
            this.Remove(matlabIntegration.Installation.RootPath, matlabIntegration.Matlab.RootPath);
        }

        /// <summary>
        /// Removes the given entry from the MIM config.
        /// </summary>
        /// <param name="tornetecInstallation">The installation of the integration to remove.</param>
        /// <param name="matlabInstallation">The installation of the integration to remove.</param>
        /// <exception cref="InstallationManagerException">The integration cannot be removed for some reason.</exception>
        public void Remove(Installation tornetecInstallation, Matlab matlabInstallation)
        {
            this.Remove(tornetecInstallation.RootPath, matlabInstallation.RootPath);
        }

        /// <summary>
        /// Removes all entries from the MIM config.
        /// </summary>
        /// <exception cref="InstallationManagerException">The integration cannot be removed for some reason.</exception>
        public void RemoveAll()
        {
            // The list is copied first because each Remove changes InnerMatlabIntegrations, and
            // enumerating the live collection while it changes would fail.
            foreach (var matlabIntegration in new List<MatlabIntegration>(this.Configuration.InnerMatlabIntegrations))
            {
                // Each entry is saved on its own; if one removal throws, the entries already
                // removed stay removed and the rest are kept.
                this.Remove(matlabIntegration);
            }
        }

        /// <summary>
        /// Checks whether a mapping between the given installations exists.
        /// </summary>
        /// <param name="tornetecInstallationRoot">Full path to the torneTec installation.</param>
        /// <param name="matlabInstallationRoot">Full path to the MATLAB installation.</param>
        /// <exception cref="InstallationManagerException">The existence cannot be evaluated for some reason.</exception>
        public bool Contains(string tornetecInstallationRoot, string matlabInstallationRoot)
        {
            try
            {
                return this.Configuration.MatlabIntegrationManager.IsIntegrated(tornetecInstallationRoot, matlabInstallationRoot);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
                throw;
            }
        }

        /// <summary>
        /// Checks whether a mapping between the given installations exists.
        /// </summary>
        /// <param name="matlabIntegration">The integration mapping.</param>
        /// <exception cref="InstallationManagerException">The existence cannot be evaluated for some reason.</exception>
        public bool Contains(MatlabIntegration matlabIntegration)
        {
            try
            {
                return this.Contains(matlabIntegration.Installation.RootPath, matlabIntegration.Matlab.RootPath);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
                throw;
            }
        }

        /// <summary>
        /// Finds the integration matching the given parameters and returns it.
        /// </summary>
        /// <param name="tornetecInstallationRoot">Full path to the torneTec installation.</param>
        /// <param name="matlabInstallationRoot">Full path to the MATLAB installation.</param>
        public MatlabIntegrationConfig Find(string tornetecInstallationRoot, string matlabInstallationRoot)
        {
            try
            {
                // Returns null when nothing matches or when the match is not a
                // MatlabIntegrationConfig.
                return this.Configuration.InnerMatlabIntegrations.Find(tornetecInstallationRoot, matlabInstallationRoot) as MatlabIntegrationConfig;
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
                throw;
            }
        }

        /// <summary>
        /// Finds the integration matching the given parameters and returns it.
        /// </summary>
        /// <param name="matlabIntegration">The integration mapping.</param>
        public MatlabIntegrationConfig Find(MatlabIntegration matlabIntegration)
        {
            try
            {
                return this.Find(matlabIntegration.Installation.RootPath, matlabIntegration.Matlab.RootPath);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
                throw;
            }
        }

        /// <summary>
        /// Checks whether it is permitted to add a new integration with the given parameters.
        /// </summary>
        /// <param name="tornetecInstallationRoot">Full path to the torneTec installation.</param>
        /// <param name="matlabInstallationRoot">Full path to the MATLAB installation.</param>
        /// <param name="removeConflictingAllowed">true if conflicting installations are supposed to be removed, otherwise an error will be thrown.</param>
        public bool CanAdd(string tornetecInstallationRoot, string matlabInstallationRoot, bool removeConflictingAllowed)
        {
            // When conflicts may be removed they do not count against adding, so only the current
            // integration preconditions are checked.
            if (!removeConflictingAllowed)
            {
                if (!this.Configuration.MatlabIntegrationManager.ExistingIntegrationsAllowIntegration(tornetecInstallationRoot, matlabInstallationRoot, out _, out _, out _))
                {
                    return false;
                }
            }

            // Unlike Add, this does not trim trailing backslashes from the paths.
            return this.Configuration.MatlabIntegrationManager.MatlabCanCurrentlyBeIntegrated(tornetecInstallationRoot, matlabInstallationRoot, true);
        }

        /// <summary>
        /// Checks whether it is permitted to add a new integration with the given parameters.
        /// </summary>
        /// <param name="tornetecInstallationRoot">Full path to the torneTec installation.</param>
        /// <param name="matlabInstallationRoot">Full path to the MATLAB installation.</param>
        public bool CanAdd(string tornetecInstallationRoot, string matlabInstallationRoot)
        {
            return this.CanAdd(tornetecInstallationRoot, matlabInstallationRoot, true);
        }

        /// <summary>
        /// Checks whether it is permitted to add a new integration with the given parameters.
        /// </summary>
        /// <param name="tornetecInstallation">The torneTec installation of the integration.</param>
        /// <param name="matlabInstallation">The MATLAB installation of the integration.</param>
        /// <param name="removeConflictingAllowed">true if conflicting installations are supposed to be removed, otherwise an error will be thrown.</param>
        public bool CanAdd(Installation tornetecInstallation, Matlab matlabInstallation, bool removeConflictingAllowed)
        {
            return this.CanAdd(tornetecInstallation.RootPath, matlabInstallation.RootPath, removeConflictingAllowed);
        }

        /// <summary>
        /// Checks whether it is permitted to add a new integration with the given parameters.
        /// </summary>
        /// <param name="tornetecInstallation">The torneTec installation of the integration.</param>
        /// <param name="matlabInstallation">The MATLAB installation of the integration.</param>
        public bool CanAdd(Installation tornetecInstallation, Matlab matlabInstallation)
        {
            // Uses the two-argument overload, so conflicts count as removable.
            return CanAdd(tornetecInstallation.RootPath, matlabInstallation.RootPath);
        }

        /// <summary>
        /// Gets information about MATLAB based on version.
        /// </summary>
        /// <param name="tornetecInstallationRoot">Full path to the torneTec installation.</param>
        /// <param name="matlabInstallationRoot">Full path to the MATLAB installation.</param>
        /// <exception cref="InstallationManagerException">The version support cannot be evaluated for some reason.</exception>
        public MatlabVersionSupport GetMatlabVersionSupport(string tornetecInstallationRoot, string matlabInstallationRoot)
        {
            try
            {
                return this.Configuration.MatlabIntegrationManager.GetMatlabVersionSupport(tornetecInstallationRoot, matlabInstallationRoot).ToApiType();
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
                throw;
            }
        }

        /// <summary>
        /// Gets information about MATLAB based on version.
        /// </summary>
        /// <param name="tornetecInstallation">The torneTec installation of the integration.</param>
        /// <param name="matlabInstallation">The MATLAB installation of the integration.</param>
        /// <exception cref="InstallationManagerException">The version support cannot be evaluated for some reason.</exception>
        public MatlabVersionSupport GetMatlabVersionSupport(Installation tornetecInstallation, Matlab matlabInstallation)
        {
            try
            {
                return this.Configuration.MatlabIntegrationManager.GetMatlabVersionSupport(tornetecInstallation.RootPath, matlabInstallation.RootPath).ToApiType();
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
                throw;
            }
        }


        /// <summary>
        /// Imports compatibility change files.
        /// </summary>
        /// <param name="settingsFile">The file with compatibility changes to import.</param>
        /// <param name="overwriteExisting">Whether existing custom compatibility changes for a MATLAB version are supposed to be overwritten by the import.</param>
        /// <exception cref="InstallationManagerException">The compatibility changes cannot be imported for some reason.</exception>
        public List<string> ImportCompatibilityChanges(string settingsFile, bool overwriteExisting)
        {
            try
            {
                // A new overrides manager is created for each call; no state is kept between
                // imports.
                var manager = new MatlabCompatibilityOverridesManager(this.Configuration.SessionManager);
                // Returns the list produced by the manager's Import.
                return manager.Import(settingsFile, overwriteExisting);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
                throw;
            }
        }

        /// <summary>
        /// Exports compatibility change files.
        /// </summary>
        /// <param name="tornetecInstallationRoot">Corresponding root path of the torneTec installation as the location of the custom compatibility changes to export.</param>
        /// <param name="targetFile">The file to export the compatibility changes to.</param>
        /// <param name="overwriteExisting">Whether an existing file, if it exists, should be deleted first.</param>
        /// <exception cref="InstallationManagerException">The compatibility changes cannot be exported for some reason.</exception>
        public void ExportCompatibilityChanges(string tornetecInstallationRoot, string targetFile, bool overwriteExisting)
        {
            try
            {
                var manager = new MatlabCompatibilityOverridesManager(this.Configuration.SessionManager);
                manager.Export(targetFile, tornetecInstallationRoot, overwriteExisting);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
                throw;
            }
        }
    }
}
