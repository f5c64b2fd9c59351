#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace torneTec.Veos.Contracts.VeosKernel {

  #region Enums
  /// <summary>
  /// An enumeration representing the kinds of a VEOS application process.
  /// </summary>
  internal enum ApplicationProcessKind {
    /// <summary>
    /// Ignore this constant since it represents an uninitialized state.
    /// </summary>
    [pbr::OriginalName("APPLICATION_PROCESS_KIND_UNSPECIFIED")] Unspecified = 0,
    /// <summary>
    /// This constant represents a VECU virtual application process.
    /// </summary>
    [pbr::OriginalName("APPLICATION_PROCESS_KIND_V_ECU")] VEcu = 1,
    /// <summary>
    /// This constant represents a real application process.
    /// </summary>
    [pbr::OriginalName("APPLICATION_PROCESS_KIND_CONTROLLER")] Controller = 2,
    /// <summary>
    /// This constant represents an environment application process.
    /// </summary>
    [pbr::OriginalName("APPLICATION_PROCESS_KIND_ENVIRONMENT")] Environment = 3,
    /// <summary>
    /// This constant represents an AUTOSAR adaptive VECU virtual application process.
    /// </summary>
    [pbr::OriginalName("APPLICATION_PROCESS_KIND_ADAPTIVE_V_ECU")] AdaptiveVEcu = 4,
    /// <summary>
    /// This constant represents a simulator extensions application process.
    /// </summary>
    [pbr::OriginalName("APPLICATION_PROCESS_KIND_SIMULATOR_EXTENSION")] SimulatorExtension = 5,
  }

  #endregion
}

#endregion Designer generated code
