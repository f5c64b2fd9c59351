namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Definition of whether the tooltip content provider must provide the tooltip content or not.
  /// </summary>
  public enum ToolTipAccessType
  {
    /// <summary>
    /// Tooltip content by a Get method is provided. (Get...ToolTip methods may be invoked).
    /// </summary>
    ByPropertyInvocation = 0,

    /// <summary>
    /// Tooltip contents are provided by a ToolTip text string property.
    /// </summary>
    ByText = 1,

    // Names the grid uses.
    ReadFromReference = ByPropertyInvocation,
    OwnText = ByText
  }
}
