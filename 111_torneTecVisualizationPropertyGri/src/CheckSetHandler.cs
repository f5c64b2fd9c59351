namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Delegate signature which is used in event handlers to check the set
  /// value while a cell is in edit mode. See <see cref="CheckSetHandler"/>.
  /// </summary>
  public delegate bool CheckSetHandler(object value, out string errorText);
}
