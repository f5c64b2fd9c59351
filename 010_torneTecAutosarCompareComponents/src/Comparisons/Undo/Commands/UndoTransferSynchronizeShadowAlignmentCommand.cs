/*
 * Undo-only command that runs the post-transfer shadow alignment synchronization on the object
 * comparison found by index path. Unlike the outer variant, it registers with an initializer
 * through its base class.
 */
using torneTec.AutosarCompare.Core.Abstraction;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands {
    internal class UndoTransferSynchronizeShadowAlignmentCommand : InitializableIndexBasedUndoCommand<AutosarObjectComparison> {
        public UndoTransferSynchronizeShadowAlignmentCommand(IComparisonRoot root, AutosarObjectComparison comparison, Initializer initializer) : base(root, comparison, initializer) {
        }


        public override void Undo() {
            GetComparison().SynchronizeShadowAlignmentAfterTransfer();
        }

        public override void Redo() {

        }
    }
}
