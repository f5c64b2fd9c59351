namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Event handler signature for the TextChanged event of the custom editing controls.
  /// </summary>
  /// <param name="newText">The new text.</param>
  public delegate void TextChangedEventHandler(string newText);
}
