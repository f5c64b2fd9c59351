/*
 * Holds two mirror-image commands that switch reference resolving on one side of the comparison
 * root. The first suspends resolving on Redo and resumes it on Undo. The second resumes on Redo
 * and suspends on Undo. Each command stores only the root and the side, so it acts on whatever
 * state that root has when it runs.
 */
using torneTec.AutosarCompare.Core.Undo;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands {
    #region Undo=>resume, redo=>suspend
    internal class UndoRedoSuspendReferenceResolvingCommand1 : UndoCommand {
        public IComparisonRoot Root { get; }

        public Side Side { get; }


        public UndoRedoSuspendReferenceResolvingCommand1(IComparisonRoot root, Side side) {
            Root = root;
            Side = side;
        }

        public override void Undo() {
            Root.ResumeReferenceResolving(Side);
        }

        public override void Redo() {
            Root.SuspendReferenceResolving(Side);
        }
    }
    #endregion

    #region Undo=>suspend, redo=>resume
    /// <summary>
    /// This is the inverse of the first command, so undoing it suspends resolving.
    /// </summary>
    internal class UndoRedoSuspendReferenceResolvingCommand2 : UndoCommand {
        public IComparisonRoot Root { get; }

        public Side Side { get; }


        public UndoRedoSuspendReferenceResolvingCommand2(IComparisonRoot root, Side side) {
            Root = root;
            Side = side;
        }

        public override void Undo() {
            Root.SuspendReferenceResolving(Side);
        }

        public override void Redo() {
            Root.ResumeReferenceResolving(Side);
        }
    }
    #endregion
}
