namespace torneTec.Common.ProductApis.VeosSimulationAccess
{
    /// <summary>
    /// Specifies the protocol used by the server to download a file.
    /// </summary>
    public enum ProtocolKind
    {
        /// <summary>
        /// The protocol is unknown.
        /// </summary>
        Unknown,

        /// <summary>
        /// The FTP protocol is used.
        /// </summary>
        Ftp
    }
}
