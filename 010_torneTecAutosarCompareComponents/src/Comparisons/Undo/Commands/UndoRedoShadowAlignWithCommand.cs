/*
 * Command that shadow-aligns a comparison with another on Redo and closes that shadow alignment on
 * Undo, passing null as the hierarchy side. The comparisons are looked up by index path each time
 * a step runs.
 */
namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands {
    internal class UndoRedoShadowAlignWithCommand : IndexBasedUndoCommand<IAutosarObjectComparison, IAutosarObjectComparison> {
        public UndoRedoShadowAlignWithCommand(IComparisonRoot root, IAutosarObjectComparison comparison, IAutosarObjectComparison other) : base(root, comparison, other) {
        }


        public override void Undo() {
            IAutosarObjectComparison comparison = GetComparison();
            comparison.ShadowAlignment.Close(null);
        }

        public override void Redo() {
            IAutosarObjectComparison comparison = GetComparison();
            IAutosarObjectComparison other = GetOther();
            comparison.ShadowAlignWith(other);
        }
    }
}
