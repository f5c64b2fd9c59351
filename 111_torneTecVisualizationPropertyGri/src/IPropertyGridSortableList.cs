namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Interface for lists to make them sortable.
  /// </summary>
  public interface IPropertyGridSortableList
  {
    /// <summary>
    /// Called when it is time to move the item at itemIndex DOWN
    /// within the list.
    /// </summary>
    /// <param name="itemIndex">The index of the item to move.</param>
    void MoveDown(int itemIndex);

    /// <summary>
    /// Called when it is time to move the item at itemIndex to a
    /// specific position within the list.
    /// </summary>
    /// <param name="itemIndex">The index of the item to move.</param>
    /// <param name="newItemIndex">The new position of the item in the list.</param>
    void MoveTo(int itemIndex, int newItemIndex);

    /// <summary>
    /// Called when it is time to move the item at itemIndex UP
    /// within the list.
    /// </summary>
    /// <param name="itemIndex">The index of the item to move.</param>
    void MoveUp(int itemIndex);
  }
}
