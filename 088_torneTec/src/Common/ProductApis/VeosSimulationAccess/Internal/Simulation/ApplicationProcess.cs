/*
 * Immutable data record for one application process in a simulation, exposed through
 * IApplicationProcess. Required strings must be set in the object initializer; value-type members
 * default when omitted.
 */
using System;
using System.Collections.Generic;
using torneTec.Common.ProductApis.VeosSimulationAccess.Simulation;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Simulation;

internal sealed record ApplicationProcess : IApplicationProcess
{
    public uint ApplicationId { get; init; }

    public required string Author { get; init; }

    public DateTime BuildTime { get; init; }

    public required string Description { get; init; }

    public Factor Drift { get; init; }

    /// <summary>
    /// Defaults to the shared empty array, so a process built without features has an empty,
    /// non-null list. Record equality compares this list by reference.
    /// </summary>
    public IReadOnlyList<IApplicationProcessFeature> Features { get; init; } = Array.Empty<IApplicationProcessFeature>();

    public required string Hash { get; init; }

    public ApplicationProcessKind Kind { get; init; }

    public required string Name { get; init; }

    public SimulationTime Offset { get; init; }
}
