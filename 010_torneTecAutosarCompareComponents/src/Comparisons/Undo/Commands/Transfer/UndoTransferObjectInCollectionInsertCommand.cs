/*
 * Undoes a transfer that inserted an object into a collection. It removes the element at the
 * stored index and returns it, so the base class can clear that element's alignment.
 */
using torneTec.AutosarCompare.Core.Abstraction;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Extensions;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Wrapper;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands.Transfer {
    internal class UndoTransferObjectInCollectionInsertCommand : UndoTransferObjectInCollectionCommand {
        public int InsertedIndex { get; }

        public bool DeleteNewValue { get; }


        public UndoTransferObjectInCollectionInsertCommand(IComparisonRoot root, IAutosarObjectCollectionComparison collectionComparison, Side targetSide, int insertedIndex, bool deleteNewValue, Initializer initializer) : base(root, collectionComparison, targetSide, initializer) {
            InsertedIndex = insertedIndex;
            DeleteNewValue = deleteNewValue;
        }

        protected override IAutosarObject UndoAutosar(AutosarObjectCollectionWrapper collectionWrapper) {
            // The element is read before RemoveAt, because after the removal InsertedIndex points
            // at the next element or past the end.
            IAutosarObject removed = collectionWrapper[InsertedIndex];

            collectionWrapper.RemoveAt(InsertedIndex);
            // With DeleteNewValue true, the removed object is also deleted instead of only being
            // taken out of the collection.
            if(DeleteNewValue) removed.Delete();

            return removed;
        }
    }
}
