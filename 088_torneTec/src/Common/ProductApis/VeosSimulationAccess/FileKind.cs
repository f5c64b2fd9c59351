namespace torneTec.Common.ProductApis.VeosSimulationAccess
{
    /// <summary>
    /// Specifies the file kind of a downloadable file.
    /// </summary>
    public enum FileKind
    {
        /// <summary>
        /// The file kind is unknown.
        /// </summary>
        Unknown,

        /// <summary>
        /// A log file.
        /// </summary>
        LogFile
    }
}
