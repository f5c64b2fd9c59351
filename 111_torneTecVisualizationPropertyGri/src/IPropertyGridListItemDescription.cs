using System.Runtime.InteropServices;


namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// This interface is implemented by list classes that want to provide an item description for the
  /// individual items contained in the list. This is used by <see cref="IPropertyGridList"/> lists.
  /// </summary>
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [ComVisible(true)]
  public interface IPropertyGridListItemDescription
  {
    /// <summary>
    /// Returns the item description for the individual item located at the given
    /// <paramref name="index"/> index.
    /// </summary>
    /// <param name="index">Location of the list item.</param>
    /// <returns>Item description for the item location at the index.</returns>
    string GetItemDescription(int index);
  }
}
