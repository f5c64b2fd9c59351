using System.Collections.Generic;
using torneTec.SetupGen.DeploymentToolSet.Core.Data.Properties;

namespace torneTec.SetupGen.DeploymentToolSet.Core.Data
{
    /// <summary>
    /// Available product sets on DVD
    /// </summary>
    public class ProductSets
    {
        ///<summary>
        /// Product set name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Indicated whether the product is installed
        /// </summary>
        public bool IsInstalled { get; set; }

        /// <summary>
        /// Checks if the object is valid.
        /// </summary>
        /// <param name="messages">Contains the error message.</param>
        /// <returns>True if valid; false otherwise.</returns>
        public bool IsValid(ref List<string> messages)
        {
            // Messages are added only on failure; the list passed in must not be null, or Add
            // throws.
            if (!string.IsNullOrEmpty(Name)) return true;
            messages.Add(Resources.ProductNameRequired);
            return false;
        }
    }
}
