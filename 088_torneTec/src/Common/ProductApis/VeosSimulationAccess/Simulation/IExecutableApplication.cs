using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Simulation;

/// <summary>
/// An instance of this interface represents the VEOS component application which is part of a <see cref="ISimulation"/>.
/// </summary>
/// <remarks><para>
/// A VEOS component application can be loaded into a <see cref="ISimulation"/>.
/// </para></remarks>
public interface IExecutableApplication
{
    /// <summary>
    /// A single application can hold several processes, each with its own Kind, timing and
    /// features.
    /// </summary>
    IReadOnlyList<IApplicationProcess> ApplicationProcesses { get; }
    string Author { get; }
    DateTime BuildTime { get; }
    string Description { get; }
    string FilePath { get; }
    string Hash { get; }
    /// <summary>
    /// Id is a Guid and identifies the application. Name and FilePath are only descriptive.
    /// </summary>
    Guid Id { get; }
    string Name { get; }
}
