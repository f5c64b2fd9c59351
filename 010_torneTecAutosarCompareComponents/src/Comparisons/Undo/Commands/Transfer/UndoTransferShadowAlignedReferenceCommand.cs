/*
 * Undo command that puts back the members of a reference comparison's own target-side reference
 * from a saved copy, then refreshes the comparison and its parent. Redo does nothing.
 */
using System;
using torneTec.AutosarCompare.Core.Abstraction;

using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;
using IAutosarObjectRef = torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands.Transfer;

internal class UndoTransferShadowAlignedReferenceCommand : InitializableIndexBasedUndoCommand<AutosarReferenceComparison>
{
  public Side TargetSide { get; }

  public IValueProvider<IAutosarObject> OldValueProvider { get; }

  public UndoTransferShadowAlignedReferenceCommand(IComparisonRoot root, AutosarReferenceComparison comparison, Side targetSide, IValueProvider<IAutosarObject> oldValueProvider, Initializer initializer)
    : base(root, comparison, initializer)
  {
    TargetSide = targetSide;
    OldValueProvider = oldValueProvider;
  }

  public override void Undo()
  {
    AutosarReferenceComparison comparison = GetComparison();
    IAutosarObjectRef fromProvider = (IAutosarObjectRef)OldValueProvider.GetValue();
    // The reference comes straight from the reference comparison, without a property lookup on a
    // parent object.
    IAutosarObjectRef autosarObjectRef = GenericApi.GetAutosarObjectRef(comparison, TargetSide);
    if (autosarObjectRef == null)
    {
      throw new Exception("Could not get reference object.");
    }

    // Members are copied onto the existing reference object, and a member that can't be set
    // throws.
    AutosarReferenceComparison.CopyReferenceMembers(fromProvider, autosarObjectRef, (property, value) =>
    {
      throw new Exception($"Could not set {property} property to {value} value at {autosarObjectRef}.");
    });
    comparison.Refresh();
    // When there is no parent, only the comparison itself is refreshed.
    comparison.Parent?.RefreshAfterChildChanged();
  }

  public override void Redo()
  {
  }
}
