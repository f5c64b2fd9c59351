namespace torneTec.Common.ProductApis.VeosSimulationAccess.Internal;

/// <summary>
/// Stores information about an created log file
/// </summary>
internal sealed record FileInformation : IFile
{
    /// <summary>
    /// The file type
    /// </summary>
    /// <value>
    /// One of the <see cref="FileKind"/> enum.
    /// </value>
    public FileKind FileKind { get; init; }

    /// <summary>
    /// The absolute path from the PC where VEOS CC 4.0 is installed
    /// </summary>
    public required string FullServerFilePath { get; init; }

    /// <summary>
    /// The port where the file stream is available from the VEOS server
    /// </summary>
    public int Port { get; init; } = 0;

    /// <summary>
    /// The protocol of the <see cref="FileInformation.Port"/> property
    /// </summary>
    public ProtocolKind Protocol { get; init; }

    /// <summary>
    /// The path from the root of the platform. 
    /// </summary>
    /// <remarks>
    /// If the application is a simulation the file base directory of the platform is used (default: veos/Files)
    /// </remarks>
    /// <example>
    /// SimTime.sdf
    /// </example>
    public required string RelativeServerFilePath { get; init; }
}
