namespace torneTec.Common.ProductApis.VeosSimulationAccess.Internal;

/// <summary>
/// Contains data of the current CLI client, like name of the host machine, process id, process name and user name of the currently
/// logged-in user.
/// </summary>
internal record ClientData
{
    /// <summary>
    /// Gets the host name of the machine that runs the CLI process.
    /// </summary>
    /// <value>The name of the machine.</value>
    public required string HostName { get; init; }

    /// <summary>
    /// Gets the id of the CLI process.
    /// </summary>
    /// <value>The process id.</value>
    public int ProcessId { get; init; }

    /// <summary>
    /// Gets the name of the CLI process.
    /// </summary>
    /// <value>The name of the process.</value>
    public required string ProcessName { get; init; }

    /// <summary>
    /// Gets the name of the currently logged-in user.
    /// </summary>
    /// <value>The username.</value>
    public required string UserName { get; init; }
}
