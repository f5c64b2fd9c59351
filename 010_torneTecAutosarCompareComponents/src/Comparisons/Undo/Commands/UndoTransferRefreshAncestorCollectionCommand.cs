using torneTec.AutosarCompare.Core.Undo;
using torneTec.AutosarCompare.Core.Abstraction;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands {
    internal class UndoTransferRefreshAncestorCollectionCommand : UndoCommand, IInitializable {
        private IComparisonRoot root;

        private CollectionComparison comparison;

        public IndexBasedComparison IndexBasedCollectionComparison { get; private set; }


        public UndoTransferRefreshAncestorCollectionCommand(IComparisonRoot root, CollectionComparison comparison, Initializer initializer) {
            this.root = root;
            this.comparison = comparison;
            initializer.Add(this);
        }

        /// <summary>
        /// Runs only once: root is set to null after the first call, so later calls do nothing.
        /// </summary>
        public void Initialize() {
            if(root != null) {
                /* If the comparison was deleted while waiting for the collection (IEnumerable) initialization, it seems that we are
				 * also undoing the deletion. In such case, we don't need to save the IndexBasedCollectionComparison in the undo command.
				 */
                if(comparison.IsAlive) {
                    // A comparison that is no longer alive is not recorded, and Undo then skips
                    // the refresh.
                    IndexBasedCollectionComparison = new IndexBasedComparison(root, comparison);
                }

                // Clearing the references releases the live comparison objects once the
                // index-based handle has been captured.
                this.root = null;
                this.comparison = null;
            }
        }

        public override void Undo() {
            if(IndexBasedCollectionComparison != null) {
                // The resolved item is cast back to CollectionComparison and the cast throws if
                // the type differs.
                CollectionComparison collectionComparison = (CollectionComparison)IndexBasedCollectionComparison.Item;
                collectionComparison.Refresh();
            }
        }

        public override void Redo() {

        }
    }
}
