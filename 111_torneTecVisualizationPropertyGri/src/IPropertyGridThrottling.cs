namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Supported by classes which support throttling.
  /// </summary>
  public interface IPropertyGridThrottling
  {
    /// <summary>
    /// Must return the value specifying the refresh thread interval time.
    /// </summary>
    int UpdateInterval { get; }
  }
}
