using YamlDotNet.Serialization;

namespace torneTec.SetupGen.DeploymentToolSet.Core.Data
{
    /// <summary>
    /// MATLAB version an arbitrary Installation Set is integrated into
    /// </summary>
    public class MatlabIntegration
    {
        /// <summary>
        /// The installation path the matlab integration belongs to
        /// </summary>
        [YamlIgnore]
        public string Installation { get; set; }

        /// <summary>
        /// The MATLAB name, e.g. MATLAB_R2015b
        /// </summary>
        public string MatlabName { get; set; }

        /// <summary>
        /// The MATLAB release, eg. R2015b
        /// </summary>
        public string MatlabRelease { get; set; }

        /// <summary>
        /// The MATLAB version, e.g. 8.6.0.267246
        /// </summary>
        public string MatlabVersion { get; set; }

        /// <summary>
        /// Indicates whether this MATLAB integration is the primary MATLAB integration.
        /// </summary>
        public bool IsPreferred { get; set; }


        /// <summary>
        /// Indicates whether this MATLAB integration was updated to an arbitrary Installation Set
        /// </summary>
        public bool IsIntegrated { get; set; }
    }
}
