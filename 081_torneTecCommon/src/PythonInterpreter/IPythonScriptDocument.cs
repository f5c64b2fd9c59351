/*
 * Declares the COM view of an open Python script document. It exposes its state flags, placement
 * and path, and lets callers close, save or activate it or report a rename.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.PythonInterpreter {
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IPythonScriptDocument {
    bool IsActive { get; }
   
    bool IsModified { get; }

    bool IsReadOnly { get; }

    string DocumentPlacement { get; }
    
    string FullPath { get; }

    object AutomationFacade { [return:MarshalAs(UnmanagedType.IDispatch)] get; }

    bool Close(SaveBehavior saveBehavior);

    bool Save(SaveBehavior saveBehavior);

    void Activate();

    void OnFileRenamed(string fullPath);
  }

  /// <summary>
  /// PromptSaveChanges is explicitly 0, and the later members follow as 1, 2 and 3; COM callers
  /// pass these integers.
  /// </summary>
  [ComVisible(true)]
  public enum SaveBehavior {
    PromptSaveChanges = 0,
    SaveChanges,
    SilentlySaveChanges,
    NoSaveChanges
  }
}
