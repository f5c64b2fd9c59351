#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace torneTec.Veos.Contracts.VeosKernel {

  #region Enums
  /// <summary>
  /// An enumeration representing the different kinds of a message.
  /// </summary>
  internal enum MessageKind {
    /// <summary>
    /// Ignore this constant since it represents an uninitialized state.
    /// </summary>
    [pbr::OriginalName("MESSAGE_KIND_UNSPECIFIED")] Unspecified = 0,
    /// <summary>
    /// This constant represents the message kind "Submit".
    /// </summary>
    [pbr::OriginalName("MESSAGE_KIND_SUBMIT")] Submit = 1,
    /// <summary>
    /// This constant represents the message kind "SetRootContext".
    /// </summary>
    [pbr::OriginalName("MESSAGE_KIND_SET_ROOT_CONTEXT")] SetRootContext = 2,
    /// <summary>
    /// This constant represents the message kind "SetContext".
    /// </summary>
    [pbr::OriginalName("MESSAGE_KIND_SET_CONTEXT")] SetContext = 3,
    /// <summary>
    /// This constant represents the message kind "RemoveContext".
    /// </summary>
    [pbr::OriginalName("MESSAGE_KIND_REMOVE_CONTEXT")] RemoveContext = 4,
  }

  #endregion
}

#endregion Designer generated code
