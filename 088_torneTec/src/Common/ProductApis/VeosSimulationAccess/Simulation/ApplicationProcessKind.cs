using System;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Simulation;

/// <summary>
/// Specifies the kind of an application process.
/// </summary>
public enum ApplicationProcessKind
{
    /// <summary>
    /// The members have the same values as the wire ApplicationProcessKind enum, with Unknown as 0
    /// in the place of Unspecified. Keep both in the same order.
    /// </summary>
    Unknown,
    VEcu,
    Controller,
    Environment,
    AdaptiveVEcu,
    SimulatorExtension,
}
