using System;

namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Defines the unit of a property.
  /// </summary>
  public class UnitAttribute : Attribute
  {
    /// <summary>
    /// The unit starts empty rather than null when the parameterless constructor is used.
    /// </summary>
    private string unitString = string.Empty;

    /// <summary>
    /// Initializes a new instance of the UnitAttribute class.
    /// </summary>
    public UnitAttribute()
    {
    }

    /// <summary>
    /// Initializes a new instance of the UnitAttribute class
    /// using a given initial value.
    /// </summary>
    /// <param name="unit">The unit of the decorated property.</param>
    public UnitAttribute( string unit )
    {
      this.unitString = unit;
    }

    /// <summary>
    /// Gets or sets the string representation of the unit.
    /// </summary>
    public virtual string UnitString
    {
      get
      {
        return this.unitString;
      }
      set
      {
        this.unitString = value;
      }
    }
  }
}
