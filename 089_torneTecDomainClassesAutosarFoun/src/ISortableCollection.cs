namespace torneTec.DomainClasses.Autosar.Foundation
{
  /// <summary>
  /// This interface represents a sortable collection representing a sub collections.
  /// </summary>
  public interface ISortableCollection
  {
    /// <summary>
    /// Sorts the elements in the entire collection using the default comparer.
    /// </summary>
    void Sort();
  }
}
