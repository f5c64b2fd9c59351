using System;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// The base interface implemented by <see cref="IPropertyGridList"/>. This interface
  /// is implemented by all lists that want to offer specialized list functionality.
  /// </summary>
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [ComVisible(true)]
  public interface IPropertyGridBaseList
  {
    /// <summary>
    /// Returns the list value (<see cref="object"/>) at the index position
    /// specified by <paramref name="index"/>. The <paramref name="index"/> value
    /// must be greater than 0 and less then <see cref="Count"/>.
    /// </summary>
    /// <param name="index">The index in the list that stores the object of interest.</param>
    /// <returns>The list element at the specified <paramref name="index"/>.</returns>
    object Item(int index);

    /// <summary>
    /// Number of items in this list.
    /// </summary>
    [Browsable(false)]
    int Count
    {
      // Upper bound, not included, for Item indexes.
      get;
    }

    /// <summary>
    /// Returns the type of items that should be added to the list.
    /// </summary>
    [Browsable(false)]
    Type ListItemType
    {
      // Type of the items Add is expected to create.
      get;
    }
  }
}
