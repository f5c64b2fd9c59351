/*
 * Undoes a transferred insertion by removing the element at the recorded index and returning it,
 * so the base class drops its alignment. This relies on the element still being at that index.
 */
namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Undo.Commands.Transfer;

internal class UndoTransferValueInCollectionInsertCommand : UndoTransferValueInCollectionCommand
{
  public int InsertedIndex { get; }

  public UndoTransferValueInCollectionInsertCommand(IComparisonRoot root, IValueTypeCollectionComparison collectionComparison, Side targetSide, int insertedIndex, Core.Abstraction.Initializer initializer)
    : base(root, collectionComparison, targetSide, initializer)
  {
    InsertedIndex = insertedIndex;
  }

  protected override object UndoAutosar(Wrapper.ValueCollectionWrapper collectionWrapper)
  {
    object value = collectionWrapper[InsertedIndex];
    collectionWrapper.RemoveAt(InsertedIndex);
    return value;
  }
}
