namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Defines the number base of a data type. ILedDisplay
  /// instances will be reported the Count as defined in this enumeration.
  /// </summary>
  public enum DisplayFormat
  {
    /// <summary>
    /// Number can be represented in a 2-number system.
    /// </summary>
    Binary = 0,

    /// <summary>
    /// Number can be represented in a 16-number system.
    /// </summary>
    Hexadecimal = 1,

    /// <summary>
    /// Number can be represented in a 10-number system.
    /// </summary>
    Decimal = 2,

    // Name the grid uses.
    Hex = Hexadecimal
  }
}
