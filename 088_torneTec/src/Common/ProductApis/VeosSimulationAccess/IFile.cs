namespace torneTec.Common.ProductApis.VeosSimulationAccess
{
    /// <summary>
    ///  Provides information about a file that is stored on the server.
    /// </summary>
    public interface IFile
    {
        /// <summary>
        /// Gets the file kind.
        /// </summary>
        FileKind FileKind { get; }

        /// <summary>
        /// Gets the full server file path.
        /// </summary>
        string FullServerFilePath { get; }

        /// <summary>
        /// Gets the port that the server provides for downloading files.
        /// </summary>
        int Port { get; }

        /// <summary>
        /// Gets the protocol that is used to download the file.
        /// </summary>
        ProtocolKind Protocol { get; }

        /// <summary>
        /// Gets the relative server file path.
        /// </summary>
        string RelativeServerFilePath { get; }
    }
}
