namespace torneTec.SetupGen.DeploymentToolSet.Core.Data
{
    /// <summary>
    /// MainSetup is the default value for a ValidationResult whose kind is never set.
    /// </summary>
    public enum SoftwareKind
    {
        MainSetup,
        Patch,
        Product,
        Matlab,
        InstallationManager,
        ServicePack,
        // Names that the tool set core (025) and its report writer use for the same kinds.
        Software = MainSetup,
        Installation = MainSetup,
        MatlabIntegration = Matlab,
        Integration = Matlab,
        PreInstallation = InstallationManager,
        Service = ServicePack
    }

    /// <summary>
    /// Validation result of a single software
    /// </summary>
    public class ValidationResult
    {
        /// <summary>
        /// Software to validate
        /// </summary>
        public string Software { get; set; }

        /// <summary>
        /// Indicates whether the software is installed
        /// </summary>
        public bool? IsInstalled { get; set; }

        /// <summary>
        /// Indicator whether the software is expected to be installed
        /// </summary>
        public bool? IsExpected { get; set; }

        /// <summary>
        /// Defines whether the software is preferred MATLAB version for an InstallationSet
        /// </summary>
        public bool? IsPreferred { get; set; }

        /// <summary>
        /// Informs the caller that the result is not the expected one.
        /// </summary>
        public bool IsDifferent { get; set; }

        /// <summary>
        /// This is not serialized into ValidationReportProperties; the report is grouped by string
        /// keys instead.
        /// </summary>
        public SoftwareKind SoftwareKind { get; set; }
    }
}
