using System.Diagnostics.CodeAnalysis;

namespace torneTec.Common.TimeCursor {
  /// <summary> A method that will handle an event. </summary>
  /// <param name="sender"> The source of the event. </param>
  /// <param name="oldPosition"> The time cursor position before value was changed. </param>
  /// <param name="newPosition"> The time cursor position after value was changed. </param>
  public delegate void TimeCursorPositionEventHandler(object sender, double oldPosition, double newPosition);

  /// <summary> A method that will handle an event. </summary>
  /// <param name="sender"> The source of the event. </param>
  public delegate void TimeCursorEventHandler(object sender);

  /// <summary> A method that will handle an event. </summary>
  /// <param name="sender"> The source of the event. </param>
  [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "bool", Justification="API consistant")]
  public delegate void TimeCursorStateChangedEventHandler(object sender, bool isEnabled);
}
