namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// See <see cref="IXGrid"/>. ButtonAlignment.
  /// </summary>
  public enum ButtonAlignmentConstants
  {
    /// <summary>
    /// Define the alignment from the left side.
    /// </summary>
    Left = 0,

    /// <summary>
    /// Define the alignment from the right side.
    /// </summary>
    Right = 1
  }
}
