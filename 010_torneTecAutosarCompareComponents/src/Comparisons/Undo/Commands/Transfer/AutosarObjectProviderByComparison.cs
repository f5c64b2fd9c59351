/*
 * Value provider that reads one side's AUTOSAR object from a comparison. It is built in two steps:
 * the parameterless constructor creates an empty instance, and then Initialize must be called
 * exactly once before GetValue. Calling Initialize a second time, or calling GetValue first,
 * throws InvalidOperationException.
 */
using torneTec.AutosarCompare.Core.Abstraction;
using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands.Transfer {
    /// <summary>
    /// Provides values from the <see cref="Comparison"/> at the time of calling <see cref="IValueProvider{T}.GetValue()"/> method.
    /// </summary>
    internal class AutosarObjectProviderByComparison : IValueProvider<IAutosarObject> {
        bool isInitialized = false;

        public IndexBasedComparison IndexBasedComparison { get; private set; }

        public Side Side { get; private set; }


        /* Parameterless constructor is neccessary for UndoCommandSerializer. */
        public AutosarObjectProviderByComparison() { }


        public void Initialize(IComparisonRoot root, IAutosarObjectComparison comparison, Side side) {
            if(isInitialized) {
                throw new InvalidOperationException("Object is already initialized.");
            }

            // Only the index-based handle and the side are stored here. GetValue reads the object
            // through IndexBasedComparison.Item, so the lookup happens each time GetValue runs,
            // not at initialization.
            IndexBasedComparison = new IndexBasedComparison(root, comparison);
            Side = side;
            isInitialized = true;
        }

        public IAutosarObject GetValue() {
            if(!isInitialized) {
                throw new InvalidOperationException("Object is not initialized.");
            }

            IAutosarObject autosarObject = GenericApi.GetAutosarObject((IAutosarObjectComparison)IndexBasedComparison.Item, Side);
            return autosarObject;
        }
    }
}
