#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace torneTec.Veos.Contracts.VeosKernel {

  #region Enums
  /// <summary>
  /// An enumeration representing the different kinds of an additional file.
  /// </summary>
  internal enum AdditionalFileKind {
    /// <summary>
    /// Ignore this constant since it represents an undefined state.
    /// </summary>
    [pbr::OriginalName("ADDITIONAL_FILE_KIND_UNSPECIFIED")] Unspecified = 0,
    /// <summary>
    /// This constant represents the additional file "log file".
    /// </summary>
    [pbr::OriginalName("ADDITIONAL_FILE_KIND_LOG_FILE")] LogFile = 1,
  }

  #endregion
}

#endregion Designer generated code
