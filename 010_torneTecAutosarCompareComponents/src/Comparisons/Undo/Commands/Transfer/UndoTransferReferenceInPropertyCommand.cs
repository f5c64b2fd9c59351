/*
 * Undo command that restores a reference held in a named property of the target-side object. Undo
 * reads the saved reference from the value provider and copies its members onto the live reference
 * object. It then refreshes the matching child reference comparison and the parent comparison.
 * Redo does nothing.
 */
using System;
using System.Linq;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Extensions;
using torneTec.AutosarCompare.Core.Abstraction;

using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;
using IAutosarObjectRef = torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands.Transfer;

internal class UndoTransferReferenceInPropertyCommand : InitializableIndexBasedUndoCommand<AutosarObjectComparison>
{
  public string PropertyName { get; }

  public Side TargetSide { get; }

  public IValueProvider<IAutosarObject> OldValueProvider { get; }

  public UndoTransferReferenceInPropertyCommand(IComparisonRoot root, AutosarObjectComparison parent, string propertyName, Side targetSide, IValueProvider<IAutosarObject> oldValueProvider, Initializer initializer)
    : base(root, parent, initializer)
  {
    PropertyName = propertyName;
    TargetSide = targetSide;
    OldValueProvider = oldValueProvider;
  }

  public override void Undo()
  {
    AutosarObjectComparison comparison = GetComparison();
    IAutosarObject autosarObject = GenericApi.GetAutosarObject(comparison, TargetSide);
    IAutosarObjectRef fromProvider = (IAutosarObjectRef)OldValueProvider.GetValue();
    // The live reference is changed in place rather than replaced, so the property must already
    // hold a reference object; a missing one throws.
    IAutosarObjectRef autosarObjectRef = (IAutosarObjectRef)autosarObject.TryGetPropertyValue(PropertyName);
    if (autosarObjectRef == null)
    {
      throw new Exception("Could not get reference object.");
    }

    // Any member that can't be set aborts the undo with an exception that names the property, the
    // value and the reference.
    AutosarReferenceComparison.CopyReferenceMembers(fromProvider, autosarObjectRef, (property, value) =>
    {
      throw new Exception($"Could not set {property} property to {value} value at {autosarObjectRef}.");
    });
    // Only the first child reference comparison bound to this property on the target side is
    // refreshed, and it is refreshed before the parent.
    comparison.Children.OfType<AutosarReferenceComparison>().FirstOrDefault(o => GenericApi.GetProperty(o, TargetSide) == PropertyName)?.Refresh();
    comparison.RefreshAfterChildChanged();
  }

  public override void Redo()
  {
  }
}
