using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.Common.Serialization {
  /// <summary>
  /// Test cookie for debugging and testing.
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [SuppressMessage("Microsoft.Design", "CA1049:DoNotDeclareVisibleInstanceFieldsOrteInternalInstanceFieldsInPublicTypes")]
  public interface IDSSerializeDebug {

    /// <summary>
    /// Sets the trace cookie.
    /// </summary>
    void StartTracing(string sessionID, bool createDebugOutput);

    /// <summary>
    /// Clears the trace cookie.
    /// </summary>
    void FinishTracing(string sessionID);

    /// <summary>
    /// Gets the number of open sections.
    /// </summary>
    int GetSectionBalance(string sessionID);

    /// <summary>
    /// Gets the full section path.
    /// </summary>
    string GetSectionPath(string sessionID);
  }

}
