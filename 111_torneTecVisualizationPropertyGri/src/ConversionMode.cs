using System;


namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Conversion mode for data types which use numeric digits.
  /// </summary>
  [Flags]
  public enum ConversionMode
  {
    /// <summary>
    /// Undefined conversion mode.
    /// </summary>
    Undefined = 0,

    /// <summary>
    /// Decimal to Binary or Hexadecimal
    /// </summary>
    Source = 0x1,

    /// <summary>
    /// Binary or Hexadecimal to Decimal
    /// </summary>
    Converted = 0x2,

    // The mode the grid falls back to when no or mixed modes are given.
    StrongMode = 0x4
  }
}
