/*
 * Undo-only command that takes a deep ignore snapshot of a comparison at construction and restores
 * it on Undo. Unlike the alignment command, it has no deferred initialization.
 */
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Snapshots;
using torneTec.AutosarCompare.Core.Undo;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands {
    internal class UndoDeepIgnoreChangeCommand : UndoCommand {
        public DeepIgnoreSnapshot IgnoreSnapshot { get; }

        public UndoDeepIgnoreChangeCommand(IComparisonRoot root, IComparison comparison) {
            IgnoreSnapshot = new DeepIgnoreSnapshot(root, comparison);
        }

        public override void Undo() {
            IgnoreSnapshot.Restore();
        }

        public override void Redo() {

        }
    }
}
