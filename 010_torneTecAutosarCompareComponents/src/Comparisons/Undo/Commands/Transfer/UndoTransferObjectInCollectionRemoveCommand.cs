/*
 * Undoes a transfer that removed an object from a collection. It fetches the old object from its
 * value provider and inserts it back at its former index.
 */
using torneTec.AutosarCompare.Core.Abstraction;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Wrapper;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands.Transfer {
    internal class UndoTransferObjectInCollectionRemoveCommand : UndoTransferObjectInCollectionCommand {
        public int OldValueIndex { get; }

        public IValueProvider<IAutosarObject> OldValueProvider { get; }


        public UndoTransferObjectInCollectionRemoveCommand(IComparisonRoot root, IAutosarObjectCollectionComparison collectionComparison, Side targetSide, int oldValueIndex, IValueProvider<IAutosarObject> oldValueProvider, Initializer initializer) : base(root, collectionComparison, targetSide, initializer) {
            OldValueIndex = oldValueIndex;
            OldValueProvider = oldValueProvider;
        }


        protected override IAutosarObject UndoAutosar(AutosarObjectCollectionWrapper collectionWrapper) {
            IAutosarObject oldValue = OldValueProvider.GetValue();
            // ParentElement is set to the wrapper's AutosarObjectBase before the insert, so the
            // restored object sits under the collection's owner.
            oldValue.ParentElement = collectionWrapper.AutosarObjectBase;

            collectionWrapper.Insert(OldValueIndex, oldValue);

            // Returns null because nothing was taken out, so the base class skips alignment
            // removal and only refreshes the parent.
            return null;
        }
    }
}
