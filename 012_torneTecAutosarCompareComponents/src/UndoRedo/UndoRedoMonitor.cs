/*
 * Wraps one undoable change of a comparison view model in a named undo recording. The constructor
 * opens the recording and adds the focus and begin-update commands. Dispose must be called after
 * the changes are made; it adds the matching commands and closes the recording.
 */
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.ComparisonViewer.ViewModel;
using torneTec.AutosarCompare.Core.Undo;
using System;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.UndoRedo
{
    internal class UndoRedoMonitor : IDisposable
    {
        private readonly IDisposable recording;
        private readonly IUndoRoot undoRoot;
        private readonly ComparisonViewModel comparisonViewModel;
        private readonly BeginDataUpdateOnUndoCommand beginDataUpdateOnUndoCommand;

        public UndoRedoMonitor(ComparisonViewModel comparisonViewModel, string description)
        {
            this.comparisonViewModel = comparisonViewModel;

            var beginDataUpdateOnRedoCommand = new BeginDataUpdateOnRedoCommand(comparisonViewModel);

            this.undoRoot = comparisonViewModel.GetUndoRoot();
            this.beginDataUpdateOnUndoCommand = new BeginDataUpdateOnUndoCommand(comparisonViewModel);
            // The two begin-update commands are linked both ways. Whichever of them runs first in
            // a replay sets the wait cursor and calls BeginDataUpdate, and the other ends the
            // update and clears the cursor. This keeps the recorded changes inside one data update
            // in either direction.
            this.beginDataUpdateOnUndoCommand.BeginDataUpdateOnRedoCommand = beginDataUpdateOnRedoCommand;
            beginDataUpdateOnRedoCommand.BeginDataUpdateOnUndoCommand = this.beginDataUpdateOnUndoCommand;

            this.recording = this.undoRoot.UndoStack.Record(description);

            this.undoRoot.UndoStack.Add(new SelectAfterUndoCommand(this.comparisonViewModel));

            // Undo/Redo Logic BeginDataUpdate follows as this item will be executed either
            // on undo all or on redo all, it doesn't matter.
            this.undoRoot.UndoStack.Add(beginDataUpdateOnRedoCommand);
        }

        public void Dispose()
        {
            this.undoRoot.UndoStack.Add(this.beginDataUpdateOnUndoCommand);
            // Created after the changes, this captures the focus as it is now, climbing to the
            // nearest surviving ancestor if needed.
            this.undoRoot.UndoStack.Add(new SelectAfterRedoCommand(this.comparisonViewModel));

            this.recording.Dispose();
        }
    }
}
