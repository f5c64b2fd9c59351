/*
 * Undo-only command that recursively clears the alignments of the comparison found by index path.
 * The stored IAutosarObjectComparison must be a Comparison, or the cast in Undo throws.
 */
namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands {
    internal class UndoCloseShadowAlignmentPrepareCommand : IndexBasedUndoCommand<IAutosarObjectComparison> {
        public UndoCloseShadowAlignmentPrepareCommand(IComparisonRoot root, IAutosarObjectComparison comparison) : base(root, comparison) {
        }


        public override void Undo() {
            IAutosarObjectComparison autosarObjectComparison = GetComparison();
            ((Comparison)autosarObjectComparison).ClearAlignmentsRecursively();
        }

        public override void Redo() {

        }
    }
}
