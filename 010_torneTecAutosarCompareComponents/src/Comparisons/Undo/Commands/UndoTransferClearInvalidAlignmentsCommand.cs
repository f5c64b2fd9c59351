/*
 * Undo-only command that recursively clears the alignments of the object comparison found by index
 * path. It registers with the initializer through its base class, and Redo does nothing.
 */
using torneTec.AutosarCompare.Core.Abstraction;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands {
    internal class UndoTransferClearInvalidAlignmentsCommand : InitializableIndexBasedUndoCommand<AutosarObjectComparison> {
        public UndoTransferClearInvalidAlignmentsCommand(IComparisonRoot root, AutosarObjectComparison comparison, Initializer initializer) : base(root, comparison, initializer) {
        }

        public override void Undo() {
            GetComparison().ClearAlignmentsRecursively();
        }

        public override void Redo() {

        }
    }
}
