#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace torneTec.Veos.Contracts.VeosConnectionService {

  #region Enums
  /// <summary>
  /// An enumeration representing the different kinds of a simulator request.
  /// </summary>
  internal enum RequestSimulatorRequestKind {
    /// <summary>
    /// Ignore this constant since it represents an uninitialized state.
    /// </summary>
    [pbr::OriginalName("REQUEST_SIMULATOR_REQUEST_KIND_UNSPECIFIED")] Unspecified = 0,
    /// <summary>
    /// This constant requests a simulator with no local application to register the local client.
    /// </summary>
    [pbr::OriginalName("REQUEST_SIMULATOR_REQUEST_KIND_PREPARE_FOR_LOCAL_CLIENT")] PrepareForLocalClient = 1,
    /// <summary>
    /// This constant requests a ready-to-run simulator.
    /// </summary>
    [pbr::OriginalName("REQUEST_SIMULATOR_REQUEST_KIND_COMPLETE")] Complete = 2,
  }

  #endregion
}

#endregion Designer generated code
