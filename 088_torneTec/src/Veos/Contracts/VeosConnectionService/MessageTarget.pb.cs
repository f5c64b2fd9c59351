#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace torneTec.Veos.Contracts.VeosConnectionService {

  #region Enums
  /// <summary>
  /// An enumeration representing the targets for reporting a message.
  /// </summary>
  internal enum MessageTarget {
    /// <summary>
    /// Ignore this constant since it represents an uninitialized state.
    /// </summary>
    [pbr::OriginalName("MESSAGE_TARGET_UNSPECIFIED")] Unspecified = 0,
    /// <summary>
    /// This constant represents the message target "log file".
    /// </summary>
    [pbr::OriginalName("MESSAGE_TARGET_LOG_FILE")] LogFile = 1,
    /// <summary>
    /// This constant represents the message target "log view".
    /// </summary>
    [pbr::OriginalName("MESSAGE_TARGET_LOG_VIEW")] LogView = 2,
  }

  #endregion
}

#endregion Designer generated code
