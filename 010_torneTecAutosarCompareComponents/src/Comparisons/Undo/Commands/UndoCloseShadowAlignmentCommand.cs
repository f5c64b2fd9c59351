/*
 * Undo-only command that restores a closed shadow alignment by shadow-aligning the comparison with
 * its stored partner again. Both comparisons are found by index path when Undo runs.
 */
using System;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands {
    internal class UndoCloseShadowAlignmentCommand : IndexBasedUndoCommand<IAutosarObjectComparison, IAutosarObjectComparison> {
        public UndoCloseShadowAlignmentCommand(IComparisonRoot root, IAutosarObjectComparison comparison, IAutosarObjectComparison other) : base(root, comparison, other) {
            // A null partner is rejected here because Undo needs it in order to shadow-align.
            if(other == null) throw new ArgumentNullException(nameof(other));
        }


        public override void Undo() {
            IAutosarObjectComparison comparison = GetComparison();
            IAutosarObjectComparison other = GetOther();
            comparison.ShadowAlignWith(other);
        }

        public override void Redo() {

        }
    }
}
