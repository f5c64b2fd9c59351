#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace torneTec.Veos.Contracts.VeosConnectionService {

  #region Enums
  /// <summary>
  /// An enumeration representing the different message severities.
  /// </summary>
  internal enum MessageSeverity {
    /// <summary>
    /// Ignore this constant since it represents an uninitialized state.
    /// </summary>
    [pbr::OriginalName("MESSAGE_SEVERITY_UNSPECIFIED")] Unspecified = 0,
    /// <summary>
    /// This constant represents the message severity "INFO".
    /// </summary>
    [pbr::OriginalName("MESSAGE_SEVERITY_INFO")] Info = 1,
    /// <summary>
    /// This constant represents the message severity "WARNING".
    /// </summary>
    [pbr::OriginalName("MESSAGE_SEVERITY_WARNING")] Warning = 2,
    /// <summary>
    /// This constant represents the message severity "ERROR".
    /// </summary>
    [pbr::OriginalName("MESSAGE_SEVERITY_ERROR")] Error = 3,
    /// <summary>
    /// This constant represents the message severity "TRACE".
    /// </summary>
    [pbr::OriginalName("MESSAGE_SEVERITY_TRACE")] Trace = 4,
  }

  #endregion
}

#endregion Designer generated code
