namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Event handler signature for the object changed event of <see cref="INotifyObjectChanged"/>.
  /// </summary>
  /// <param name="sender">The object sending this event.</param>
  /// <param name="e">Event args.</param>
  public delegate void ObjectChangedEventHandler(object sender, System.EventArgs e);
}
