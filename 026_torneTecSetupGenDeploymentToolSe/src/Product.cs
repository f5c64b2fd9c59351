using System.Collections.Generic;

namespace torneTec.SetupGen.DeploymentToolSet.Core.Data
{
    /// <summary>
    /// A product, which was installed as part of this installation set. Products can be suites or individual products
    /// </summary>
    public class Product
    {
        /// <summary>
        /// The unique name of the product, e.g. SystemSoftware
        /// </summary>
        public string UniqueName { get; set; }

        /// <summary>
        /// Extensions of this installation sets's products
        /// </summary>
        public List<ProductExtension> ProductExtensions { get; set; } = new List<ProductExtension>();
    }
}
