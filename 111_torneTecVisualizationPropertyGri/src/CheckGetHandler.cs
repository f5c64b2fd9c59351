namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Delegate signature which is used in event handlers to check the current
  /// value while a cell is in edit mode. See <see cref="CheckGetHandler"/>.
  /// </summary>
  public delegate bool CheckGetHandler();
}
