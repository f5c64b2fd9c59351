#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace torneTec.Veos.Contracts.VeosKernel {

  #region Enums
  /// <summary>
  /// An enumeration representing the different kinds of a fault.
  /// </summary>
  internal enum FaultKind {
    /// <summary>
    /// Ignore this constant since it represents an uninitialized state.
    /// </summary>
    [pbr::OriginalName("FAULT_KIND_UNSPECIFIED")] Unspecified = 0,
    /// <summary>
    /// This constant represents the state that no fault occured.
    /// </summary>
    [pbr::OriginalName("FAULT_KIND_OK")] Ok = 1,
    /// <summary>
    /// This constant represents the state that a connection fault occured.
    /// </summary>
    [pbr::OriginalName("FAULT_KIND_ERROR")] Error = 2,
    /// <summary>
    /// This constant represents the state that the command is not running in the appropriate operating mode.
    /// </summary>
    [pbr::OriginalName("FAULT_KIND_ACCESS_RESTRICTION")] AccessRestriction = 3,
    /// <summary>
    /// This constant represents the state that the command cannot be executed in the current simulation state.
    /// </summary>
    [pbr::OriginalName("FAULT_KIND_INVALID_SIMULATION_STATE")] InvalidSimulationState = 4,
    /// <summary>
    /// This constant represents the state that the command cannot be executed with the given simulation property value.
    /// </summary>
    [pbr::OriginalName("FAULT_KIND_INVALID_SIMULATION_SETTING")] InvalidSimulationSetting = 5,
    /// <summary>
    /// This constant represents the state that the command cannot be executed with the given application process setting.
    /// </summary>
    [pbr::OriginalName("FAULT_KIND_INVALID_APPLICATION_PROCESS_SETTING")] InvalidApplicationProcessSetting = 6,
    /// <summary>
    /// This constant represents the state that the command cannot be executed with the given OSA file.
    /// </summary>
    [pbr::OriginalName("FAULT_KIND_INVALID_OSA_FILE")] InvalidOsaFile = 7,
    /// <summary>
    /// This constant represents the state that the command aborted because the simulation is in termination process.
    /// </summary>
    [pbr::OriginalName("FAULT_KIND_SIMULATION_TERMINATED")] SimulationTerminated = 8,
    /// <summary>
    /// This constant represents the state that another exclusive command is pending.
    /// </summary>
    [pbr::OriginalName("FAULT_KIND_PENDING_COMMAND")] PendingCommand = 9,
    /// <summary>
    /// This constant represents the state that the client is not connected.
    /// </summary>
    [pbr::OriginalName("FAULT_KIND_NOT_CONNECTED")] NotConnected = 10,
  }

  #endregion
}

#endregion Designer generated code
