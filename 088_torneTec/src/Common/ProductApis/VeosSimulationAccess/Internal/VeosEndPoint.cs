using Google.Protobuf.Collections;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Internal;

using System;
using System.Net;

/// <summary>
/// Stores information about an VEOS server
/// </summary>
/// <remarks>
/// It's immutable so we can return it to the API user without the danger to change something
/// </remarks>
internal sealed record VeosEndPoint : IVeosEndPoint
{
    // Fields were introduced because XML documentation of init-only properties generated errors in some readers.
    // As soon as these readers don't produce errors anymore, the properties can be changed back to simple declarations.
    private readonly string hostName = null!;
    /// <summary>
    /// Stays null, not empty, when an instance is created without setting it.
    /// </summary>
    private readonly string installationPath = null!;
    private readonly IPAddress ipAddress = null!;
    private readonly Version version = null!;

    /// <inheritdoc/>
    /// <remarks>
    /// Will be empty string for remote connections
    /// </remarks>
    public string HostName { get => hostName; init => hostName = value; }

    /// <inheritdoc/>
    /// <remarks>
    /// Will be empty string for remote connections
    /// </remarks>
    public string InstallationPath { get => installationPath; init => installationPath = value; }

    /// <inheritdoc/>
    public required IPAddress IpAddress { get => ipAddress; init => ipAddress = value; }

    /// <inheritdoc/>
    public bool IsLocal => IPAddress.IsLoopback(IpAddress);

    /// <inheritdoc/>
    public required Version Version { get => version; init => version = value; }
}
