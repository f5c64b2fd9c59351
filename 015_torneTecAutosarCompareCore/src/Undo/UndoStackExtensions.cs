/*
 * Wraps StartRecording and StopRecording of an undo stack in a disposable, so a using block
 * records everything done inside it under one description.
 */
using torneTec.Common.UndoService;
using System;

namespace torneTec.AutosarCompare.Core.Undo;

public static class UndoStackExtensions
{
    public static IDisposable Record(this IUndoStack undoStack, string description)
    {
        return new RecordMonitor(undoStack, description);
    }

    private class RecordMonitor : IDisposable
    {
        private IUndoStack? undoStack;

        public RecordMonitor(IUndoStack undoStack, string description)
        {
            this.undoStack = undoStack;
            this.undoStack.StartRecording(description);
        }

        /// <summary>
        /// Dispose must run exactly once, and it drops the stack reference after stopping the
        /// recording.
        /// </summary>
        public void Dispose()
        {
            undoStack!.StopRecording();
            undoStack = null;
        }
    }
}
