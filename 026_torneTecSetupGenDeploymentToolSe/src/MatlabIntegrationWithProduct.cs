namespace torneTec.SetupGen.DeploymentToolSet.Core.Data
{
    /// <summary>
    /// A MATLAB integration together with the installation it belongs to: the form in which the
    /// tool set and the installation manager connection exchange integrations as YAML
    /// (<see cref="MatlabIntegration.Installation"/> itself is not serialized).
    /// </summary>
    public class MatlabIntegrationWithProduct
    {
        public MatlabIntegrationWithProduct()
        {
        }

        public MatlabIntegrationWithProduct(MatlabIntegration matlabIntegration)
        {
            Installation = matlabIntegration.Installation;
            MatlabName = matlabIntegration.MatlabName;
            MatlabRelease = matlabIntegration.MatlabRelease;
            MatlabVersion = matlabIntegration.MatlabVersion;
            IsPreferred = matlabIntegration.IsPreferred;
            IsIntegrated = matlabIntegration.IsIntegrated;
        }

        /// <summary>
        /// The installation (product) path the integration belongs to
        /// </summary>
        public string Installation { get; set; }

        public string MatlabName { get; set; }

        public string MatlabRelease { get; set; }

        public string MatlabVersion { get; set; }

        public bool IsPreferred { get; set; }

        public bool IsIntegrated { get; set; }

        public MatlabIntegration ToMatlabIntegration()
        {
            return new MatlabIntegration
            {
                Installation = Installation,
                MatlabName = MatlabName,
                MatlabRelease = MatlabRelease,
                MatlabVersion = MatlabVersion,
                IsPreferred = IsPreferred,
                IsIntegrated = IsIntegrated,
            };
        }
    }
}
