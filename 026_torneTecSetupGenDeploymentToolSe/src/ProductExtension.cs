namespace torneTec.SetupGen.DeploymentToolSet.Core.Data
{
    /// <summary>
    /// Installed product extension of a product
    /// </summary>
    public class ProductExtension
    {
        /// <summary>
        /// The release of the installed product extension
        /// </summary>
        public string Version { get; set; }
    }
}
