using System.Runtime.InteropServices;

namespace torneTec.Common.TimeCursor {
  /// <summary> This service is used to exchange information about the Time Cursor with external tools. </summary>
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [ComVisible(true)]
  public interface ITimeCursorServiceCOM {
    /// <summary> Notifies about changed time cursor position. </summary>
    /// <param name="sender"> Sender of the event. </param>
    void TimeCursorPositionChanged(object sender, double oldPosition, double newPosition);

    /// <summary> This event occurs at the beginning of the notification period,
    /// that is, before applying a new time cursor position. </summary>
    void BeginNotificationTimeCursorPositionChanged(object sender);

    /// <summary> This event occurs at the end of the notification period,
    /// that is, after applying a new time cursor position. </summary>
    void EndNotificationTimeCursorPositionChanged(object sender);

    /// <summary> Notifies about changed time cursor state (active/inactive). </summary>
    void TimeCursorStateChanged(object sender, bool isEnabled);
  }
}
