#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace torneTec.Veos.Contracts.VeosConnectionService {

  #region Enums
  /// <summary>
  /// An enumeration representing the different statuses regarding the simulator.
  /// </summary>
  internal enum RequestSimulatorResponseStatus {
    /// <summary>
    /// Ignore this constant since it represents an uninitialized state.
    /// </summary>
    [pbr::OriginalName("REQUEST_SIMULATOR_RESPONSE_STATUS_UNSPECIFIED")] Unspecified = 0,
    /// <summary>
    /// This constant represents simulator with no local application prepared to register the local client.
    /// </summary>
    [pbr::OriginalName("REQUEST_SIMULATOR_RESPONSE_STATUS_PREPARED_FOR_LOCAL_CLIENT")] PreparedForLocalClient = 1,
    /// <summary>
    /// This constant represents a ready-to-run simulator.
    /// </summary>
    [pbr::OriginalName("REQUEST_SIMULATOR_RESPONSE_STATUS_COMPLETED")] Completed = 2,
  }

  #endregion
}

#endregion Designer generated code
