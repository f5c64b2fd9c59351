namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Event handler signature for the active state changed event of <see cref="IActivatable"/>.
  /// </summary>
  /// <param name="sender">The object sending this event.</param>
  /// <param name="e">Event args.</param>
  public delegate void ActiveStateChangedEventHandler(object sender, ActiveStateChangedEventArgs e);
}
