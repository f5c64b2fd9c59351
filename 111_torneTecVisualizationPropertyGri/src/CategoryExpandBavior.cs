namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Specifies how to store expand information.
  /// </summary>
  public enum CategoryExpandBavior
  {
    //
    // Summary:
    //     Paths are stored by category name and property.
    StoredByCategoryName = 1,
    //
    // Summary:
    //     Paths are stored by reflected object type and property.
    StoredByReflectedObjectType = 2
  }
}
