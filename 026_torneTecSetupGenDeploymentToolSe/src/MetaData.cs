namespace torneTec.SetupGen.DeploymentToolSet.Core.Data
{
    /// <summary>
    /// Metadata of a validationReport
    /// </summary>
    public class MetaData
    {
        /// <summary>
        /// Information about current user
        /// </summary>
        public string CreatedBy { get; set; }

        /// <summary>
        /// Version of Deployment toolset
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// The time of creation
        /// </summary>
        public string Time { get; set; }

        /// <summary>
        /// The hostname of the PC, where the DTK was executed
        /// </summary>
        public string HostName { get; set; }

        /// <summary>
        /// Windows version of the PC, where the DTK was executed
        /// </summary>
        public string WindowsVersion { get; set; }
    }
}
