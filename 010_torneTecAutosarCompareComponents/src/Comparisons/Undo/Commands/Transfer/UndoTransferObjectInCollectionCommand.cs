/*
 * Base class for undo-only commands that reverse a transfer which changed an AUTOSAR object
 * collection on one side. The command anchors itself on the collection's parent object comparison
 * and remembers the collection by its property name on the target side. On Undo it wraps the live
 * collection and lets a subclass restore it through UndoAutosar. If the subclass returns an object
 * it took out, the base drops that object's alignment and aligned-from mark; in every case the
 * parent is then refreshed.
 */
using torneTec.AutosarCompare.Core.Abstraction;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Extensions;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Wrapper;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Linq;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands.Transfer {
    internal abstract class UndoTransferObjectInCollectionCommand : InitializableIndexBasedUndoCommand<AutosarObjectComparison> {
        public string CollectionProperty { get; }

        public Side TargetSide { get; }

        /// <summary>
        /// The collection comparison's Parent is cast to AutosarObjectComparison, so the
        /// constructor throws InvalidCastException when the parent has another type.
        /// </summary>
        protected UndoTransferObjectInCollectionCommand(IComparisonRoot root, IAutosarObjectCollectionComparison collectionComparison, Side targetSide, Initializer initializer) : base(root, (AutosarObjectComparison)collectionComparison.Parent, initializer) {
            CollectionProperty = GenericApi.GetProperty(collectionComparison, targetSide);
            TargetSide = targetSide;
        }


        public sealed override void Undo() {
            AutosarObjectComparison autosarObjectComparison = GetComparison();

            AutosarObjectCollectionWrapper collectionWrapper = new AutosarObjectCollectionWrapper(GenericApi.GetAutosarObject(autosarObjectComparison, TargetSide).TryGetPropertyValue(CollectionProperty));

            IAutosarObject removedValue = UndoAutosar(collectionWrapper);
            if(removedValue != null) {
                // The child collection comparison is matched by its property name on TargetSide.
                // When none matches, alignment clean-up is skipped but the refresh still runs.
                AutosarObjectCollectionComparison collectionComparison = autosarObjectComparison.Children.OfType<AutosarObjectCollectionComparison>().FirstOrDefault((o) => {
                    return GenericApi.GetProperty(o, TargetSide) == this.CollectionProperty;
                });
                if(collectionComparison != null) {
                    // Only the argument for the target side carries the removed object; the other
                    // side gets null.
                    collectionComparison.RemoveAlignmentInternal(TargetSide == Side.Left ? removedValue : null, TargetSide == Side.Right ? removedValue : null);
                    Comparison removedChild = (Comparison)collectionComparison.Children.FirstOrDefault((o) => {
                        return GenericApi.GetValue(o, TargetSide) == removedValue;
                    });

                    removedChild?.ClearIsAlignedFrom();
                }
            }

            autosarObjectComparison.RefreshAfterChildChanged();
        }

        public override void Redo() {

        }

        protected abstract IAutosarObject UndoAutosar(AutosarObjectCollectionWrapper collectionWrapper);
    }
}
