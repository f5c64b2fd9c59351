namespace torneTec.Common.ContextMenuService.Com {
  using System.Runtime.InteropServices;
  using torneTec.Common.Core;

  #region Interfaces

  /// <summary>
  /// A COM callable interface to get events from a menu button.
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IDsMenuButtonEvents {
    /// <summary>
    /// This method is called when the menu button is clicked.
    /// </summary>
    /// <param name="button">Menu button of the clicked button.</param>
    /// <param name="context">Context of the calling menu button.</param>
    void Execute(IDsMenuButton button, IDsMenuContext context);

    /// <summary>
    /// This method is called when the state of a menu button was changed.
    /// The state information is not cached from the last call, so you should set values in the properties "Selected", "Checked", "Enabled" and "Visible". 
    /// Otherwise all properties keep the valued of the last call of the current button.
    /// </summary>
    /// <param name="button">Menu button calling this delegate.</param>
    /// <param name="context">Context of the calling menu button.</param>
    void UpdateState(IDsMenuButton button, IDsMenuContext context);

  }

  /// <summary>
  /// A COM callable interface to manage callbacks methods of a menu button.
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IDsMenuButtonEventSource {
    /// <summary>
    /// Connect a callback method to this menu button.
    /// </summary>
    /// <param name="events">Class implementing <see cref="T:torneTec.Common.ContextMenuService.Com.IDsMenuButtonEvents" />.</param>
    void AdviseEvents(IDsMenuButtonEvents events);

    /// <summary>
    /// Disconnect a callback method from this menu button.
    /// </summary>
    void UnadviseEvents();
  }

  #endregion Interfaces
}
