using System.Diagnostics.CodeAnalysis;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Simulation;

/// <summary>
/// Specifies the kind of a VEOS <see cref="ISimulation"/> state.
/// </summary>
public enum SimulationState
{
    /// <summary>
    /// The members follow the wire SimulationState enum value for value, with Unknown at 0 in the
    /// place of Unspecified. Stable states come first and transitional states after Terminated.
    /// </summary>
    Unknown,
    Unloaded,
    PreLoaded,
    Stopped,
    Running,
    Paused,
    Terminated,
    Unloading,
    PreLoading,
    Loading,
    Stopping,
    Starting,
    Continuing,
    Pausing,
    Terminating,
}
