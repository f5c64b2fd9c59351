namespace torneTec.Common.Core {
  using System.Runtime.InteropServices;

  /// <summary>
  /// Implements a delegate to transport PropertyChanged events .
  /// </summary>
  /// <param name="sender">Sender of the event.</param>
  /// <param name="propertyName">Name of the changed property.</param>
  public delegate void PropertyChangedEventHandlerCOM(object sender, string propertyName);

  /// <summary>
  /// Interface to handle PropertyChanged events via COM.
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface INotifyPropertyChangedCOMEvents {
    /// <summary>
    /// Called if a property changes.
    /// </summary>
    /// <param name="sender">Sender of the event.</param>
    /// <param name="propertyName">Name of the changed property.</param>
    void PropertyChangedCOM([MarshalAs(UnmanagedType.IUnknown)] object sender, string propertyName);
  }
}
