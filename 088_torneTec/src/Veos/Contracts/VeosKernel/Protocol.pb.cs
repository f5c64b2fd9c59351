#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace torneTec.Veos.Contracts.VeosKernel {

  #region Enums
  /// <summary>
  /// An enumeration representing the protocol to transport files.
  /// </summary>
  internal enum Protocol {
    /// <summary>
    /// Ignore this constant since it represents an uninitialized state.
    /// </summary>
    [pbr::OriginalName("PROTOCOL_UNSPECIFIED")] Unspecified = 0,
    /// <summary>
    /// This constant represents the FTP protocol.
    /// </summary>
    [pbr::OriginalName("PROTOCOL_FTP")] Ftp = 1,
    /// <summary>
    /// This constant represents the HTTP protocol.
    /// </summary>
    [pbr::OriginalName("PROTOCOL_HTTP")] Http = 2,
  }

  #endregion
}

#endregion Designer generated code
