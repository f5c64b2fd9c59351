/*
 * Defines a reversible state change for the undo service. Undo and Redo revert and reapply the
 * change, and OnNextAdd is a notification hook invoked when a later command is added.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.Common.UndoService {
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [Description("Command interface which can undo and redo a state change.")]
  public interface IUndoCommand {

    [Description("Undo state change.")]
    void Undo();

    [Description("Redo state change.")]
    void Redo();

    [Description("Is called by the undo service once a new command has been added to some stack.")]
    void OnNextAdd();
  }
}
