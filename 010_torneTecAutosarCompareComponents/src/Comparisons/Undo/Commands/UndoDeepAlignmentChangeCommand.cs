/*
 * Undo-only command that restores a deep alignment snapshot of a comparison. The snapshot is
 * created uninitialized, and the command registers itself with the initializer. The snapshot's
 * content is therefore taken when the initializer calls Initialize, not at construction.
 */
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Snapshots;
using torneTec.AutosarCompare.Core.Undo;
using torneTec.AutosarCompare.Core.Abstraction;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands {
    internal class UndoDeepAlignmentChangeCommand : UndoCommand, IInitializable {
        public DeepAlignmentSnapshot AlignmentSnapshot { get; }

        public UndoDeepAlignmentChangeCommand(IComparisonRoot root, IComparison comparison, Initializer initializer) {
            AlignmentSnapshot = new DeepAlignmentSnapshot(root, comparison, initialize: false);
            initializer.Add(this);
        }

        public void Initialize() {
            AlignmentSnapshot.Initialize();
        }

        public override void Undo() {
            AlignmentSnapshot.Restore();
        }

        public override void Redo() {

        }
    }
}
