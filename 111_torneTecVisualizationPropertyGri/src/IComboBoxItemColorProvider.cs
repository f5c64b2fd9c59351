using System.Drawing;


namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Supported by classes which support colored comboboxItems.
  /// </summary>
  public interface IComboBoxItemColorProvider
  {
    /// <summary>
    /// Returns the background color of the individual item.
    /// </summary>
    /// <param name="item">Name of the item</param>
    /// <returns>Nullable(color)</returns>
    Color? GetItemBackgroundColor(string item);

    /// <summary>
    /// Returns the text color of the individual item.
    /// </summary>
    /// <param name="item">Name of the item</param>
    /// <returns>Nullable(color)</returns>
    Color? GetItemTextColor(string item);
  }
}
