/*
 * Command that calls Swap on the root comparison for both Undo and Redo. It relies on swapping the
 * two sides twice returning to the starting state.
 */
using torneTec.AutosarCompare.Core.Undo;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands {
    internal class UndoRedoSwapCommand : UndoCommand {
        public AutosarRootComparison Root { get; }


        public UndoRedoSwapCommand(AutosarRootComparison root) {
            Root = root;
        }

        public override void Undo() {
            Root.Swap();
        }

        public override void Redo() {
            Root.Swap();
        }
    }
}
