using System.Collections.Generic;

namespace torneTec.SetupGen.DeploymentToolSet.Core.Data
{
    /// <summary>
    /// Data structure for listings currently installed products
    /// </summary>
    public class InstallationSet
    {
        /// <summary>
        /// On top level the installation manager sets the root directory, where the installation was performed . CAUTION: This information is not set for sub-node elements (Product, ProductExtension  and MatlabIntegration)!
        /// </summary>
        public string RootDirectory { get; set; }

        /// <summary>
        /// The GUID of the product
        /// </summary>
        public string GUID { get; set; }

        /// <summary>
        /// The name should be human readable name, gets from the product information
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// The release; used to distinguish multiple installations of the same product
        /// </summary>
        public string Release { get; set; }

        /// <summary>
        /// Indicator whether the status of this Installationset was <see cref="InstallStatus.SUCCESS"/> or <see cref="InstallStatus.SKIPPED"/>.
        /// </summary>
        public bool IsActive { get; set; }


        /// <summary>
        /// List containing products installed with this datastream product
        /// </summary>
        public List<Product> Products { get; set; } = new List<Product>();
    }
}
