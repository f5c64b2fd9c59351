using System.Runtime.InteropServices;


namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// List interface which should be used by property grid if the value of the grid
  /// cell is a generic list.
  /// </summary>
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [ComVisible(true)]
  public interface IPropertyGridList : IPropertyGridBaseList
  {
    /// <summary>
    /// Called when it is time to remove the list item corresponding to index.
    /// </summary>
    /// <param name="index">The index into the list where the item should be removed.</param>
    void Remove(int index);

    /// <summary>
    /// Called when it is time to add a list item to the list.
    /// </summary>
    void Add();
  }
}
