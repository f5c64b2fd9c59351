#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace torneTec.Veos.Contracts.VeosKernel {

  #region Enums
  /// <summary>
  /// An enumeration representing the client access level.
  /// </summary>
  internal enum AccessLevel {
    /// <summary>
    /// Ignore this constant since it represents an uninitialized state.
    /// </summary>
    [pbr::OriginalName("ACCESS_LEVEL_UNSPECIFIED")] Unspecified = 0,
    /// <summary>
    /// This constant represents the access level "Basic".
    /// </summary>
    [pbr::OriginalName("ACCESS_LEVEL_BASIC")] Basic = 1,
    /// <summary>
    /// This constant represents the access level "Shared".
    /// </summary>
    [pbr::OriginalName("ACCESS_LEVEL_SHARED")] Shared = 2,
    /// <summary>
    /// This constant represents the access level "Exclusive".
    /// </summary>
    [pbr::OriginalName("ACCESS_LEVEL_EXCLUSIVE")] Exclusive = 3,
  }

  #endregion
}

#endregion Designer generated code
