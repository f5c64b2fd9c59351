/*
 * Copies the installation manager's read model into the tool set's data types, and applies
 * activation, decryption and MATLAB integration changes through its change model. Each read builds
 * a fresh ConfigurationInfo, while each change goes through ConfigurationChange.Instance(). IDs
 * and names are compared ignoring case in every lookup. Several methods report failure through a
 * value instead of throwing: an ErrorCode, the hasFailed flag, or a silent skip when nothing
 * matches.
 */
using torneTec.InstallationManager.API;
using torneTec.InstallationManager.API.Internal;
using torneTec.SetupGen.DeploymentToolSet.Core.Data;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.Enum;

namespace torneTec.SetupGen.DeploymentToolSet.Ext.InstallationManagerConnection
{
    /// <summary>
    /// The calls of <see cref="ImApi"/> into the installation manager API (part 043): reading the
    /// installations (ConfigurationInfo) and changing them (ConfigurationChange). An installation is
    /// named by its display name, as the tool set's MATLAB integrations name it.
    /// </summary>
    public static class ApiLogic
    {
        /// <summary>
        /// The installations, their products and the products' maintenance extensions are
        /// materialized into new lists and new objects.
        /// </summary>
        public static IList<InstallationSet> GetInstallations()
        {
            return new ConfigurationInfo().Installations.Select(installation => new InstallationSet
            {
                DisplayName = installation.DisplayName,
                RootDirectory = installation.RootPath,
                GUID = installation.ID,
                Release = installation.Release,
                IsActive = installation.IsActive,
                Products = installation.Products.Select(product => new Core.Data.Product
                {
                    UniqueName = product.UniqueName,
                    ProductExtensions = product.MaintenanceExtensions.Select(extension => new ProductExtension { Version = extension.Version }).ToList(),
                }).ToList(),
            }).ToList();
        }

        /// <summary>
        /// IsIntegrated is always true, since every entry comes from the existing integrations, and
        /// the installation is named by display name, not ID.
        /// </summary>
        public static List<MatlabIntegrationWithProduct> GetMatlabIntegrations()
        {
            return new ConfigurationInfo().MatlabIntegrations.Select(integration => new MatlabIntegrationWithProduct
            {
                Installation = integration.Installation.DisplayName,
                MatlabName = integration.Matlab.DisplayName,
                MatlabRelease = integration.Matlab.Release,
                MatlabVersion = integration.Matlab.Version,
                IsPreferred = integration.IsPreferred,
                IsIntegrated = true,
            }).ToList();
        }

        /// <summary>
        /// Writes the available software updates of the installations as InstallationsConfiguration
        /// XML; false when there are none.
        /// </summary>
        public static bool SaveAvailableUpdatesToFile(string filePath)
        {
            return new ConfigurationInfo().GetAvailableSoftwareUpdates("Available software updates", string.Empty, filePath, true);
        }

        public static void ExportConfiguration(string filePath)
        {
            new ConfigurationInfo().ExportConfiguration("Installations", string.Empty, filePath, true);
        }

        public static void ActivateInstallation(string guid)
        {
            // An unknown ID, an installation that is already active, or one without activation
            // support leaves everything unchanged.
            var installation = ConfigurationChange.Instance().Installations.FirstOrDefault(i => string.Equals(i.ID, guid, StringComparison.OrdinalIgnoreCase));
            if (installation != null && !installation.IsActive && installation.SupportsActivation)
            {
                installation.Activate();
            }
        }

        /// <summary>
        /// Activates the installations with the given ids and deactivates all others that support it.
        /// </summary>
        public static void ActivateInstallations(List<string> guids)
        {
            // Installations without activation support are never touched. For the rest, the list
            // sets the target state, and a call is made only when the state differs: with ids [A],
            // an inactive A is activated and an active B is deactivated.
            foreach (var installation in ConfigurationChange.Instance().Installations)
            {
                if (!installation.SupportsActivation)
                {
                    continue;
                }

                // An empty list deactivates every active installation that supports activation.
                bool wanted = guids.Any(g => string.Equals(g, installation.ID, StringComparison.OrdinalIgnoreCase));
                if (wanted && !installation.IsActive)
                {
                    installation.Activate();
                }
                else if (!wanted && installation.IsActive)
                {
                    installation.Deactivate();
                }
            }
        }

