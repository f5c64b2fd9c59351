namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Button type enumeration. Use this to specify the behaviour
  /// of the button.
  /// </summary>
  public enum ActionButtonType
  {
    /// <summary>
    /// Normal button that will be released as soon 
    /// as the mouse button is released.
    /// </summary>
    PushButton = 0,

    /// <summary>
    /// Toggle button that will stay pressed until the 
    /// mouse has been released and pushed again.
    /// </summary>
    ToggleButton = 1,

    // Names the grid's button view uses.
    Normal = PushButton,
    Check = ToggleButton
  }
}
