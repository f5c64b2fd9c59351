using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace torneTec.Common.TimeCursor {
  /// <summary> Service to hold position of time cursor and to notify about the changes. </summary>
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface ITimeCursorService {
    /// <summary> Gets or sets a value indicating whether the time cursor is enabled. </summary>
    [SuppressMessage("Microsoft.Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "bool", Justification = "COM API")]
    bool IsTimeCursorEnabled { get; set; }

    /// <summary> Gets or sets the time cursor position. </summary>
    double TimeCursorPosition { get; set; }

    /// <summary> Notifies about changed time cursor position. This event is the only synchronous one. </summary>
    event TimeCursorPositionEventHandler TimeCursorPositionChanged;

    /// <summary> This event occurs at the beginning of the notification period, that is, before applying a new time cursor position. </summary>
    event TimeCursorEventHandler BeginNotificationTimeCursorPositionChanged;

    /// <summary> This event occurs at the end of the notification period, that is, after applying a new time cursor position. </summary>
    event TimeCursorEventHandler EndNotificationTimeCursorPositionChanged;

    /// <summary> Notifies about changed time cursor state (active/inactive). </summary>
    event TimeCursorStateChangedEventHandler TimeCursorStateChanged;
  }
}
