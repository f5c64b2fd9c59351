/*
 * Undo-only command that reverses a transfer into a single-object property on one side. Undo reads
 * the property's current value and writes back the old value from the provider. It then deletes
 * the current value if requested and refreshes the comparison so its children follow the change.
 */
using torneTec.AutosarCompare.Core.Abstraction;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Extensions;
using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands.Transfer {
    internal class UndoTransferObjectInPropertyCommand : InitializableIndexBasedUndoCommand<AutosarObjectComparison> {
        public string PropertyName { get; }

        public Side TargetSide { get; }

        public IValueProvider<IAutosarObject> OldValueProvider { get; }

        public bool DeleteNewValue { get; }


        public UndoTransferObjectInPropertyCommand(IComparisonRoot root, AutosarObjectComparison parent, string propertyName, Side targetSide, IValueProvider<IAutosarObject> oldValueProvider, bool deleteNewValue, Initializer initializer) : base(root, parent, initializer) {
            PropertyName = propertyName;
            TargetSide = targetSide;
            OldValueProvider = oldValueProvider;
            DeleteNewValue = deleteNewValue;
        }

        public override void Undo() {
            AutosarObjectComparison comparison = GetComparison();
            IAutosarObject thisObject = GenericApi.GetAutosarObject(comparison, TargetSide);
            // The current value is read before SetPropertyValue overwrites it. It may be null, and
            // the deletion check below allows for that.
            IAutosarObject newValue = (IAutosarObject)thisObject.TryGetPropertyValue(PropertyName);
            IAutosarObject oldValue = OldValueProvider.GetValue();

            // If SetPropertyValue returns false, a plain Exception is thrown. The property keeps
            // its current value, and both deletion and refresh are skipped.
            if(!thisObject.SetPropertyValue(PropertyName, oldValue)) {
                throw new Exception($"Could not set {PropertyName} property to {oldValue} value at {thisObject}.");
            }
            if(DeleteNewValue && newValue != null) newValue.Delete();

            comparison.RefreshAfterChildChanged();
        }

        public override void Redo() {

        }
    }
}
