using System;


namespace torneTec.Visualization.PropertyGrid.Appearance
{
  /// <summary>
  /// Optional flags related to the <see cref="UIAppearanceAttribute"/> class which
  /// allows to flag a UI appearance attribute as defined for either the quick view
  /// name text (<see cref="PropertyDescription"/>), the quick view value text
  /// (<see cref="PropertyValue"/>) or for both quick view elements (<see cref="All"/>).
  /// </summary>
  [Flags]
  public enum UIAppearanceTarget : uint
  {
    /// <summary>
    /// Specifies that the attribute is used to provide
    /// information about the value cell.
    /// </summary>
    PropertyValue = 0x1,

    /// <summary>
    /// Specifies that the attribute is used to provide
    /// information about the description/name cell.
    /// </summary>
    PropertyDescription = 0x2,

    /// <summary>
    /// Specifies that the attribute is used to provide
    /// information about the description/name and value cells
    /// (all cells).
    /// </summary>
    All = 0x3,

    // Names the grid uses.
    Value = PropertyValue,
    Description = PropertyDescription
  }
}
