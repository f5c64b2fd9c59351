using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace torneTec.Common.Serialization
{
  // This interface provides information about the stream of the serializer.
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
  [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
  public interface IDSStreamInfo
  {
    /// <summary>
    /// Gives information about the current stream type.
    /// </summary>
    StreamType Type { get; }

    /// <summary>
    /// Stream version number.
    /// </summary>
    int StreamVersion { get; set; }

    /// <summary>
    /// Stream section version numnber.
    /// </summary>
    int CurrentSectionVersion { get; set; }

    /// <summary>
    /// The version depending data identifier for the version number.
    /// </summary>
    string VersionIdentifier { get; set; }
  }
}
