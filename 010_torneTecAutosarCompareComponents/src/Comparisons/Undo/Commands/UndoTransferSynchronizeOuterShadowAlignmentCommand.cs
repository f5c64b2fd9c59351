/*
 * Undo-only command that runs the post-transfer synchronization of the outer shadow alignment on
 * the comparison found by index path. Redo does nothing.
 */
using torneTec.AutosarCompare.Core.Abstraction;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands {
    internal class UndoTransferSynchronizeOuterShadowAlignmentCommand : IndexBasedUndoCommand<Comparison> {
        public UndoTransferSynchronizeOuterShadowAlignmentCommand(IComparisonRoot root, Comparison comparison) : base(root, comparison) {
        }


        public override void Undo() {
            GetComparison().SynchronizeOuterShadowAlignmentAfterTransfer();
        }

        public override void Redo() {

        }
    }
}
