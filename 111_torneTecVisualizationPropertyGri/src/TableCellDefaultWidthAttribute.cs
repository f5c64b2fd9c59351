using System;

namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Predefines the default width of a columns.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property |
    AttributeTargets.Interface)]
  public class TableCellDefaultWidthAttribute : Attribute
  {
    /// <summary>
    /// Initializes a new instance of the TableCellDefaultWidthAttribute class.
    /// </summary>
    public TableCellDefaultWidthAttribute(int width)
    {
      // The width is stored unchecked, so zero or negative values pass through to whatever reads
      // it.
      this.Width = width;
    }

    /// <summary>
    /// Gets or sets the with of the row.
    /// </summary>
    public int Width
    {
      get;
      set;
    }
  }
}
