using System.Diagnostics.CodeAnalysis;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Simulation;

/// <summary>
/// Specifies the kind of a VEOS <see cref="ISimulation"/> setting.
/// </summary>
public enum SimulationSetting
{
    /// <summary>
    /// Each member other than Unknown corresponds to exactly one Set method on ISimulationSettings.
    /// Add a member whenever a setter is added.
    /// </summary>
    Unknown,
    PauseTime,
    StepTime,
    StopTime,
    AccelerationFactor,
    IsBusLoggingEnabled,
    IsSimulationLoggingEnabled,
    IsXcpLoggingEnabled,
    IsEventTracingEnabled,
}
