/*
 * Redo-only command that closes the shadow alignment of the comparison it finds again by index
 * path. It passes the stored hierarchy side, which may be null, and its Undo does nothing.
 */
namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands {
    internal class RedoCloseShadowAlignmentCommand : IndexBasedUndoCommand<IAutosarObjectComparison> {
        public Side? HierarchySide { get; }

        public RedoCloseShadowAlignmentCommand(IComparisonRoot root, IAutosarObjectComparison comparison, Side? hierarchySide) : base(root, comparison) {
            this.HierarchySide = hierarchySide;
        }


        public override void Undo() {

        }

        public override void Redo() {
            GetComparison().ShadowAlignment.Close(HierarchySide);
        }
    }
}
