namespace torneTec.Common.ContextMenuService.Com {
  using System.Runtime.InteropServices;
  using torneTec.Common.Core;

  #region Interfaces

  /// <summary>
  /// A COM callable interface to get events from the context menu.
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IDsContextMenuEvents {
    /// <summary>
    /// Notifies about the context menu to be shown.
    /// </summary>
    /// <param name="menu">Menu to be shown.</param>
    /// <param name="cancel">If true, the popup of the context menu will be canceled.</param>
    void MenuOpening(IDsContextMenu menu, ref bool cancel);

    /// <summary>
    /// Notifies about the context menu to be hided.
    /// </summary>
    /// <param name="menu">Menu to be hided.</param>
    void MenuClosed(IDsContextMenu menu);
  }

  /// <summary>
  /// A COM callable interface to manage the context menu privider.
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IDsContextMenuServiceEventSource {
    /// <summary>
    /// Connect a callback method to the ContextMenuService.
    /// </summary>
    /// <param name="events">Class implementing <see cref="T:torneTec.Common.ContextMenuService.Com.IDsContextMenuServiceEvents" />.</param>
    /// <returns>Returns a Cookie as identification</returns>
    int AdviseEvents(IDsContextMenuServiceEvents events);

    /// <summary>
    /// Disconnect a callback method from the ContextMenuService.
    /// </summary>
    /// <param name="cookie">Cookie to identify the connection.</param>
    void UnadviseEvents(int cookie);
  }

  /// <summary>
  /// A COM callable interface to retrieve events from the ContextMenuService.
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IDsContextMenuServiceEvents {
    /// <summary>
    /// Handles the MenuInitialized event.
    /// </summary>
    /// <param name="menu">The current menu.</param>
    void MenuInitialized(IDsContextMenu menu);
  }

  #endregion Interfaces
}
