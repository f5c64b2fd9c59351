/*
 * Undo-only command that records a child's index alignment in a collection comparison at
 * construction and adds that alignment back on Undo.
 */
using torneTec.AutosarCompare.Core.Abstraction;
using torneTec.AutosarCompare.Core.Collections;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands {
    internal class UndoRemoveSingleAlignmentCommand : InitializableIndexBasedUndoCommand<CollectionComparison> {
        public Alignment<int?> IndexAlignment { get; }

        public UndoRemoveSingleAlignmentCommand(IComparisonRoot root, CollectionComparison comparison, Comparison child, Initializer initializer) : base(root, comparison, initializer) {
            IndexAlignment = comparison.GetIndexAlignment(child);
        }

        public override void Undo() {
            // If the child had no index alignment, the constructor stored null and Undo does
            // nothing.
            if(IndexAlignment != null) GetComparison().AddIndexAlignment(IndexAlignment);
        }

        public override void Redo() {

        }
    }
}
