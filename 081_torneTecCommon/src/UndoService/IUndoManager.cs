/*
 * Entry point to the undo service over COM. It creates undo stacks, exposes the shared user
 * command surface, and lets a legacy IUndoUserCommands implementation be switched in and out.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.Common.UndoService {
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [Description("Access services of the undo manager.")]
  public interface IUndoManager {

    [Description("Create new undo stack.")]
    IUndoStack CreateStack();

    IUndoUserCommands Commands { [Description("Gets the user command interface.")] get; }

    /// <summary>
    /// Hand the same instance to DeactivateLegacyStack that was passed here.
    /// </summary>
    [Description("Activate legacy undo stack.")]
    void ActivateLegacyStack(IUndoUserCommands legacyCommands);

    [Description("Deactivate legacy undo stack if it currently is active.")]
    void DeactivateLegacyStack(IUndoUserCommands legacyCommands);
  }
}
