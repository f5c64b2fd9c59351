using System;
using System.Collections.Generic;
using torneTec.Common.ProductApis.VeosSimulationAccess.Simulation;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Internal;

/// <summary>
/// The result of an connect command
/// </summary>
internal sealed record ConnectResult : IConnectResult
{
    /// <summary>
    /// The endpoint where we are connected now
    /// </summary>
    /// <remarks>
    /// Important, because in the case of a local installation and the option to autoconnect
    /// we can't create instance of endpoint before
    /// </remarks>
    public required IVeosEndPoint EndPoint { get; init; }

    /// <inheritdoc/>
    public IExecutableApplication ExecutableApplication { get; init; } = default!;

    /// <inheritdoc/>
    public required IReadOnlyList<IFile> Files { get; init; }

    /// <inheritdoc/>
    public SimulationState State { get; init; } = default!;

    /// <inheritdoc/>
    public TimeSpan ElapsedRealTimeSinceSimulationStart { get; init; } = default;
}
