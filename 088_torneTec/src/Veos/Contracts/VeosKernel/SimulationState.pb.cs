#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace torneTec.Veos.Contracts.VeosKernel {

  #region Enums
  /// <summary>
  /// An enumeration representing the kinds of a VEOS simulation state.
  /// </summary>
  internal enum SimulationState {
    /// <summary>
    /// Ignore this constant since it represents an uninitialized state.
    /// </summary>
    [pbr::OriginalName("SIMULATION_STATE_UNSPECIFIED")] Unspecified = 0,
    /// <summary>
    /// This constant represents the state "Unloaded".
    /// </summary>
    [pbr::OriginalName("SIMULATION_STATE_UNLOADED")] Unloaded = 1,
    /// <summary>
    /// This constant represents the state "PreLoaded".
    /// </summary>
    [pbr::OriginalName("SIMULATION_STATE_PRE_LOADED")] PreLoaded = 2,
    /// <summary>
    /// This constant represents the state "Stopped".
    /// </summary>
    [pbr::OriginalName("SIMULATION_STATE_STOPPED")] Stopped = 3,
    /// <summary>
    /// This constant represents the state "Running"
    /// </summary>
    [pbr::OriginalName("SIMULATION_STATE_RUNNING")] Running = 4,
    /// <summary>
    /// This constant represents the state "Paused".
    /// </summary>
    [pbr::OriginalName("SIMULATION_STATE_PAUSED")] Paused = 5,
    /// <summary>
    /// This constant represents the state "Terminated".
    /// </summary>
    [pbr::OriginalName("SIMULATION_STATE_TERMINATED")] Terminated = 6,
    /// <summary>
    /// This constant represents the state "Unloading".
    /// </summary>
    [pbr::OriginalName("SIMULATION_STATE_UNLOADING")] Unloading = 7,
    /// <summary>
    /// This constant represents the state "PreLoading".
    /// </summary>
    [pbr::OriginalName("SIMULATION_STATE_PRE_LOADING")] PreLoading = 8,
    /// <summary>
    /// This constant represents the state "Loading".
    /// </summary>
    [pbr::OriginalName("SIMULATION_STATE_LOADING")] Loading = 9,
    /// <summary>
    /// This constant represents the state "Stopping".
    /// </summary>
    [pbr::OriginalName("SIMULATION_STATE_STOPPING")] Stopping = 10,
    /// <summary>
    /// This constant represents the state "Starting".
    /// </summary>
    [pbr::OriginalName("SIMULATION_STATE_STARTING")] Starting = 11,
    /// <summary>
    /// This constant represents the state "Continuing".
    /// </summary>
    [pbr::OriginalName("SIMULATION_STATE_CONTINUING")] Continuing = 12,
    /// <summary>
    /// This constant represents the state "Pausing".
    /// </summary>
    [pbr::OriginalName("SIMULATION_STATE_PAUSING")] Pausing = 13,
    /// <summary>
    /// This constant represents the state "Terminating".
    /// </summary>
    [pbr::OriginalName("SIMULATION_STATE_TERMINATING")] Terminating = 14,
  }

  #endregion
}

#endregion Designer generated code
