namespace torneTec.Common.IdleProcessing {
  using System.Runtime.InteropServices;

  #region Interfaces

  /// <summary>
  /// A COM callable interface that specifies method members supported by an Idle object.
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IIdleProcessingEvents {
    /// <summary>
    /// Called when the current application is idle processing messages.
    /// </summary>
    bool DoIdleWork(int countIdleLoops);
  }

  /// <summary>
  /// A COM callable interface that provides methods for managing an IdleProcessing provider.
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IIdleProcessingEventSource {
    /// <summary>
    /// Connect a callback method to the HTMLView. 
    /// </summary>
    /// <param name="events">The event sink to request IdleProcessingEvents from.</param>
    /// <returns>Cookie to identify connection (=1, on success).</returns>
    int AdviseIdleProcessingEvents(IIdleProcessingEvents events);

    /// <summary>
    /// Disconnect a callback method from the HTMLView.
    /// </summary>
    /// <param name="cookie">Cookie to identify connection (=1, on success).</param>
    void UnadviseIdleProcessingEvents(int cookie);
  }

  #endregion Interfaces
}
