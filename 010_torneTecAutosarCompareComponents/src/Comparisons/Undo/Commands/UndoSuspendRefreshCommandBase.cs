/*
 * Base class for commands anchored on the parent object of a collection comparison; the collection
 * itself is remembered by its property name on the target side.
 */
using System.Linq;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands {
    internal abstract class UndoSuspendRefreshCommandBase : IndexBasedUndoCommand<AutosarObjectComparison> {
        public string CollectionProperty { get; }

        protected UndoSuspendRefreshCommandBase(IComparisonRoot root, AutosarObjectCollectionComparison comparison, Side targetSide) : base(root, (AutosarObjectComparison)comparison.Parent) {
            CollectionProperty = GenericApi.GetProperty(comparison, targetSide);
        }

        protected AutosarObjectCollectionComparison TryGetAutosarObjectCollectionComparison() {
            return GetComparison().Children.OfType<AutosarObjectCollectionComparison>().FirstOrDefault((o) => {
                // The match uses the left property and falls back to the right one only when the
                // left is null. This is unlike the constructor, which reads the property of the
                // target side.
                return (o.LeftProperty ?? o.RightProperty) == this.CollectionProperty;
            });
        }
    }
}
