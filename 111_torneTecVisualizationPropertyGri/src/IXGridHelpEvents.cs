namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Defines the interface used to offer help management to the property grid.
  /// </summary>
  public interface IXGridHelpEvents
  {
    /// <summary>
    /// This event must be raised if the control receives a help request.
    /// </summary>
    event HelpRequestEventHandler HelpRequest;
  }
}
