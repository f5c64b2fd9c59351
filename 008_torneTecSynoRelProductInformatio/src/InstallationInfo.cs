namespace torneTec.SynoRel.ProductInformationProvider
{
    /// <summary>
    /// Represents an installed product in an installation folder of a session.
    /// </summary>
    public class InstallationInfo
    {
        /// <summary>
        /// Gets or sets the version number.
        /// </summary>
        /// <value>
        /// The version number as <see cref="string"/>
        /// </value>
        public string version { get; set; }

        /// <summary>
        /// Gets or sets the root folder.
        /// </summary>
        /// <value>
        /// The path of the root folder as <see cref="string"/>
        /// </value>
        public string rootFolder { get; set; }
    }
}
