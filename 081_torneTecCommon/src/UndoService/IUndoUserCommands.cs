/*
 * Exposes the user-level undo and redo surface of the active stack to COM. It reports stack sizes
 * and the descriptions of pending actions, offers multi-step Undo and Redo, and raises change
 * events.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.Common.UndoService {
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [Description("User commands to undo and redo user actions.")]
  public interface IUndoUserCommands {

    int MaximalStackSize { [Description("Gets the maximal number of undo and redo actions.")] get; [Description("Sets the maximal number of undo and redo actions.")] set; }

    int UndoStackSize { [Description("Gets the number of currently undoable actions on the active undo stack.")] get; }

    int RedoStackSize { [Description(" the number of currently redoable actions on the active undo stack.")] get; }

    string CurrentUndoDescription { [Description("Gets the description of the currently undoable user action.")] get; }

    string CurrentRedoDescription { [Description("Gets the description of the currently redoable user action.")] get; }

    [Description("Gets a list of descriptions of currently undoable user actions.")]
    string[] GetUndoDescriptions(int count);

    [Description("Gets a list of descriptions of currently redoable user actions.")]
    string[] GetRedoDescriptions(int count);

    [Description("Undo given number of user actions.")]
    void Undo(int count);

    [Description("Redo given number of user actions.")]
    void Redo(int count);

    /// <summary>
    /// Both events carry plain EventArgs with no payload. A handler therefore re-reads the sizes
    /// and descriptions it needs after each notification, including after the active stack changes.
    /// </summary>
    event EventHandler<EventArgs> UserCommandsChangedHandler;
    event EventHandler<EventArgs> ActiveUndoStackChangedHandler;
  }
}
