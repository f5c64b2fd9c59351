using System;
using System.Runtime.InteropServices;


namespace torneTec.Common.WindowServices {
  /// <summary>
  /// Window service for dialog ownership.
  /// </summary>
  /// <remarks>Use this interface to get the message and owner window for dialogs.
  /// The notification messages will be send to the default owner window. This Window will be set to foreground if
  /// a notification arrives and the user will it pass to the notification window.</remarks>
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IOwnerWindowProvider {
    /// <summary>
    /// Gets the default owner window handle. 
    /// </summary>
    /// <remarks>If the environment of the tool is ConfigurationDesk this function will return the notification handle of the client.
    /// If the tool is operationg outside of ConfigurationDesk, this function will return the handle of the default client application (you can send message to this window.</remarks>
    /// <returns>the handle of the window (0 if no window is available)</returns>
    IntPtr GetDefaultOwnerWindowHandle();
  }
}
