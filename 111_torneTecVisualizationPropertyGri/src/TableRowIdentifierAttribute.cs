using System;

namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Indicates wether the data field is a row identifier or not.
  /// </summary>
  [AttributeUsage( AttributeTargets.Property )]
  public class TableRowIdentifierAttribute: Attribute
  {
    /// <summary>
    /// Initializes a new instance of the TableRowIdentifierAttribute class.
    /// </summary>
    public TableRowIdentifierAttribute()
    {
    }
  }
}
