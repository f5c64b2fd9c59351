/*
 * Undoes a transferred removal by putting the saved value back at its old index. It returns null,
 * so the base class removes no alignment. For example, old index 2 inserts before the element now
 * at index 2.
 */
namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands.Transfer;

internal class UndoTransferValueInCollectionRemoveCommand : UndoTransferValueInCollectionCommand
{
  public int OldValueIndex { get; }

  public object OldValue { get; }

  public UndoTransferValueInCollectionRemoveCommand(IComparisonRoot root, IValueTypeCollectionComparison collectionComparison, Side targetSide, int oldValueIndex, object oldValue, Core.Abstraction.Initializer initializer)
    : base(root, collectionComparison, targetSide, initializer)
  {
    OldValueIndex = oldValueIndex;
    OldValue = oldValue;
  }

  protected override object UndoAutosar(Wrapper.ValueCollectionWrapper collectionWrapper)
  {
    collectionWrapper.Insert(OldValueIndex, OldValue);
    return null;
  }
}
