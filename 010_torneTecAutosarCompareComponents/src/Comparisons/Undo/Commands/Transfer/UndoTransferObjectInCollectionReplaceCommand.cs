/*
 * Undoes a transfer that replaced a collection element. The element now at the stored index is
 * swapped back for the old object from the provider, and the replaced element is returned so the
 * base class drops its alignment.
 */
using torneTec.AutosarCompare.Core.Abstraction;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Extensions;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Wrapper;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands.Transfer {
    internal class UndoTransferObjectInCollectionReplaceCommand : UndoTransferObjectInCollectionCommand {
        public int OldValueIndex { get; }

        public IValueProvider<IAutosarObject> OldValueProvider { get; }

        public bool DeleteNewValue { get; }


        public UndoTransferObjectInCollectionReplaceCommand(IComparisonRoot root, IAutosarObjectCollectionComparison collectionComparison, Side targetSide, int oldValueIndex, IValueProvider<IAutosarObject> oldValueProvider, bool deleteNewValue, Initializer initializer) : base(root, collectionComparison, targetSide, initializer) {
            OldValueIndex = oldValueIndex;
            OldValueProvider = oldValueProvider;
            DeleteNewValue = deleteNewValue;
        }

        protected override IAutosarObject UndoAutosar(AutosarObjectCollectionWrapper collectionWrapper) {
            // The current element is captured before the index assignment overwrites it, because
            // afterward the collection no longer holds it.
            IAutosarObject removed = collectionWrapper[OldValueIndex];
            IAutosarObject oldValue = OldValueProvider.GetValue();
            oldValue.ParentElement = collectionWrapper.AutosarObjectBase;

            collectionWrapper[OldValueIndex] = oldValue;

            // Deletion happens only after the old object is back in place. With DeleteNewValue
            // false, the replaced object is only taken out of the collection.
            if(DeleteNewValue) removed.Delete();

            return removed;
        }
    }
}
