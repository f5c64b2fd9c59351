/*
 * Links a project entry to an open script document. The item supplies its key and placement and
 * receives opened, modified, read-only and closed notifications.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.PythonInterpreter {
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IPythonScriptProjectItem {

    string DocumentKey { get; }

    string DocumentPlacement { get; }

    void OnDocumentOpened(IPythonScriptDocument document);

    void OnIsModifiedChanged();

    void OnIsReadOnlyChanged();

    void OnDocumentClosed();

  }
}
