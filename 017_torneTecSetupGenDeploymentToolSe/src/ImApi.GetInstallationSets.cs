/*
 * Converts the installation manager's system status into a list of InstallationSet objects, one
 * per entry, keeping the order in which the status lists them. Each set gets its display name,
 * root path, ID, release and active flag; each of its products gets only its unique name, and each
 * maintenance extension only its version. Inactive sets are included too, with IsActive copied.
 */
using System.Collections.Generic;
using torneTec.SetupGen.DeploymentToolSet.Core.Data;

namespace torneTec.SetupGen.DeploymentToolSet.Ext.InstallationManagerConnection
{
    public partial class ImApi
    {
        /// <summary>
        /// Return all installed torneTec installations
        /// </summary>
        /// <returns> All active torneTec installation sets</returns>
        public IList<InstallationSet> GetInstallationSets()
        {
            List<InstallationSet> installationSets = new List<InstallationSet>();

            var systemStatus = GetSystemStatus();
            // A null status yields an empty list rather than null, so callers can iterate the
            // result without a null check.
            if (systemStatus == null)
            {
                return installationSets;
            }

            // Iterate over all installation sets
            foreach (var installedInstallationSet in systemStatus)
            {
                InstallationSet installation = new InstallationSet
                {
                    DisplayName = installedInstallationSet.DisplayName,
                    RootDirectory = installedInstallationSet.RootPath,
                    GUID = installedInstallationSet.ID,
                    Release = installedInstallationSet.Release,
                    IsActive = installedInstallationSet.IsActive
                };

                // Iterate over all products in installation set
                foreach (var product in installedInstallationSet.Products)
                {
                    Product productForInstallationSet = new Product();

                    productForInstallationSet.UniqueName = product.UniqueName;
                    // A new list per product keeps one product's extensions out of the next
                    // product.
                    List<ProductExtension> productExtensions = new List<ProductExtension>();

                    // Iterate over all product extensions
                    foreach (var productExtension in product.MaintenanceExtensions)
                    {
                        ProductExtension productExtensionForProduct = new ProductExtension();

                        productExtensionForProduct.Version = productExtension.Version;
                        productExtensions.Add(productExtensionForProduct);
                    }

                    // A product without maintenance extensions still gets an empty, non-null list
                    // here.
                    productForInstallationSet.ProductExtensions = productExtensions;
                    installation.Products.Add(productForInstallationSet);
                }
                installationSets.Add(installation);
            }

            return installationSets;
        }
    }
}
