/*
 * Base for undoing one transferred change inside a value collection that a property of the
 * target-side object holds. The constructor stores the parent object comparison and the property
 * name. Undo wraps the live collection and lets the subclass reverse its change. When the subclass
 * returns a value it took out, Undo removes that value's alignment from the matching collection
 * comparison, then refreshes the parent.
 */
using System.Linq;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Extensions;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Wrapper;
using torneTec.AutosarCompare.Core.Abstraction;

using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands.Transfer;

internal abstract class UndoTransferValueInCollectionCommand : InitializableIndexBasedUndoCommand<AutosarObjectComparison>
{
  public string CollectionProperty { get; }

  public Side TargetSide { get; }

  protected UndoTransferValueInCollectionCommand(IComparisonRoot root, IValueTypeCollectionComparison collectionComparison, Side targetSide, Initializer initializer)
    : base(root, (AutosarObjectComparison)collectionComparison.Parent, initializer)
  {
    // The property name is resolved for the target side here, so Undo can find the collection
    // again by name.
    CollectionProperty = GenericApi.GetProperty(collectionComparison, targetSide);
    TargetSide = targetSide;
  }

  public sealed override void Undo()
  {
    AutosarObjectComparison comparison = GetComparison();
    IAutosarObject autosarObject = GenericApi.GetAutosarObject(comparison, TargetSide);
    ValueCollectionWrapper collectionWrapper = new ValueCollectionWrapper(autosarObject.TryGetPropertyValue(CollectionProperty));
    object? alignmentValue = UndoAutosar(collectionWrapper);
    // Null means no value left the collection, as in the remove case, which only reinserts, so no
    // alignment has to be removed.
    if (alignmentValue != null)
    {
      ValueTypeCollectionComparison[] collectionsToRefresh = comparison.Children.OfType<ValueTypeCollectionComparison>().ToArray();
      ValueTypeCollectionComparison? changedComparison = collectionsToRefresh.FirstOrDefault(o => GenericApi.GetProperty(o, TargetSide) == CollectionProperty);
      // The value goes in the target side's argument and null in the other. For example, with
      // TargetSide Left the call is RemoveAlignmentInternal(value, null).
      changedComparison?.RemoveAlignmentInternal(TargetSide == Side.Left ? alignmentValue : null, TargetSide == Side.Right ? alignmentValue : null);
    }

    comparison.RefreshAfterChildChanged();
  }

  protected abstract object? UndoAutosar(ValueCollectionWrapper collectionWrapper);

  public override void Redo()
  {
  }
}