        /// <summary>
        /// Decrypts the encrypted parts of every installation; hasFailed tells whether one failed.
        /// </summary>
        public static void DecryptInstallationsAndTemplates(out bool hasFailed)
        {
            // With no encrypted installations, hasFailed stays false.
            hasFailed = false;
            // A false result or an InstallationManagerException sets hasFailed, but the loop goes
            // on with the remaining installations; other exception types propagate.
            foreach (var installation in ConfigurationChange.Instance().Installations.Where(i => i.HasEncryptedParts))
            {
                try
                {
                    if (!installation.DecryptEncryptedParts(true))
                    {
                        hasFailed = true;
                    }
                }
                catch (InstallationManagerException)
                {
                    hasFailed = true;
                }
            }
        }

        public static ErrorCode AddMatlabIntegration(MatlabIntegrationWithProduct matlabIntegration)
        {
            // The installation is matched by display name alone, and MATLAB by name, release and
            // version together.
            var configuration = ConfigurationChange.Instance();
            var installation = configuration.Installations.FirstOrDefault(i => string.Equals(i.DisplayName, matlabIntegration.Installation, StringComparison.OrdinalIgnoreCase));
            var matlab = configuration.MatlabInstallations.FirstOrDefault(m =>
                string.Equals(m.DisplayName, matlabIntegration.MatlabName, StringComparison.OrdinalIgnoreCase)
                && string.Equals(m.Release, matlabIntegration.MatlabRelease, StringComparison.OrdinalIgnoreCase)
                && string.Equals(m.Version, matlabIntegration.MatlabVersion, StringComparison.OrdinalIgnoreCase));
            // The checks run in order: a missing match gives InvalidInput, a pair that CanAdd
            // refuses gives ProductCannotBeIntegratedWithMatlabVersion, and only then is Add
            // tried.
            if (installation == null || matlab == null)
            {
                return ErrorCode.InvalidInput;
            }

            if (!configuration.MatlabIntegrations.CanAdd(installation, matlab))
            {
                return ErrorCode.ProductCannotBeIntegratedWithMatlabVersion;
            }

            try
            {
                configuration.MatlabIntegrations.Add(installation, matlab, matlabIntegration.IsPreferred);
                return ErrorCode.Success;
            }
            catch (UnauthorizedAccessException)
            {
                // Only UnauthorizedAccessException is translated; other exceptions from Add
                // propagate.
                return ErrorCode.InvalidFilePermission;
            }
        }

        /// <summary>
        /// Removes the given integrations; with removeAll every integration of their installations goes.
        /// </summary>
        public static void RemoveMatlabIntegrations(List<MatlabIntegrationWithProduct> matlabIntegrations, bool removeAll)
        {
            var integrations = ConfigurationChange.Instance().MatlabIntegrations;
            // The loop walks a ToList copy because entries are removed from the live collection
            // inside it.
            foreach (var integration in integrations.ToList())
            {
                // With removeAll, only the installation name must match, so one entry for
                // installation X removes X's integrations with any MATLAB; otherwise the name,
                // release and version must match as well.
                bool listed = matlabIntegrations.Any(m =>
                    string.Equals(m.Installation, integration.Installation.DisplayName, StringComparison.OrdinalIgnoreCase)
                    && (removeAll || (string.Equals(m.MatlabName, integration.Matlab.DisplayName, StringComparison.OrdinalIgnoreCase)
                        && string.Equals(m.MatlabRelease, integration.Matlab.Release, StringComparison.OrdinalIgnoreCase)
                        && string.Equals(m.MatlabVersion, integration.Matlab.Version, StringComparison.OrdinalIgnoreCase))));
                if (listed)
                {
                    integrations.Remove(integration);
                }
            }
        }
    }
}
