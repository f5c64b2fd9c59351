#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace torneTec.Veos.Contracts.VeosConnectionService {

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
  }

  #endregion
}

#endregion Designer generated code
