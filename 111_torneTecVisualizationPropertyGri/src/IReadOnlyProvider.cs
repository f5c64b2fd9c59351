namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Supported by classes which have a read-only property.
  /// </summary>
  public interface IReadOnlyProvider
  {
    /// <summary>
    /// Indicates whether the provided object is read-only or not (must not
    /// be corresponded to <see cref="DisplayAttribute"/> or <see cref="ReadOnlyAttribute"/>).
    /// </summary>
    bool IsReadOnly { get; }
  }
}
