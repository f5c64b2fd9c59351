/*
 * Undoes a transferred replacement by writing the saved value back at its index and returning the
 * value it displaces, whose alignment the base class then removes. For example, [a, x, c] with
 * saved value b at index 1 becomes [a, b, c], and x is returned.
 */
namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands.Transfer;

internal class UndoTransferValueInCollectionReplaceCommand : UndoTransferValueInCollectionCommand
{
  public int OldValueIndex { get; }

  public object OldValue { get; }

  public UndoTransferValueInCollectionReplaceCommand(IComparisonRoot root, IValueTypeCollectionComparison collectionComparison, Side targetSide, int oldValueIndex, object oldValue, Core.Abstraction.Initializer initializer)
    : base(root, collectionComparison, targetSide, initializer)
  {
    OldValueIndex = oldValueIndex;
    OldValue = oldValue;
  }

  protected override object UndoAutosar(Wrapper.ValueCollectionWrapper collectionWrapper)
  {
    object oldValue = collectionWrapper[OldValueIndex];
    collectionWrapper[OldValueIndex] = OldValue;
    return oldValue;
  }
}
