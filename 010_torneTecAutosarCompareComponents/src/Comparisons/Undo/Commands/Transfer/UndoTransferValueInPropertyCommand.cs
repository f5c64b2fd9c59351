/*
 * Undo command that restores a plain property value on the target-side object by setting the saved
 * old value by name, then refreshes the object comparison. Redo does nothing.
 */
using System;
using torneTec.AutosarCompare.Core.Abstraction;

using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands.Transfer;

internal class UndoTransferValueInPropertyCommand : InitializableIndexBasedUndoCommand<AutosarObjectComparison>
{
  public string PropertyName { get; }

  public Side TargetSide { get; }

  public object OldValue { get; }

  public UndoTransferValueInPropertyCommand(IComparisonRoot root, AutosarObjectComparison parent, string propertyName, Side targetSide, object oldValue, Initializer initializer)
    : base(root, parent, initializer)
  {
    PropertyName = propertyName;
    TargetSide = targetSide;
    OldValue = oldValue;
  }

  public override void Undo()
  {
    AutosarObjectComparison comparison = GetComparison();
    IAutosarObject autosarObject = GenericApi.GetAutosarObject(comparison, TargetSide);
    // SetPropertyValue signals failure by returning false, which is turned into an exception
    // naming the property, the value and the object, so a failed undo doesn't pass silently.
    if (!autosarObject.SetPropertyValue(PropertyName, OldValue))
    {
      throw new Exception($"Could not set {PropertyName} property to {OldValue} value at {autosarObject}.");
    }
    comparison.RefreshAfterChildChanged();
  }

  public override void Redo()
  {
  }
}
