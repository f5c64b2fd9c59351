namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  ///  This provider type is used with controllers AxDiscreteController and AxContinuousController.
  /// </summary>
  public enum IncrementProviderType
  {
    /// <summary>
    /// The Numeric up down increment is determined within the AxDiscreteController controller,
    /// utilize the IncrementProvider and NumericUpDownMin/Max properties.
    /// </summary>
    DeterminedByValue = 0,

    /// <summary>
    /// The Numeric up down increment is determined within the AxDiscreteController controller,
    /// utilize the associated interpolation property.(Inclements/Period = interpolation).
    /// </summary>
    DeterminedByProperty = 1,

    // Names the grid uses for the two kinds.
    Static = DeterminedByValue,
    Property = DeterminedByProperty
  }
}
