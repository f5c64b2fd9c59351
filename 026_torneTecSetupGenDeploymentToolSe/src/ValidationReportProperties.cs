using YamlDotNet.Serialization;

namespace torneTec.SetupGen.DeploymentToolSet.Core.Data
{
    /// <summary>
    /// Property class for the validation report.
    /// </summary>
    public class ValidationReportProperties
    {
        /// <summary>
        /// Name of a software.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Indicate whether a software is installed.
        /// </summary>
        public string IsInstalled { get; set; }

        /// <summary>
        /// Indicates whether a software installation is expected.
        /// </summary>
        public string IsExpected { get; set; }

        /// <summary>
        /// Indicates whether a software is the preferred MATLAB version for a certain InstallationSet.
        /// </summary>
        [YamlMember(DefaultValuesHandling = DefaultValuesHandling.OmitNull)]
        public bool? IsPreferred { get; set; }

    }
}
