using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Simulation;

/// <summary>
/// An instance of this interface represents the VEOS component application which is part of a <see cref="ISimulation"/>.
/// </summary>
/// <remarks><para>
/// An application process represents a VEOS component affiliated to an application which can be loaded into a <see cref="ISimulation"/>.
/// </para></remarks>
public interface IApplicationProcess
{
    /// <summary>
    /// ApplicationId is a uint, while the owning IExecutableApplication is identified by a Guid.
    /// </summary>
    uint ApplicationId { get; }
    string Author { get; }
    DateTime BuildTime { get; }
    string Description { get; }
    /// <summary>
    /// Drift and Offset are kept for each process, so processes of one application can differ in
    /// timing.
    /// </summary>
    Factor Drift { get; }
    /// <summary>
    /// The list is read-only. It may be empty when the component declares no features.
    /// </summary>
    IReadOnlyList<IApplicationProcessFeature> Features { get; }
    string Hash { get; }
    ApplicationProcessKind Kind { get; }
    string Name { get; }
    SimulationTime Offset { get; }
}
