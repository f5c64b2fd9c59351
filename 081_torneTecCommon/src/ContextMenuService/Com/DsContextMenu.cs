namespace torneTec.Common.ContextMenuService.Com {
  using System.Runtime.InteropServices;

  /// <summary>
  /// A COM callable interface of a context menu that the ContextMenuService hands to its events.
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IDsContextMenu {
  }

  /// <summary>
  /// A COM callable interface of a menu button.
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IDsMenuButton {
  }

  /// <summary>
  /// A COM callable interface of the context in which a menu button is called.
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IDsMenuContext {
  }
}
