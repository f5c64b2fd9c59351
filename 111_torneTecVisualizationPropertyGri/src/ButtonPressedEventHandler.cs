namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Event handler signature for button pressed events.
  /// </summary>
  /// <param name="triStateSwitched">Whether the tri-state has been switched.</param>
  public delegate void ButtonPressedEventHandler(bool triStateSwitched);
}
