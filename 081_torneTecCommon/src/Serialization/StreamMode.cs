using System.Runtime.InteropServices;

namespace torneTec.Common.Serialization
{
  /// <summary>
  /// Access mode of a serialization stream.
  /// </summary>
  [ComVisible(true)]
  public enum StreamMode
  {
    /// <summary>
    /// Numeric values cross COM; never renumber existing entries.
    /// </summary>
    Closed = 0,
    Read = 1,
    ReadFromString = 2,
    Write = 3
  }
}
