namespace torneTec.Common.Interop {
  using System.ComponentModel;
  using System.Runtime.InteropServices;

  /// <summary>
  /// This interface serves as base interface to exchange managed objects via COM.
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [Description("Handle to exchange managed objects via COM.")]
  public interface IManagedObjectHandle {
    /// <summary>
    /// Native reference to a managed object.
    /// </summary>
    [ComVisible(false)]
    object ManagedObject { get; set; }
  }
}
