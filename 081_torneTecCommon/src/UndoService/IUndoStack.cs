/*
 * Declares an undo stack that groups added commands into recorded user actions. A stack can be
 * enabled or disabled and made active. Recording is started with a description, and it can be
 * stopped, suspended and resumed. The stack can be cleared, and it is shut down through Dispose.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.Common.UndoService {
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [Description("Undo stack recording and grouping commands.")]
  public interface IUndoStack : IDisposable {

    bool IsEnabled { [Description("Gets a value indicating whether undoing is enabled.")] get; [Description("Sets a value indicating whether undoing is enabled.")] set; }

    bool IsActive { [Description("Gets a value indicating whether this undo stack is active.")] get; [Description("Sets a value indicating whether this undo stack is active.")] set; }

    /// <summary>
    /// This property is read-only, so the recording state changes only through the recording
    /// methods below.
    /// </summary>
    bool IsRecording { [Description("Gets a value indicating whether some undo stack is recording commands.")] get; }

    [Description("Start recording of commands.")]
    void StartRecording(string description);

    [Description("Stop recording of commands.")]
    void StopRecording();

    [Description("Suspend recording of commands.")]
    void SuspendRecording();

    [Description("Resume recording of commands.")]
    void ResumeRecording();

    [Description("Add command to undo stack.")]
    void Add(IUndoCommand command);

    [Description("Clear the undo stack.")]
    void Clear();

    [Description("Shut down undo stack when done with it.")]
    new
    void Dispose();
  }
}
