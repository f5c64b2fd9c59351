using System.Runtime.InteropServices;

namespace torneTec.Common.Serialization
{
  /// <summary>
  /// Storage type behind a serialization stream.
  /// </summary>
  [ComVisible(true)]
  public enum StreamType
  {
    /// <summary>
    /// Undefined is zero so an unset field reads as no storage type.
    /// </summary>
    Undefined = 0,
    XML = 1,
    Registry = 2,
    CArchive = 3,
    INI = 4,
    Memory = 5
  }
}
