namespace torneTec.Common.Core {
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// COM interface to notify about property changes.
  /// </summary>
  [Guid("C8DE318C-5413-4CB9-8DB6-BBBF5C3E29F4")]
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface INotifyPropertyChanged {
    /// <summary>
    /// Notification about property change.
    /// </summary>
    /// <param name="propertyName">Name of the changed property.</param>
    void PropertyChanged(string propertyName);
  }

  /// <summary>
  /// Interface for identification of objects.
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IUniqueKey {
    /// <summary>
    /// The key is a number that should be unique within the scope of the object (component, folder, or dataset group, etc.). The uniqueness is the responsibility of the component.
    /// </summary>
    ulong Key { get; }
  }

  /// <summary>
  /// Interface for sending events via COM.
  /// </summary>
  public interface INotifyPropertyChangedEvents {
    /// <summary>
    /// Event for COM.
    /// </summary>
    event PropertyChangedEventHandlerCOM PropertyChangedCOM;
  }

  /// <summary>
  /// Interface for torneTec to receive messages.
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IPropertyChangedReceiver {
    /// <summary>
    /// Event for torneTec.
    /// </summary>
    /// <param name="sender">Sender of the message.</param>
    /// <param name="propertyName">Name of the changed property.</param>
    void ClientPropertyChanged(object sender, string propertyName);
  }
}
