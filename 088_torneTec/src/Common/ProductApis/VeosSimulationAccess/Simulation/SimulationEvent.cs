using System.Diagnostics.CodeAnalysis;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Simulation;

/// <summary>
/// Specifies the kind of a VEOS simulation event.
/// </summary>
public enum SimulationEvent
{
    /// <summary>
    /// There is no Unknown member, so default(SimulationEvent) is Continued.
    /// </summary>
    Continued,
    Continuing,
    Loaded,
    Loading,
    Paused,
    Pausing,
    PreLoaded,
    PreLoading,
    Started,
    Starting,
    Stopped,
    Stopping,
    Terminated,
    Terminating,
    Unloaded,
    Unloading,
}
