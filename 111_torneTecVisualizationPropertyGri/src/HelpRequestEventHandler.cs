namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Event handler signature for help requests raised by the property grid.
  /// </summary>
  /// <param name="sender">The object sending this event.</param>
  /// <param name="e">Help request event args.</param>
  public delegate void HelpRequestEventHandler(object sender, HelpRequestEventArgs e);
}
