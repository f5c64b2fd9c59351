/*
 * Immutable record describing an executable application file and the processes it contains,
 * exposed through IExecutableApplication. Equality compares members by value, except the process
 * list.
 */
using System;
using System.Collections.Generic;
using torneTec.Common.ProductApis.VeosSimulationAccess.Simulation;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Simulation;

internal sealed record ExecutableApplication : IExecutableApplication
{
    /// <summary>
    /// Required and without a default, unlike ApplicationProcess.Features, so every initializer
    /// must supply a list.
    /// </summary>
    public required IReadOnlyList<IApplicationProcess> ApplicationProcesses { get; init; }

    public required string Author { get; init; }

    public DateTime BuildTime { get; init; }

    public required string Description { get; init; }

    public required string FilePath { get; init; }

    public required string Hash { get; init; }

    public Guid Id { get; init; }

    public required string Name { get; init; }
}
