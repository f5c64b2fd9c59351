namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Implemented by the communicated dynamic controller instance.
  /// </summary>
  public interface ISelectionChangedCallback
  {
    /// <summary>
    /// Implement this method to recieve a callback if the selected item within XGrid changed.
    /// </summary>
    /// <param name="indices">Array of ints which defines the updated index path.</param>
    void SelectionChanged(int[] indices);
  }
}
